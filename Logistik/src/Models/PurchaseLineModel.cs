/*
 * Holds data for receiving purchases. PurchaseLineModel is an SQLite row for one purchase order
 * line. DeliveryNote_ToCreate gathers lines and order heads under one delivery note and supplier.
 * PurchaseModel is a parcelable order head for passing between Android components; it writes five
 * strings to a Parcel, and its Parcel constructor reads them in the same order, while IsSelected
 * is not carried.
 */
using System;
using System.Collections.Generic;

using Android.OS;
using SQLite;

namespace Logistik.Models
{
    public class PurchaseLineModel
    {
        [AutoIncrement, PrimaryKey, NotNull]
        public int id { get; set; }

        [MaxLength(30)]
        public string ProductNo { get; set; }

        [MaxLength(50)]
        public string ProductName { get; set; }

        [MaxLength(50)]
        public string Barcode { get; set; }

        [MaxLength(50)]
        public string ExtraName { get; set; }

        public double PurchaseNo { get; set; }
        public double ExpectedNo { get; set; }

        /// <summary>
        /// Rest sits beside two separate flags, RestFlagIsSet and RestSetByUser, and nothing in
        /// this class ties those flags to the Rest value.
        /// </summary>
        public double Rest { get; set; }

        public bool RestFlagIsSet { get; set; }

        public double QuantityPicked { get; set; }

        public double QuantityAlreadyPicked { get; set; }

        public bool ChangesMade { get; set; }

        public int RowNr { get; set; }

        public string PurchaseDate { get; set; }

        public string Unit { get; set; }

        public string MainSupplierNr { get; set; }

        public string BatchNr { get; set; }

        public string SerialNr { get; set; }

        public DateTime? BestBefore { get; set; }

        public int Mode { get; set; }

        public bool IsTextRow { get; set; }

        public bool RestSetByUser { get; set; }
    }

    public class DeliveryNote_ToCreate
    {
        public List<PurchaseLineModel> purchaseLines { get; set; }
        public List<PurchaseModel> purchaseHead { get; set; }
        public string DeliveryNoteNr { get; set; }
        public string SupplierNr { get; set; }

        /// <summary>
        /// Starts both numbers as empty strings and both lists as empty but non-null, so callers
        /// can add lines and heads right away.
        /// </summary>
        public DeliveryNote_ToCreate()
        {
            DeliveryNoteNr = string.Empty;
            SupplierNr = string.Empty;
            purchaseHead = new List<PurchaseModel>();
            purchaseLines = new List<PurchaseLineModel>();
        }
    }

    public class PurchaseModel : Java.Lang.Object, IParcelable
    {
        #region Models
        public string Bestnr { get; set; }

        public string SupplierNr { get; set; }

        public string SupplierName { get; set; }

        public string Bestdate { get; set; }

        public bool IsSelected { get; set; }

        public string DeliveryNoteNr { get; set; }
        #endregion

        #region Ctors

        public int DescribeContents() => 0;

        /// <summary>
        /// Exported as the static CREATOR field that Android reads to rebuild a PurchaseModel. The
        /// single creator instance calls the Parcel constructor.
        /// </summary>
        [Java.Interop.ExportField("CREATOR")]
        public static GenericParcelableCreator<PurchaseModel> GetCreator() => _creator;
        static readonly GenericParcelableCreator<PurchaseModel> _creator = new GenericParcelableCreator<PurchaseModel>(parcel => new PurchaseModel(parcel));

        public PurchaseModel()
        {
            this.Bestnr = string.Empty;
            this.SupplierNr = string.Empty;
            this.SupplierName = string.Empty;
            this.Bestdate = string.Empty;
            this.IsSelected = false;
            this.DeliveryNoteNr = string.Empty;
        }

        /// <summary>
        /// Reads the five strings in the order WriteToParcel writes them. IsSelected is not
        /// written, so a rebuilt object always starts unselected.
        /// </summary>
        public PurchaseModel(Parcel parcel)
        {
            this.Bestnr = parcel.ReadString();
            this.SupplierNr = parcel.ReadString();
            this.SupplierName = parcel.ReadString();
            this.Bestdate = parcel.ReadString();
            this.DeliveryNoteNr = parcel.ReadString();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Must keep the same field order as the Parcel constructor, because the strings are read
        /// back by position, not by name.
        /// </summary>
        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags)
        {
            dest.WriteString(this.Bestnr);
            dest.WriteString(this.SupplierNr);
            dest.WriteString(this.SupplierName);
            dest.WriteString(this.Bestdate);
            dest.WriteString(this.DeliveryNoteNr);
        }
        #endregion
    }
}

/*
 * Defines two SQLite row types for inventory taken offline. One can also travel between Android
 * components as a Parcel; the other queues a quantity still to report and flags a report that
 * failed. The parcel path writes eight strings in a fixed order, and the private constructor,
 * reached through the shared CREATOR, reads them back in that same order. Id and IsStockGoods are
 * not part of the parcel.
 */
using System;

using Android.OS;
using Android.Runtime;
using SQLite;

namespace Logistik.Models
{
    public class InventoryOfflineModel : Java.Lang.Object, IParcelable
    {
        [AutoIncrement, PrimaryKey, NotNull]
        public int Id { get; set; }

        [MaxLength(50)]
        public string ProdNo { get; set; }

        [MaxLength(50)]
        public string ProdName { get; set; }

        [MaxLength(50)]
        public string QuantityToReport { get; set; }

        [MaxLength(50)]
        public string QuantityAlreadyInventoried { get; set; }

        [MaxLength(50)]
        public string Barcode { get; set; }

        [MaxLength(50)]
        public string UnitCode { get; set; }

        [MaxLength(30)]
        public string DateInventory { get; set; }

        [MaxLength(30)]
        public string SyncDate { get; set; }

        public bool IsStockGoods { get; set; }

        public InventoryOfflineModel()
        {
        }

        public int DescribeContents() => 0;

        /// <summary>
        /// Field order here must match the reading constructor exactly, because Parcel strings
        /// carry no names. Adding a field in only one place shifts every later value into the wrong
        /// property.
        /// </summary>
        public void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            dest.WriteString(this.ProdNo);
            dest.WriteString(this.ProdName);
            dest.WriteString(this.QuantityToReport);
            dest.WriteString(this.QuantityAlreadyInventoried);
            dest.WriteString(this.Barcode);
            dest.WriteString(this.UnitCode);
            dest.WriteString(this.DateInventory);
            dest.WriteString(this.SyncDate);
        }
        [Java.Interop.ExportField("CREATOR")]
        public static GenericParcelableCreator<InventoryOfflineModel> GetCreator() => _creator;
        /// <summary>
        /// One creator instance is built statically and exposed through the exported CREATOR field,
        /// which Android looks up when it unparcels this type.
        /// </summary>
        static readonly GenericParcelableCreator<InventoryOfflineModel> _creator = new GenericParcelableCreator<InventoryOfflineModel>(parcel => new InventoryOfflineModel(parcel));

        /// <summary>
        /// Objects rebuilt here get Id 0 and IsStockGoods false, because WriteToParcel never writes
        /// those two.
        /// </summary>
        private InventoryOfflineModel(Parcel parcel)
        {
            this.ProdNo = parcel.ReadString();
            this.ProdName = parcel.ReadString();
            this.QuantityToReport = parcel.ReadString();
            this.QuantityAlreadyInventoried = parcel.ReadString();
            this.Barcode = parcel.ReadString();
            this.UnitCode = parcel.ReadString();
            this.DateInventory = parcel.ReadString();
            this.SyncDate = parcel.ReadString();
        }
    }

    public class InventoryOfflineToReport
    {
        [AutoIncrement, PrimaryKey, NotNull]
        public int Id { get; set; }

        [MaxLength(50)]
        public string ProdNo { get; set; }

        [MaxLength(50)]
        public string ProdName { get; set; }

        [MaxLength(50)]
        public string QuantityToReport { get; set; }

        [MaxLength(30)]
        public string DateInventory { get; set; }

        public bool FailedToReport { get; set; }

        public InventoryOfflineToReport()
        {
        }
    }
}

/*
 * Holds product lookup data in two shapes. ProductInfoModel is an SQLite row that can also be
 * passed between Android components as a Parcel. ProductInfoModel_NonParsable carries the same
 * fields except MainSupplier, as a plain object without storage attributes or parcel support.
 * Parceling writes eleven strings in a fixed order, and the private constructor, reached through
 * the exported CREATOR, reads them back in that order. Id is not parceled, so a rebuilt object has
 * Id 0.
 */
using Android.Runtime;
using Java.Lang;
using SQLite;
namespace Logistik.Models
{
    public class ProductInfoModel : Java.Lang.Object, Android.OS.IParcelable
    {
        [AutoIncrement, PrimaryKey, NotNull]
        public int Id { get; set; }

        [MaxLength(60)]
        public string ProdNo { get; set; }

        [MaxLength(60)]
        public string ProdName { get; set; }

        [MaxLength(60)]
        public string ExtraDescription { get; set; }

        [MaxLength(50)]
        public string StockPlace { get; set; }

        [MaxLength(50)]
        public string Barcode { get; set; }

        [MaxLength(30)]
        public string Unit { get; set; }

        [MaxLength(50)]
        public string Note1 { get; set; }

        [MaxLength(50)]
        public string Note2 { get; set; }

        [MaxLength(50)]
        public string AvailableInStock { get; set; }
        /// <summary>
        /// QuantityInStock and MainSupplier have no MaxLength, unlike the other text columns.
        /// </summary>
        public string QuantityInStock { get; set; }
        public string MainSupplier { get; set; }

        public ProductInfoModel()
        {

        }

        public int DescribeContents() => 0;

        /// <summary>
        /// To add a property to the parcel, add it here and in the reading constructor at the same
        /// position. A mismatch shifts every later string into the wrong field.
        /// </summary>
        public void WriteToParcel(Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags)
        {
            dest.WriteString(this.ProdNo);
            dest.WriteString(this.ProdName);
            dest.WriteString(this.ExtraDescription);
            dest.WriteString(this.StockPlace);
            dest.WriteString(this.Barcode);
            dest.WriteString(this.Unit);
            dest.WriteString(this.Note1);
            dest.WriteString(this.Note2);
            dest.WriteString(this.AvailableInStock);
            dest.WriteString(this.QuantityInStock);
            dest.WriteString(this.MainSupplier);
        }
        [Java.Interop.ExportField("CREATOR")]
        public static GenericParcelableCreator<ProductInfoModel> GetCreator() => _creator;
        static readonly GenericParcelableCreator<ProductInfoModel> _creator = new GenericParcelableCreator<ProductInfoModel>(parcel => new ProductInfoModel(parcel));

        private ProductInfoModel(Android.OS.Parcel parcel)
        {
            this.ProdNo = parcel.ReadString();
            this.ProdName = parcel.ReadString();
            this.ExtraDescription = parcel.ReadString();
            this.StockPlace = parcel.ReadString();
            this.Barcode = parcel.ReadString();
            this.Unit = parcel.ReadString();
            this.Note1 = parcel.ReadString();
            this.Note2 = parcel.ReadString();
            this.AvailableInStock = parcel.ReadString();
            this.QuantityInStock = parcel.ReadString();
            this.MainSupplier = parcel.ReadString();
        }
    }

    public class ProductInfoModel_NonParsable
    {
        public int Id { get; set; }

        public string ProdNo { get; set; }

        public string ProdName { get; set; }

        public string ExtraDescription { get; set; }

        public string StockPlace { get; set; }
        public string Barcode { get; set; }
        public string Unit { get; set; }

        public string Note1 { get; set; }

        public string Note2 { get; set; }

        public string AvailableInStock { get; set; }

        /// <summary>
        /// Only code inside this assembly can set QuantityInStock, because its setter is internal.
        /// </summary>
        public string QuantityInStock { get; internal set; }
    }
}

/*
 * Stores one order line in SQLite and carries its sub-modules in memory only. Ordered and
 * remaining quantities are doubles, while picked items and weight are decimals. CreateFrom turns a
 * product lookup into a new, unsaved line that is marked as changed.
 */
using Logistik.Helpers;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;

namespace Logistik.Models
{
    public class OrderLineModel
    {
        [AutoIncrement, PrimaryKey, NotNull]
        public int Id { get; set; }

        [MaxLength(30), Indexed]
        public string OrderNo { get; set; }

        public int OrderLineNo { get; set; }

        [MaxLength(30)]
        public string ProductNo { get; set; }

        [MaxLength(50)]
        public string ProductName { get; set; }

        [MaxLength(50)]
        public string BarCode { get; set; }

        public decimal PickedItems { get; set; }

        public double QuantityOrdered { get; set; }

        public double QuantityLeftToPick { get; set; }

        public bool ChangesMade { get; set; }

        public string StockPlace { get; set; }

        public string ServerResponse { get; set; }

        public decimal? QtyOrderedOriginal { get; set; }

        public decimal? QtyDeliveredOriginal { get; set; }

        public string MyTexts { get; set; }

        public string Unit { get; set; }

        /// <summary>
        /// Excluded from both JSON and the SQLite table. A line read back from either source goes
        /// through the constructor and so starts with an empty list.
        /// </summary>
        [JsonIgnore, Ignore]
        public List<OrderSubModule> SubModules { get; set; } = new List<OrderSubModule>();

        public decimal Weight { get; set; }

        public int ActivityCall { get; set; }

        public bool IsEmptyRows { get; set; }

        public string ProductName_X { get; set; }

        /// <summary>
        /// Starts every text field empty rather than null. The two nullable original quantities
        /// hold 0, not null, until they are assigned.
        /// </summary>
        public OrderLineModel()
        {
            SubModules = new List<OrderSubModule>();
            OrderNo = string.Empty;
            OrderLineNo = 0;
            ProductNo = string.Empty;
            ProductName = string.Empty;
            BarCode = string.Empty;
            PickedItems = 0;
            QuantityOrdered = 0;
            QuantityLeftToPick = 0;
            ChangesMade = false;
            StockPlace = string.Empty;
            ServerResponse = string.Empty;
            QtyOrderedOriginal = new decimal();
            QtyDeliveredOriginal = new decimal();
            MyTexts = string.Empty;
            Unit = string.Empty;
            ProductName_X = string.Empty;
            Weight = 0;
        }

        /// <summary>
        /// Copies the barcode, product number, both names, unit and stock place from the product,
        /// and sets ChangesMade to true. Quantities, OrderNo and OrderLineNo keep the constructor
        /// defaults of 0 or empty. A null productInfoModel throws on the first assignment inside
        /// the try and the exception is swallowed, so the caller still gets a default line, but
        /// with ChangesMade false.
        /// </summary>
        internal static OrderLineModel CreateFrom(ProductInfoModel productInfoModel)
        {
            OrderLineModel Item = new OrderLineModel();

            try
            {
                Item.BarCode = productInfoModel.Barcode;
                Item.ProductNo = productInfoModel.ProdNo;
                Item.ProductName = productInfoModel.ProdName;
                Item.ProductName_X = productInfoModel.ExtraDescription;
                Item.Unit = productInfoModel.Unit;
                Item.StockPlace = productInfoModel.StockPlace;
                Item.ChangesMade = true;
                Item.SubModules = new List<OrderSubModule>();
            }
            catch (Exception)
            {
            }
            return Item;
        }
    }
}

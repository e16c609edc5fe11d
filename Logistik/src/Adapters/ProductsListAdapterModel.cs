/*
 * Holds one product row's display data as plain properties: article number, stock place, picked
 * and ordered amounts and their original values as strings, name, order number, text rows, order
 * line number, barcode and unit. It also holds the ChangesMade and HasBatchSerieDate flags.
 */
namespace Logistik.Adapters
{
    public class ProductsListAdapterModel
    {
        public string ArtNo { get; set; }
        public string StockPlace { get; set; }
        public string Picked { get; set; }
        public string Ordered { get; set; }
        public string QtyDeliveredOriginal { get; set; }
        public string QtyOrderedOrigininal { get; set; }
        public string Name { get; set; }
        public string OrderNo { get; set; }
        public string TextRows { get; set; }
        public int OrderLineNo { get; set; }

        public string Barcode { get; set; }

        public bool ChangesMade { get; set; }
        public string Unit { get; set; }

        public bool HasBatchSerieDate { get;set; }
    }
}

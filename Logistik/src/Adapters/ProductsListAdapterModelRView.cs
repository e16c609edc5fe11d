/*
 * Plain data holder for one product row. Names, quantities, weight and unit are kept as display
 * strings, OrderLineNo is the only numeric field, and ChangesMade, HasBatchSerieDate and
 * IsEmptyRows are the three bool flags.
 */
namespace Logistik.Adapters
{
    public class ProductsListAdapterModelRView
    {
        public string ArtNo { get; set; }
        public string StockPlace { get; set; }
        public string Picked { get; set; }
        public string Ordered { get; set; }
        public string QtyDeliveredOriginal { get; set; }
        public string QtyOrderedOrigininal { get; set; }
        public string Name { get; set; }
        public string NameX { get; set; }
        public string OrderNo { get; set; }
        public string TextRows { get; set; }
        public int OrderLineNo { get; set; }
        public string Barcode { get; set; }
        public bool ChangesMade { get; set; }
        public string Unit { get; set; }
        public bool HasBatchSerieDate { get; set; }
        public string Weight { get; set; }
        public bool IsEmptyRows { get; set; }

    }
}

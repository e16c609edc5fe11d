/*
 * Holds one purchase line: expected and picked quantities as strings, plus a change flag and row
 * number.
 */
namespace Logistik.Adapters
{
    public class PurchaseItemModel
    {
        public string ProductName { get; set; }
        public string ProductNr { get; set; }
        public string ExpectedQuantity { get; set; }
        public string PickedQuantity { get; set; }
        public bool ChangesMade { get; set; }
        public string PurchaseNo { get; set; }
        public int RowNr { get; set; }
    }
}

/*
 * Supplier name and number with an optional address; ToString shows them as the name, a spaced
 * dash, then the number.
 */
namespace Logistik.Models
{
    public class Suppliers
    {
        public string SupplierName { get; set; }

        public string SupplierNr { get; set; }

        public Address SuppliersAddress { get; set; }

        public override string ToString()
        {
            return $"{SupplierName} - {SupplierNr}";
        }

        public Suppliers()
        {
        }
    }
}

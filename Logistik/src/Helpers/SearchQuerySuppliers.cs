/*
 * Carries a supplier search: the name text and the field to search.
 */
using static Logistik.Defs;

namespace Logistik.Helpers
{
    public class SearchQuerySuppliers
    {
        public string SearchName { get; set; }
        public TLevSokFalt SearchField { get; set; }
    }
}

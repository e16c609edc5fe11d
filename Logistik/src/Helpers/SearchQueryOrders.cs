/*
 * Carries an order search: the text to find and the field it matches.
 */
using static Logistik.Defs;

namespace Logistik.Helpers
{
    public class SearchQueryOrders
    {
        public string SearchValue { get; set; }
        public TSearchOrderForPick SearchField { get; set; }
    }
}

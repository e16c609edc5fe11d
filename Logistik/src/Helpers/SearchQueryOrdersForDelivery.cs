/*
 * Carries a search for orders to deliver: the value and its field.
 */
using LogistikService;

namespace Logistik.Helpers
{
    public class SearchQueryOrdersForDelivery
    {
        public GetOrdersForDeliverySearchField SearchField { get; set; }
        public string SearchValue { get; set; }
    }
}

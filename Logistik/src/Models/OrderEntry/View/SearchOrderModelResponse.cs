using System;

namespace Logistik.Models.OrderEntry.View
{
    /// <summary>
    /// One order found by an order search.
    /// </summary>
    public class SearchOrderModelResponse
    {
        public string Ordernr { get; set; }
        public string OurReference { get; set; }
        public string CustName { get; set; }
        public string Custnr { get; set; }
        public string DelveryAdress { get; set; }
        public bool Delivered { get; set; }
        public string Orgnr { get; set; }
        public DateTime Deliverydate { get; set; }
        public DateTime Orderdate { get; set; }
        public bool Not_Finished { get; set; }
    }

    /// <summary>
    /// An article group of the order-entry group view.
    /// </summary>
    public class ArticleGroups
    {
        public string GroupNr { get; set; }
        public string GroupName { get; set; }
    }
}

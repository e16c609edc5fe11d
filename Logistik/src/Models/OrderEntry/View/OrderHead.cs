namespace Logistik.Models.OrderEntry.View
{
    /// <summary>
    /// The order head as the screens and the server see it: the fields of the stored head, but
    /// the order number is always there (0 for an order not yet created on the server), as the
    /// print requests take it.
    /// </summary>
    public class OrderHead : Logistik.Models.OrderEntry.Order.OrderHead
    {
        public new int ordernr { get; set; }
    }
}

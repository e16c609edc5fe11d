namespace Logistik.Models.OrderEntry.View.OrderEdit
{
    /// <summary>
    /// An order line that is open for editing in the order line list.
    /// </summary>
    public class OrderLineEdit : Order.OrderLine
    {
    }
}

namespace Logistik.Models.OrderEntry.View
{
    /// <summary>
    /// Print and mail request of the three documents (see Order.PrintModel), with the outcome of
    /// each print and mail.
    /// </summary>
    public class PrintingModel : Logistik.Models.OrderEntry.Order.PrintModel
    {
        public bool OrderAck_Printed_Result { get; set; }
        public bool OrderAckEmail_Sent_Result { get; set; }
        public bool DeliveryNote_Printed_Result { get; set; }
        public bool DeliveryNote_Email_Sent_Result { get; set; }
        public bool PickList_Printed_Result { get; set; }
        public bool PickList_Email_Sent_Result { get; set; }
    }
}

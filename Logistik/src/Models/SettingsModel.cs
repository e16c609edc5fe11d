/*
 * Holds order-entry settings loaded from a server: print and e-mail rules for each document type,
 * split into new and existing orders, plus status flags, user mapping, scanning behaviour and the
 * printer list. The constructor gives Printers and the scanning fields usable values before
 * anything is loaded, and hasData tells callers whether loaded values have replaced them. Most
 * server values are nullable, so null means "not sent" and each caller must choose its own
 * fallback. A small text/value pair class for selection lists closes the file.
 */
namespace Logistik.Models.OrderEntry
{
    /// <summary>
    /// Server-side print and e-mail rules for order documents, per document type and for new versus
    /// existing orders.
    /// </summary>
    public class SettingsModel
    {

        /// <summary>
        /// Printers starts as an empty array, never null, so it can be listed without a check;
        /// scanning adds one unit at a time and the dialog is always shown until settings arrive.
        /// </summary>
        public SettingsModel()
        {
            Printers = new string[0];
            increaseScanningMethod = IncreaseScanningMethod.WithOne;
            showScanningDialog = ShowScanningDialogActivity.Always;
            // Decimal rather than int, so a loaded step can be fractional, e.g. 0.5; the default
            // of 1 matches the WithOne method set just above.
            quantityToIncreaseFromServer = decimal.One;
            AICodes_QuantityValue = Defs.AiCodesQuantityMode.WEIGHT;
        }
        /// <summary>
        /// The nullable settings stay null when the server sends no value, so callers must choose
        /// their own default for missing entries.
        /// </summary>
        public bool? OrderAckExistingAllowChangePrinter { get; set; }
        public bool? OrderAckExistingAllowPrint { get; set; }
        public string OrderAckExistingDefaultPrinterName { get; set; }
        /// <summary>
        /// An int? rather than a bool like the Allow flags, so it can carry a numeric choice and
        /// not only on or off.
        /// </summary>
        public int? OrderAckExistingPrintDefaultValue { get; set; }
        public bool? PicklistExistingAllowChangePrinter { get; set; }
        public bool? PicklistExistingAllowPrint { get; set; }
        public string PicklistExistingDefaultPrinterName { get; set; }
        public int? PicklistExistingPrinterDefaultValue { get; set; }
        public bool? DispatchNoteExistingAllowChangePrinter { get; set; }
        public bool? DispatchNoteExistingAllowPrint { get; set; }
        public string DispatchNoteExistingDefaultPrinterName { get; set; }
        public int? DispatchNoteExistingPrintDefaultValue { get; set; }
        /// <summary>
        /// The new-order print block mirrors the existing-order block field for field. The names do
        /// not follow one pattern, e.g. PicklistExistingPrinterDefaultValue against
        /// PrintDefaultValue elsewhere, and PicklistNewDefualtPrinterName, so anything that maps
        /// fields by name must use each exact spelling.
        /// </summary>
        public bool? OrderAckNewAllowChangePrinter { get; set; }
        public bool? OrderAckNewAllowPrint { get; set; }
        public string OrderAckNewDefaultPrinterName { get; set; }
        public int? OrderAckNewPrintDefaultValue { get; set; }
        public bool? PicklistNewAllowChangePrinter { get; set; }
        public bool? PicklistNewAllowPrint { get; set; }
        public string PicklistNewDefualtPrinterName { get; set; }
        public int? PicklistNewPrintDefaultValue { get; set; }
        public bool? DispatchNoteNewAllowChangePrinter { get; set; }
        public bool? DispatchNoteNewAllowPrint { get; set; }
        public string DispatchNoteNewDefaultPrinterName { get; set; }
        public int? DispatchNoteNewPrintDefaultValue { get; set; }
        /// <summary>
        /// Each document type and order state gets one e-mail block: a BCC string followed by int?
        /// rules. Fields added for one document or state should be repeated in the others to keep
        /// the blocks parallel.
        /// </summary>
        public string EmailOrderAckExistingBCC { get; set; }
        public int? EmailOrderAckExistingDefaultRecipient { get; set; }
        public int? EmailOrderAckExistingIncludeUserEmailBCC { get; set; }
        public int? EmailOrderAckExistingOnDontSendMailEmailEmpty { get; set; }
        public int? EmailOrderAckExistingOnDontSendMailEmailNotEmpty { get; set; }
        public int? EmailOrderAckExistingOnSendMailEmailEmpty { get; set; }
        public int? EmailOrderAckExistingOnSendMailEmailEmptyHasBccSendAnyway { get; set; }
        public int? EmailOrderAckExistingSendEmailFlag { get; set; }
        /// <summary>
        /// Several e-mail names carry an extra k, e.g. EmailPicklistkExistingBCC and
        /// EmailDispatchNotekNewSendEmailFlag; name-based mapping must use them exactly as written.
        /// </summary>
        public string EmailPicklistkExistingBCC { get; set; }
        public int? EmailPicklistExistingDefaultRecipient { get; set; }
        public int? EmailPicklistExistingIncludeUserEmailBCC { get; set; }
        public int? EmailPicklistExistingOnDontSendMailEmailEmpty { get; set; }
        public int? EmailPicklistExistingOnDontSendMailEmailNotEmpty { get; set; }
        public int? EmailPicklistExistingOnSendMailEmailEmpty { get; set; }
        public int? EmailPicklistExistingOnSendMailEmailEmptyHasBccSendAnyway { get; set; }
        public int? EmailPicklistExistingSendEmailFlag { get; set; }
        public string EmailDispatchNoteExistingBCC { get; set; }
        public int? EmailDispatchNoteExistingDefaultRecipient { get; set; }
        public int? EmailDispatchNotekExistingIncludeUserEmailBCC{ get; set; }
        public int? EmailDispatchNoteExistingOnDontSendMailEmailEmpty { get; set; }
        public int? EmailDispatchNoteExistingOnDontSendMailEmailNotEmpty { get; set; }
        public int? EmailDispatchNoteExistingOnSendMailEmailEmpty { get; set; }
        public int? EmailDispatchNoteExistingOnSendMailEmailEmptyHasBccSendAnyway { get; set; }
        public int? EmailDispatchNotekExistingSendEmailFlag { get; set; }
        public string EmailOrderAckNewBCC { get; set; }
        public int? EmailOrderAckNewDefaultRecipient { get; set; }
        public int? EmailOrderAckNewIncludeUserEmailBCC { get; set; }
        public int? EmailOrderAckNewOnDontSendMailEmailEmpty { get; set; }
        public int? EmailOrderAckNewOnDontSendMailEmailNotEmpty { get; set; }
        public int? EmailOrderAckNewOnSendMailEmailEmpty { get; set; }
        public int? EmailOrderAckNewOnSendMailEmailEmptyHasBccSendAnyway { get; set; }
        public int? EmailOrderAckNewSendEmailFlag { get; set; }
        public string EmailPicklistkNewBCC { get; set; }
        public int? EmailPicklistNewDefaultRecipient { get; set; }
        public int? EmailPicklistNewIncludeUserEmailBCC { get; set; }
        public int? EmailPicklistNewOnDontSendMailEmailEmpty { get; set; }
        public int? EmailPicklistNewOnDontSendMailEmailNotEmpty { get; set; }
        public int? EmailPicklistNewOnSendMailEmailEmpty { get; set; }
        public int? EmailPicklistNewOnSendMailEmailEmptyHasBccSendAnyway { get; set; }
        public int? EmailPicklistNewSendEmailFlag { get; set; }
        public string EmailDispatchNoteNewBCC { get; set; }
        public int? EmailDispatchNoteNewDefaultRecipient { get; set; }
        public int? EmailDispatchNotekNewIncludeUserEmailBCC { get; set; }
        public int? EmailDispatchNoteNewOnDontSendMailEmailEmpty { get; set; }
        public int? EmailDispatchNoteNewOnDontSendMailEmailNotEmpty { get; set; }
        public int? EmailDispatchNoteNewOnSendMailEmailEmpty { get; set; }
        public int? EmailDispatchNoteNewOnSendMailEmailEmptyHasBccSendAnyway { get; set; }
        public int? EmailDispatchNotekNewSendEmailFlag { get; set; }
        /// <summary>
        /// Status flags come in pairs, one for new and one for existing orders.
        /// </summary>
        public int? FLAG_NOT_DONE_NEW { get; set; }
        /// <summary>
        /// The unsuffixed name is the existing-order partner of the _NEW flag above it; the same
        /// pairing holds for each flag below.
        /// </summary>
        public int? FLAG_NOT_DONE { get; set; }
        public int? FLAG_DELIVERED_NEW { get; set; }
        public int? FLAG_DELIVERED { get; set; }
        public int? FLAG_CANCELLED_NEW { get; set; }
        public int? FLAG_CANCELLED { get; set; }
        public int? FLAG_ORDER_ACK_NEW { get; set; }
        public int? FLAG_ORDER_ACK { get; set; }
        public int? FLAG_PICKLIST_NEW { get; set; }
        public int? FLAG_PICKLIST { get; set; }
        public int? FLAG_ORDER_EXTRA_DOC_NEW { get; set; }
        public int? FLAG_ORDER_EXTRA_DOC { get; set; }
        public int? FLAG_TRANSIT_NOTE_NEW { get; set; }
        public int? FLAG_TRANSIT_NOTE { get; set; }
        /// <summary>
        /// Unlike most settings this is not nullable, so a missing value reads as 0.
        /// </summary>
        public int REQUIRE_LOGON { get; set; }
        /// <summary>
        /// Each mapping switch has a matching _DEF string below, declared in the opposite order.
        /// </summary>
        public bool? USERS_MAP_TO_OUR_REFERENCE { get; set; }
        public bool? USERS_MAP_TO_SALESMAN { get; set; }
        public string USERS_MAP_TO_SALESMAN_DEF { get; set; }
        public string USERS_MAP_TO_OUR_REFERENCE_DEF { get; set; }
        /// <summary>
        /// A plain bool, so it reads false until something sets it, unlike the nullable server
        /// values around it.
        /// </summary>
        public bool LogIn_Done { get; set; }
        public int? FORCE_DELIVERED_QTY { get; set; }
        public int? ORDER_DUPLICATE_ARTICLE_MODE { get; set; }
        public int? SEARCH_ARTICLE_BOOKINGS { get; set; }
       /// <summary>
       /// The non-null guarantee from the constructor lasts only while every assignment passes an
       /// array; the setter itself accepts null.
       /// </summary>
       public string[] Printers { get; set; }

        /// <summary>
        /// Marks whether real settings were loaded rather than only constructor defaults.
        /// </summary>
        public bool hasData { get; set; }

        /// <summary>
        /// Both scanning settings are non-nullable enums, so unlike the int? settings they always
        /// hold a value: the constructor's until it is replaced.
        /// </summary>
        public IncreaseScanningMethod increaseScanningMethod { get; set; }

        public ShowScanningDialogActivity showScanningDialog { get; set; }

        /// <summary>
        /// Starts at 1 from the constructor; a loaded value of 0 is stored as is, since nothing
        /// here checks the range.
        /// </summary>
        public decimal quantityToIncreaseFromServer { get; set; }
        /// <summary>
        /// Set in the constructor so it starts as WEIGHT rather than whichever member the enum's
        /// default value happens to be.
        /// </summary>
        public Defs.AiCodesQuantityMode AICodes_QuantityValue { get; set; }

        /// <summary>
        /// Left null by the constructor, unlike Printers, so callers must check it before use.
        /// </summary>
        public string STANDARD_PROJECT { get; set; }
    }




    /// <summary>
    /// Text and value pair for selection lists; Selected marks the preselected entry.
    /// </summary>
    public class SelectListItem
    {
        /// <summary>
        /// The empty constructor leaves all three properties at their defaults: Selected false,
        /// Text and Value null.
        /// </summary>
        public SelectListItem()
        {

        }
        /// <summary>
        /// Nothing here stops several items in one list from being Selected, or none; a list with
        /// none has no preselected entry.
        /// </summary>
        public bool Selected { get; set; }
        public string Text { get; set; }
        public string Value { get; set; }
    }
}

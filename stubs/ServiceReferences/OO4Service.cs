// Stands in for the generated service references (namespace OO4Service) of the DPServices
// server's order-entry service OO4Svc: the request, response and enum types the app sends and
// reads as JSON. Plain POCOs; property names are the JSON names.
using System;
using System.Collections.Generic;

namespace OO4Service
{
    /// <summary>Article search field, sent as its number. Several names stand for one field.</summary>
    public enum SearchArticleFields
    {
        /// <summary>Name starts with the value.</summary>
        Name = 0,
        /// <summary>Article number equals the value.</summary>
        No = 1,
        /// <summary>Article number starts with the value.</summary>
        NoStarts = 2,
        /// <summary>Barcode equals the value.</summary>
        Barcode = 3,
        /// <summary>Name or extra name contains the value.</summary>
        Description = 4,
        /// <summary>Article number, name or barcode contains the value.</summary>
        All = 5,
        /// <summary>Article number starts with or name contains the value.</summary>
        ArtNrOrDescription = 6,
        /// <summary>Article number or barcode equals the value (the order screen's scan).</summary>
        ArtNr = 7,
        ArticleNo = No,
        ArticleNumber = No,
        ByBarcode = Barcode,
        ByArtDescription = Description,
    }

    /// <summary>Customer search field, sent as its number.</summary>
    public enum SearchCustomerField
    {
        /// <summary>Name contains the value.</summary>
        Name = 0,
        /// <summary>Customer number equals the value.</summary>
        Nr = 1,
        /// <summary>Customer number starts with the value.</summary>
        NrStartsWith = 2,
        CustomerName = Name,
        CustomerNumber = Nr,
    }

    /// <summary>Base of the requests that carry the service access key.</summary>
    public class GenericRequest
    {
        public string AccessKey { get; set; }
    }

    public class GenericResponse
    {
        public int State { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class GetServerVersionResponse
    {
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Build { get; set; }
        public int Release { get; set; }
    }

    // ---- settings ----
    public class GetSettingsRequest : GenericRequest { }

    public class GetSettingsResponseOrderAck
    {
        public bool? OrderAckExistingAllowChangePrinter { get; set; }
        public bool? OrderAckExistingAllowPrint { get; set; }
        public string OrderAckExistingDefaultPrinterName { get; set; }
        public int? OrderAckExistingPrintDefaultValue { get; set; }
        public bool? OrderAckNewAllowChangePrinter { get; set; }
        public bool? OrderAckNewAllowPrint { get; set; }
        public string OrderAckNewDefaultPrinterName { get; set; }
        public int? OrderAckNewPrintDefaultValue { get; set; }
        public string EmailOrderAckExistingBCC { get; set; }
        public int? EmailOrderAckExistingDefaultRecipient { get; set; }
        public int? EmailOrderAckExistingIncludeUserEmailBCC { get; set; }
        public int? EmailOrderAckExistingOnDontSendMailEmailEmpty { get; set; }
        public int? EmailOrderAckExistingOnDontSendMailEmailNotEmpty { get; set; }
        public int? EmailOrderAckExistingOnSendMailEmailEmpty { get; set; }
        public int? EmailOrderAckExistingOnSendMailEmailEmptyHasBccSendAnyway { get; set; }
        public int? EmailOrderAckExistingSendEmailFlag { get; set; }
        public string EmailOrderAckNewBCC { get; set; }
        public int? EmailOrderAckNewDefaultRecipient { get; set; }
        public int? EmailOrderAckNewIncludeUserEmailBCC { get; set; }
        public int? EmailOrderAckNewOnDontSendMailEmailEmpty { get; set; }
        public int? EmailOrderAckNewOnDontSendMailEmailNotEmpty { get; set; }
        public int? EmailOrderAckNewOnSendMailEmailEmpty { get; set; }
        public int? EmailOrderAckNewOnSendMailEmailEmptyHasBccSendAnyway { get; set; }
        public int? EmailOrderAckNewSendEmailFlag { get; set; }
    }

    public class GetSettingsResponsePicklist
    {
        public bool? PicklistExistingAllowChangePrinter { get; set; }
        public bool? PicklistExistingAllowPrint { get; set; }
        public string PicklistExistingDefaultPrinterName { get; set; }
        public int? PicklistExistingPrinterDefaultValue { get; set; }
        public bool? PicklistNewAllowChangePrinter { get; set; }
        public bool? PicklistNewAllowPrint { get; set; }
        public string PicklistNewDefualtPrinterName { get; set; }
        public int? PicklistNewPrintDefaultValue { get; set; }
        public string EmailPicklistkExistingBCC { get; set; }
        public int? EmailPicklistExistingDefaultRecipient { get; set; }
        public int? EmailPicklistExistingIncludeUserEmailBCC { get; set; }
        public int? EmailPicklistExistingOnDontSendMailEmailEmpty { get; set; }
        public int? EmailPicklistExistingOnDontSendMailEmailNotEmpty { get; set; }
        public int? EmailPicklistExistingOnSendMailEmailEmpty { get; set; }
        public int? EmailPicklistExistingOnSendMailEmailEmptyHasBccSendAnyway { get; set; }
        public int? EmailPicklistExistingSendEmailFlag { get; set; }
        public string EmailPicklistkNewBCC { get; set; }
        public int? EmailPicklistNewDefaultRecipient { get; set; }
        public int? EmailPicklistNewIncludeUserEmailBCC { get; set; }
        public int? EmailPicklistNewOnDontSendMailEmailEmpty { get; set; }
        public int? EmailPicklistNewOnDontSendMailEmailNotEmpty { get; set; }
        public int? EmailPicklistNewOnSendMailEmailEmpty { get; set; }
        public int? EmailPicklistNewOnSendMailEmailEmptyHasBccSendAnyway { get; set; }
        public int? EmailPicklistNewSendEmailFlag { get; set; }
        public int? FLAG_NOT_DONE_NEW { get; set; }
        public int? FLAG_NOT_DONE { get; set; }
        public int? FLAG_DELIVERED_NEW { get; set; }
        public int? FLAG_DELIVERED { get; set; }
        public int? FLAG_CANCELLED_NEW { get; set; }
        public int? FLAG_CANCELLED { get; set; }
        public int? FLAG_ORDER_ACK_NEW { get; set; }
        public int? FLAG_ORDER_ACK { get; set; }
        public int? FLAG_ORDER_EXTRA_DOC_NEW { get; set; }
        public int? FLAG_ORDER_EXTRA_DOC { get; set; }
        public int? FLAG_PICKLIST_NEW { get; set; }
        public int? FLAG_PICKLIST { get; set; }
        public int? FLAG_TRANSIT_NOTE_NEW { get; set; }
        public int? FLAG_TRANSIT_NOTE { get; set; }
        public int? REQUIRE_LOGON { get; set; }
        public double? ORDER_ENTRY_QTY_TO_INCREASE { get; set; }
        public int? ORDER_ENTRY_INCREASE_MODE { get; set; }
        public int? ORDER_ENTRY_DIALOG_ON_SCANNER { get; set; }
    }

    public class GetSettingsResponseDispatchNote
    {
        public bool? DispatchNoteExistingAllowChangePrinter { get; set; }
        public bool? DispatchNoteExistingAllowPrint { get; set; }
        public string DispatchNoteExistingDefaultPrinterName { get; set; }
        public int? DispatchNoteExistingPrintDefaultValue { get; set; }
        public bool? DispatchNoteNewAllowChangePrinter { get; set; }
        public bool? DispatchNoteNewAllowPrint { get; set; }
        public string DispatchNoteNewDefaultPrinterName { get; set; }
        public int? DispatchNoteNewPrintDefaultValue { get; set; }
        public string EmailDispatchNoteExistingBCC { get; set; }
        public int? EmailDispatchNoteExistingDefaultRecipient { get; set; }
        public int? EmailDispatchNotekExistingIncludeUserEmailBCC { get; set; }
        public int? EmailDispatchNoteExistingOnDontSendMailEmailEmpty { get; set; }
        public int? EmailDispatchNoteExistingOnDontSendMailEmailNotEmpty { get; set; }
        public int? EmailDispatchNoteExistingOnSendMailEmailEmpty { get; set; }
        public int? EmailDispatchNoteExistingOnSendMailEmailEmptyHasBccSendAnyway { get; set; }
        public int? EmailDispatchNotekExistingSendEmailFlag { get; set; }
        public string EmailDispatchNoteNewBCC { get; set; }
        public int? EmailDispatchNoteNewDefaultRecipient { get; set; }
        public int? EmailDispatchNotekNewIncludeUserEmailBCC { get; set; }
        public int? EmailDispatchNoteNewOnDontSendMailEmailEmpty { get; set; }
        public int? EmailDispatchNoteNewOnDontSendMailEmailNotEmpty { get; set; }
        public int? EmailDispatchNoteNewOnSendMailEmailEmpty { get; set; }
        public int? EmailDispatchNoteNewOnSendMailEmailEmptyHasBccSendAnyway { get; set; }
        public int? EmailDispatchNotekNewSendEmailFlag { get; set; }
    }

    public class GetSettingsResponseOrder
    {
        public int? ForceUseDeliveredQuantity { get; set; }
        public int? Use_Article_Bookings_In_Search { get; set; }
        public int? Order_Duplicate_Article_Mode { get; set; }
        public string Standard_Project { get; set; }
    }

    public class GetSettingsResponseUser
    {
        public bool? USERS_MAP_TO_OUR_REFERENCE { get; set; }
        public bool? USERS_MAP_TO_SALESMAN { get; set; }
        public string USERS_MAP_TO_OUR_REFERENCE_DEF { get; set; }
        public string USERS_MAP_TO_SELLER_DEF { get; set; }
    }

    public class GetSettingsResponse : GenericResponse
    {
        public GetSettingsResponseOrderAck OrderAck { get; set; }
        public GetSettingsResponsePicklist Picklist { get; set; }
        public GetSettingsResponseDispatchNote DispatchNote { get; set; }
        public GetSettingsResponseOrder Order { get; set; }
        public GetSettingsResponseUser User { get; set; }
        public string[] KnownPrinters { get; set; }
    }

    public class GetCompanyInfoRequest : GenericRequest { }

    public class GetCompanyInfoResponse : GenericResponse
    {
        public string CompanyName { get; set; }
        public string Orgnr { get; set; }
        public string TelephoneNr { get; set; }
    }

    // ---- registers ----
    public class GetRegisterRequest : GenericRequest
    {
        public int Register { get; set; }
    }

    public class GetRegisterResponseItem
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class GetRegisterResponseItemWayOfDelivery : GetRegisterResponseItem { }

    public class GetRegisterResponse : GenericResponse
    {
        public GetRegisterResponseItem[] Items { get; set; }
    }

    public class GetSellersRequest : GenericRequest { }

    public class GetSellersResponseItem
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public bool IsSeller { get; set; }
        public bool IsReference { get; set; }
    }

    public class GetSellersResponse : GenericResponse
    {
        public List<GetSellersResponseItem> Sellers { get; set; }
    }

    public class GetUnitRequest : GenericRequest { }

    public class GetUnitResponseItem
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int NrOfDecimals { get; set; }
    }

    public class GetUnitResponse : GenericResponse
    {
        public GetUnitResponseItem[] UnitTable { get; set; }
    }

    // ---- articles ----
    public class GetArticleBookingsRequest : GenericRequest
    {
        public string ArticleNo { get; set; }
    }

    public class GetArticleBookingsResponseItem
    {
        /// <summary>"Order" (customer order, goes out) or "Booking" (purchase order, comes in).</summary>
        public string DocumentType { get; set; }
        public long DocumentNo { get; set; }
        public string Name { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public decimal Quantity { get; set; }
    }

    public class GetArticleBookingsResponse : GenericResponse
    {
        public GetArticleBookingsResponseItem[] Items { get; set; }
    }

    public class SearchArticleRequestOO : GenericRequest
    {
        public int SearchField { get; set; }
        public string SearchValue { get; set; }
    }

    public class SearchArticleResponseItem
    {
        public string Nr { get; set; }
        public string Name { get; set; }
        public string ExtraName { get; set; }
        public string Unit { get; set; }
        public string Barcode { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public string StockPlace { get; set; }
        public decimal? Available { get; set; }
        public decimal? QuantityInStock { get; set; }
        public int NrOfDecimals { get; set; }
    }

    public class SearchArticleResponseOO : GenericResponse
    {
        public SearchArticleResponseItem[] Items { get; set; }
    }

    public class GetArticleRequest : GenericRequest
    {
        public string Nr { get; set; }
        public int IncludePrice { get; set; }
    }

    public class GetArticleResponse : GenericResponse
    {
        public string Nr { get; set; }
        public string Name { get; set; }
        public string ExtraName { get; set; }
        public string Unit { get; set; }
        public string Barcode { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public string StockPlace { get; set; }
        public decimal? Price { get; set; }
        public decimal? Available { get; set; }
        public decimal? QuantityInStock { get; set; }
        public decimal? Weight { get; set; }
        public int NrOfDecimals { get; set; }
    }

    public class GetArticlesAndArticleGroupsRequest : GenericRequest
    {
        public int ArticleModes { get; set; }
    }

    public class ArticleGroupArticle
    {
        public string ArticleNo { get; set; }
        public string Description { get; set; }
    }

    public class ArticleGroup
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public ArticleGroupArticle[] Articles { get; set; }
    }

    public class GetArticlesAndArticleGroupsResponse : GenericResponse
    {
        public ArticleGroup[] ArticleGroups { get; set; }
    }

    // ---- customers ----
    public class SearchCustomerRequest : GenericRequest
    {
        public int Limit { get; set; }
        public int SearchField { get; set; }
        public string SearchValue { get; set; }
    }

    public class CustomerData
    {
        public string Nr { get; set; }
        public string Name { get; set; }
        public string OrgNr { get; set; }
        public string EmailAddress { get; set; }
        public string Telephone { get; set; }
        public string Telephone2 { get; set; }
        public string MobileTelephone { get; set; }
        public string Fax { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        public string Country { get; set; }
        public string DeliveryName { get; set; }
        public string DeliveryAddress { get; set; }
        public string DeliveryAddress2 { get; set; }
        public string DeliveryZipCode { get; set; }
        public string DeliveryCity { get; set; }
        public string DeliveryCountryCode { get; set; }
        public string DeliveryCountry { get; set; }
        public string WayOfDelivery { get; set; }
        public string PaymentTerms { get; set; }
        public string Seller { get; set; }
        public string YourReference { get; set; }
    }

    public class SearchCustomerResponseItem : CustomerData { }

    public class SearchCustomerResponse : GenericResponse
    {
        public SearchCustomerResponseItem[] Items { get; set; }
    }

    public class GetCustomerRequest : GenericRequest
    {
        public string Nr { get; set; }
    }

    public class GetCustomerResponse : GenericResponse
    {
        public string Nr { get; set; }
        public string Name { get; set; }
        public string OrgNr { get; set; }
        public string EmailAddress { get; set; }
        public string Telephone { get; set; }
        public string Telephone2 { get; set; }
        public string MobileTelephone { get; set; }
        public string Fax { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        public string Country { get; set; }
        public string DeliveryName { get; set; }
        public string DeliveryAddress { get; set; }
        public string DeliveryAddress2 { get; set; }
        public string DeliveryZipCode { get; set; }
        public string DeliveryCity { get; set; }
        public string DeliveryCountryCode { get; set; }
        public string DeliveryCountry { get; set; }
        public string WayOfDelivery { get; set; }
        public string PaymentTerms { get; set; }
        public string Seller { get; set; }
        public string YourReference { get; set; }
    }

    public class GetContactsRequest : GenericRequest
    {
        public string CustomerNr { get; set; }
    }

    public class GetContactsResponseItem
    {
        public string Name { get; set; }
        public string Sign { get; set; }
        public string Email { get; set; }
        public string CustomerNr { get; set; }
    }

    public class GetContactsResponse : GenericResponse
    {
        public GetContactsResponseItem[] ContactsItems { get; set; }
    }

    public class CreateCustomerRequest : GenericRequest
    {
        public string Nr { get; set; }
        public string Name { get; set; }
        public string OrgNr { get; set; }
        public string EmailAddress { get; set; }
        public string Telephone { get; set; }
        public string Telephone2 { get; set; }
        public string MobileTelephone { get; set; }
        public string Fax { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        public string Country { get; set; }
        public string DeliveryName { get; set; }
        public string DeliveryAddress { get; set; }
        public string DeliveryAddress2 { get; set; }
        public string DeliveryZipCode { get; set; }
        public string DeliveryCity { get; set; }
        public string DeliveryCountryCode { get; set; }
        public string DeliveryCountry { get; set; }
    }

    public class CreateCustomerResponse : GenericResponse
    {
        public string CustomerNr { get; set; }
    }

    public class UpdateCustomerRequest : GenericRequest
    {
        public string Nr { get; set; }
        public string EmailAddress { get; set; }
        public string Telephone { get; set; }
        public string Telephone2 { get; set; }
        public string MobileTelephone { get; set; }
        public string Fax { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        public string Country { get; set; }
        public string DeliveryName { get; set; }
        public string DeliveryAddress { get; set; }
        public string DeliveryAddress2 { get; set; }
        public string DeliveryZipCode { get; set; }
        public string DeliveryCity { get; set; }
        public string DeliveryCountry { get; set; }
        public string DeliveryCountryCode { get; set; }
        public string OrganisationNo { get; set; }
    }

    public class UpdateCustomerResponse
    {
        public int State { get; set; }
        public string Message { get; set; }
    }

    // ---- orders ----
    public class SearchOrderData
    {
        public bool levererad { get; set; }
        public bool fakturerad { get; set; }
    }

    public class SearchOrderRequest : GenericRequest
    {
        public string UserId { get; set; }
        public int SearchField { get; set; }
        public string SearchValue { get; set; }
        public SearchOrderData SearchData { get; set; }
    }

    public class SearchOrderResponseItems
    {
        public string Ordernr { get; set; }
        public string Varref { get; set; }
        public string Kundnamn { get; set; }
        public string Kundnr { get; set; }
        public string Levadr { get; set; }
        public bool Levererad { get; set; }
        public string Orgnr { get; set; }
        public DateTime? LevDatum { get; set; }
        public DateTime? Orderdatum { get; set; }
        public bool Ej_klar { get; set; }
    }

    public class SearchOrderResponse : GenericResponse
    {
        public SearchOrderResponseItems[] Items { get; set; }
    }

    public class GetOrderRequest : GenericRequest
    {
        public int OrderNo { get; set; }
        public string CustomerNr { get; set; }
    }

    /// <summary>Head of a stored order, in the order service's own field names.</summary>
    public class OrderHead
    {
        public string adress { get; set; }
        public string adress2 { get; set; }
        public string betalvillkor { get; set; }
        public bool ej_klar { get; set; }
        public string epost { get; set; }
        public string erref { get; set; }
        public string ertordernr { get; set; }
        public bool fakturerad { get; set; }
        public string fax { get; set; }
        public bool foljesedel { get; set; }
        public string kundnr { get; set; }
        public string kundnamn { get; set; }
        public string land { get; set; }
        public string landkod { get; set; }
        public string levadress { get; set; }
        public string levadress2 { get; set; }
        public string telefon1 { get; set; }
        public string telefon2 { get; set; }
        public string mobil { get; set; }
        public DateTime levdatum { get; set; }
        public string prislista { get; set; }
        public string leveranssatt { get; set; }
        public string leveransvillkor { get; set; }
        public bool levererad { get; set; }
        public string levland { get; set; }
        public string levlandkod { get; set; }
        public string levnamn { get; set; }
        public string levort { get; set; }
        public string levpostnr { get; set; }
        public string levsatt { get; set; }
        public bool makulerad { get; set; }
        public bool ordererkannande { get; set; }
        public int? ordernr { get; set; }
        public string ort { get; set; }
        public bool plocklista { get; set; }
        public string postnr { get; set; }
        public string projekt { get; set; }
        public int rating { get; set; }
        public string resultatenhet { get; set; }
        public string saljare { get; set; }
        public string saljare_kod { get; set; }
        public string varref { get; set; }
        public string bcc { get; set; }
        public int fakturanr { get; set; }
        public int offertnr { get; set; }
        public int restordernr { get; set; }
        public int ursrprorder { get; set; }
        public bool skatterabatt { get; set; }
        public string erelektronisk_referenskod { get; set; }
        public string valuta { get; set; }
        public bool extradokument { get; set; }
        public string anteckning { get; set; }
        public bool? ordererkannande_skicka_epost { get; set; }
        public string ordererkannande_epost_adress { get; set; }
        public string ordererkannande_bcc { get; set; }
        public bool? ordererkannande_skriv_ut { get; set; }
        public string ordererkannande_skrivare { get; set; }
        public bool? foljesedel_skicka_epost { get; set; }
        public string foljesedel_epost_adress { get; set; }
        public string foljesedel_bcc { get; set; }
        public bool? foljesedel_skriv_ut { get; set; }
        public string foljesedel_skrivare { get; set; }
        public bool? plocklista_skicka_epost { get; set; }
        public string plocklista_epost_adress { get; set; }
        public string plocklista_bcc { get; set; }
        public bool? plocklista_skriv_ut { get; set; }
        public string plocklista_skrivare { get; set; }
        public string orgNr { get; set; }
    }

    /// <summary>Row of a stored order. rabatttyp: 0 percent, 1 amount, 2 new price, 3 none.</summary>
    public class OrderRow
    {
        public int radnr { get; set; }
        /// <summary>0 article row, 1 text row.</summary>
        public int radtyp { get; set; }
        public string artnr { get; set; }
        public string benamning { get; set; }
        public string enhet { get; set; }
        public double antal { get; set; }
        public double levererat { get; set; }
        public double pris { get; set; }
        public double rabatt { get; set; }
        public int rabatttyp { get; set; }
        public string valuta { get; set; }
        public double vikt { get; set; }
        public string varugrupp { get; set; }
        public string varugruppnamn { get; set; }
        public int kollinr { get; set; }
    }

    public class GetOrderResponse : GenericResponse
    {
        public OrderHead OrderHead { get; set; }
        public OrderRow[] Rows { get; set; }
    }

    public class CreateOrderRequestRowPriceData
    {
        public decimal? Price { get; set; }
        public decimal? DiscountPercent { get; set; }
        public decimal? DiscountCurrency { get; set; }
    }

    public class CreateOrderRequestRows
    {
        public int RowNo { get; set; }
        public string ArticleNr { get; set; }
        public decimal? QtyOrdered { get; set; }
        public decimal? QtyDelivered { get; set; }
        public CreateOrderRequestRowPriceData Price { get; set; }
        public string ExtraTexts { get; set; }
        public string Text { get; set; }
    }

    public class CreateOrderRequest : GenericRequest
    {
        public int DocumentNumber { get; set; }
        public string CustomerNr { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string YourOrderNr { get; set; }
        public string YourReferens { get; set; }
        public string YourElectronicReference { get; set; }
        public string OurReferens { get; set; }
        public string Seller { get; set; }
        public string DeliveryWay { get; set; }
        public string WayOfDelivery { get; set; }
        public string PaymentTerms { get; set; }
        public string LocalRemark { get; set; }
        public string EmailAddress { get; set; }
        public string Fax { get; set; }
        public int Rating { get; set; }
        public bool Delivered { get; set; }
        public bool Invoiced { get; set; }
        public bool Cancelled { get; set; }
        public bool Not_Done { get; set; }
        public bool DeliveryNote { get; set; }
        public bool Picklist { get; set; }
        public bool OrderAck { get; set; }
        public bool ExtraDocument { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string ZipCode { get; set; }
        public string CountryCode { get; set; }
        public string Country { get; set; }
        public string DeliveryName { get; set; }
        public string DeliveryAddress { get; set; }
        public string DeliveryAddress2 { get; set; }
        public string DeliveryZipCode { get; set; }
        public string DeliveryCity { get; set; }
        public string DeliveryCountryCode { get; set; }
        public string DeliveryCountry { get; set; }
        public string Project { get; set; }
        public string ProfitCentre { get; set; }
        public List<CreateOrderRequestRows> Rows { get; set; }
    }

    public class CreateOrderResponse : GenericResponse
    {
        public int Nr { get; set; }
    }

    public class GetPackageForOrderRequest : GenericRequest
    {
        public string Ordernr { get; set; }
    }

    public class GetPackageRowResponse
    {
        public string ArticleName { get; set; }
        public string ArticleNr { get; set; }
        public decimal Quantity { get; set; }
        public int Order_Row_Nr { get; set; }
        public string OrderNr { get; set; }
    }

    public class GetPackageResponse
    {
        public string KolliNr { get; set; }
        public decimal NrOfPackages { get; set; }
        public decimal BruttoWeight { get; set; }
        public decimal BruttoVolume { get; set; }
        public decimal NettoWeight { get; set; }
        public decimal NettoVolume { get; set; }
        public string BatchNumber { get; set; }
        public string PackageIdentity_SSCC { get; set; }
        public DateTime BestBefore { get; set; }
        public string flakmeter { get; set; }
        public string Height { get; set; }
        public string Width { get; set; }
        public string Length { get; set; }
        public string OrderNo { get; set; }
        public string PackageType { get; set; }
        public GetPackageRowResponse[] PackageRows { get; set; }
    }

    public class GetPackageForOrderResponse : GenericResponse
    {
        public GetPackageResponse[] Packages { get; set; }
    }

    // ---- favourites ----
    public class FavoritesItem
    {
        public string ArtNr { get; set; }
        public string ArtName { get; set; }
        public int SortId { get; set; }
    }

    public class SaveFavoritesRequest : GenericRequest
    {
        public int favoritesTemplate { get; set; }
        public List<FavoritesItem> FavoritesItems { get; set; }
    }

    public class SaveFavoritesResponse : GenericResponse
    {
        public bool FileSavedSuccesfully { get; set; }
    }

    public class GetFavoritesRequest : GenericRequest
    {
        public int favoritesTemplate { get; set; }
    }

    public class GetFavoritesResponse : GenericResponse
    {
        public FavoritesItem[] FavoriteItems { get; set; }
        public int templateNr { get; set; }
    }

    // ---- printing and e-mail of documents ----
    public class PrintDocumentRequest : GenericRequest
    {
        public int? DocumentNo { get; set; }
        public int UserId { get; set; }
        public bool PrintDocument { get; set; }
        public string PrinterName { get; set; }
        public bool SendEmail { get; set; }
        public string MailTo { get; set; }
        public string Bcc { get; set; }
    }

    public class PrintOrderAckRequest : PrintDocumentRequest { }

    public class PrintDeliveryNoteRequest : PrintDocumentRequest { }

    public class PrintPicklistRequest : PrintDocumentRequest { }

    public class PrintDocumentResponse : GenericResponse
    {
        public bool PrintSuccess { get; set; }
        public bool EmailSuccess { get; set; }
        public string PrintError { get; set; }
        public string EmailError { get; set; }
    }

    public class PrintDeliveryClaimRequest : GenericRequest
    {
        public long DocumentNo { get; set; }
        public int UserId { get; set; }
        public bool SendEmail { get; set; }
        public string MailTo { get; set; }
        public string Bcc { get; set; }
        public bool PrintDocument { get; set; }
        public string PrinterName { get; set; }
    }

    public class PrintDeliveryClaimResponse : PrintDocumentResponse { }

    /// <summary>Generated client wrapper of the OO4 service; the app imports it but calls nothing on it.</summary>
    public class OO4ServiceWrapper { }
}

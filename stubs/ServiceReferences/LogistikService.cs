// Stands in for the generated service references (namespace LogistikService) of the DPServices
// server's Logistik service: the request, response and enum types the app sends and reads as JSON.
// Plain POCOs; property names are the JSON names.
using System;
using System.Collections.Generic;

namespace LogistikService
{
    public enum ErrorCodes
    {
        Succeeded = 0,
        Error = -1,
        Error_SuccededButFailedToPrint = -2,
        Error_OrderNumberMismatch = -3,
    }

    /// <summary>Outcome of a manual delivery in.</summary>
    public enum OperationStateType
    {
        SUCCESSFUL = 0,
        FAILED = -1,
    }

    public enum ReportPicklistRowRequestModes
    {
        Edit = 0,
        New = 1,
    }

    public enum GetOrdersForDeliverySearchField
    {
        Default,
        OrderNo
    }

    public enum TSearchOrderForPick
    {
        All,
        Dispatcher,
        Orderno,
        CustomerNo,
        CustomerName,
        OrderNoPartial
    }

    public enum TLevSokFalt : int
    {
        levnr,
        levnamn
    }

    public enum TLogArtikelsokFalt
    {
        artnr_fuzzy,
        ben,
        streckkod,
        artnr_exakt,
        artnr_galbemex,
        streckkod_galbemex
    }

    public class RequestBase
    {
        public string AccessKey { get; set; }
        public int UserId { get; set; }
    }

    public class ResponseBase
    {
        public int State { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class GenericAddress
    {
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string CountryCode { get; set; }
        public string GS1Loc { get; set; }
    }

    public class CodeNameItem
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    // ---- licence ----
    public class GetLicenseFeaturesRequest : RequestBase { }

    public class GetLicenseFeaturesResponse : ResponseBase
    {
        public int OrderPlock { get; set; }
        public int Inventering { get; set; }
        public int ManuellInleverans { get; set; }
        public int ManuellUtleverans { get; set; }
        public int Inleverans { get; set; }
        public int OrderOnline { get; set; }
        public int PlaceraArtikel { get; set; }
        public int OrderLeverans { get; set; }
        public int Bestallning { get; set; }
        public int InleveransMixad { get; set; }
    }

    // ---- settings ----
    public class GetSettingsRequest : RequestBase { }

    public class GetSettingsResponseBarcode
    {
        public bool IsAiCodeEnabled { get; set; }
        public bool IsCode38Enabled { get; set; }
        public bool IsDelimitedEnabled { get; set; }
        public bool IsEANEnabled { get; set; }
    }

    public class GetSettingsResponseAiCodesItem
    {
        public int Field { get; set; }
        public string Value { get; set; }
    }

    public class GetSettingsResponseAiCodes
    {
        public string GtinPrefix { get; set; }
        public int DefaultValueField { get; set; }
        public int MappedRowField { get; set; }
        public GetSettingsResponseAiCodesItem[] Items { get; set; }
    }

    public class GetSettingsResponseArticleInfo
    {
        public GetSettingsResponseBarcode Barcode { get; set; }
    }

    public class GetSettingsResponseBarcodesDelimitedMap
    {
        public int ArtnoField { get; set; }
        public int BarcodeField { get; set; }
        public int BatchNo { get; set; }
        public int BestBeforeField { get; set; }
        public string BestBeforeDateFormatField { get; set; }
        public string MapName { get; set; }
        public int MaxFields { get; set; }
        public string Separator { get; set; }
        public int SerialNoField { get; set; }
    }

    public class GetSettingsResponseBarcodesDelimited
    {
        public GetSettingsResponseBarcodesDelimitedMap[] Map { get; set; }
    }

    public class GetSettingsResponseBarcodes
    {
        public GetSettingsResponseBarcodesDelimited Delimited { get; set; }
    }

    public class GetSettingsResponseBookings
    {
        public GetSettingsResponseBarcode Barcode { get; set; }
        public int DefaultCreateBookingmode { get; set; }
    }

    public class GetSettingsResponseSearchArticle
    {
        public int DefaultSearchField { get; set; }
    }

    public class GetSettingsResponseSearchSupplier
    {
        public int DefaultSearchField { get; set; }
    }

    public class GetSettingsResponseSearchOrder
    {
        public int SearchField { get; set; }
    }

    public class GetSettingsResponseDeliveryNote
    {
        public int BackOrderModes { get; set; }
        public GetSettingsResponseBarcode Barcode { get; set; }
        public int IsEnabledBatchNo { get; set; }
        public int IsEnabledSerialNo { get; set; }
        public int IsEnabledBestBefore { get; set; }
    }

    public class GetSettingsResponseInventory
    {
        public GetSettingsResponseBarcode Barcode { get; set; }
        public string DialogStartValue { get; set; }
        public int ScannerMode { get; set; }
    }

    public class GetSettingsResponseKolliDefaults
    {
        public string Quantity { get; set; }
        public string GrossWeight { get; set; }
        public string GrossVolume { get; set; }
        public string NetWeight { get; set; }
        public string NetVolume { get; set; }
        public string Length { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
        public string SquareMeters { get; set; }
        public string PackageCode { get; set; }
    }

    public class GetSettingsResponseKolli
    {
        public GetSettingsResponseKolliDefaults Defaults { get; set; }
        public int DialogMode { get; set; }
        public int ShowChangeDispatcherModes { get; set; }
        public int ShowChangeWayOfDelivery { get; set; }
        public int SummarizeKolliWeightMode { get; set; }
    }

    public class GetSettingsResponseManualDeliveryIn
    {
        public int PriceMode { get; set; }
        public GetSettingsResponseBarcode Barcode { get; set; }
        public int UseBatchNr { get; set; }
        public int UseSerialNr { get; set; }
        public int UseBestBefore { get; set; }
    }

    public class GetSettingsResponseManualDeliveryOut
    {
        public GetSettingsResponseBarcode Barcode { get; set; }
        public int UseBatchNr { get; set; }
        public int UseSerialNr { get; set; }
        public int UseBestBefore { get; set; }
    }

    public class GetSettingsResponsePicklist
    {
        public int AllowNewRows { get; set; }
        public int BackOrderMode { get; set; }
        public int IsEnabledBestBefore { get; set; }
        public int IsEnabledBatchNo { get; set; }
        public int IsEnabledSerialNo { get; set; }
        public int DetailOnGeneriBarcode { get; set; }
        public int DetailQuantityMode { get; set; }
        public int PackagesPickMethod { get; set; }
        public int TextrowsMode { get; set; }
        public int DetailsQtyMode { get; set; }
        public string DetailsQuantityStartValue { get; set; }
        public int DisplayKolliDialogMode { get; set; }
        public int DisplayOrderedAmount { get; set; }
        public int DisplayShipDateMode { get; set; }
        public int PicklistMode { get; set; }
        public int ShowChangeDispatcher { get; set; }
        public int ShowCommandBar { get; set; }
        public int BarcodeType { get; set; }
        public int OrderPicklistShowCommentContract { get; set; }
        public int OrderPicklistShowArticleNameX { get; set; }
        public GetSettingsResponseBarcode BarcodeArtInfo { get; set; }
        public GetSettingsResponseBarcode BarcodeItems { get; set; }
    }

    public class GetSettingsResponseDelivery
    {
        public int PrintCopies { get; set; }
        public bool PrinterEnabled { get; set; }
        public int PrinterMode { get; set; }
        public int RequireSignature { get; set; }
        public int SendEmailAfterRepporting { get; set; }
        public int? DefaultEmailRecepient { get; set; }
        public string Email_BCC { get; set; }
    }

    public class GetSettingsResponseTestSettings
    {
        public GetSettingsResponseBarcode Barcode { get; set; }
    }

    public class GetSettingsResponse : ResponseBase
    {
        public GetSettingsResponseAiCodes AiCodes { get; set; }
        public GetSettingsResponseArticleInfo ArticleInfo { get; set; }
        public GetSettingsResponseBarcodes Barcodes { get; set; }
        public GetSettingsResponseBookings Bookings { get; set; }
        public GetSettingsResponseSearchArticle SearchArticle { get; set; }
        public GetSettingsResponseSearchSupplier SearchSupplier { get; set; }
        public GetSettingsResponseSearchOrder SearchOrder { get; set; }
        public GetSettingsResponseDeliveryNote DeliveryNote { get; set; }
        public GetSettingsResponseInventory Inventory { get; set; }
        public GetSettingsResponseKolli Kolli { get; set; }
        public GetSettingsResponseManualDeliveryIn ManualDeliveryIn { get; set; }
        public GetSettingsResponseManualDeliveryOut ManualDeliveryOut { get; set; }
        public GetSettingsResponsePicklist Picklist { get; set; }
        public GetSettingsResponseDelivery Delivery { get; set; }
        public GetSettingsResponseTestSettings TestSettings { get; set; }
    }

    // ---- registers ----
    public class GetPackageTypesRequest : RequestBase { }

    public class GetPackageTypesResponseItem
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string Text { get; set; }
    }

    public class GetPackageTypesResponse : ResponseBase
    {
        public GetPackageTypesResponseItem[] Items { get; set; }
    }

    public class GetDispatchersRequest : RequestBase { }

    public class GetDispatchersResponse : ResponseBase
    {
        public CodeNameItem[] Items { get; set; }
    }

    public class GetWaysOfDeliveryRequest : RequestBase { }

    public class GetWaysOfDeliveryResponse : ResponseBase
    {
        public CodeNameItem[] Items { get; set; }
    }

    public class GetProfitCentresResponse : ResponseBase
    {
        public CodeNameItem[] Items { get; set; }
    }

    public class GetProjectsRequest : RequestBase
    {
        public bool ActiveOnly { get; set; }
    }

    public class GetProjectsResponseItem
    {
        public bool Active { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }

    public class GetProjectsResponse : ResponseBase
    {
        public List<GetProjectsResponseItem> Items { get; set; }
    }

    public class GetAccountsRequest : RequestBase { }

    public class GetAccountsResponseAccountYear
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int YearId { get; set; }
        public bool Locked { get; set; }
    }

    public class GetAccountsResponseAccount
    {
        public string Id { get; set; }
        public bool Active { get; set; }
        public string Text { get; set; }
        public int YearId { get; set; }
    }

    public class GetAccountsResponse : ResponseBase
    {
        public GetAccountsResponseAccountYear[] AccountYears { get; set; }
        public GetAccountsResponseAccount[] Accounts { get; set; }
    }

    public class GetCustomerRequest : RequestBase
    {
        public string CustomerNo { get; set; }
    }

    public class GetCustomerResponse : ResponseBase
    {
        public string CustomerNo { get; set; }
        public string Name { get; set; }
    }

    // ---- picking ----
    public class GetOrdersForPickRequest : RequestBase
    {
        public int SearchField { get; set; }
        public string SearchValue { get; set; }
    }

    public class GetOrdersForPickResponseItem
    {
        public long OrderNo { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNo { get; set; }
        public string Dispatcher { get; set; }
        public string ContractNo { get; set; }
        public string CommentField { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string WayOfDeliveryCode { get; set; }
    }

    public class GetOrdersForPickResponse : ResponseBase
    {
        public GetOrdersForPickResponseItem[] Items { get; set; }
    }

    public class GetSinglePicklistRequest : RequestBase
    {
        public long OrderNo { get; set; }
        public string Username { get; set; }
    }

    public class GetSinglePicklistResponseItem
    {
        public int RowNo { get; set; }
        public int RowType { get; set; }
        public bool IsTextRow { get; set; }
        public string ArticleNo { get; set; }
        public string ArticleName { get; set; }
        public string ArticleName2 { get; set; }
        public string Text { get; set; }
        public string Barcode { get; set; }
        public string StockPlace { get; set; }
        public string UnitCode { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public string ConnectedTextLines { get; set; }
        public int ConnectedRowNo { get; set; }
        public double Quantity { get; set; }
        public decimal? QuantityOrdered { get; set; }
        public decimal? QuantityDelivered { get; set; }
        public bool OwnPrice { get; set; }
        public double? PriceEach { get; set; }
        public double? Discount { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public decimal? ArticleWeight { get; set; }
        public decimal? ArticleVolume { get; set; }
    }

    public class GetSinglePicklistResponse : ResponseBase
    {
        public long OrderNo { get; set; }
        public string CustomerNo { get; set; }
        public string CustomerName { get; set; }
        public int Rating { get; set; }
        public string Email { get; set; }
        public string YourReference { get; set; }
        public string YourOrderNo { get; set; }
        public string FaxNo { get; set; }
        public string Dispatcher { get; set; }
        public string WayOfDeliveryCode { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public double Total { get; set; }
        public string[] Header { get; set; }
        public string[] Footer { get; set; }
        public GenericAddress InvoiceAddress { get; set; }
        public GenericAddress DeliveryAddress { get; set; }
        public GetSinglePicklistResponseItem[] Items { get; set; }
    }

    public class ReportPicklistRowRequest : RequestBase
    {
        public int OrderNo { get; set; }
        public int RowNo { get; set; }
        public string ArticleNo { get; set; }
        public double Quantity { get; set; }
        public string BatchNo { get; set; }
        public string SerialNo { get; set; }
        public DateTime? BestBefore { get; set; }
        public int Mode { get; set; }
    }

    public class ReportPicklistRowResponse : ResponseBase { }

    public class ReportPicklistItem
    {
        public string ArticleNo { get; set; }
        public int Mode { get; set; }
        public long OrderNo { get; set; }
        public int RowNo { get; set; }
        public double Quantity { get; set; }
        public string BatchNo { get; set; }
        public string SerialNo { get; set; }
        public DateTime? BestBefore { get; set; }
    }

    public class ReportPicklistRequestKolliItemLine
    {
        public string ArticleNo { get; set; }
        public string Name { get; set; }
        public string BatchNo { get; set; }
        public string Serial { get; set; }
        public string DueDate { get; set; }
        public double Quantity { get; set; }
        public int RowNo { get; set; }
        public int ItemsPerPallet { get; set; }
    }

    public class ReportPicklistRequestKolliItem
    {
        public int Number { get; set; }
        public int Quantity { get; set; }
        public string PackageCode { get; set; }
        public string Packagetext { get; set; }
        public string GrossWeight { get; set; }
        public string GrossVolume { get; set; }
        public string NetWeight { get; set; }
        public string NetVolume { get; set; }
        public string SquareMeter { get; set; }
        public string Identity { get; set; }
        public string BatchNo { get; set; }
        public string BestBefore { get; set; }
        public double Height { get; set; }
        public double Width { get; set; }
        public double Length { get; set; }
        public ReportPicklistRequestKolliItemLine[] Lines { get; set; }
    }

    public class ReportPicklistRequest : RequestBase
    {
        public string Username { get; set; }
        public long DocumentNo { get; set; }
        public string Printername { get; set; }
        public bool IsMaster { get; set; }
        public DateTime? SendDate { get; set; }
        public ReportPicklistItem[] Items { get; set; }
        public ReportPicklistRequestKolliItem[] KolliData { get; set; }
    }

    public class ReportPicklistResponse
    {
        public ErrorCodes State { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class CancelPicklistOrderRequest : RequestBase
    {
        public int OrderNo { get; set; }
    }

    public class CancelPicklistOrderResponse : ResponseBase { }

    public class SetDispatcherForOrderRequest : RequestBase
    {
        public long OrderNo { get; set; }
        public string DispatcherCode { get; set; }
    }

    public class SetDispatcherForOrderResponse
    {
        public ErrorCodes State { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class SetOrderWayOfDeliveryRequest : RequestBase
    {
        public long OrderNo { get; set; }
        public string WayOfDeliveryCode { get; set; }
    }

    public class SetOrderWayOfDeliveryResponse
    {
        public ErrorCodes State { get; set; }
        public string ErrorMessage { get; set; }
    }

    // ---- delivery ----
    public class GetOrdersForDeliveryRequest : RequestBase
    {
        public int SearchField { get; set; }
        public string SearchValue { get; set; }
    }

    public class GetOrdersForDeliveryResponseItem
    {
        public long OrderNo { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNo { get; set; }
        public string Dispatcher { get; set; }
        public string Info1 { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string WayOfDeliveryCode { get; set; }
    }

    public class GetOrdersForDeliveryResponse : ResponseBase
    {
        public GetOrdersForDeliveryResponseItem[] Items { get; set; }
    }

    public class GetDeliveryOrderRequest : RequestBase
    {
        public long OrderNo { get; set; }
    }

    public class GetDeliveryOrderResponseItem
    {
        public string ArticleNo { get; set; }
        public string Barcode { get; set; }
        public string ConnectedTextLines { get; set; }
        public double QuantityDelivered { get; set; }
        public double QuantityOrdered { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public int RowNo { get; set; }
        public int RowType { get; set; }
        public string StockPlace { get; set; }
        public int StructureArticleMode { get; set; }
        public string Text { get; set; }
        public string Unit { get; set; }
        public double? Volume { get; set; }
        public double? Weight { get; set; }
    }

    public class GetDeliveryOrderResponse : ResponseBase
    {
        public long OrderNo { get; set; }
        public string Name { get; set; }
        public string CustomerNo { get; set; }
        public string YourRef { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string Dispatcher { get; set; }
        public double TotalAmount { get; set; }
        public string WayOfDelivery { get; set; }
        public string SuggestedEmail { get; set; }
        public string[] Header { get; set; }
        public string[] Footer { get; set; }
        public GetDeliveryOrderResponseItem[] Items { get; set; }
    }

    public class ReportBackDeliveryRequestItem
    {
        public string ArticleNo { get; set; }
        public int RowNo { get; set; }
        public double QuantityDelivered { get; set; }
        public double QuantityOrdered { get; set; }
    }

    public class ReportBackDeliveryRequest : RequestBase
    {
        public long OrderNo { get; set; }
        public string CustomerNo { get; set; }
        public string PrinterName { get; set; }
        public ReportBackDeliveryRequestItem[] Items { get; set; }
    }

    public class ReportBackDeliveryResponse
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class StoreSignatureRequest : RequestBase
    {
        public long OrderNo { get; set; }
        public byte[] Signature { get; set; }
    }

    public class StoreSignatureResponse : ResponseBase { }

    // ---- articles ----
    public class InventoryArticleRequest : RequestBase
    {
        public string ArticleNo { get; set; }
        public double Quantity { get; set; }
    }

    public class InventoryArticleResponse
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class SearchArticleRequest : RequestBase
    {
        public string SearchValue { get; set; }
        public int SearchField { get; set; }
    }

    public class SearchArticleResponseItem
    {
        public string ArticleNo { get; set; }
        public string ArticleName { get; set; }
        public string ArticleName2 { get; set; }
        public string Barcode { get; set; }
        public string StockPlace { get; set; }
        public string UnitCode { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public string MainSupplierNo { get; set; }
        public bool IsStockGoods { get; set; }
        public double QuantityInventoried { get; set; }
        public bool? InvFlg { get; set; }
        public DateTime? InvDat { get; set; }
        public DateTime? InvDatOld { get; set; }
        public double? Disposable { get; set; }
        public double? QuantityInStock { get; set; }
        public double CalculatedPurchasePrice { get; set; }
        public double CalculatedCargo { get; set; }
        public int NrOfDecimals { get; set; }
    }

    public class SearchArticleResponse : ResponseBase
    {
        public SearchArticleResponseItem[] Items { get; set; }
    }

    public class GetOfflineArticlesRequest : RequestBase
    {
        public int Quantity { get; set; }
        public string StartFromArticle { get; set; }
    }

    public class GetOfflineArticlesResponseItem
    {
        public string ArticleNo { get; set; }
        public string Name1 { get; set; }
        public string Barcode { get; set; }
        public string UnitCode { get; set; }
    }

    public class GetOfflineArticlesResponse : ResponseBase
    {
        public List<GetOfflineArticlesResponseItem> Items { get; set; }
    }

    public class SetArticleStockplaceRequest : RequestBase
    {
        public string ArticleNo { get; set; }
        public string Stockplace { get; set; }
        public string Barcode { get; set; }
    }

    public class SetArticleStockplaceResponse : ResponseBase { }

    public class SetArticleBarcodeRequest : RequestBase
    {
        public string ArticleNo { get; set; }
        public string Barcode { get; set; }
        public string BarcodeType { get; set; }
    }

    public class SetArticleBarcodeResponse : ResponseBase { }

    // ---- manual in / out ----
    public class CreateManualDeliveryOutRequest : RequestBase
    {
        public string Account { get; set; }
        public string ArticleNo { get; set; }
        public string Comment { get; set; }
        public DateTime Date { get; set; }
        public string ProfitCentre { get; set; }
        public string Project { get; set; }
        public double Quantity { get; set; }
        public string BatchNo { get; set; }
        public string SerialNo { get; set; }
        public DateTime? BestBefore { get; set; }
    }

    public class CreateManualDeliveryOutResponse : ResponseBase { }

    public class CreateManualDeliveryInRequest : RequestBase
    {
        public string ArticleNo { get; set; }
        public string ArticleName { get; set; }
        public DateTime Date { get; set; }
        public string Unit { get; set; }
        public double Quantity { get; set; }
        public double Price { get; set; }
        public double ShippingPrice { get; set; }
        public string Comment { get; set; }
        public string Account { get; set; }
        public string ProfitCentre { get; set; }
        public string Project { get; set; }
        public string BatchNo { get; set; }
        public string SerialNo { get; set; }
        public DateTime? BestBefore { get; set; }
    }

    public class CreateManualDeliveryInResponse
    {
        public OperationStateType State { get; set; }
        public string ErrorMessage { get; set; }
    }

    // ---- suppliers and bookings ----
    public class SearchSupplierRequest : RequestBase
    {
        public string SearchValue { get; set; }
        public int SearchField { get; set; }
    }

    public class SearchSupplierResponseItem
    {
        public string SupplierNo { get; set; }
        public string SupplierName { get; set; }
        public GenericAddress Address { get; set; }
    }

    public class SearchSupplierResponse : ResponseBase
    {
        public SearchSupplierResponseItem[] Items { get; set; }
    }

    public class GetBookingsRequest : RequestBase
    {
        public int SearchField { get; set; }
        public string SearchValue { get; set; }
    }

    public class GetBookingsResponseItem
    {
        public long BookingNo { get; set; }
        public string SupplierNo { get; set; }
        public string SupplierName { get; set; }
        public DateTime? BookingDate { get; set; }
    }

    public class GetBookingsResponse : ResponseBase
    {
        public GetBookingsResponseItem[] Items { get; set; }
    }

    public class GetSingleBookingRequest : RequestBase
    {
        public long BookingNo { get; set; }
    }

    public class GetSingleBookingResponseItem
    {
        public int RowNo { get; set; }
        public string ArticleNo { get; set; }
        public string ArticleName2 { get; set; }
        public string Text { get; set; }
        public bool IsTextRow { get; set; }
        public double QuantityOrdered { get; set; }
        public double QuantityExpected { get; set; }
        public string UnitCode { get; set; }
        public string Shortname { get; set; }
        public string SupplierArticleNo { get; set; }
        public string SupplierNo { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string BarCode { get; set; }
    }

    public class GetSingleBookingResponse : ResponseBase
    {
        public long BookingNo { get; set; }
        public DateTime BookingDate { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string SupplierNo { get; set; }
        public string SupplierName { get; set; }
        public string SupplierOrderNo { get; set; }
        public string YourReference { get; set; }
        public string OurReference { get; set; }
        public string ContractNo { get; set; }
        public bool IsDeliveryAddressChanged { get; set; }
        public GenericAddress InvoiceAddress { get; set; }
        public GenericAddress DeliveryAddress { get; set; }
        public GetSingleBookingResponseItem[] Items { get; set; }
    }

    public class CreateBookingRequestItem
    {
        public string ArticleNo { get; set; }
        public int RowType { get; set; }
        public string Text { get; set; }
        public double QuantityOrdered { get; set; }
        public string UnitCode { get; set; }
    }

    public class CreateBookingRequest : RequestBase
    {
        public int CreateMode { get; set; }
        public string SupplierNo { get; set; }
        public string SupplierOrderNo { get; set; }
        public DateTime BookingDate { get; set; }
        public string OurReference { get; set; }
        public string YourReference { get; set; }
        public GenericAddress InvoiceAddress { get; set; }
        public GenericAddress DeliveryAddress { get; set; }
        public bool DeliveryAddressModified { get; set; }
        public CreateBookingRequestItem[] Items { get; set; }
    }

    public class CreateBookingResponseItem
    {
        public long BookingNo { get; set; }
        public string SupplierNo { get; set; }
    }

    public class CreateBookingResponse : ResponseBase
    {
        public CreateBookingResponseItem[] Items { get; set; }
    }

    public class CreateDeliveryNoteRequestItem
    {
        public string ArticleNo { get; set; }
        public long? BookingNo { get; set; }
        public double QuantityDelivered { get; set; }
        public double QuantityBackOrder { get; set; }
        public string Barcode { get; set; }
        public string Text { get; set; }
        public bool IsTextRow { get; set; }
        public int OriginalRowNo { get; set; }
        public string Project { get; set; }
        public string ProfitCentre { get; set; }
        public string BatchNo { get; set; }
        public string SerialNo { get; set; }
        public DateTime? BestBefore { get; set; }
    }

    public class CreateDeliveryNoteRequest : RequestBase
    {
        public DateTime ArrivalDate { get; set; }
        public DateTime DispatchNoteDate { get; set; }
        public string DeliveryNumber { get; set; }
        public string SupplierNo { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public string Remark3 { get; set; }
        public string Project { get; set; }
        public string ProfitCentre { get; set; }
        public bool NeedsSQLUpdate { get; set; }
        public CreateDeliveryNoteRequestItem[] Items { get; set; }
    }

    public class CreateDeliveryNoteResponse : ResponseBase
    {
        public long DocumentNo { get; set; }
    }

    public class DeliveryNoteCommentItem
    {
        public long DeliveryNoteNr { get; set; }
        public string Comment { get; set; }
    }

    public class UpdateDeliveryNoteCommentRequest : RequestBase
    {
        public DeliveryNoteCommentItem[] DeliveryNoteComments { get; set; }
    }

    public class UpdateDeliveryNoteCommentResponse : ResponseBase { }

    /// <summary>Generated client of the Logistik service; the app imports it but calls nothing on it.</summary>
    public class ServiceClient { }

    /// <summary>Application data holder of the service reference; only named by an alias in the app.</summary>
    public class ApplicationData { }
}

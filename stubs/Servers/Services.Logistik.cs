// Stands in for the DPServices server: the Logistik service (also served under LogistikRO),
// answered from and changing the store.
using System;
using System.Collections.Generic;
using System.Linq;
using LogistikService;

namespace Servers
{
    public static partial class Services
    {
        const StringComparison IgnoreCase = StringComparison.OrdinalIgnoreCase;

        static bool Contains(string text, string part) => (text ?? "").IndexOf(part ?? "", IgnoreCase) >= 0;

        static bool Same(string a, string b) => string.Equals((a ?? "").Trim(), (b ?? "").Trim(), IgnoreCase);

        static bool StartsWith(string text, string part) => (text ?? "").StartsWith((part ?? "").Trim(), IgnoreCase);

        // A GTIN read from a GS1 code (AI 01, 14 digits) names the same article as its EAN-13/UPC-A/EAN-8 with the leading zeros left out.
        static bool SameBarcode(string stored, string scanned) => stored == scanned
            || (!string.IsNullOrEmpty(stored) && !string.IsNullOrEmpty(scanned) && stored.All(char.IsDigit) && scanned.All(char.IsDigit) && stored.TrimStart('0') == scanned.TrimStart('0'));

        static T Fail<T>(T response, string message) where T : ResponseBase
        {
            response.State = (int)ErrorCodes.Error;
            response.ErrorMessage = message;
            return response;
        }

        // A manual delivery in/out books a known article, a quantity above 0, and on the store's own projects and
        // profit centres only (empty means none); null when it may be booked.
        static string ManualDeliveryError(Store store, Article a, string articleNo, double quantity, string project, string profitCentre)
        {
            if (a == null)
                return "Artikeln finns inte: " + articleNo;
            if (quantity <= 0)
                return "Felaktigt antal";
            if (!string.IsNullOrWhiteSpace(project) && !store.Projects.Any(p => p.Active && Same(p.Code, project)))
                return "Ogiltigt projekt: " + project;
            if (!string.IsNullOrWhiteSpace(profitCentre) && !store.ProfitCentres.Any(p => Same(p.Code, profitCentre)))
                return "Ogiltig resultatenhet: " + profitCentre;
            return null;
        }

        /// <summary>Keeps what a manual delivery in/out says on its stock transaction (no date = now).</summary>
        static void KeepManualDetails(StockTransaction t, DateTime date, string account, string project, string profitCentre, string comment, string batchNo, string serialNo, DateTime? bestBefore)
        {
            t.Date = date == default(DateTime) ? DateTime.Now : date;
            t.Account = account;
            t.Project = project;
            t.ProfitCentre = profitCentre;
            t.Comment = comment;
            t.BatchNo = batchNo;
            t.SerialNo = serialNo;
            t.BestBefore = bestBefore;
        }

        /// <summary>GetOrdersForPick/GetOrdersForDelivery searching all fields: part of the order number, the customer number, part of the customer name or the dispatcher.</summary>
        static bool OrderMatchesAny(Order o, string v) => o.OrderNo.ToString().Contains(v) || Same(o.CustomerNo, v) || Contains(o.CustomerName, v) || Same(o.Dispatcher, v);

        /// <summary>The error when another article has the barcode already; null when it is free.</summary>
        static string BarcodeTaken(Store store, Article a, string barcode)
        {
            var other = store.ArticleByBarcode(barcode);
            return other != null && other != a ? "Streckkoden används av artikel " + other.ArticleNo : null;
        }

        static void RegisterLogistik(ServerHost host)
        {
            Store store = host.Store;
            const string S = "Logistik";

            // ---- licence: the licence server refuses, every module stays locked ----
            host.Post<GetLicenseFeaturesRequest, GetLicenseFeaturesResponse>(S, "GetLicenseFeatures", req => new GetLicenseFeaturesResponse
            {
                State = (int)ErrorCodes.Error,
                ErrorMessage = "Ingen licens för denna installation"
            });

            // ---- settings and registers ----
            host.Post<GetSettingsRequest, GetSettingsResponse>(S, "GetSettings", req =>
            {
                var res = store.LogistikSettings.ToObject<GetSettingsResponse>();
                res.State = (int)ErrorCodes.Succeeded;
                return res;
            });
            host.Post<GetPackageTypesRequest, GetPackageTypesResponse>(S, "GetPackageTypes", req => new GetPackageTypesResponse
            {
                Items = store.PackageTypes.ToArray()
            });
            host.Post<GetDispatchersRequest, GetDispatchersResponse>(S, "GetDispatchers", req => new GetDispatchersResponse
            {
                Items = store.Dispatchers.Select(d => new CodeNameItem { Code = d.Code, Name = d.Name }).ToArray()
            });
            host.Post<GetWaysOfDeliveryRequest, GetWaysOfDeliveryResponse>(S, "GetWaysOfDelivery", req => new GetWaysOfDeliveryResponse
            {
                Items = store.WaysOfDelivery.Select(d => new CodeNameItem { Code = d.Code, Name = d.Name }).ToArray()
            });
            // The app sends a GetDispatchersRequest (AccessKey, UserId) to GetProfitCentres.
            host.Post<GetDispatchersRequest, GetProfitCentresResponse>(S, "GetProfitCentres", req => new GetProfitCentresResponse
            {
                Items = store.ProfitCentres.Select(d => new CodeNameItem { Code = d.Code, Name = d.Name }).ToArray()
            });
            host.Post<GetProjectsRequest, GetProjectsResponse>(S, "GetProjects", req => new GetProjectsResponse
            {
                Items = store.Projects.Where(p => !req.ActiveOnly || p.Active).ToList()
            });
            host.Post<GetAccountsRequest, GetAccountsResponse>(S, "GetAccounts", req =>
            {
                // The store's latest year, when open, runs on to the end of the year the server runs in.
                var latest = store.AccountYears.OrderBy(y => y.EndDate).LastOrDefault();
                return new GetAccountsResponse
                {
                    AccountYears = store.AccountYears.Select(y => y == latest && !y.Locked && y.EndDate < DateTime.Today
                        ? new GetAccountsResponseAccountYear { YearId = y.YearId, StartDate = y.StartDate, EndDate = new DateTime(DateTime.Today.Year, 12, 31) } : y).ToArray(),
                    Accounts = store.Accounts.ToArray()
                };
            });
            host.Post<GetCustomerRequest, GetCustomerResponse>(S, "GetCustomer", req =>
            {
                var c = store.Customer(req.CustomerNo);
                if (c == null)
                    return Fail(new GetCustomerResponse(), "Kunden finns inte: " + req.CustomerNo);
                return new GetCustomerResponse { CustomerNo = c.CustomerNo, Name = c.Name };
            });

            // ---- picking ----
            host.Post<GetOrdersForPickRequest, GetOrdersForPickResponse>(S, "GetOrdersForPick", req =>
            {
                string v = (req.SearchValue ?? "").Trim();
                IEnumerable<Order> orders = store.Orders.Where(o => o.Status == OrderStatus.ToPick);
                if (v.Length > 0)
                {
                    switch ((TSearchOrderForPick)req.SearchField)
                    {
                        case TSearchOrderForPick.All:
                            orders = orders.Where(o => OrderMatchesAny(o, v));
                            break;
                        case TSearchOrderForPick.Dispatcher: orders = orders.Where(o => Same(o.Dispatcher, v)); break;
                        case TSearchOrderForPick.Orderno: orders = orders.Where(o => o.OrderNo.ToString() == v); break;
                        case TSearchOrderForPick.CustomerNo: orders = orders.Where(o => Same(o.CustomerNo, v)); break;
                        case TSearchOrderForPick.CustomerName: orders = orders.Where(o => Contains(o.CustomerName, v)); break;
                        case TSearchOrderForPick.OrderNoPartial: orders = orders.Where(o => o.OrderNo.ToString().Contains(v)); break;
                    }
                }
                return new GetOrdersForPickResponse
                {
                    Items = orders.OrderBy(o => o.DeliveryDate).ThenBy(o => o.OrderNo).Select(o => new GetOrdersForPickResponseItem
                    {
                        OrderNo = o.OrderNo,
                        CustomerName = o.CustomerName,
                        CustomerNo = o.CustomerNo,
                        Dispatcher = o.Dispatcher,
                        ContractNo = o.ContractNo,
                        CommentField = o.Comment,
                        DeliveryDate = o.DeliveryDate,
                        WayOfDeliveryCode = o.WayOfDelivery
                    }).ToArray()
                };
            });
            host.Post<GetSinglePicklistRequest, GetSinglePicklistResponse>(S, "GetSinglePicklist", req =>
            {
                var o = store.Order(req.OrderNo);
                if (o == null)
                    return Fail(new GetSinglePicklistResponse(), "Ordern finns inte: " + req.OrderNo);
                if (o.Status == OrderStatus.Cancelled)
                    return Fail(new GetSinglePicklistResponse(), "Ordern är makulerad: " + req.OrderNo);
                // An order to pick is locked for the picker (the user name, or the user id when the
                // handheld sends no name) until it is reported or released.
                string picker = string.IsNullOrEmpty(req.Username) ? "användare " + req.UserId : req.Username;
                if (o.Status == OrderStatus.ToPick)
                {
                    if (!string.IsNullOrEmpty(o.LockedBy) && !Same(o.LockedBy, picker))
                        return Fail(new GetSinglePicklistResponse(), "Ordern plockas av " + o.LockedBy);
                    o.LockedBy = picker;
                }
                return new GetSinglePicklistResponse
                {
                    OrderNo = o.OrderNo,
                    CustomerNo = o.CustomerNo,
                    CustomerName = o.CustomerName,
                    Rating = o.Rating,
                    Email = o.Email,
                    YourReference = o.YourReference,
                    YourOrderNo = o.YourOrderNo,
                    FaxNo = o.Fax,
                    Dispatcher = o.Dispatcher,
                    WayOfDeliveryCode = o.WayOfDelivery,
                    DeliveryDate = o.DeliveryDate,
                    Total = o.Total,
                    Header = o.Header.ToArray(),
                    Footer = o.Footer.ToArray(),
                    InvoiceAddress = Copy(o.InvoiceAddress),
                    DeliveryAddress = Copy(o.DeliveryAddress),
                    Items = o.Rows.Select(r => PicklistItem(store, o, r)).ToArray()
                };
            });
            host.Post<ReportPicklistRowRequest, ReportPicklistRowResponse>(S, "ReportPicklistRow", req =>
            {
                var o = store.Order(req.OrderNo);
                if (o == null || o.Status != OrderStatus.ToPick)
                    return Fail(new ReportPicklistRowResponse(), "Ordern finns inte till plock: " + req.OrderNo);
                // Mode 1: the row's first report sets its picked quantity; Mode 0: a further batch/serial adds to it.
                var row = PickRow(store, o, req.RowNo, req.ArticleNo, req.Quantity);
                if (row == null)
                    return Fail(new ReportPicklistRowResponse(), "Artikeln finns inte: " + req.ArticleNo);
                row.PickedNow = req.Mode == 1 ? req.Quantity : row.PickedNow + req.Quantity;
                KeepPickDetails(row, req.BatchNo, req.SerialNo, req.BestBefore);
                return new ReportPicklistRowResponse();
            });
            host.Post<ReportPicklistRequest, ReportPicklistResponse>(S, "ReportPicklist", req => ReportPicklist(store, req, false));
            host.Post<ReportPicklistRequest, ReportPicklistResponse>(S, "ReportPicklist2", req => ReportPicklist(store, req, true));
            host.Post<CancelPicklistOrderRequest, CancelPicklistOrderResponse>(S, "CancelPicklistOrder", req =>
            {
                var o = store.Order(req.OrderNo);
                if (o == null)
                    return Fail(new CancelPicklistOrderResponse(), "Ordern finns inte: " + req.OrderNo);
                o.LockedBy = null;
                foreach (var r in o.Rows)
                    r.PickedNow = 0;
                return new CancelPicklistOrderResponse();
            });
            host.Post<SetDispatcherForOrderRequest, SetDispatcherForOrderResponse>(S, "SetDispatcherForOrder", req =>
            {
                var o = store.Order(req.OrderNo);
                if (o == null)
                    return new SetDispatcherForOrderResponse { State = ErrorCodes.Error, ErrorMessage = "Ordern finns inte: " + req.OrderNo };
                if (!string.IsNullOrEmpty(req.DispatcherCode) && !store.Dispatchers.Any(d => Same(d.Code, req.DispatcherCode)))
                    return new SetDispatcherForOrderResponse { State = ErrorCodes.Error, ErrorMessage = "Speditören finns inte: " + req.DispatcherCode };
                o.Dispatcher = req.DispatcherCode;
                return new SetDispatcherForOrderResponse();
            });
            host.Post<SetOrderWayOfDeliveryRequest, SetOrderWayOfDeliveryResponse>(S, "SetOrderWayOfDelivery", req =>
            {
                var o = store.Order(req.OrderNo);
                if (o == null)
                    return new SetOrderWayOfDeliveryResponse { State = ErrorCodes.Error, ErrorMessage = "Ordern finns inte: " + req.OrderNo };
                if (!string.IsNullOrEmpty(req.WayOfDeliveryCode) && !store.WaysOfDelivery.Any(d => Same(d.Code, req.WayOfDeliveryCode)))
                    return new SetOrderWayOfDeliveryResponse { State = ErrorCodes.Error, ErrorMessage = "Leveranssättet finns inte: " + req.WayOfDeliveryCode };
                o.WayOfDelivery = req.WayOfDeliveryCode;
                return new SetOrderWayOfDeliveryResponse();
            });

            // ---- delivery ----
            host.Post<GetOrdersForDeliveryRequest, GetOrdersForDeliveryResponse>(S, "GetOrdersForDelivery", req =>
            {
                string v = (req.SearchValue ?? "").Trim();
                IEnumerable<Order> orders = store.Orders.Where(o => o.Status == OrderStatus.ToDeliver);
                if (v.Length > 0)
                {
                    if ((GetOrdersForDeliverySearchField)req.SearchField == GetOrdersForDeliverySearchField.OrderNo)
                        orders = orders.Where(o => o.OrderNo.ToString() == v);
                    else
                        orders = orders.Where(o => OrderMatchesAny(o, v));
                }
                return new GetOrdersForDeliveryResponse
                {
                    Items = orders.OrderBy(o => o.DeliveryDate).ThenBy(o => o.OrderNo).Select(o => new GetOrdersForDeliveryResponseItem
                    {
                        OrderNo = o.OrderNo,
                        CustomerName = o.CustomerName,
                        CustomerNo = o.CustomerNo,
                        Dispatcher = o.Dispatcher,
                        Info1 = o.Info1,
                        DeliveryDate = o.DeliveryDate,
                        WayOfDeliveryCode = o.WayOfDelivery
                    }).ToArray()
                };
            });
            host.Post<GetDeliveryOrderRequest, GetDeliveryOrderResponse>(S, "GetDeliveryOrder", req =>
            {
                // An order not yet delivered opens for delivery, picked or not (order entry opens a new order there).
                var o = store.Order(req.OrderNo);
                if (o == null || !o.IsOpen)
                    return Fail(new GetDeliveryOrderResponse(), "Ordern finns inte till leverans: " + req.OrderNo);
                var customer = store.Customer(o.CustomerNo);
                return new GetDeliveryOrderResponse
                {
                    OrderNo = o.OrderNo,
                    Name = o.CustomerName,
                    CustomerNo = o.CustomerNo,
                    YourRef = o.YourReference,
                    DeliveryDate = o.DeliveryDate,
                    Dispatcher = o.Dispatcher,
                    TotalAmount = o.Total,
                    WayOfDelivery = o.WayOfDelivery,
                    SuggestedEmail = !string.IsNullOrEmpty(o.Email) ? o.Email : customer?.Email,
                    Header = o.Header.ToArray(),
                    Footer = o.Footer.ToArray(),
                    Items = o.Rows.Select(r =>
                    {
                        var a = store.Article(r.ArticleNo);
                        return new GetDeliveryOrderResponseItem
                        {
                            ArticleNo = r.IsTextRow ? "" : r.ArticleNo,
                            Barcode = a?.Barcode,
                            ConnectedTextLines = string.Join("###", r.ExtraTexts),
                            QuantityOrdered = r.QuantityOrdered,
                            QuantityDelivered = Math.Max(0, r.QuantityPicked - r.QuantityDelivered),
                            Remark1 = a?.Remark1,
                            Remark2 = a?.Remark2,
                            RowNo = r.RowNo,
                            RowType = r.IsTextRow ? 1 : 0,
                            StockPlace = a?.StockPlace,
                            StructureArticleMode = 0,
                            Text = r.IsTextRow ? r.Text : (r.Text ?? a?.Name),
                            Unit = r.Unit ?? a?.Unit,
                            Volume = a?.Volume,
                            Weight = a?.Weight
                        };
                    }).ToArray()
                };
            });
            host.Post<ReportBackDeliveryRequest, ReportBackDeliveryResponse>(S, "ReportBackDelivery", req =>
            {
                var o = store.Order(req.OrderNo);
                if (o == null || !o.IsOpen)
                    return new ReportBackDeliveryResponse { Success = false, ErrorMessage = "Ordern finns inte till leverans: " + req.OrderNo };
                var items = req.Items ?? new ReportBackDeliveryRequestItem[0];
                // Row number 0 is an article added on the handheld (scanned or searched): it becomes a new row.
                foreach (var item in items)
                {
                    if (item.RowNo != 0 && !o.Rows.Any(r => r.RowNo == item.RowNo))
                        return new ReportBackDeliveryResponse { Success = false, ErrorMessage = "Raden finns inte: " + item.RowNo };
                    if (item.RowNo == 0 && store.Article(item.ArticleNo) == null)
                        return new ReportBackDeliveryResponse { Success = false, ErrorMessage = "Artikeln finns inte: " + item.ArticleNo };
                }
                foreach (var item in items)
                {
                    var row = o.Rows.FirstOrDefault(r => item.RowNo != 0 && r.RowNo == item.RowNo);
                    if (row == null)
                        row = AddRow(o, store.Article(item.ArticleNo), item.QuantityOrdered);
                    row.QuantityDelivered += item.QuantityDelivered;
                    // What is delivered beyond the picked quantity leaves the stock now.
                    var a = store.Article(row.ArticleNo);
                    if (row.QuantityDelivered > row.QuantityPicked && a != null)
                    {
                        store.ChangeStock(a, "Delivered", row.QuantityPicked - row.QuantityDelivered, "Order " + o.OrderNo + " rad " + row.RowNo);
                        row.QuantityPicked = row.QuantityDelivered;
                    }
                }
                o.Status = OrderStatus.Delivered;
                o.DeliveredDate = DateTime.Now;
                if (!string.IsNullOrEmpty(req.PrinterName))
                    store.PrintedDocuments.Add(new PrintedDocument { Date = DateTime.Now, Kind = "DeliveryNote", DocumentNo = o.OrderNo, Printer = req.PrinterName, Printed = true, Copies = 1 });
                return new ReportBackDeliveryResponse { Success = true };
            });
            host.Post<StoreSignatureRequest, StoreSignatureResponse>(S, "StoreSignature", req =>
            {
                var o = store.Order(req.OrderNo);
                if (o == null)
                    return Fail(new StoreSignatureResponse(), "Ordern finns inte: " + req.OrderNo);
                if (req.Signature == null || req.Signature.Length == 0)
                    return Fail(new StoreSignatureResponse(), "Ingen signatur");
                store.Signatures.RemoveAll(s => s.OrderNo == req.OrderNo);
                store.Signatures.Add(new Signature { OrderNo = req.OrderNo, Date = DateTime.Now, Base64 = Convert.ToBase64String(req.Signature) });
                return new StoreSignatureResponse();
            });

            // ---- articles ----
            host.Post<SearchArticleRequest, SearchArticleResponse>(S, "SearchArticle", req => new SearchArticleResponse
            {
                Items = SearchArticles(store, (TLogArtikelsokFalt)req.SearchField, req.SearchValue).Select(a => new SearchArticleResponseItem
                {
                    ArticleNo = a.ArticleNo,
                    ArticleName = a.Name,
                    ArticleName2 = a.Name2,
                    Barcode = a.Barcode,
                    StockPlace = a.StockPlace,
                    UnitCode = a.Unit,
                    Remark1 = a.Remark1,
                    Remark2 = a.Remark2,
                    MainSupplierNo = a.MainSupplierNo,
                    IsStockGoods = a.IsStockGoods,
                    QuantityInventoried = a.QuantityInventoried,
                    InvFlg = a.InvFlg,
                    InvDat = a.InvDate,
                    InvDatOld = a.InvDateOld,
                    Disposable = a.IsStockGoods ? a.Stock - store.Reserved(a) : (double?)null,
                    QuantityInStock = a.IsStockGoods ? a.Stock : (double?)null,
                    CalculatedPurchasePrice = a.PurchasePrice,
                    CalculatedCargo = a.Cargo,
                    NrOfDecimals = store.Decimals(a)
                }).ToArray()
            });
            host.Post<GetOfflineArticlesRequest, GetOfflineArticlesResponse>(S, "GetOfflineArticles", req =>
            {
                // Stock goods (what an inventory counts) after StartFromArticle in article number order; Quantity 0 = all of them.
                IEnumerable<Article> articles = store.Articles.Where(a => a.IsStockGoods).OrderBy(a => a.ArticleNo, StringComparer.Ordinal);
                if (!string.IsNullOrEmpty(req.StartFromArticle))
                    articles = articles.Where(a => string.CompareOrdinal(a.ArticleNo, req.StartFromArticle) > 0);
                if (req.Quantity > 0)
                    articles = articles.Take(req.Quantity);
                return new GetOfflineArticlesResponse
                {
                    Items = articles.Select(a => new GetOfflineArticlesResponseItem { ArticleNo = a.ArticleNo, Name1 = a.Name, Barcode = a.Barcode, UnitCode = a.Unit }).ToList()
                };
            });
            host.Post<InventoryArticleRequest, InventoryArticleResponse>(S, "InventoryArticle", req =>
            {
                var a = store.Article(req.ArticleNo);
                if (a == null)
                    return new InventoryArticleResponse { Success = false, ErrorMessage = "Artikeln finns inte: " + req.ArticleNo };
                if (!a.IsStockGoods)
                    return new InventoryArticleResponse { Success = false, ErrorMessage = "Artikeln är inte en lagervara: " + req.ArticleNo };
                if (req.Quantity < 0)
                    return new InventoryArticleResponse { Success = false, ErrorMessage = "Felaktigt antal" };
                var t = store.ChangeStock(a, "Inventory", req.Quantity - a.Stock, "Inventering");
                t.Comment = "Inventerat antal " + req.Quantity;
                a.InvDateOld = a.InvDate;
                a.InvDate = DateTime.Now;
                a.InvFlg = true;
                a.QuantityInventoried = req.Quantity;
                return new InventoryArticleResponse { Success = true };
            });
            host.Post<SetArticleStockplaceRequest, SetArticleStockplaceResponse>(S, "SetArticleStockplace", req =>
            {
                var a = store.Article(req.ArticleNo);
                if (a == null)
                    return Fail(new SetArticleStockplaceResponse(), "Artikeln finns inte: " + req.ArticleNo);
                if (!string.IsNullOrEmpty(req.Barcode))
                {
                    string taken = BarcodeTaken(store, a, req.Barcode);
                    if (taken != null)
                        return Fail(new SetArticleStockplaceResponse(), taken);
                    a.Barcode = req.Barcode;
                }
                if (req.Stockplace != null)
                    a.StockPlace = req.Stockplace;
                return new SetArticleStockplaceResponse();
            });
            host.Post<SetArticleBarcodeRequest, SetArticleBarcodeResponse>(S, "SetArticleBarcode", req =>
            {
                var a = store.Article(req.ArticleNo);
                if (a == null)
                    return Fail(new SetArticleBarcodeResponse(), "Artikeln finns inte: " + req.ArticleNo);
                string taken = BarcodeTaken(store, a, req.Barcode);
                if (taken != null)
                    return Fail(new SetArticleBarcodeResponse(), taken);
                a.Barcode = req.Barcode;
                return new SetArticleBarcodeResponse();
            });

            // ---- manual in / out ----
            host.Post<CreateManualDeliveryOutRequest, CreateManualDeliveryOutResponse>(S, "CreateManualDeliveryOut", req =>
            {
                var a = store.Article(req.ArticleNo);
                string error = ManualDeliveryError(store, a, req.ArticleNo, req.Quantity, req.Project, req.ProfitCentre);
                if (error != null)
                    return Fail(new CreateManualDeliveryOutResponse(), error);
                var t = store.ChangeStock(a, "ManualOut", -req.Quantity, "Manuell utleverans");
                KeepManualDetails(t, req.Date, req.Account, req.Project, req.ProfitCentre, req.Comment, req.BatchNo, req.SerialNo, req.BestBefore);
                return new CreateManualDeliveryOutResponse();
            });
            host.Post<CreateManualDeliveryInRequest, CreateManualDeliveryInResponse>(S, "CreateManualDeliveryIn", req =>
            {
                var a = store.Article(req.ArticleNo);
                string error = ManualDeliveryError(store, a, req.ArticleNo, req.Quantity, req.Project, req.ProfitCentre);
                if (error != null)
                    return new CreateManualDeliveryInResponse { State = OperationStateType.FAILED, ErrorMessage = error };
                var t = store.ChangeStock(a, "ManualIn", req.Quantity, "Manuell inleverans");
                KeepManualDetails(t, req.Date, req.Account, req.Project, req.ProfitCentre, req.Comment, req.BatchNo, req.SerialNo, req.BestBefore);
                t.Price = req.Price;
                if (req.Price > 0)
                    a.PurchasePrice = req.Price;
                if (req.ShippingPrice > 0)
                    a.Cargo = req.ShippingPrice;
                return new CreateManualDeliveryInResponse { State = OperationStateType.SUCCESSFUL };
            });

            // ---- suppliers, bookings, delivery notes ----
            host.Post<SearchSupplierRequest, SearchSupplierResponse>(S, "SearchSupplier", req =>
            {
                string v = (req.SearchValue ?? "").Trim();
                IEnumerable<Supplier> suppliers = store.Suppliers;
                if (v.Length > 0)
                {
                    if ((TLevSokFalt)req.SearchField == TLevSokFalt.levnr)
                        suppliers = suppliers.Where(s => StartsWith(s.SupplierNo, v));
                    else
                        suppliers = suppliers.Where(s => Contains(s.Name, v));
                }
                return new SearchSupplierResponse
                {
                    Items = suppliers.Select(s => new SearchSupplierResponseItem { SupplierNo = s.SupplierNo, SupplierName = s.Name, Address = Copy(s.Address) }).ToArray()
                };
            });
            host.Post<GetBookingsRequest, GetBookingsResponse>(S, "GetBookings", req =>
            {
                string v = (req.SearchValue ?? "").Trim();
                // Only bookings that still expect goods.
                IEnumerable<Booking> bookings = store.Bookings.Where(b => b.Rows.Any(r => !r.IsTextRow && r.QuantityExpected > 0));
                if (v.Length > 0)
                {
                    switch (req.SearchField)
                    {
                        case 0: bookings = bookings.Where(b => b.BookingNo.ToString() == v); break;
                        case 1: bookings = bookings.Where(b => Same(b.SupplierNo, v)); break;
                        case 2: bookings = bookings.Where(b => Contains(store.Supplier(b.SupplierNo)?.Name, v)); break;
                        case 3: bookings = bookings.Where(b => Same(b.SupplierOrderNo, v)); break;
                    }
                }
                return new GetBookingsResponse
                {
                    Items = bookings.OrderBy(b => b.BookingNo).Select(b => new GetBookingsResponseItem
                    {
                        BookingNo = b.BookingNo,
                        SupplierNo = b.SupplierNo,
                        SupplierName = store.Supplier(b.SupplierNo)?.Name,
                        BookingDate = b.BookingDate
                    }).ToArray()
                };
            });
            host.Post<GetSingleBookingRequest, GetSingleBookingResponse>(S, "GetSingleBooking", req =>
            {
                var b = store.Booking(req.BookingNo);
                if (b == null)
                    return Fail(new GetSingleBookingResponse(), "Beställningen finns inte: " + req.BookingNo);
                var supplier = store.Supplier(b.SupplierNo);
                return new GetSingleBookingResponse
                {
                    BookingNo = b.BookingNo,
                    BookingDate = b.BookingDate,
                    DeliveryDate = b.DeliveryDate,
                    SupplierNo = b.SupplierNo,
                    SupplierName = supplier?.Name,
                    SupplierOrderNo = b.SupplierOrderNo,
                    YourReference = b.YourReference,
                    OurReference = b.OurReference,
                    ContractNo = b.ContractNo,
                    IsDeliveryAddressChanged = b.IsDeliveryAddressChanged,
                    InvoiceAddress = Copy(b.InvoiceAddress),
                    DeliveryAddress = Copy(b.DeliveryAddress),
                    Items = b.Rows.Select(r =>
                    {
                        var a = store.Article(r.ArticleNo);
                        return new GetSingleBookingResponseItem
                        {
                            RowNo = r.RowNo,
                            ArticleNo = r.IsTextRow ? "" : r.ArticleNo,
                            ArticleName2 = a?.Name2,
                            Text = r.IsTextRow ? r.Text : (r.Text ?? a?.Name),
                            IsTextRow = r.IsTextRow,
                            QuantityOrdered = r.QuantityOrdered,
                            QuantityExpected = r.QuantityExpected,
                            UnitCode = r.Unit ?? a?.Unit,
                            Shortname = a?.Name,
                            SupplierArticleNo = a?.SupplierArticleNo,
                            SupplierNo = b.SupplierNo,
                            DeliveryDate = r.DeliveryDate == default(DateTime) ? b.DeliveryDate : r.DeliveryDate,
                            BarCode = a?.Barcode
                        };
                    }).ToArray()
                };
            });
            host.Post<CreateBookingRequest, CreateBookingResponse>(S, "CreateBooking", req =>
            {
                var items = req.Items ?? new CreateBookingRequestItem[0];
                if (!items.Any(i => i.RowType == 0))
                    return Fail(new CreateBookingResponse(), "Beställningen har inga artikelrader");
                // CreateMode 0: one booking per article's main supplier; 1: one booking to SupplierNo.
                var groups = new List<KeyValuePair<string, List<CreateBookingRequestItem>>>();
                foreach (var item in items)
                {
                    string supplierNo = req.SupplierNo;
                    if (item.RowType == 0)
                    {
                        var a = store.Article(item.ArticleNo);
                        if (a == null)
                            return Fail(new CreateBookingResponse(), "Artikeln finns inte: " + item.ArticleNo);
                        if (req.CreateMode == 0 && !string.IsNullOrEmpty(a.MainSupplierNo))
                            supplierNo = a.MainSupplierNo;
                    }
                    else if (groups.Count > 0)
                        supplierNo = groups[groups.Count - 1].Key;
                    if (store.Supplier(supplierNo) == null)
                        return Fail(new CreateBookingResponse(), "Leverantören finns inte: " + supplierNo);
                    int g = groups.FindIndex(p => p.Key == supplierNo);
                    if (g < 0)
                    {
                        groups.Add(new KeyValuePair<string, List<CreateBookingRequestItem>>(supplierNo, new List<CreateBookingRequestItem>()));
                        g = groups.Count - 1;
                    }
                    groups[g].Value.Add(item);
                }
                var created = new List<CreateBookingResponseItem>();
                foreach (var group in groups)
                {
                    var supplier = store.Supplier(group.Key);
                    var date = req.BookingDate == default(DateTime) ? DateTime.Today : req.BookingDate;
                    var b = new Booking
                    {
                        BookingNo = store.NextBookingNo(),
                        SupplierNo = group.Key,
                        BookingDate = date,
                        DeliveryDate = date,
                        SupplierOrderNo = req.SupplierOrderNo,
                        OurReference = req.OurReference,
                        YourReference = group.Key == req.SupplierNo ? req.YourReference : supplier.YourReference,
                        IsDeliveryAddressChanged = req.DeliveryAddressModified,
                        InvoiceAddress = Copy(req.InvoiceAddress),
                        DeliveryAddress = Copy(req.DeliveryAddress)
                    };
                    int rowNo = 1;
                    foreach (var item in group.Value)
                    {
                        b.Rows.Add(new BookingRow
                        {
                            RowNo = rowNo++,
                            ArticleNo = item.RowType == 0 ? item.ArticleNo : null,
                            IsTextRow = item.RowType != 0,
                            Text = item.RowType != 0 ? item.Text : (string.IsNullOrEmpty(item.Text) ? null : item.Text),
                            QuantityOrdered = item.RowType == 0 ? item.QuantityOrdered : 0,
                            Unit = item.RowType == 0 ? (item.UnitCode ?? store.Article(item.ArticleNo).Unit) : null,
                            DeliveryDate = date
                        });
                    }
                    store.Bookings.Add(b);
                    created.Add(new CreateBookingResponseItem { BookingNo = b.BookingNo, SupplierNo = b.SupplierNo });
                }
                return new CreateBookingResponse { Items = created.ToArray() };
            });
            host.Post<CreateDeliveryNoteRequest, CreateDeliveryNoteResponse>(S, "CreateDeliveryNote", req => CreateDeliveryNote(store, req));
            host.Post<CreateDeliveryNoteRequest, CreateDeliveryNoteResponse>(S, "CreateDeliveryNote_Batch", req => CreateDeliveryNote(store, req));
            host.Post<UpdateDeliveryNoteCommentRequest, UpdateDeliveryNoteCommentResponse>(S, "UpdateDeliveryNoteComment", req =>
            {
                foreach (var c in req.DeliveryNoteComments ?? new DeliveryNoteCommentItem[0])
                {
                    var note = store.DeliveryNotes.FirstOrDefault(d => d.DocumentNo == c.DeliveryNoteNr);
                    if (note == null)
                        return Fail(new UpdateDeliveryNoteCommentResponse(), "Följesedeln finns inte: " + c.DeliveryNoteNr);
                    note.Comment = c.Comment;
                }
                return new UpdateDeliveryNoteCommentResponse();
            });
        }

        static GetSinglePicklistResponseItem PicklistItem(Store store, Order o, OrderRow r)
        {
            var a = store.Article(r.ArticleNo);
            double toPick = Math.Max(0, r.QuantityOrdered - r.QuantityPicked);
            return new GetSinglePicklistResponseItem
            {
                RowNo = r.RowNo,
                RowType = 0,
                IsTextRow = r.IsTextRow,
                ArticleNo = r.IsTextRow ? "" : r.ArticleNo,
                ArticleName = r.IsTextRow ? "" : a?.Name,
                ArticleName2 = a?.Name2,
                Text = r.IsTextRow ? r.Text : (r.Text ?? a?.Name),
                Barcode = a?.Barcode,
                StockPlace = a?.StockPlace,
                UnitCode = r.Unit ?? a?.Unit,
                Remark1 = a?.Remark1,
                Remark2 = a?.Remark2,
                ConnectedTextLines = string.Join("###", r.ExtraTexts),
                ConnectedRowNo = 0,
                Quantity = r.IsTextRow ? 0 : toPick,
                QuantityOrdered = r.IsTextRow ? (decimal?)null : (decimal)r.QuantityOrdered,
                // The quantity to deliver now: what is left to pick.
                QuantityDelivered = r.IsTextRow ? (decimal?)null : (decimal)toPick,
                OwnPrice = r.OwnPrice,
                PriceEach = r.Price,
                Discount = r.DiscountPercent,
                DeliveryDate = r.DeliveryDate ?? o.DeliveryDate,
                ArticleWeight = a?.Weight == null ? (decimal?)null : (decimal)a.Weight.Value,
                ArticleVolume = a?.Volume == null ? (decimal?)null : (decimal)a.Volume.Value
            };
        }

        /// <summary>The order row a pick report is for: the row RowNo, or a new row for an article picked in addition.</summary>
        static OrderRow PickRow(Store store, Order o, int rowNo, string articleNo, double quantity)
        {
            var row = rowNo > 0 ? o.Rows.FirstOrDefault(r => r.RowNo == rowNo && !r.IsTextRow) : null;
            if (row != null)
                return row;
            var a = store.Article(articleNo);
            return a == null ? null : AddRow(o, a, quantity);
        }

        /// <summary>Adds a row for an article that is not on the order (picked or delivered in addition).</summary>
        static OrderRow AddRow(Order o, Article a, double quantity)
        {
            var row = new OrderRow
            {
                RowNo = o.Rows.Count == 0 ? 1 : o.Rows.Max(r => r.RowNo) + 1,
                ArticleNo = a.ArticleNo,
                QuantityOrdered = quantity,
                Price = a.Price,
                Unit = a.Unit
            };
            o.Rows.Add(row);
            return row;
        }

        static void KeepPickDetails(OrderRow row, string batchNo, string serialNo, DateTime? bestBefore)
        {
            if (!string.IsNullOrEmpty(batchNo))
                row.BatchNo = batchNo;
            if (!string.IsNullOrEmpty(serialNo))
                row.SerialNo = serialNo;
            if (bestBefore != null)
                row.BestBefore = bestBefore;
        }

        /// <summary>
        /// Finishes picking: ReportPicklist2 carries the picked rows (Mode Edit sets a row's picked
        /// quantity, Mode New adds a further batch/serial or a new row); ReportPicklist uses the rows
        /// reported before with ReportPicklistRow. The picked quantities leave the stock, the packages
        /// are kept and the orders move on to delivery (ReportPicklist without reported rows only
        /// keeps the packages).
        /// </summary>
        static ReportPicklistResponse ReportPicklist(Store store, ReportPicklistRequest req, bool withItems)
        {
            var master = store.Order(req.DocumentNo);
            if (master == null)
                return new ReportPicklistResponse { State = ErrorCodes.Error_OrderNumberMismatch, ErrorMessage = "Ordern finns inte: " + req.DocumentNo };
            var items = withItems ? (req.Items ?? new ReportPicklistItem[0]) : new ReportPicklistItem[0];
            var orders = new List<Order> { master };
            foreach (var item in items)
            {
                long orderNo = item.OrderNo == 0 ? req.DocumentNo : item.OrderNo;
                var o = store.Order(orderNo);
                if (o == null)
                    return new ReportPicklistResponse { State = ErrorCodes.Error_OrderNumberMismatch, ErrorMessage = "Ordern finns inte: " + orderNo };
                if (!req.IsMaster && orderNo != req.DocumentNo)
                    return new ReportPicklistResponse { State = ErrorCodes.Error_OrderNumberMismatch, ErrorMessage = "Raden hör till order " + orderNo + ", inte " + req.DocumentNo };
                if (!orders.Contains(o))
                    orders.Add(o);
            }
            foreach (var o in orders)
            {
                if (o.Status != OrderStatus.ToPick && !(o == master && !withItems))
                    return new ReportPicklistResponse { State = ErrorCodes.Error, ErrorMessage = "Ordern är inte till plock: " + o.OrderNo };
            }

            if (withItems)
            {
                foreach (var o in orders)
                    foreach (var r in o.Rows)
                        r.PickedNow = 0;
                foreach (var item in items)
                {
                    var o = store.Order(item.OrderNo == 0 ? req.DocumentNo : item.OrderNo);
                    var row = PickRow(store, o, item.RowNo, item.ArticleNo, item.Quantity);
                    if (row == null)
                        return new ReportPicklistResponse { State = ErrorCodes.Error, ErrorMessage = "Artikeln finns inte: " + item.ArticleNo };
                    row.PickedNow = item.Mode == (int)ReportPicklistRowRequestModes.Edit ? item.Quantity : row.PickedNow + item.Quantity;
                    KeepPickDetails(row, item.BatchNo, item.SerialNo, item.BestBefore);
                }
            }

            foreach (var o in orders)
            {
                bool picked = o.Rows.Any(r => !r.IsTextRow && r.PickedNow != 0);
                foreach (var r in o.Rows.Where(r => !r.IsTextRow && r.PickedNow != 0))
                {
                    r.QuantityPicked += r.PickedNow;
                    var a = store.Article(r.ArticleNo);
                    if (a != null)
                    {
                        var t = store.ChangeStock(a, "Picked", -r.PickedNow, "Order " + o.OrderNo + " rad " + r.RowNo);
                        t.BatchNo = r.BatchNo;
                        t.SerialNo = r.SerialNo;
                        t.BestBefore = r.BestBefore;
                    }
                    r.PickedNow = 0;
                }
                // Without picked rows (packages of an order only) the order stays where it is.
                if (o.Status == OrderStatus.ToPick && (picked || withItems))
                    o.Status = OrderStatus.ToDeliver;
                o.LockedBy = null;
                o.SendDate = req.SendDate ?? o.SendDate;
            }

            // A package sent without a number gets its place in the request (1, 2, ...).
            var packages = (req.KolliData ?? new ReportPicklistRequestKolliItem[0]).Select((k, i) => new Package
            {
                Number = k.Number != 0 ? k.Number : i + 1,
                Quantity = k.Quantity,
                PackageCode = k.PackageCode,
                PackageText = k.Packagetext,
                GrossWeight = ToDouble(k.GrossWeight),
                GrossVolume = ToDouble(k.GrossVolume),
                NetWeight = ToDouble(k.NetWeight),
                NetVolume = ToDouble(k.NetVolume),
                SquareMeter = k.SquareMeter,
                Height = k.Height,
                Width = k.Width,
                Length = k.Length,
                Identity = k.Identity,
                BatchNo = k.BatchNo,
                BestBefore = DateTime.TryParse(k.BestBefore, out DateTime bb) ? bb : (DateTime?)null,
                Lines = (k.Lines ?? new ReportPicklistRequestKolliItemLine[0]).Select(l => new PackageLine
                {
                    RowNo = l.RowNo,
                    ArticleNo = l.ArticleNo,
                    Name = l.Name ?? store.Article(l.ArticleNo)?.Name,
                    Quantity = l.Quantity,
                    BatchNo = l.BatchNo,
                    Serial = l.Serial,
                    DueDate = l.DueDate
                }).ToList()
            }).ToList();
            if (packages.Count > 0)
                master.Packages = packages;

            if (!string.IsNullOrEmpty(req.Printername))
            {
                store.PrintedDocuments.Add(new PrintedDocument { Date = DateTime.Now, Kind = "PickList", DocumentNo = master.OrderNo, Printer = req.Printername, Printed = true, Copies = 1 });
            }
            return new ReportPicklistResponse { State = ErrorCodes.Succeeded };
        }

        static double ToDouble(string s)
        {
            if (string.IsNullOrWhiteSpace(s))
                return 0;
            double d;
            return double.TryParse(s.Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        static IEnumerable<Article> SearchArticles(Store store, TLogArtikelsokFalt field, string value)
        {
            string v = (value ?? "").Trim();
            if (v.Length == 0)
                return store.Articles;
            switch (field)
            {
                case TLogArtikelsokFalt.artnr_fuzzy:
                    return store.Articles.Where(a => Contains(a.ArticleNo, v));
                case TLogArtikelsokFalt.ben:
                    return store.Articles.Where(a => Contains(a.Name, v) || Contains(a.Name2, v));
                case TLogArtikelsokFalt.streckkod:
                    return store.Articles.Where(a => SameBarcode(a.Barcode, v));
                case TLogArtikelsokFalt.artnr_exakt:
                    return store.Articles.Where(a => Same(a.ArticleNo, v));
                case TLogArtikelsokFalt.artnr_galbemex:
                    return store.Articles.Where(a => StartsWith(a.ArticleNo, v));
                case TLogArtikelsokFalt.streckkod_galbemex:
                    // A scanned code: the barcode, else an article number.
                    var byBarcode = store.Articles.Where(a => SameBarcode(a.Barcode, v)).ToList();
                    return byBarcode.Count > 0 ? byBarcode : store.Articles.Where(a => Same(a.ArticleNo, v));
                default:
                    return store.Articles.Where(a => Same(a.ArticleNo, v) || a.Barcode == v || Contains(a.Name, v));
            }
        }

        static CreateDeliveryNoteResponse CreateDeliveryNote(Store store, CreateDeliveryNoteRequest req)
        {
            if (store.Supplier(req.SupplierNo) == null)
                return Fail(new CreateDeliveryNoteResponse(), "Leverantören finns inte: " + req.SupplierNo);
            var items = req.Items ?? new CreateDeliveryNoteRequestItem[0];
            foreach (var item in items.Where(i => !i.IsTextRow))
            {
                if (store.Article(item.ArticleNo) == null)
                    return Fail(new CreateDeliveryNoteResponse(), "Artikeln finns inte: " + item.ArticleNo);
                if (item.BookingNo != null && item.BookingNo.Value > 0 && store.Booking(item.BookingNo.Value) == null)
                    return Fail(new CreateDeliveryNoteResponse(), "Beställningen finns inte: " + item.BookingNo);
            }
            var note = new DeliveryNote
            {
                DocumentNo = store.NextDeliveryNoteNo(),
                SupplierNo = req.SupplierNo,
                DeliveryNumber = req.DeliveryNumber,
                ArrivalDate = req.ArrivalDate == default(DateTime) ? DateTime.Now : req.ArrivalDate,
                DispatchNoteDate = req.DispatchNoteDate == default(DateTime) ? (DateTime?)null : req.DispatchNoteDate,
                Remark1 = req.Remark1,
                Remark2 = req.Remark2,
                Remark3 = req.Remark3,
                Project = req.Project,
                ProfitCentre = req.ProfitCentre
            };
            foreach (var item in items)
            {
                note.Rows.Add(new DeliveryNoteRow
                {
                    ArticleNo = item.IsTextRow ? null : item.ArticleNo,
                    BookingNo = item.BookingNo,
                    OriginalRowNo = item.OriginalRowNo,
                    Text = item.Text,
                    IsTextRow = item.IsTextRow,
                    QuantityDelivered = item.QuantityDelivered,
                    QuantityBackOrder = item.QuantityBackOrder,
                    BatchNo = item.BatchNo,
                    SerialNo = item.SerialNo,
                    BestBefore = item.BestBefore
                });
                if (item.IsTextRow)
                    continue;
                var a = store.Article(item.ArticleNo);
                var t = store.ChangeStock(a, "DeliveryNote", item.QuantityDelivered, "Följesedel " + note.DocumentNo);
                t.Project = item.Project ?? req.Project;
                t.ProfitCentre = item.ProfitCentre ?? req.ProfitCentre;
                t.BatchNo = item.BatchNo;
                t.SerialNo = item.SerialNo;
                t.BestBefore = item.BestBefore;
                if (item.BookingNo != null && item.BookingNo.Value > 0)
                {
                    var b = store.Booking(item.BookingNo.Value);
                    var row = b.Rows.FirstOrDefault(r => r.RowNo == item.OriginalRowNo && !r.IsTextRow)
                        ?? b.Rows.FirstOrDefault(r => Same(r.ArticleNo, item.ArticleNo) && !r.IsTextRow);
                    if (row != null)
                    {
                        row.QuantityReceived += item.QuantityDelivered;
                        // What the note leaves as rest is what the row still expects (0 closes it).
                        row.QuantityBackOrder = Math.Max(0, item.QuantityBackOrder);
                    }
                }
            }
            store.DeliveryNotes.Add(note);
            return new CreateDeliveryNoteResponse { DocumentNo = note.DocumentNo };
        }
    }
}

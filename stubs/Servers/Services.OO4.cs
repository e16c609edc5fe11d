// Stands in for the DPServices server: the order-entry service OO4Svc, answered from and
// changing the store.
using System;
using System.Collections.Generic;
using System.Linq;
using OO4Service;
using Address = LogistikService.GenericAddress;

namespace Servers
{
    public static partial class Services
    {
        /// <summary>SearchCustomer's Limit is a switch: non-zero caps the answer at this many rows.</summary>
        const int CustomerSearchLimit = 100;

        static T Fail4<T>(T response, string message) where T : GenericResponse
        {
            response.State = -1;
            response.ErrorMessage = message;
            return response;
        }

        /// <summary>A copy of an address (a new empty one for none), for the store and the answers alike.</summary>
        static Address Copy(Address a) => a == null ? new Address() : new Address
        {
            Name = a.Name,
            Address1 = a.Address1,
            Address2 = a.Address2,
            ZipCode = a.ZipCode,
            City = a.City,
            Country = a.Country,
            CountryCode = a.CountryCode,
            GS1Loc = a.GS1Loc
        };

        static decimal? Dec(double? d) => d == null ? (decimal?)null : (decimal)d.Value;

        static void RegisterOO4(ServerHost host)
        {
            Store store = host.Store;
            const string S = "OO4Svc";

            // The settings screen's connection test (GET), with the service's own version.
            host.Get(S, "GetServerVersion", () =>
            {
                var v = host.MainSvc.GetServerVersion();
                return new GetServerVersionResponse { Major = v.Major, Minor = v.Minor, Build = v.Build, Release = v.Revision };
            });

            // ---- settings and registers ----
            host.Post<GetSettingsRequest, GetSettingsResponse>(S, "GetSettings", req =>
            {
                var res = store.OO4Settings.ToObject<GetSettingsResponse>();
                res.KnownPrinters = store.Printers.ToArray();
                return res;
            });
            host.Post<GetCompanyInfoRequest, GetCompanyInfoResponse>(S, "GetCompanyInfo", req => new GetCompanyInfoResponse
            {
                CompanyName = store.Company.Name,
                Orgnr = store.Company.OrgNo,
                TelephoneNr = store.Company.Telephone
            });
            host.Post<GetRegisterRequest, GetRegisterResponse>(S, "GetRegister", req =>
            {
                var register = store.Registers.FirstOrDefault(r => r.No == req.Register);
                if (register == null)
                    return Fail4(new GetRegisterResponse(), "Registret finns inte: " + req.Register);
                return new GetRegisterResponse { Items = register.Items.Select(i => new GetRegisterResponseItem { Code = i.Code, Name = i.Name }).ToArray() };
            });
            host.Post<GetSellersRequest, GetSellersResponse>(S, "GetSellers", req => new GetSellersResponse
            {
                Sellers = store.Sellers.Select(s => new GetSellersResponseItem { Code = s.Code, Name = s.Name, IsSeller = s.IsSeller, IsReference = s.IsReference }).ToList()
            });
            host.Post<GetUnitRequest, GetUnitResponse>(S, "GetUnits", req => new GetUnitResponse
            {
                UnitTable = store.Units.Select(u => new GetUnitResponseItem { Code = u.Code, Name = u.Name, NrOfDecimals = u.Decimals }).ToArray()
            });

            // ---- articles ----
            host.Post<SearchArticleRequestOO, SearchArticleResponseOO>(S, "Searcharticle", req => new SearchArticleResponseOO
            {
                Items = SearchArticlesOO(store, (SearchArticleFields)req.SearchField, req.SearchValue).Select(a => ToArticleItem(store, a)).ToArray()
            });
            host.Post<GetArticleRequest, GetArticleResponse>(S, "Getarticle", req =>
            {
                var a = store.Article(req.Nr);
                if (a == null)
                    return Fail4(new GetArticleResponse(), "Artikeln finns inte: " + req.Nr);
                // Getarticle answers what Searcharticle answers of the article, with the price and weight.
                var res = Newtonsoft.Json.Linq.JObject.FromObject(ToArticleItem(store, a)).ToObject<GetArticleResponse>();
                res.Price = req.IncludePrice == 1 ? (decimal)a.Price : (decimal?)null;
                res.Weight = Dec(a.Weight);
                return res;
            });
            host.Post<GetArticlesAndArticleGroupsRequest, GetArticlesAndArticleGroupsResponse>(S, "GetArticlesAndGroups", req => new GetArticlesAndArticleGroupsResponse
            {
                ArticleGroups = store.ArticleGroups.Select(g => new OO4Service.ArticleGroup
                {
                    Code = g.Code,
                    Description = g.Description,
                    Articles = g.Articles.Select(no => store.Article(no)).Where(a => a != null)
                        .Select(a => new ArticleGroupArticle { ArticleNo = a.ArticleNo, Description = a.Name }).ToArray()
                }).ToArray()
            });
            host.Post<GetArticleBookingsRequest, GetArticleBookingsResponse>(S, "GetArticleBookings", req =>
            {
                var a = store.Article(req.ArticleNo);
                if (a == null)
                    return Fail4(new GetArticleBookingsResponse(), "Artikeln finns inte: " + req.ArticleNo);
                var items = new List<GetArticleBookingsResponseItem>();
                foreach (var o in store.Orders.Where(o => o.IsOpen))
                    foreach (var r in o.Rows.Where(r => !r.IsTextRow && Same(r.ArticleNo, a.ArticleNo)))
                    {
                        double open = r.QuantityOrdered - r.QuantityDelivered;
                        if (open > 0)
                            items.Add(new GetArticleBookingsResponseItem { DocumentType = "Order", DocumentNo = o.OrderNo, Name = o.CustomerName, DeliveryDate = r.DeliveryDate ?? o.DeliveryDate, Quantity = (decimal)open });
                    }
                foreach (var b in store.Bookings)
                    foreach (var r in b.Rows.Where(r => !r.IsTextRow && Same(r.ArticleNo, a.ArticleNo) && r.QuantityExpected > 0))
                        items.Add(new GetArticleBookingsResponseItem { DocumentType = "Booking", DocumentNo = b.BookingNo, Name = store.Supplier(b.SupplierNo)?.Name, DeliveryDate = r.DeliveryDate, Quantity = (decimal)r.QuantityExpected });
                return new GetArticleBookingsResponse { Items = items.OrderBy(i => i.DeliveryDate).ToArray() };
            });

            // ---- customers ----
            host.Post<SearchCustomerRequest, SearchCustomerResponse>(S, "SearchCustomer", req =>
            {
                string v = (req.SearchValue ?? "").Trim();
                IEnumerable<Customer> customers = store.Customers;
                if (v.Length > 0)
                {
                    switch ((SearchCustomerField)req.SearchField)
                    {
                        case SearchCustomerField.Nr: customers = customers.Where(c => Same(c.CustomerNo, v)); break;
                        case SearchCustomerField.NrStartsWith: customers = customers.Where(c => StartsWith(c.CustomerNo, v)); break;
                        default: customers = customers.Where(c => Contains(c.Name, v)); break;
                    }
                }
                if (req.Limit != 0)
                    customers = customers.Take(CustomerSearchLimit);
                return new SearchCustomerResponse { Items = customers.Select(c => Newtonsoft.Json.Linq.JObject.FromObject(ToCustomerData(c)).ToObject<SearchCustomerResponseItem>()).ToArray() };
            });
            host.Post<GetCustomerRequest, GetCustomerResponse>(S, "GetCustomer", req =>
            {
                var c = store.Customer(req.Nr);
                if (c == null)
                    return Fail4(new GetCustomerResponse(), "Kunden finns inte: " + req.Nr);
                return Newtonsoft.Json.Linq.JObject.FromObject(ToCustomerData(c)).ToObject<GetCustomerResponse>();
            });
            host.Post<GetContactsRequest, GetContactsResponse>(S, "GetContacts", req =>
            {
                var c = store.Customer(req.CustomerNr);
                if (c == null)
                    return Fail4(new GetContactsResponse(), "Kunden finns inte: " + req.CustomerNr);
                return new GetContactsResponse
                {
                    ContactsItems = c.Contacts.Select(k => new GetContactsResponseItem { Name = k.Name, Sign = k.Sign, Email = k.Email, CustomerNr = c.CustomerNo }).ToArray()
                };
            });
            host.Post<CreateCustomerRequest, CreateCustomerResponse>(S, "CreateCustomer", req =>
            {
                if (string.IsNullOrWhiteSpace(req.Name))
                    return Fail4(new CreateCustomerResponse(), "Kunden saknar namn");
                string nr = string.IsNullOrWhiteSpace(req.Nr) ? store.NextCustomerNo() : req.Nr.Trim();
                if (store.Customer(nr) != null)
                    return Fail4(new CreateCustomerResponse(), "Kundnumret finns redan: " + nr);
                var c = new Customer
                {
                    CustomerNo = nr,
                    Name = req.Name,
                    OrgNo = req.OrgNr,
                    Email = req.EmailAddress,
                    Telephone = req.Telephone,
                    Telephone2 = req.Telephone2,
                    MobileTelephone = req.MobileTelephone,
                    Fax = req.Fax,
                    Address = new Address { Name = req.Name, Address1 = req.Address, Address2 = req.Address2, ZipCode = req.ZipCode, City = req.City, CountryCode = req.CountryCode, Country = req.Country },
                    DeliveryAddress = new Address
                    {
                        Name = string.IsNullOrEmpty(req.DeliveryName) ? req.Name : req.DeliveryName,
                        Address1 = req.DeliveryAddress,
                        Address2 = req.DeliveryAddress2,
                        ZipCode = req.DeliveryZipCode,
                        City = req.DeliveryCity,
                        CountryCode = req.DeliveryCountryCode,
                        Country = req.DeliveryCountry
                    }
                };
                store.Customers.Add(c);
                return new CreateCustomerResponse { CustomerNr = nr };
            });
            host.Post<UpdateCustomerRequest, UpdateCustomerResponse>(S, "UpdateCustomer", req =>
            {
                var c = store.Customer(req.Nr);
                if (c == null)
                    return new UpdateCustomerResponse { State = -1, Message = "Kunden finns inte: " + req.Nr };
                c.Email = req.EmailAddress;
                c.Telephone = req.Telephone;
                c.Telephone2 = req.Telephone2;
                c.MobileTelephone = req.MobileTelephone;
                c.Fax = req.Fax;
                c.OrgNo = req.OrganisationNo ?? c.OrgNo;
                c.Address.Address1 = req.Address;
                c.Address.Address2 = req.Address2;
                c.Address.ZipCode = req.ZipCode;
                c.Address.City = req.City;
                c.Address.CountryCode = req.CountryCode;
                c.Address.Country = req.Country;
                c.DeliveryAddress.Name = req.DeliveryName;
                c.DeliveryAddress.Address1 = req.DeliveryAddress;
                c.DeliveryAddress.Address2 = req.DeliveryAddress2;
                c.DeliveryAddress.ZipCode = req.DeliveryZipCode;
                c.DeliveryAddress.City = req.DeliveryCity;
                c.DeliveryAddress.Country = req.DeliveryCountry;
                c.DeliveryAddress.CountryCode = req.DeliveryCountryCode;
                return new UpdateCustomerResponse { State = 0, Message = "" };
            });

            // ---- orders ----
            host.Post<SearchOrderRequest, SearchOrderResponse>(S, "SearchOrder", req =>
            {
                string v = (req.SearchValue ?? "").Trim();
                IEnumerable<Order> orders = store.Orders.Where(o => o.Status != OrderStatus.Cancelled);
                if (req.SearchData != null && !req.SearchData.levererad)
                    orders = orders.Where(o => o.Status != OrderStatus.Delivered);
                if (req.SearchData != null && !req.SearchData.fakturerad)
                    orders = orders.Where(o => !o.Invoiced);
                if (v.Length > 0)
                    orders = orders.Where(o => OrderMatches(store, o, req.SearchField, v));
                return new SearchOrderResponse
                {
                    Items = orders.OrderByDescending(o => o.OrderNo).Select(o =>
                    {
                        var c = store.Customer(o.CustomerNo);
                        return new SearchOrderResponseItems
                        {
                            Ordernr = o.OrderNo.ToString(),
                            Varref = o.OurReference,
                            Kundnamn = o.CustomerName,
                            Kundnr = o.CustomerNo,
                            Levadr = o.DeliveryAddress?.Address1,
                            Levererad = o.Status == OrderStatus.Delivered,
                            Orgnr = c?.OrgNo,
                            LevDatum = o.DeliveryDate,
                            Orderdatum = o.OrderDate,
                            Ej_klar = o.NotDone
                        };
                    }).ToArray()
                };
            });
            host.Post<GetOrderRequest, GetOrderResponse>(S, "GetOrder", req =>
            {
                var o = store.Order(req.OrderNo);
                if (o == null)
                    return Fail4(new GetOrderResponse(), "Ordern finns inte: " + req.OrderNo);
                if (!string.IsNullOrEmpty(req.CustomerNr) && !Same(req.CustomerNr, o.CustomerNo))
                    return Fail4(new GetOrderResponse(), "Ordern " + req.OrderNo + " hör inte till kund " + req.CustomerNr);
                var c = store.Customer(o.CustomerNo);
                var seller = store.Sellers.FirstOrDefault(x => Same(x.Code, o.Seller));
                var printed = store.PrintedDocuments.Where(d => d.DocumentNo == o.OrderNo).ToList();
                return new GetOrderResponse
                {
                    OrderHead = new OrderHead
                    {
                        ordernr = (int)o.OrderNo,
                        kundnr = o.CustomerNo,
                        kundnamn = o.CustomerName,
                        orgNr = c?.OrgNo,
                        adress = o.InvoiceAddress.Address1,
                        adress2 = o.InvoiceAddress.Address2,
                        postnr = o.InvoiceAddress.ZipCode,
                        ort = o.InvoiceAddress.City,
                        land = o.InvoiceAddress.Country,
                        landkod = o.InvoiceAddress.CountryCode,
                        levnamn = o.DeliveryAddress.Name,
                        levadress = o.DeliveryAddress.Address1,
                        levadress2 = o.DeliveryAddress.Address2,
                        levpostnr = o.DeliveryAddress.ZipCode,
                        levort = o.DeliveryAddress.City,
                        levland = o.DeliveryAddress.Country,
                        levlandkod = o.DeliveryAddress.CountryCode,
                        telefon1 = c?.Telephone,
                        telefon2 = c?.Telephone2,
                        mobil = c?.MobileTelephone,
                        epost = o.Email,
                        fax = o.Fax,
                        erref = o.YourReference,
                        ertordernr = o.YourOrderNo,
                        erelektronisk_referenskod = o.YourElectronicReference,
                        varref = o.OurReference,
                        saljare = seller?.Name,
                        saljare_kod = o.Seller,
                        betalvillkor = o.PaymentTerms,
                        levsatt = o.WayOfDelivery,
                        leveranssatt = store.WaysOfDelivery.FirstOrDefault(w => Same(w.Code, o.WayOfDelivery))?.Name,
                        levdatum = o.DeliveryDate ?? o.OrderDate,
                        projekt = o.Project,
                        resultatenhet = o.ProfitCentre,
                        anteckning = o.LocalRemark,
                        rating = o.Rating,
                        valuta = "SEK",
                        ej_klar = o.NotDone,
                        levererad = o.Status == OrderStatus.Delivered,
                        fakturerad = o.Invoiced,
                        makulerad = o.Status == OrderStatus.Cancelled,
                        ordererkannande = o.DocumentFlags.Contains("OrderAck") || printed.Any(d => d.Kind == "OrderAck"),
                        plocklista = o.DocumentFlags.Contains("PickList") || printed.Any(d => d.Kind == "PickList"),
                        foljesedel = o.DocumentFlags.Contains("DeliveryNote") || printed.Any(d => d.Kind == "DeliveryNote"),
                        extradokument = o.DocumentFlags.Contains("ExtraDocument") || printed.Any(d => d.Kind == "ExtraDocument")
                    },
                    Rows = o.Rows.Select(r =>
                    {
                        var a = store.Article(r.ArticleNo);
                        var group = a == null ? null : store.ArticleGroups.FirstOrDefault(g => g.Articles.Any(no => Same(no, a.ArticleNo)));
                        return new OO4Service.OrderRow
                        {
                            radnr = r.RowNo,
                            radtyp = r.IsTextRow ? 1 : 0,
                            artnr = r.IsTextRow ? "" : r.ArticleNo,
                            benamning = r.IsTextRow ? r.Text : (r.Text ?? a?.Name),
                            enhet = r.Unit ?? a?.Unit,
                            antal = r.QuantityOrdered,
                            levererat = r.QuantityDelivered,
                            pris = r.Price ?? 0,
                            rabatt = r.DiscountPercent ?? r.DiscountAmount ?? 0,
                            rabatttyp = r.DiscountPercent != null ? 0 : r.DiscountAmount != null ? 1 : 3,
                            valuta = "SEK",
                            vikt = a?.Weight ?? 0,
                            varugrupp = group?.Code,
                            varugruppnamn = group?.Description,
                            kollinr = o.Packages.FirstOrDefault(p => p.Lines.Any(l => l.RowNo == r.RowNo))?.Number ?? 0
                        };
                    }).ToArray()
                };
            });
            host.Post<GetPackageForOrderRequest, GetPackageForOrderResponse>(S, "GetPackagesForOrder", req =>
            {
                long no;
                var o = long.TryParse(req.Ordernr, out no) ? store.Order(no) : null;
                if (o == null)
                    return Fail4(new GetPackageForOrderResponse(), "Ordern finns inte: " + req.Ordernr);
                return new GetPackageForOrderResponse
                {
                    Packages = o.Packages.Select(p => new GetPackageResponse
                    {
                        KolliNr = p.Number.ToString(),
                        NrOfPackages = p.Quantity,
                        BruttoWeight = (decimal)p.GrossWeight,
                        BruttoVolume = (decimal)p.GrossVolume,
                        NettoWeight = (decimal)p.NetWeight,
                        NettoVolume = (decimal)p.NetVolume,
                        BatchNumber = p.BatchNo,
                        PackageIdentity_SSCC = p.Identity,
                        BestBefore = p.BestBefore ?? default(DateTime),
                        flakmeter = p.SquareMeter,
                        Height = p.Height.ToString(System.Globalization.CultureInfo.InvariantCulture),
                        Width = p.Width.ToString(System.Globalization.CultureInfo.InvariantCulture),
                        Length = p.Length.ToString(System.Globalization.CultureInfo.InvariantCulture),
                        OrderNo = o.OrderNo.ToString(),
                        PackageType = p.PackageCode,
                        PackageRows = p.Lines.Select(l => new GetPackageRowResponse
                        {
                            ArticleName = l.Name,
                            ArticleNr = l.ArticleNo,
                            Quantity = (decimal)l.Quantity,
                            Order_Row_Nr = l.RowNo,
                            OrderNr = o.OrderNo.ToString()
                        }).ToArray()
                    }).ToArray()
                };
            });
            host.Post<CreateOrderRequest, CreateOrderResponse>(S, "CreateOrder", req =>
            {
                var c = store.Customer(req.CustomerNr);
                if (c == null)
                    return Fail4(new CreateOrderResponse { Nr = -1 }, "Kunden finns inte: " + req.CustomerNr);
                var o = new Order { OrderNo = store.NextOrderNo(), OrderDate = DateTime.Now, CustomerNo = c.CustomerNo, CustomerName = c.Name, Email = c.Email };
                string error = ApplyOrder(store, o, req, c);
                if (error != null)
                    return Fail4(new CreateOrderResponse { Nr = -1 }, error);
                store.Orders.Add(o);
                return new CreateOrderResponse { Nr = (int)o.OrderNo };
            });
            host.Post<CreateOrderRequest, CreateOrderResponse>(S, "UpdateOrder", req =>
            {
                var o = store.Order(req.DocumentNumber);
                if (o == null)
                    return Fail4(new CreateOrderResponse { Nr = -1 }, "Ordern finns inte: " + req.DocumentNumber);
                if (o.Status == OrderStatus.Delivered || o.Invoiced)
                    return Fail4(new CreateOrderResponse { Nr = -1 }, "Ordern är redan levererad: " + req.DocumentNumber);
                var c = store.Customer(string.IsNullOrEmpty(req.CustomerNr) ? o.CustomerNo : req.CustomerNr);
                if (c == null)
                    return Fail4(new CreateOrderResponse { Nr = -1 }, "Kunden finns inte: " + req.CustomerNr);
                o.CustomerNo = c.CustomerNo;
                o.CustomerName = c.Name;
                string error = ApplyOrder(store, o, req, c);
                if (error != null)
                    return Fail4(new CreateOrderResponse { Nr = -1 }, error);
                return new CreateOrderResponse { Nr = (int)o.OrderNo };
            });

            // ---- favourites ----
            host.Post<SaveFavoritesRequest, SaveFavoritesResponse>(S, "SaveFavorites", req =>
            {
                store.Favorites.RemoveAll(f => f.Template == req.favoritesTemplate);
                store.Favorites.Add(new FavoritesTemplate
                {
                    Template = req.favoritesTemplate,
                    Items = (req.FavoritesItems ?? new List<FavoritesItem>()).Select(i => new FavoritesItem { ArtNr = i.ArtNr, ArtName = i.ArtName, SortId = i.SortId }).ToList()
                });
                return new SaveFavoritesResponse { FileSavedSuccesfully = true };
            });
            host.Post<GetFavoritesRequest, GetFavoritesResponse>(S, "GetFavorites", req =>
            {
                var t = store.Favorites.FirstOrDefault(f => f.Template == req.favoritesTemplate);
                return new GetFavoritesResponse
                {
                    templateNr = req.favoritesTemplate,
                    FavoriteItems = (t?.Items ?? new List<FavoritesItem>()).OrderBy(i => i.SortId).ToArray()
                };
            });

            // ---- printing and e-mail of documents: kept as records ----
            host.Post<PrintOrderAckRequest, PrintDocumentResponse>(S, "PrintOrderAck", req => PrintDocument(store, "OrderAck", req.DocumentNo ?? 0, req.PrintDocument, req.PrinterName, req.SendEmail, req.MailTo, req.Bcc, new PrintDocumentResponse()));
            host.Post<PrintDeliveryNoteRequest, PrintDocumentResponse>(S, "PrintDeliveryNote", req => PrintDocument(store, "DeliveryNote", req.DocumentNo ?? 0, req.PrintDocument, req.PrinterName, req.SendEmail, req.MailTo, req.Bcc, new PrintDocumentResponse()));
            host.Post<PrintPicklistRequest, PrintDocumentResponse>(S, "PrintPickList", req => PrintDocument(store, "PickList", req.DocumentNo ?? 0, req.PrintDocument, req.PrinterName, req.SendEmail, req.MailTo, req.Bcc, new PrintDocumentResponse()));
            host.Post<PrintDeliveryClaimRequest, PrintDeliveryClaimResponse>(S, "PrintDeliveryClaim", req => PrintDocument(store, "DeliveryClaim", req.DocumentNo, req.PrintDocument, req.PrinterName, req.SendEmail, req.MailTo, req.Bcc, new PrintDeliveryClaimResponse()));
        }

        static SearchArticleResponseItem ToArticleItem(Store store, Article a) => new SearchArticleResponseItem
        {
            Nr = a.ArticleNo,
            Name = a.Name,
            ExtraName = a.Name2,
            Unit = a.Unit,
            Barcode = a.Barcode,
            Remark1 = a.Remark1,
            Remark2 = a.Remark2,
            StockPlace = a.StockPlace,
            Available = a.IsStockGoods ? (decimal)(a.Stock - store.Reserved(a)) : (decimal?)null,
            QuantityInStock = a.IsStockGoods ? (decimal)a.Stock : (decimal?)null,
            NrOfDecimals = store.Decimals(a)
        };

        static CustomerData ToCustomerData(Customer c)
        {
            var x = new CustomerData();
            x.Nr = c.CustomerNo;
            x.Name = c.Name;
            x.OrgNr = c.OrgNo;
            x.EmailAddress = c.Email;
            x.Telephone = c.Telephone;
            x.Telephone2 = c.Telephone2;
            x.MobileTelephone = c.MobileTelephone;
            x.Fax = c.Fax;
            x.Address = c.Address?.Address1;
            x.Address2 = c.Address?.Address2;
            x.ZipCode = c.Address?.ZipCode;
            x.City = c.Address?.City;
            x.CountryCode = c.Address?.CountryCode;
            x.Country = c.Address?.Country;
            x.DeliveryName = c.DeliveryAddress?.Name;
            x.DeliveryAddress = c.DeliveryAddress?.Address1;
            x.DeliveryAddress2 = c.DeliveryAddress?.Address2;
            x.DeliveryZipCode = c.DeliveryAddress?.ZipCode;
            x.DeliveryCity = c.DeliveryAddress?.City;
            x.DeliveryCountryCode = c.DeliveryAddress?.CountryCode;
            x.DeliveryCountry = c.DeliveryAddress?.Country;
            x.WayOfDelivery = c.WayOfDelivery;
            x.PaymentTerms = c.PaymentTerms;
            x.Seller = c.Seller;
            x.YourReference = c.Contacts.FirstOrDefault()?.Name;
            return x;
        }

        static IEnumerable<Article> SearchArticlesOO(Store store, SearchArticleFields field, string value)
        {
            string v = (value ?? "").Trim();
            if (v.Length == 0)
                return store.Articles;
            // As OO4Service.SearchArticleFields describes its fields.
            switch (field)
            {
                case SearchArticleFields.Name:
                    return store.Articles.Where(a => StartsWith(a.Name, v));
                case SearchArticleFields.No:
                    return store.Articles.Where(a => Same(a.ArticleNo, v));
                case SearchArticleFields.NoStarts:
                    return store.Articles.Where(a => StartsWith(a.ArticleNo, v));
                case SearchArticleFields.Barcode:
                    return store.Articles.Where(a => a.Barcode == v);
                case SearchArticleFields.Description:
                    return store.Articles.Where(a => Contains(a.Name, v) || Contains(a.Name2, v));
                case SearchArticleFields.ArtNrOrDescription:
                    return store.Articles.Where(a => StartsWith(a.ArticleNo, v) || Contains(a.Name, v));
                case SearchArticleFields.ArtNr:
                    return store.Articles.Where(a => Same(a.ArticleNo, v) || a.Barcode == v);
                default:
                    return store.Articles.Where(a => Contains(a.ArticleNo, v) || Contains(a.Name, v) || Contains(a.Barcode, v));
            }
        }

        /// <summary>SearchOrder's fields: 0 order no, 1 customer no, 2 customer name, 3 org. no, 4 order date,
        /// 5 delivery date, 6 invoice no (= order no here), 7 any of them, 8 our reference, 9 delivery name.</summary>
        static bool OrderMatches(Store store, Order o, int field, string v)
        {
            DateTime date;
            bool isDate = DateTime.TryParse(v, out date);
            switch (field)
            {
                case 0:
                case 6: return o.OrderNo.ToString() == v;
                case 1: return Same(o.CustomerNo, v);
                case 2: return Contains(o.CustomerName, v);
                case 3: return Same(store.Customer(o.CustomerNo)?.OrgNo, v);
                case 4: return isDate && o.OrderDate.Date == date.Date;
                case 5: return isDate && o.DeliveryDate?.Date == date.Date;
                case 8: return Contains(o.OurReference, v) || Contains(o.YourReference, v);
                case 9: return Contains(o.DeliveryAddress?.Name, v);
                default:
                    return o.OrderNo.ToString() == v || Same(o.CustomerNo, v) || Contains(o.CustomerName, v)
                        || Contains(o.OurReference, v) || Contains(o.YourReference, v) || Contains(o.DeliveryAddress?.Name, v);
            }
        }

        /// <summary>Writes the head and rows of a CreateOrder/UpdateOrder request into the order; null or the error.</summary>
        static string ApplyOrder(Store store, Order o, CreateOrderRequest req, Customer c)
        {
            var rows = req.Rows ?? new List<CreateOrderRequestRows>();
            foreach (var r in rows)
            {
                if (!string.IsNullOrEmpty(r.ArticleNr) && store.Article(r.ArticleNr) == null)
                    return "Artikeln finns inte: " + r.ArticleNr;
            }
            if (!string.IsNullOrEmpty(req.Seller) && !store.Sellers.Any(s => Same(s.Code, req.Seller)))
                return "Säljaren finns inte: " + req.Seller;

            o.DeliveryDate = req.DeliveryDate == default(DateTime) ? o.DeliveryDate : req.DeliveryDate;
            o.YourOrderNo = req.YourOrderNr;
            o.YourReference = req.YourReferens;
            o.YourElectronicReference = req.YourElectronicReference ?? o.YourElectronicReference;
            o.OurReference = req.OurReferens;
            o.Seller = req.Seller;
            o.WayOfDelivery = req.DeliveryWay ?? req.WayOfDelivery ?? c.WayOfDelivery;
            o.PaymentTerms = req.PaymentTerms ?? o.PaymentTerms ?? c.PaymentTerms;
            o.LocalRemark = req.LocalRemark ?? o.LocalRemark;
            o.Email = string.IsNullOrEmpty(req.EmailAddress) ? (o.Email ?? c.Email) : req.EmailAddress;
            o.Fax = req.Fax ?? o.Fax;
            o.Rating = req.Rating;
            o.Project = req.Project;
            o.ProfitCentre = req.ProfitCentre;
            o.NotDone = req.Not_Done;
            o.Invoiced = req.Invoiced;
            // An address the request leaves empty is the customer's.
            bool invoiceGiven = !string.IsNullOrEmpty(req.Address) || !string.IsNullOrEmpty(req.City) || !string.IsNullOrEmpty(req.ZipCode);
            o.InvoiceAddress = invoiceGiven
                ? new Address { Name = c.Name, Address1 = req.Address, Address2 = req.Address2, ZipCode = req.ZipCode, City = req.City, CountryCode = req.CountryCode, Country = req.Country }
                : Copy(c.Address);
            bool deliveryGiven = !string.IsNullOrEmpty(req.DeliveryAddress) || !string.IsNullOrEmpty(req.DeliveryCity) || !string.IsNullOrEmpty(req.DeliveryZipCode);
            o.DeliveryAddress = deliveryGiven
                ? new Address
                {
                    Name = string.IsNullOrEmpty(req.DeliveryName) ? c.Name : req.DeliveryName,
                    Address1 = req.DeliveryAddress,
                    Address2 = req.DeliveryAddress2,
                    ZipCode = req.DeliveryZipCode,
                    City = req.DeliveryCity,
                    CountryCode = req.DeliveryCountryCode,
                    Country = req.DeliveryCountry
                }
                : Copy(c.DeliveryAddress);

            var old = o.Rows;
            var next = new List<OrderRow>();
            int rowNo = 0;
            foreach (var r in rows)
            {
                var a = store.Article(r.ArticleNr);
                var kept = r.RowNo > 0 ? old.FirstOrDefault(x => x.RowNo == r.RowNo) : null;
                var row = kept ?? new OrderRow();
                row.RowNo = r.RowNo > 0 ? r.RowNo : 0;
                row.ArticleNo = a?.ArticleNo;
                row.IsTextRow = a == null;
                row.Text = a == null ? (r.Text ?? r.ExtraTexts) : (string.IsNullOrEmpty(r.Text) ? null : r.Text);
                row.ExtraTexts = a != null && !string.IsNullOrEmpty(r.ExtraTexts) ? r.ExtraTexts.Split(new[] { "###", "\n" }, StringSplitOptions.None).ToList() : new List<string>();
                row.QuantityOrdered = a == null ? 0 : (double)(r.QtyOrdered ?? 0);
                row.Unit = a?.Unit;
                row.Price = r.Price?.Price != null ? (double)r.Price.Price.Value : (kept?.Price ?? a?.Price);
                row.OwnPrice = r.Price?.Price != null;
                row.DiscountPercent = r.Price?.DiscountPercent != null ? (double)r.Price.DiscountPercent.Value : (double?)null;
                row.DiscountAmount = r.Price?.DiscountCurrency != null ? (double)r.Price.DiscountCurrency.Value : (double?)null;
                if (a != null && r.QtyDelivered != null && req.Delivered)
                    row.QuantityPicked = Math.Max(row.QuantityPicked, (double)r.QtyDelivered.Value);
                next.Add(row);
            }
            foreach (var row in next.Where(x => x.RowNo > 0))
                rowNo = Math.Max(rowNo, row.RowNo);
            foreach (var row in next.Where(x => x.RowNo <= 0))
                row.RowNo = ++rowNo;
            o.Rows = next;

            if (req.Cancelled)
                o.Status = OrderStatus.Cancelled;
            else if (req.Delivered)
            {
                // Delivered at once (counter sale): the delivered quantities leave the stock.
                foreach (var row in o.Rows.Where(x => !x.IsTextRow))
                {
                    double now = (row.QuantityPicked > 0 ? row.QuantityPicked : row.QuantityOrdered) - row.QuantityDelivered;
                    if (now > 0)
                    {
                        store.ChangeStock(store.Article(row.ArticleNo), "Delivered", -now, "Order " + o.OrderNo + " rad " + row.RowNo);
                        row.QuantityPicked = row.QuantityDelivered + now;
                        row.QuantityDelivered += now;
                    }
                }
                o.Status = OrderStatus.Delivered;
                o.DeliveredDate = DateTime.Now;
            }
            else if (o.Status == OrderStatus.Cancelled)
                o.Status = OrderStatus.ToPick;

            // The head's document flags stay flags; a document is recorded only when a print call prints or mails it.
            o.DocumentFlags = new[] { req.OrderAck ? "OrderAck" : null, req.Picklist ? "PickList" : null, req.DeliveryNote ? "DeliveryNote" : null, req.ExtraDocument ? "ExtraDocument" : null }.Where(k => k != null).ToList();
            return null;
        }

        static T PrintDocument<T>(Store store, string kind, long documentNo, bool print, string printer, bool email, string mailTo, string bcc, T res) where T : PrintDocumentResponse
        {
            var o = store.Order(documentNo);
            if (o == null)
                return Fail4(res, "Dokumentet finns inte: " + documentNo);
            if (print)
            {
                if (string.IsNullOrEmpty(printer))
                    printer = store.Printers.FirstOrDefault();
                if (printer != null && store.Printers.Any(p => Same(p, printer)))
                    res.PrintSuccess = true;
                else
                    res.PrintError = "Skrivaren finns inte: " + printer;
            }
            if (email)
            {
                if (!string.IsNullOrEmpty(mailTo) && mailTo.Contains("@"))
                    res.EmailSuccess = true;
                else
                    res.EmailError = "Ingen giltig e-postadress";
            }
            if (res.PrintSuccess || res.EmailSuccess)
            {
                store.PrintedDocuments.Add(new PrintedDocument
                {
                    Date = DateTime.Now,
                    Kind = kind,
                    DocumentNo = documentNo,
                    Printer = res.PrintSuccess ? printer : null,
                    Printed = res.PrintSuccess,
                    Emailed = res.EmailSuccess,
                    MailTo = res.EmailSuccess ? mailTo : null,
                    Bcc = res.EmailSuccess ? bcc : null,
                    Copies = res.PrintSuccess ? 1 : 0
                });
            }
            if ((print && !res.PrintSuccess) || (email && !res.EmailSuccess))
            {
                res.State = -1;
                res.ErrorMessage = res.PrintError ?? res.EmailError;
            }
            return res;
        }
    }
}

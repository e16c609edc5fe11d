/*
 * Nearly all the public calls go through the private funnels Post and PostSync: the request
 * supplies its method URL and key, is serialized with ToJSON, and the reply text is deserialized
 * into the expected response type. GetSettingsOO4 and LoadOrder skip the funnels, reading the
 * active OO4 server from SQLite and building the URL with GetMethodUrl so the caller's key is
 * used. GetSettingsOO4, GetSettingsOO4Sync, GetCustomer and LoadOrder throw on State -1, and
 * GetArticleBookingDetails returns null instead. All other wrappers return the reply as received.
 * LoadOrder passes its reply to ToViewOrder for the order screens.
 */
using OO4Service;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;

using Newtonsoft.Json;

using System;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;

namespace Logistik.WS
{
    /// <summary>
    /// Calls to the order-entry service (OO4Svc) of the active server. Each call takes the method
    /// URL and access key from the active OO4 server (AccessHelper), posts the request as JSON with
    /// dates in the "\/Date(ms)\/" form and deserializes the reply. A reply with State -1 is a
    /// failure; its ErrorMessage tells why.
    /// </summary>
    public class OO4Helper
    {
        /// <summary>
        /// Awaits the HTTP post and deserializes its string form. GetArticleBookingDetails is the
        /// only caller that also tests the result for null.
        /// </summary>
        static async Task<T> Post<T>(GenericRequest req, ERPMethods method)
        {
            // Called before ToJSON so that whatever it sets on the request, the access key
            // included, is part of the serialized body.
            var url = req.GetURIAndSetAccessKey(method);
            var content = req.ToJSON();
            return JsonConvert.DeserializeObject<T>((await ServiceHelper.PostRequestAsync(url, content)).ToString());
        }

        /// <summary>
        /// Same steps as Post but over PostRequestSync, so it blocks the calling thread until the
        /// server answers. GetSettingsOO4Sync and GetRegisterSync use it.
        /// </summary>
        static T PostSync<T>(GenericRequest req, ERPMethods method)
        {
            var url = req.GetURIAndSetAccessKey(method);
            var content = req.ToJSON();
            return JsonConvert.DeserializeObject<T>(ServiceHelper.PostRequestSync(url, content).ToString());
        }

        /// <summary>
        /// Open customer orders and purchase orders of the article, one line each, as the text
        /// shown on the article page. No bookings give an empty string; a failed call gives null.
        /// </summary>
        internal static async Task<string> GetArticleBookingDetails(GetArticleBookingsRequest req)
        {
            var res = await Post<GetArticleBookingsResponse>(req, ERPMethods.GetArticleBookings);
            // A null reply and State -1 are treated alike and give null, which callers can tell
            // apart from the empty string returned when the article has no bookings.
            if (res == null || res.State == -1)
            {
                return null;
            }

            var sb = new StringBuilder();
            // Items may be missing; the builder then stays empty and the method returns an empty
            // string.
            if (res.Items != null)
            {
                foreach (var item in res.Items)
                {
                    // Only the exact, case-sensitive DocumentType "Booking" is shown as
                    // Beställning; any other value, null included, is labelled Order.
                    string kind = item.DocumentType == "Booking" ? "Beställning" : "Order";
                    // Without a delivery date this slot is empty, which leaves two spaces in the
                    // line; the Replace below collapses them.
                    string date = item.DeliveryDate.HasValue ? item.DeliveryDate.Value.ToString("yyyy-MM-dd") : string.Empty;
                    // Example: a Booking 4711 named Skruv with no date and quantity 2.5 gives
                    // "Beställning 4711 Skruv  2.5", then "Beställning 4711 Skruv 2.5". The
                    // invariant culture keeps the decimal point rather than a Swedish comma.
                    // Replace makes a single pass, so three spaces (empty name and no date) only
                    // shrink to two.
                    sb.AppendLine($"{kind} {item.DocumentNo} {item.Name} {date} {item.Quantity.ToString(CultureInfo.InvariantCulture)}".Replace("  ", " ").Trim());
                }
            }
            // TrimEnd drops the newline that AppendLine left after the last line.
            return sb.ToString().TrimEnd();
        }

        /// <summary>
        /// The access key passed in is sent as it is. A failed call (State -1) throws with the
        /// server's message.
        /// </summary>
        internal static async Task<Logistik.Models.OrderEntry.SettingsModel> GetSettingsOO4(string accessKey)
        {
            // Skips Post and GetURIAndSetAccessKey: the URL comes from the active OO4 server's
            // address, and the body keeps the accessKey argument.
            var server = SQLiteController.GetActiveServer(ServerStaticPrefix.OO4Svc);
            var req = new GetSettingsRequest { AccessKey = accessKey };
            var url = ServiceHelper.GetMethodUrl(ERPMethods.GetSettings, server.ServersFullAddress);
            var res = JsonConvert.DeserializeObject<GetSettingsResponse>((await ServiceHelper.PostRequestAsync(url, req.ToJSON())).ToString());
            if (res.State == -1)
            {
                throw new Exception(res.ErrorMessage);
            }
            // The reply is mapped to the order-entry settings model only after the State check has
            // passed.
            return OrderHelper.CreateSettingsModelFromResponse(res);
        }

        /// <summary>
        /// Blocking twin of GetSettingsOO4 with the active OO4 server's access key.
        /// </summary>
        internal static Logistik.Models.OrderEntry.SettingsModel GetSettingsOO4Sync()
        {
            // The request starts without a key and gets one inside PostSync from
            // GetURIAndSetAccessKey, unlike GetSettingsOO4, which is handed a key.
            var res = PostSync<GetSettingsResponse>(new GetSettingsRequest(), ERPMethods.GetSettings);
            if (res.State == -1)
            {
                throw new Exception(res.ErrorMessage);
            }
            return OrderHelper.CreateSettingsModelFromResponse(res);
        }

        /// <summary>
        /// Returns the reply unchecked; the caller reads State and ErrorMessage itself, as with the
        /// other one-line wrappers below.
        /// </summary>
        internal static async Task<GetCompanyInfoResponse> GetCompanyInfo()
        {
            return await Post<GetCompanyInfoResponse>(new GetCompanyInfoRequest(), ERPMethods.GetCompanyInfo);
        }

        internal static async Task<PrintDeliveryClaimResponse> PrintDeliveryClaim(PrintDeliveryClaimRequest req)
        {
            return await Post<PrintDeliveryClaimResponse>(req, ERPMethods.PrintDeliveryClaim);
        }

        internal static async Task<GetCustomerResponse> GetCustomer(string custNr)
        {
            var res = await Post<GetCustomerResponse>(new GetCustomerRequest { Nr = custNr }, ERPMethods.GetCustomer);
            // The only one-line wrapper that throws on State -1, so a returned reply never has
            // State -1.
            if (res.State == -1)
            {
                throw new Exception(res.ErrorMessage);
            }
            return res;
        }

        internal static async Task<GetContactsResponse> GetContactsForCustomer(string custNr)
        {
            return await Post<GetContactsResponse>(new GetContactsRequest { CustomerNr = custNr }, ERPMethods.GetContacts);
        }

        internal static async Task<CreateCustomerResponse> CreateCustomer(CreateCustomerRequest req)
        {
            return await Post<CreateCustomerResponse>(req, ERPMethods.CreateCustomer);
        }

        internal static async Task<UpdateCustomerResponse> UpdateCustomer(UpdateCustomerRequest req)
        {
            return await Post<UpdateCustomerResponse>(req, ERPMethods.UpdateCustomer);
        }

        internal static async Task<SearchCustomerResponse> SearchCustomer(SearchCustomerRequest req)
        {
            return await Post<SearchCustomerResponse>(req, ERPMethods.SearchCustomer);
        }

        internal static async Task<SearchArticleResponseOO> SearchArticles(SearchArticleRequestOO req)
        {
            return await Post<SearchArticleResponseOO>(req, ERPMethods.Searcharticle);
        }

        internal static async Task<GetArticleResponse> GetArticle(GetArticleRequest req)
        {
            return await Post<GetArticleResponse>(req, ERPMethods.Getarticle);
        }

        internal static async Task<GetArticlesAndArticleGroupsResponse> GetArticlesAndGroups(GetArticlesAndArticleGroupsRequest req)
        {
            return await Post<GetArticlesAndArticleGroupsResponse>(req, ERPMethods.GetArticlesAndGroups);
        }

        internal static async Task<SearchOrderResponse> SearchOrder(SearchOrderRequest req)
        {
            return await Post<SearchOrderResponse>(req, ERPMethods.SearchOrder);
        }

        /// <summary>
        /// Loads a stored order with its rows for editing. The access key passed in is sent as it
        /// is. A failed call (State -1) throws with the server's message.
        /// </summary>
        internal static async Task<Logistik.Models.OrderEntry.View.Order> LoadOrder(string accessKey, int orderNo, string custNr)
        {
            // Built the same way as GetSettingsOO4, from the active OO4 server's address and the
            // caller's accessKey; orderNo together with custNr picks the order.
            var server = SQLiteController.GetActiveServer(ServerStaticPrefix.OO4Svc);
            var req = new GetOrderRequest { AccessKey = accessKey, OrderNo = orderNo, CustomerNr = custNr };
            var url = ServiceHelper.GetMethodUrl(ERPMethods.GetOrder, server.ServersFullAddress);
            var res = JsonConvert.DeserializeObject<GetOrderResponse>((await ServiceHelper.PostRequestAsync(url, req.ToJSON())).ToString());
            if (res.State == -1)
            {
                throw new Exception(res.ErrorMessage);
            }
            return ToViewOrder(res);
        }

        /// <summary>
        /// The order screens' form of a loaded order. The head carries the same field names on both
        /// sides and is copied member by member through JSON; each row becomes an order line marked
        /// as stored in the business system, with its row total from OrderHelper.CalcRowTotal.
        /// </summary>
        static Logistik.Models.OrderEntry.View.Order ToViewOrder(GetOrderResponse res)
        {
            var order = new Logistik.Models.OrderEntry.View.Order();
            if (res.OrderHead != null)
            {
                // The JSON round trip copies each head member whose name matches a View.OrderHead
                // member. Members without a match are dropped, and target members that get no
                // value keep their defaults.
                order.OrderHead = JsonConvert.DeserializeObject<Logistik.Models.OrderEntry.View.OrderHead>(JsonConvert.SerializeObject(res.OrderHead));
                // ordernr may be null; OrderNr is then null rather than an empty string, and the
                // same value goes to GalbemexDocumentNumber.
                order.OrderNr = res.OrderHead.ordernr?.ToString();
                order.GalbemexDocumentNumber = res.OrderHead.ordernr;
                order.CustomerName = res.OrderHead.kundnamn;
                order.CustomerNumber = res.OrderHead.kundnr;
                order.DeliveryDate = res.OrderHead.levdatum;
            }

            if (res.Rows != null)
            {
                // Rows are renumbered 1, 2, 3 in reply order for the screen, while
                // GalbemexRowNumber keeps the server's radnr.
                int rowNumber = 1;
                foreach (var row in res.Rows)
                {
                    // Only radtyp 1 marks a text row; any other value becomes an article row.
                    bool isText = row.radtyp == 1;
                    // The row sum from CalcRowTotal is converted to decimal once and reused for
                    // both TotalSumma and CalculatedPrice.
                    decimal total = (decimal)OrderHelper.CalcRowTotal(row);
                    // CalculatedPrice is the effective unit price: a total of 90 for antal 2 gives
                    // 45, even when pris is 50. With antal 0 the division is skipped and pris is
                    // used. Price and GalbemexPrice both start as pris.
                    order.OrderLines.Add(new Logistik.Models.OrderEntry.View.Order.OrderLine
                    {
                        ArtNr = row.artnr,
                        Description = row.benamning,
                        RowType = isText ? Defs.TypeOfRow.Text : Defs.TypeOfRow.art,
                        Unit = row.enhet,
                        QuantityOrdered = (decimal)row.antal,
                        Price = (decimal)row.pris,
                        GalbemexPrice = (decimal)row.pris,
                        CalculatedPrice = row.antal != 0 ? total / (decimal)row.antal : (decimal)row.pris,
                        Discount = (decimal)row.rabatt,
                        DiscountType = (OrderHelper.DiscountModel.DiscountType)row.rabatttyp,
                        TotalSumma = total,
                        RowNumber = rowNumber++,
                        GalbemexRowNumber = row.radnr,
                        Currency = row.valuta,
                        GroupNr = row.varugrupp ?? string.Empty,
                        GroupName = row.varugruppnamn ?? string.Empty,
                        Weight = (decimal)row.vikt,
                        KolliNr = row.kollinr,
                        LineSaveState = Defs.LineSaveStates.SaveToGalbemex,
                    });
                }
            }
            // A reply without OrderHead leaves the header fields unset, and one without Rows adds
            // no lines; neither case throws here.
            return order;
        }

        internal static async Task<GetPackageForOrderResponse> GetPackagesForOrder(GetPackageForOrderRequest req)
        {
            return await Post<GetPackageForOrderResponse>(req, ERPMethods.GetPackagesForOrder);
        }

        /// <summary>
        /// CreateOrder and UpdateOrder share CreateOrderRequest and CreateOrderResponse; only the
        /// method passed to Post differs.
        /// </summary>
        internal static async Task<CreateOrderResponse> CreateOrder(CreateOrderRequest req)
        {
            return await Post<CreateOrderResponse>(req, ERPMethods.CreateOrder);
        }

        /// <summary>
        /// Sends the whole order again; DocumentNumber picks the order to replace.
        /// </summary>
        internal static async Task<CreateOrderResponse> UpdateOrder(CreateOrderRequest req)
        {
            return await Post<CreateOrderResponse>(req, ERPMethods.UpdateOrder);
        }

        internal static async Task<SaveFavoritesResponse> SaveFavorites(SaveFavoritesRequest req)
        {
            return await Post<SaveFavoritesResponse>(req, ERPMethods.SaveFavorites);
        }

        internal static async Task<GetFavoritesResponse> GetFavorites(GetFavoritesRequest req)
        {
            return await Post<GetFavoritesResponse>(req, ERPMethods.GetFavorites);
        }

        /// <summary>
        /// The three print calls share PrintDocumentResponse; each one takes its own request type
        /// and method.
        /// </summary>
        internal static async Task<PrintDocumentResponse> PrintOrderAck(PrintOrderAckRequest req)
        {
            return await Post<PrintDocumentResponse>(req, ERPMethods.PrintOrderAck);
        }

        internal static async Task<PrintDocumentResponse> PrintDeliveryNote(PrintDeliveryNoteRequest req)
        {
            return await Post<PrintDocumentResponse>(req, ERPMethods.PrintDeliveryNote);
        }

        internal static async Task<PrintDocumentResponse> PrintPickList(PrintPicklistRequest req)
        {
            return await Post<PrintDocumentResponse>(req, ERPMethods.PrintPickList);
        }

        internal static async Task<GetRegisterResponse> GetRegisterAsync(GetRegisterRequest req)
        {
            return await Post<GetRegisterResponse>(req, ERPMethods.GetRegister);
        }

        /// <summary>
        /// Blocking twin of GetRegisterAsync.
        /// </summary>
        internal static GetRegisterResponse GetRegisterSync(GetRegisterRequest req)
        {
            return PostSync<GetRegisterResponse>(req, ERPMethods.GetRegister);
        }

        internal static async Task<GetSellersResponse> GetSellersList(GetSellersRequest req)
        {
            return await Post<GetSellersResponse>(req, ERPMethods.GetSellers);
        }

        internal static async Task<GetUnitResponse> GetUnitsAsync(GetUnitRequest req)
        {
            return await Post<GetUnitResponse>(req, ERPMethods.GetUnits);
        }
    }
}

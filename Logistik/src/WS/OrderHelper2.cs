/*
 * Sends order, picklist, delivery and article requests to the Logistik server and returns the
 * typed replies. Most calls fill the request from their arguments plus the current user's id from
 * ApplicationController. ReportPicklist(req) keeps whatever user id the caller set, the TKolli
 * overload sends -1, and ReportOrderDelivery sets none. Three calls come in pairs: an async
 * version that awaits PostRequestAsync and a Sync version that calls PostRequestSync, built the
 * same way otherwise. The report calls and ReportPicklistRow pass explicit ISO date settings to
 * the serializer, while the others pass none. The class keeps no fields, so a change of active
 * server in SQLite takes effect on the next call.
 */
using LogistikService;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;

using Newtonsoft.Json;

using System;
using System.Linq;
using System.Threading.Tasks;

using static Android.Provider.Settings;

namespace Logistik.WS
{
    /// <summary>
    /// Each call reads the active Logistik server from SQLite, stamps its access key on the
    /// request, posts JSON to that server's method URL and deserializes the reply into the matching
    /// response type.
    /// </summary>
    class OrderHelper2
    {
        /// <summary>
        /// The caller builds the request; only the access key is overwritten here, so any access
        /// key the caller set is replaced.
        /// </summary>
        public static async Task<ReportPicklistResponse> ReportPicklist(ReportPicklistRequest req)
        {
            // The server row is looked up on every call rather than cached, so the key and the
            // address always come from the server that is active at that moment.
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            req.AccessKey = server.AccessKey;

            // ISO date format is forced so dates in the request serialize as ISO 8601 strings
            // whatever the serializer defaults are.
            var jsonSettings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.IsoDateFormat };
            // The JSON string is a snapshot of the request, so the access key has to be assigned
            // before this line to be sent.
            var content = JsonConvert.SerializeObject(req, jsonSettings);
            // Posts to the ReportPicklist2 method; the reply body is turned into a string and
            // parsed as ReportPicklistResponse.
            return JsonConvert.DeserializeObject<ReportPicklistResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.ReportPicklist2, server.ServersFullAddress), content)).ToString());
        }

        /// <summary>
        /// Cancels one picklist order on behalf of the current user id; the order number arrives as
        /// a long but travels as an int.
        /// </summary>
        internal static async Task<CancelPicklistOrderResponse> CancelPicklistOrder(long orderNo)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            CancelPicklistOrderRequest req = new CancelPicklistOrderRequest();
            req.AccessKey = server.AccessKey;
            // Convert.ToInt32 throws OverflowException for order numbers above Int32.MaxValue, so
            // a long order number 2147483648 fails here before any request is sent.
            req.OrderNo = Convert.ToInt32(orderNo);
            req.UserId = ApplicationController.GetCurrentUsersID();

            // No serializer settings are passed here, so any global JsonConvert.DefaultSettings
            // decide the formatting, unlike the report calls that force ISO dates.
            var content = JsonConvert.SerializeObject(req);

            return JsonConvert.DeserializeObject<CancelPicklistOrderResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.CancelPicklistOrder, server.ServersFullAddress), content)).ToString());
        }

        /// <summary>
        /// Fetches one order for delivery; the long order number goes into the request unchanged,
        /// unlike CancelPicklistOrder, which narrows it to int.
        /// </summary>
        internal static async Task<GetDeliveryOrderResponse> GetOrderForDelivery(long orderno)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            GetDeliveryOrderRequest req = new GetDeliveryOrderRequest { OrderNo = orderno };
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();

            var content = JsonConvert.SerializeObject(req);

            return JsonConvert.DeserializeObject<GetDeliveryOrderResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.GetDeliveryOrder, server.ServersFullAddress), content)).ToString());
        }

        /// <summary>
        /// searchfield is passed through as an int code whose meaning is set by the server, and
        /// searchValue is sent as given.
        /// </summary>
        internal static async Task<GetOrdersForDeliveryResponse> GetOrdersForDelivery(string searchValue, int searchfield)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            GetOrdersForDeliveryRequest req = new GetOrdersForDeliveryRequest();
            req.AccessKey = server.AccessKey;
            req.SearchField = searchfield;
            req.SearchValue = searchValue;
            req.UserId = ApplicationController.GetCurrentUsersID();

            var content = JsonConvert.SerializeObject(req);

            // Same post-and-parse step as every method here, aimed at the GetOrdersForDelivery
            // method.
            return JsonConvert.DeserializeObject<GetOrdersForDeliveryResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.GetOrdersForDelivery, server.ServersFullAddress), content)).ToString());
        }

        /// <summary>
        /// Blocking twin of GetOrdersForDelivery; it holds the calling thread until the server
        /// replies, so keep it off the UI thread.
        /// </summary>
        internal static GetOrdersForDeliveryResponse GetOrdersForDeliverySync(string searchValue, int searchfield)
        {
            // Built field for field like GetOrdersForDelivery, so a change to one request should
            // be mirrored in the other.
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            GetOrdersForDeliveryRequest req = new GetOrdersForDeliveryRequest();
            req.AccessKey = server.AccessKey;
            req.SearchField = searchfield;
            req.SearchValue = searchValue;
            req.UserId = ApplicationController.GetCurrentUsersID();

            var content = JsonConvert.SerializeObject(req);

            // PostRequestSync returns the body directly with no await, so any exception it raises
            // reaches the caller directly instead of through a Task.
            return JsonConvert.DeserializeObject<GetOrdersForDeliveryResponse>((ServiceHelper.PostRequestSync(ServiceHelper.GetMethodUrl(LogistikMethods.GetOrdersForDelivery, server.ServersFullAddress), content)).ToString());
        }


        /// <summary>
        /// Same request shape as GetOrdersForDelivery, including the int search field code, but
        /// posted to the GetOrdersForPick method.
        /// </summary>
        internal static async Task<GetOrdersForPickResponse> GetOrdersForPick(string searchvalue, int searchField)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            GetOrdersForPickRequest req = new GetOrdersForPickRequest();
            req.AccessKey = server.AccessKey;
            req.SearchField = searchField;
            req.SearchValue = searchvalue;
            req.UserId = ApplicationController.GetCurrentUsersID();

            var content = JsonConvert.SerializeObject(req);

            // Parsed as GetOrdersForPickResponse, which is distinct from the delivery search reply
            // even though the requests match.
            return JsonConvert.DeserializeObject<GetOrdersForPickResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.GetOrdersForPick, server.ServersFullAddress), content)).ToString());
        }

        /// <summary>
        /// Blocking twin of GetOrdersForPick with the same request fields.
        /// </summary>
        internal static GetOrdersForPickResponse GetOrdersForPickSync(string searchvalue, int searchField)
        {
            // Keep these fields in step with GetOrdersForPick above, since both must send
            // identical requests.
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            GetOrdersForPickRequest req = new GetOrdersForPickRequest();
            req.AccessKey = server.AccessKey;
            req.SearchField = searchField;
            req.SearchValue = searchvalue;
            req.UserId = ApplicationController.GetCurrentUsersID();

            var content = JsonConvert.SerializeObject(req);

            // Only this line differs from the async version: it posts through PostRequestSync.
            return JsonConvert.DeserializeObject<GetOrdersForPickResponse>((ServiceHelper.PostRequestSync(ServiceHelper.GetMethodUrl(LogistikMethods.GetOrdersForPick, server.ServersFullAddress), content)).ToString());
        }


        /// <summary>
        /// Fetches one picklist; ordernr stays a long in the request.
        /// </summary>
        internal static async Task<GetSinglePicklistResponse> GetSinglePicklist(long ordernr)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            // The order number is set in the initializer and the access key, user id and user name
            // afterwards, all before serialization.
            GetSinglePicklistRequest req = new GetSinglePicklistRequest { OrderNo = ordernr };
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();
            // Unlike the other requests, this one also carries the user name; a null CurrentUser
            // throws here.
            req.Username = ApplicationController.CurrentUser.Username;

            var content = JsonConvert.SerializeObject(req);

            return JsonConvert.DeserializeObject<GetSinglePicklistResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.GetSinglePicklist, server.ServersFullAddress), content)).ToString());
        }

        /// <summary>
        /// Blocking twin of GetSinglePicklist, with the same user name requirement.
        /// </summary>
        internal static GetSinglePicklistResponse GetSinglePicklistSync(long ordernr)
        {
            // Mirrors GetSinglePicklist line for line, so a change to one request should be copied
            // to the other.
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            GetSinglePicklistRequest req = new GetSinglePicklistRequest { OrderNo = ordernr };
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();
            // Needs a non-null CurrentUser just like the async version, or this line throws before
            // any request is built.
            req.Username = ApplicationController.CurrentUser.Username;

            var content = JsonConvert.SerializeObject(req);

            return JsonConvert.DeserializeObject<GetSinglePicklistResponse>((ServiceHelper.PostRequestSync(ServiceHelper.GetMethodUrl(LogistikMethods.GetSinglePicklist, server.ServersFullAddress), content)).ToString());
        }
        /// <summary>
        /// Reports a delivered order; UserId is not assigned in this method, so the request carries
        /// whatever default its type gives it.
        /// </summary>
        internal static async Task<ReportBackDeliveryResponse> ReportOrderDelivery(OrderModel order)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            ReportBackDeliveryRequest req = new ReportBackDeliveryRequest();
            req.AccessKey = server.AccessKey;

            // Convert.ToInt64 throws FormatException if OrderNo is not numeric; a null string
            // converts to 0.
            req.OrderNo = Convert.ToInt64(order.OrderNo);
            // CustomerNo is copied from the order as is, with no conversion or check.
            req.CustomerNo = order.CustomerNo;

            // The printer name is always sent empty from this method.
            req.PrinterName = String.Empty;
            // Row conversion is delegated to OrderHelper, a separate class, which turns the
            // order's rows into the request's Items.
            req.Items = OrderHelper.ConvertOrderModelToRequest(order.OrderRows);

            var jsonSettings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.IsoDateFormat };
            var content = JsonConvert.SerializeObject(req, jsonSettings);
            // Posts to the ReportBackDelivery method and parses the reply as
            // ReportBackDeliveryResponse.
            return JsonConvert.DeserializeObject<ReportBackDeliveryResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.ReportBackDelivery, server.ServersFullAddress), content)).ToString());
        }

        /// <summary>
        /// Older picklist report: it builds the package (kolli) list from the TKolli array and
        /// posts it to ReportPicklist, not ReportPicklist2.
        /// </summary>
        internal static async Task<ReportPicklistResponse> ReportPicklist(string ordernr, TKolli[] kolli, string aprinter, DateTime skickas)
        {
            // UserId is fixed at -1 rather than read from ApplicationController, and IsMaster is
            // always true for this overload.
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            // DocumentNo parsing throws FormatException for text like "12A" and yields 0 for null.
            // A skickas of DateTime.MinValue, such as default(DateTime), becomes a null SendDate,
            // while any other date is sent as is. A null kolli array leaves KolliData null and a
            // null rader leaves Lines null, rather than sending empty arrays.
            ReportPicklistRequest req = new ReportPicklistRequest()
            {
                AccessKey = server.AccessKey,
                UserId = -1,
                DocumentNo = Convert.ToInt64(ordernr),
                Printername = aprinter,
                IsMaster = true,
                SendDate = skickas == DateTime.MinValue ? (DateTime?)null : skickas,
                KolliData = kolli?.Select(w => new ReportPicklistRequestKolliItem()
                {
                    Quantity = w.antal,
                    BestBefore = w.bastfore,
                    BatchNo = w.batchnr,
                    GrossWeight = w.bruttovikt,
                    GrossVolume = w.bruttovolym,
                    SquareMeter = w.flakmeter,
                    Packagetext = w.forpfulltext,
                    PackageCode = w.forpkod,
                    Height = w.height,
                    Width = w.width,
                    Identity = w.kolliidentitet,
                    Length = w.length,
                    NetWeight = w.nettovikt,
                    NetVolume = w.nettovolym,
                    Number = w.nr,
                    Lines = w.rader?.Select(q => new ReportPicklistRequestKolliItemLine()
                    {
                        ArticleNo = q.Artnr,
                        BatchNo = q.Batchnr,
                        DueDate = q.DueDate,
                        Name = q.Name,
                        Quantity = q.Quantity,
                        Serial = q.Serial,
                        RowNo = q.GalbemexRowNumber
                    }).ToArray()
                }).ToArray()
            };

            // ISO formatting is pinned here because SendDate is a nullable DateTime that would
            // otherwise follow any global serializer defaults.
            var jsonSettings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.IsoDateFormat };
            var content = JsonConvert.SerializeObject(req, jsonSettings);
            return JsonConvert.DeserializeObject<ReportPicklistResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.ReportPicklist, server.ServersFullAddress), content)).ToString());
        }

        /// <summary>
        /// edit is passed through unchanged as Mode; bestBefore is text converted by
        /// ApplicationController.ConvertBestBefore before sending.
        /// </summary>
        internal static async Task<ReportPicklistRowResponse> ReportPicklistRow(int edit, string artNr, double picked, int ordno, int rowno, string batchNumber, string serialNumber, string bestBefore)
        {
            // ordno and rowno are ints here, while the order calls above take long order numbers.
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            ReportPicklistRowRequest req = new ReportPicklistRowRequest()
            {
                OrderNo = ordno,
                ArticleNo = artNr,
                BatchNo = batchNumber,
                BestBefore = ApplicationController.ConvertBestBefore(bestBefore),
                Mode = edit,
                Quantity = picked,
                RowNo = rowno,
                SerialNo = serialNumber
            };
            // The access key and user id are added after the initializer; both must be set before
            // the serialization below.
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();

            var jsonSettings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.IsoDateFormat };
            // Explicit ISO settings again, matching the other report calls.
            var content = JsonConvert.SerializeObject(req, jsonSettings);
            return JsonConvert.DeserializeObject<ReportPicklistRowResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.ReportPicklistRow, server.ServersFullAddress), content)).ToString());
        }

        /// <summary>
        /// fieldname is the value searched for and goes into SearchValue; searchField picks which
        /// field the server searches.
        /// </summary>
        internal static async Task<SearchArticleResponse> SearchArticle(string fieldname, TLogArtikelsokFalt searchField)
        {
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            // The enum is sent as its integer value, so reordering TLogArtikelsokFalt changes what
            // the server receives.
            SearchArticleRequest req = new SearchArticleRequest { SearchValue = fieldname, SearchField = (int)searchField };
            // Access key and user id are set after construction, as in the other lookups.
            req.AccessKey = server.AccessKey;
            req.UserId = ApplicationController.GetCurrentUsersID();

            var content = JsonConvert.SerializeObject(req);

            return JsonConvert.DeserializeObject<SearchArticleResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.SearchArticle, server.ServersFullAddress), content)).ToString());
        }

        /// <summary>
        /// Sets the carrier code for one order; documentNo is sent as a long without conversion.
        /// </summary>
        internal static async Task<SetDispatcherForOrderResponse> SetOrderDispatcher(long documentNo, string code)
        {
            // Same pattern as SetOrderWayOfDelivery below; the two differ only in the code field
            // and the method name.
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            var req = new SetDispatcherForOrderRequest();
            req.AccessKey = server.AccessKey;
            req.OrderNo = documentNo;
            req.DispatcherCode = code;
            req.UserId = ApplicationController.GetCurrentUsersID();


            // Serialized without explicit settings, like the other lookups and setters.
            var content = JsonConvert.SerializeObject(req);

            return JsonConvert.DeserializeObject<SetDispatcherForOrderResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.SetDispatcherForOrder, server.ServersFullAddress), content)).ToString());
        }

        /// <summary>
        /// Sets the delivery method code for one order.
        /// </summary>
        internal static async Task<SetOrderWayOfDeliveryResponse> SetOrderWayOfDelivery(long documentNo, string code)
        {
            // code goes into WayOfDeliveryCode unchecked, so a null or empty code reaches the
            // server as given.
            SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
            var req = new SetOrderWayOfDeliveryRequest();
            req.AccessKey = server.AccessKey;
            req.OrderNo = documentNo;
            req.WayOfDeliveryCode = code;
            req.UserId = ApplicationController.GetCurrentUsersID();

            var content = JsonConvert.SerializeObject(req);

            return JsonConvert.DeserializeObject<SetOrderWayOfDeliveryResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.SetOrderWayOfDelivery, server.ServersFullAddress), content)).ToString());
        }
    }


}

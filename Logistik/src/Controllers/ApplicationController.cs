/*
 * Connects the Android screens to the back-end web services: it searches and loads orders,
 * articles, suppliers, bookings and customers, maps each service response into the app's view
 * models, and reports picking, deliveries, inventory, purchases and kolli back to the server. Most
 * methods call one helper from Logistik.WS or the OO4 and print helpers, check the response State,
 * and then return mapped models, or log the error, show a toast and return null or false; others
 * rethrow. Shared state lives in Globals.Instance.ServerGeneralSettings and
 * OOApplication.OOApplicationData.Instance. The registry loaders fill these lazily, and the order
 * loaders then read them, for example the package pick mode that decides which rows are kept.
 * CurrentUser is set by LogIn and read by GetCurrentUsersID and by the seller and reference lookup
 * used when an order is saved. Picklist rows from the asynchronous call pass through ToROOrder,
 * while the blocking loaders read the response items directly.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Util;
using Android.Widget;
using Logistik.Activities;
using Logistik.Helpers;
using Logistik.Models;
using Logistik.Models.OrderEntry.View;
using Logistik.WS;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace Logistik.Controllers
{
    /// <summary>
    /// Mixes static service calls with a few instance methods. Apart from the OnProdsReceive event,
    /// instances hold no fields of their own, so callers can create one per operation. Results that
    /// must outlive a call go to Globals.Instance, OOApplication.OOApplicationData.Instance or
    /// SQLite rather than to the instance, which is why static and instance methods see the same
    /// caches.
    /// </summary>
    public class ApplicationController : IDisposable
    {
        public static string LastMd5 { get; internal set; }

        /// <summary>
        /// Starts as an empty UserData and is replaced by LogIn on every attempt. GetCurrentUsersID
        /// trusts its UserId only when it is non-zero. GetSalesManAndOurReferens reads its
        /// Salesman_User and Ourreference_User when an order head leaves the seller or our
        /// reference empty.
        /// </summary>
        internal static Models.UserData CurrentUser { get; private set; } = new Models.UserData();


        public enum SearchCustomerFieldType
        {
            NameStartsWith,
            NrExact,
            NrStartsWith
        }

        /// <summary>
        /// GetSearcharticleFieldType translates each value to an OO4Service.SearchArticleFields
        /// value: NrExact becomes No, NrStartsWith becomes NoStarts, and Barcode and NameStartsWith
        /// map to Barcode and Name.
        /// </summary>
        public enum SearcharticleFieldType
        {
            NameStartsWith,
            NrExact,
            NrStartsWith,
            Barcode
        }

        /// <summary>
        /// Gives the id stamped on outgoing requests. The print and e-mail requests, the
        /// delivery-note request and the settings request built in GetDeliverySettings all call it.
        /// </summary>
        internal static int GetCurrentUsersID()
        {
            // A user id of 0 means no one is logged in during this session, so the id stored in
            // SQLite is used.
            if (CurrentUser.UserId != 0)
            {
                return CurrentUser.UserId;
            }
            else
            {
                // The stored user is read from SQLite on every call. The result is not copied into
                // CurrentUser, so CurrentUser.UserId stays 0 until a LogIn succeeds.
                return SQLiteController.GetCurrentUser().UserId;
            }
        }

        /// <summary>
        /// Blocking version check against an explicit base url. The JSON reply is deserialized into
        /// GetServerVersionResponse and its parts are copied into a TVersionInfo. Any failure in
        /// the request or the parsing is logged and gives null, so a null result covers both an
        /// unreachable server and an unreadable reply.
        /// </summary>
        [Obsolete("Remobjects - remove me")]
        public TVersionInfo ConnectToServerTestingURL(Android.Content.Context context, string url)
        {
            try
            {
                // The method url is built from the url argument, so the check reaches the server
                // being tested rather than a stored one.
                String response =
                    ServiceHelper.GetRequestSync(ServiceHelper.GetMethodUrl(Helpers.MainSvc.GetServerVersion, url))
                                                                             .ToString();

                // Json.NET reads the reply text; malformed JSON throws here and ends in the catch
                // below.
                OO4Service.GetServerVersionResponse resp = JsonConvert.DeserializeObject<OO4Service.GetServerVersionResponse>(response);

                   // revision takes the response's Release value. GetServerVersion further down
                   // maps the other way, putting the response's Revision into Release.
                   TVersionInfo versionInfo1 = new TVersionInfo()
                {
                    build = resp.Build,
                    major = resp.Major,
                    minor = resp.Minor,
                    revision = resp.Release
                };
                return versionInfo1;
            }
            catch (Exception ex)
            {
                Log.Error("Getting Server Info ", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Fills three caches on Globals.Instance.ServerGeneralSettings one after another: package
        /// types, the Kolli default settings and dispatchers. GetOrdersGalbemexWithSearchField
        /// awaits it before mapping its search results. UpdateOrderRegistries1 and its three
        /// loaders do the same work with the loads running side by side.
        /// </summary>
        public static async Task UpdateOrderRegistries()
        {
            Logistik.Models.SettingsServerModel orderServerModel = ServiceHelper.GetActiveLogistikServer();
            string AccessKey = orderServerModel.AccessKey != null ? orderServerModel.AccessKey : string.Empty;

            // Each registry is fetched only while its cache is empty or null, so repeated calls
            // cost at most one request per registry.
            if (Globals.Instance.ServerGeneralSettings.PackagesGalbemex.Count == 0
                && orderServerModel != null)
            {


                LogistikService.GetPackageTypesResponse ret = await SettingsHelper.GetPackageTypes();
                if (ret != null && ret.Items != null)
                {
                    // Each service item becomes a TPackageType holding its code, description and
                    // text. The text matters later: the order report below finds a kolli's package
                    // code by comparing the kolli's PackageType with this text.
                    TPackageType[] packageTypes = ret.Items.Select(q => new TPackageType()
                    {
                        code = q.Code,
                        descr = q.Description,
                        text = q.Text

                    }).ToArray();
                    // The whole cache is replaced rather than appended to, so a second successful
                    // load cannot leave duplicates.
                    Globals.Instance.ServerGeneralSettings.PackagesGalbemex = packageTypes.ToList();
                }
            }
            // Kollisettings

            if (Globals.Instance.ServerGeneralSettings.KolliDefaultSettings == null)
            {
                LogistikService.GetSettingsResponse kolliSettings = await SettingsHelper.GetLogistikSettings();
                // Only the Kolli section of the settings response is cached. The full response is
                // mapped separately by ToLogistikSettings when getServerSettings is called.
                Globals.Instance.ServerGeneralSettings.KolliDefaultSettings = kolliSettings.Kolli;
            }

            // Dispatchers
            if (Globals.Instance.ServerGeneralSettings.Dispatchers == null ||
                Globals.Instance.ServerGeneralSettings.Dispatchers.Count == 0)
            {
                LogistikService.GetDispatchersResponse disRes = await DispatcherHelper.GetDispatchers();

                // When the service returns null the cache is left as it was, so the next call asks
                // for the dispatchers again.
                if (disRes != null)
                {
                    Globals.Instance.ServerGeneralSettings.Dispatchers = disRes.Items.Select(q => new TDispatcher()
                    {
                        code = q.Code,
                        name = q.Name
                    }).ToList();
                }
            }
        }


        /// <summary>
        /// Returns the first loader's result: 1 when its cache was filled or already present, -1
        /// when its own call failed. The other two results are awaited but not folded into the
        /// return value, so a failing load in either of them is not reported here. The three
        /// loaders write different fields of the shared settings object, so running them together
        /// does not make them overwrite each other.
        /// </summary>
        public static async Task<int> UpdateOrderRegistries1()
        {
            try
            {


                // All three loads run at once. Each returns 1 or -1 itself, so the result is the
                // first loader's value, the package settings.
                var tasks = await Task.WhenAll(new Task<int>[]
                  {
                GetLogistik_KolliSettings(),
                GetLogistik_Dispatchers() ,
                GetLogistik_PackageType(),
                  });
                // The first result belongs to the package settings loader, as the array order
                // decides.
                return tasks.FirstOrDefault();


            }
            catch(ArgumentException  ex)
            {
                // The loaders catch all their own exceptions, so only an ArgumentException raised
                // while starting or awaiting them lands here. That case returns 0, a value the
                // loaders never produce.
                Log.Error("UpdateOrderRegistries", ex.Message);

            }
            return 0;
           
        }
  
        /// <summary>
        /// Loads the Kolli default settings once. It returns 1 both when it fetched them and when
        /// it found them cached, and prints the elapsed milliseconds to the console either way. Any
        /// exception gives -1 and leaves the cache null, so a later call tries again.
        /// </summary>
        public static async Task<int> GetLogistik_KolliSettings()
        {
            // The start time is taken before the cache check. The printed time therefore includes
            // the service call when one is made, and is close to 0 ms when the cache is already
            // set.
            DateTime dt = DateTime.Now;
            try
            {

                if (Globals.Instance.ServerGeneralSettings.KolliDefaultSettings == null)
                {
                    LogistikService.GetSettingsResponse kolliSettings = await SettingsHelper.GetLogistikSettings();
                    Globals.Instance.ServerGeneralSettings.KolliDefaultSettings = kolliSettings.Kolli;
                    System.Console.WriteLine($"Get Kolli settings took :{(DateTime.Now - dt).TotalMilliseconds} ms.");
                    return 1;
                }
                else
                {
                    System.Console.WriteLine($"Get Kolli settings took :{(DateTime.Now - dt).TotalMilliseconds} ms.");
                    return 1;
                }
            }
            catch(Exception ex)
            {
                return -1;
            }

        }
        /// <summary>
        /// Loads dispatchers once, treating both a null list and an empty list as not loaded. A
        /// null service response still returns 1 with the cache unchanged, so 1 means the step ran,
        /// not that dispatchers exist. Only an exception gives -1.
        /// </summary>
        public static async Task<int> GetLogistik_Dispatchers()
        {
            DateTime dt = DateTime.Now;
            try
            {
                // Dispatchers
                if (Globals.Instance.ServerGeneralSettings.Dispatchers == null ||
                    Globals.Instance.ServerGeneralSettings.Dispatchers.Count == 0)
                {
                   

                    LogistikService.GetDispatchersResponse disRes = await DispatcherHelper.GetDispatchers();

                    if (disRes != null)
                    {
                        Globals.Instance.ServerGeneralSettings.Dispatchers = disRes.Items.Select(q => new TDispatcher()
                        {
                            code = q.Code,
                            name = q.Name
                        }).ToList();
                    }
                    System.Console.WriteLine($"Get dispatcher settings took :{(DateTime.Now - dt).TotalMilliseconds} ms.");
                    return 1;
                }
                else
                {
                    System.Console.WriteLine($"Get dispatcher settings took :{(DateTime.Now - dt).TotalMilliseconds} ms.");
                    return 1;
                }
            }
            catch(Exception ex)
            {
                return -1;

            }
        
          
        }
        /// <summary>
        /// Loads package types once. It tests only Count, so the package type cache must already
        /// hold a list; a null list makes the check throw and the method return -1. A response
        /// without items still returns 1 and leaves the cache empty, so the next call fetches
        /// again.
        /// </summary>
        public static async Task<int> GetLogistik_PackageType()
        {
            DateTime dt = DateTime.Now;
            try
            {
                if (Globals.Instance.ServerGeneralSettings.PackagesGalbemex.Count == 0)
                {
                    LogistikService.GetPackageTypesResponse ret = await SettingsHelper.GetPackageTypes();
                    if (ret != null && ret.Items != null)
                    {
                        TPackageType[] packageTypes = ret.Items.Select(q => new TPackageType()
                        {
                            code = q.Code,
                            descr = q.Description,
                            text = q.Text

                        }).ToArray();
                        Globals.Instance.ServerGeneralSettings.PackagesGalbemex = packageTypes.ToList();
                    }
                    System.Console.WriteLine($"Get packages settings took :{(DateTime.Now - dt).TotalMilliseconds} ms.");
                    return 1;
                }
                else
                {
                    System.Console.WriteLine($"Get packages settings took :{(DateTime.Now - dt).TotalMilliseconds} ms.");
                    return 1;
                }
            }           
            catch (Exception ex)
            {
                return -1;
            }

        }
        /// <summary>
        /// Searches the orders that can be picked and maps each hit to an OrderModel for the order
        /// list. No hits give an empty list, while a failure shows a toast and returns null, so the
        /// caller can tell the two apart.
        /// </summary>
        public async Task<List<OrderModel>> GetOrdersGalbemexWithSearchField(Context context, string searchvalue, TSearchOrderForPick searchField)
        {

            List<OrderModel> myorders = new List<OrderModel>();
            try
            {

                // searchField is sent as its integer value, so the order of the
                // TSearchOrderForPick values decides which field the service searches.
                LogistikService.GetOrdersForPickResponse data = await OrderHelper2.GetOrdersForPick(searchvalue, (int)searchField);
                // An empty search returns an empty list before the registries are loaded.
                if (data.Items == null || data.Items.Count() == 0)
                {
                    return myorders;
                }

                // Registries are loaded before rows are mapped so package types and dispatchers
                // are ready for the order screens.
                await UpdateOrderRegistries();

                if (data.Items.Count() > 0)
                {
                    foreach (var item in data.Items)
                    {
                        // OrderNo is turned into text, ContractNo goes to Info and CommentField to
                        // Info2. A missing delivery date becomes DateTime.MinValue.
                        myorders.Add(new OrderModel()
                        {
                            OrderNo = item.OrderNo.ToString(),
                            CustomerName = item.CustomerName,
                            CustomerNo = item.CustomerNo,
                            Dispatcher = item.Dispatcher,
                            Info = item.ContractNo,
                            Info2 = item.CommentField,
                            DeliveryDate = item.DeliveryDate.GetValueOrDefault(DateTime.MinValue),
                            WayOfDelivery = item.WayOfDeliveryCode
                        });
                    }
                }

                return myorders;

            }
            catch (Exception ex)
            {
                (context as OrderList).RunOnUiThread(() => { Android.Widget.Toast.MakeText(context, "Hämta order error: " + ex.Message, Android.Widget.ToastLength.Short).Show(); });
                // The toast is posted through the context cast to OrderList, so this method
                // expects to be called with that activity as context. The error is also logged
                // before null is returned.
                Android.Util.Log.Error("Misslyckades att hämta alla order från Galbemex ", ex.Message);

            }
            return null;

        }

        /// <summary>
        /// Searches suppliers by the chosen field and maps each hit, with its address, to a
        /// Suppliers model. The address's GS1Loc is stored as GLN. No hits give an empty list,
        /// while any failure, including a non-zero State, shows a toast on the SearchSupliers
        /// activity and returns null.
        /// </summary>
        internal async Task<List<Suppliers>> GetSuppliers(Context context, string searchName, TLevSokFalt searchField)
        {
            List<Models.Suppliers> suppliers = new List<Suppliers>();

            try
            {

                LogistikService.SearchSupplierResponse res = await Logistik.WS.SupplierHelper.SearchSupplier(searchName, (int)searchField);
                // Any non-zero state throws, and its message is shown as a toast.
                if (res.State != 0)
                {
                    throw new Exception(res.ErrorMessage);
                }
                if (res != null && res.Items != null && res.Items.Count() > 0)
                {

                    foreach (var q in res.Items)
                    {
                        // Each hit's Address is read directly, so every supplier item must carry
                        // an address object.
                        suppliers.Add(new Suppliers()
                        {
                            SupplierName = q.SupplierName,
                            SupplierNr = q.SupplierNo,
                            SuppliersAddress = new Address()
                            {
                                Name = q.Address.Name,
                                Adress = q.Address.Address1,
                                Adress2 = q.Address.Address2,
                                ZipCode = q.Address.ZipCode,
                                City = q.Address.City,
                                CountryCode = q.Address.CountryCode,
                                Country = q.Address.Country,
                                GLN = q.Address.GS1Loc,
                            }
                        });
                    }
                }
                return suppliers;


            }
            catch (Exception ex)
            {
                (context as SearchSupliers).RunOnUiThread(() => { Android.Widget.Toast.MakeText(context, "Hämta leverantör fel: " + ex.Message, Android.Widget.ToastLength.Short).Show(); });
                Android.Util.Log.Error("Misslyckades att hämta alla levereantör från Galbemex ", ex.Message);
            }
            return null;


        }



        /// <summary>
        /// Get Multiple orders from server at once in async way
        /// </summary>
        /// <param name="orders">List of orders to download</param>
        /// <returns></returns>
        public async Task<List<OrderModel>> GetMultipleOrders(List<String> orders, Context context)
        {
            var myOrder = new OrderModel();
            var myListOrders = new List<OrderModel>();
            var orderitemsGalbemex = new List<OrderLineModel>();
            try
            {


                // Orders are fetched one after another in the order given, each awaited before the
                // next request starts. The result list follows the input order and gets exactly
                // one entry per order number passed in.
                foreach (var ordernr in orders)
                {
                    // Convert.ToInt64 throws on an order number that is not numeric. Like a
                    // failing State, that ends the whole batch, and the catch below rethrows, so
                    // no partial list is returned.
                    var res = await OrderHelper2.GetSinglePicklist(Convert.ToInt64(ordernr));
                    if (res.State != 0)
                    {
                        throw new Exception(res.ErrorMessage);
                    }
                    TLogOrder order = ToROOrder(res);
                    if (order != null)
                    {
                        TLogOrderrad[] rows = order.Orderrader;
                        // A new line list and a new model for each order keep one order's rows out
                        // of the next. The model then gets its head fields from Orderhuvud, plus
                        // the Header and Footer arrays.
                        orderitemsGalbemex = new List<OrderLineModel>();
                        myOrder = new OrderModel();
                        myOrder.OrderNo = ordernr;
                        myOrder.CustomerNo = order.Orderhuvud.kundnr;
                        myOrder.CustomerName = order.Orderhuvud.namn;
                        myOrder.OrderHeader = order.Header;
                        myOrder.OrderFooter = order.Footer;
                        myOrder.WayOfDelivery = order.Orderhuvud.levsatt;
                        myOrder.Dispatcher = order.Orderhuvud.speditor;

                        // Package filtering depends on orderpackagespickmode. NoPackages drops
                        // both PackageHead and PackageRow rows, ShowRowsOnly drops heads and keeps
                        // package rows, and ShowHeadOnly drops package rows and keeps heads. Rows
                        // of any other type always pass. Example: an order with one head, two
                        // package rows and three plain article rows gives five lines under
                        // ShowRowsOnly.
                        foreach (TLogOrderrad rad in rows)
                        {
                            if (rad != null)
                            {

                                // Remove
                                // all rows Except packagerows if settings == Packages_head
                                if (rad.paketartikel == TArtikelRadTyp.PackageHead &&
                                        (Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.NoPackages
                                   || Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.ShowRowsOnly))
                                {
                                    continue;
                                }
                                // remove packagerows if not PackageRows
                                if (rad.paketartikel == TArtikelRadTyp.PackageRow &&
                                        (Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.NoPackages
                                    || Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.ShowHeadOnly))
                                {
                                    continue;
                                }

                                // Text rows do not become order lines here. Their text only
                                // arrives attached to article rows through the connected text
                                // lines.
                                if (!rad.textrad)
                                {
                                    String textrad = string.Empty;

                                    if (!string.IsNullOrWhiteSpace(rad.textlines))
                                    {

                                        // Connected text lines arrive joined by "###" and are
                                        // shown one per line. For example, "a###b" becomes "a\nb".
                                        string[] delimiters = new string[] { "###" };
                                        string[] parts = rad.textlines.Split(delimiters, StringSplitOptions.None);
                                        textrad = string.Join("\n", parts); ;
                                    }



                                    // Each kept article row starts with PickedItems 0.
                                    // QuantityOrdered comes from
                                    // OrderHelper.GetCorrectQuantityFromSettings, while the raw
                                    // ordered and delivered quantities are kept unchanged in
                                    // QtyOrderedOriginal and QtyDeliveredOriginal.
                                    orderitemsGalbemex.Add(new OrderLineModel()
                                    {
                                        OrderNo = ordernr,
                                        OrderLineNo = rad.befintligtradnr,
                                        ProductNo = rad.artnr,
                                        ProductName = rad.text,
                                        BarCode = rad.streckkod,
                                        QuantityOrdered = OrderHelper.GetCorrectQuantityFromSettings(rad),
                                        PickedItems = 0,
                                        StockPlace = rad.lagerplats,
                                        QtyOrderedOriginal = rad.qtyordered,
                                        QtyDeliveredOriginal = rad.qtydelivered,
                                        MyTexts = textrad,
                                        Unit = rad.enhet,
                                        Weight = rad.vikt,
                                    });
                                    // OrderRows is assigned only when at least one article row is
                                    // added. An order with no article rows keeps whatever default
                                    // OrderModel gives it.
                                    myOrder.OrderRows = orderitemsGalbemex;
                                }
                            }

                        }
                    }

                    // When the converted order is null, the previous order's model is added again
                    // for this order number.
                    myListOrders.Add(myOrder);
                }

                return myListOrders;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Blocking twin of GetMultipleOrders. It reads the picklist response items directly
        /// instead of converting through ToROOrder, and compares RowType as an int against the
        /// TArtikelRadTyp values. It also fills ProductName_X from ArticleName2 and logs the time
        /// taken per order and for the whole batch.
        /// </summary>
        internal static List<OrderModel> GetMultipleOrdersSync(List<String> orders, Context context)
        {
            var myOrder = new OrderModel();
            var myListOrders = new List<OrderModel>();
            var orderitemsGalbemex = new List<OrderLineModel>();
            try

            {

                DateTime dateTime = DateTime.Now;
                foreach (var ordernr in orders)
                {
                    DateTime dateTime1 = DateTime.Now;
                    var res = OrderHelper2.GetSinglePicklistSync(Convert.ToInt64(ordernr));
                    // TimeSpan.Milliseconds is only the millisecond part of the span, not the
                    // total, so a call that took 1.25 seconds logs 250.
                    Log.Debug("ApplicationController", $"GetMultipleOrdersSync took för ordernr:{ordernr} { (DateTime.Now - dateTime1).Milliseconds}");
                    if (res.State != 0)
                    {
                        throw new Exception(res.ErrorMessage);
                    }
                    if (res != null)
                    {

                        orderitemsGalbemex = new List<OrderLineModel>();
                        myOrder = new OrderModel();
                        myOrder.OrderNo = ordernr;
                        // Head values come straight from the response. Header and Footer are
                        // copied to arrays, so the response must carry both collections.
                        myOrder.CustomerNo = res.CustomerNo;
                        myOrder.CustomerName = res.CustomerName;
                        myOrder.OrderHeader = res.Header.ToArray();
                        myOrder.OrderFooter = res.Footer.ToArray();
                        myOrder.WayOfDelivery = res.WayOfDeliveryCode;
                        myOrder.Dispatcher = res.Dispatcher;

                        foreach (var rad in res.Items)
                        {
                            if (rad != null)
                            {
                                // Remove
                                // all rows Except packagerows if settings == Packages_head
                                if (rad.RowType == (int)TArtikelRadTyp.PackageHead &&
                                        (Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.NoPackages
                                   || Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.ShowRowsOnly))
                                {
                                    continue;
                                }
                                // remove packagerows if not PackageRows
                                if (rad.RowType == (int)TArtikelRadTyp.PackageRow &&
                                        (Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.NoPackages
                                    || Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.ShowHeadOnly))
                                {
                                    continue;
                                }

                                if (!rad.IsTextRow)
                                {
                                    String textrad = string.Empty;

                                    if (!string.IsNullOrWhiteSpace(rad.ConnectedTextLines))
                                    {

                                        string[] delimiters = new string[] { "###" };
                                        string[] parts = rad.ConnectedTextLines.Split(delimiters, StringSplitOptions.None);
                                        textrad = string.Join("\n", parts); ;
                                    }

                                    // ArticleWeight is nullable in this response, and a missing
                                    // weight is stored as 0.
                                    orderitemsGalbemex.Add(new OrderLineModel()
                                    {
                                        OrderNo = ordernr,
                                        OrderLineNo = rad.RowNo,
                                        ProductNo = rad.ArticleNo,
                                        ProductName = rad.ArticleName,
                                        ProductName_X = rad.ArticleName2,
                                        BarCode = rad.Barcode,
                                        QuantityOrdered = OrderHelper.GetCorrectQuantityFromSettings(rad),
                                        PickedItems = 0,
                                        StockPlace = rad.StockPlace,
                                        QtyOrderedOriginal = rad.QuantityOrdered,
                                        QtyDeliveredOriginal = rad.QuantityDelivered,
                                        MyTexts = textrad,
                                        Unit = rad.UnitCode,
                                        Weight = rad.ArticleWeight ?? decimal.Zero,
                                    });
                                    myOrder.OrderRows = orderitemsGalbemex;
                                }
                            }
                        }
                    }

                    myListOrders.Add(myOrder);
                }
                // The batch time uses the same millisecond part, so a batch that took 2.3 seconds
                // logs 300.
                Log.Debug("ApplicationController", $"GetMultipleOrdersSync for total {myListOrders.Count} orders,  took {(DateTime.Now - dateTime).Milliseconds}");

                return myListOrders;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Fetches the company info from the OO4 service. The empty response created first is
        /// always replaced by the awaited result; a failure is logged and gives null.
        /// </summary>
        internal static async Task<OO4Service.GetCompanyInfoResponse> GetCompanyInfo()
        {

            try
            {
                var response = new OO4Service.GetCompanyInfoResponse();
                response = await OO4Helper.GetCompanyInfo();
                return response;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("GetCompanyInfo", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Loads one order for picking. The picklist is fetched, converted by ToROOrder and
        /// filtered with the same package and text-row rules as GetMultipleOrders. Errors,
        /// including a non-numeric order number or a non-zero State, are rethrown to the caller.
        /// </summary>
        public static async Task<Models.OrderModel> GetOrder(string orderNo, Context context)
        {
            var myOrder = new OrderModel();
            var orderitemsGalbemex = new List<OrderLineModel>();

            try
            {
                Logistik.Models.SettingsServerModel orderServerModel = ServiceHelper.GetActiveLogistikServer();
                string AccessKey = orderServerModel.AccessKey != null ? orderServerModel.AccessKey : string.Empty;



                var res = await WS.OrderHelper2.GetSinglePicklist(Convert.ToInt64(orderNo));

                if (res.State != 0)
                {
                    throw new Exception(res.ErrorMessage);
                }
                // Convert
                TLogOrder order = ToROOrder(res);

                if (order != null)
                {
                    TLogOrderrad[] rows = order.Orderrader;

                    // Only the head fields the picking screens use are copied. The address fields
                    // that ToROOrder fills are not placed on the model.
                    myOrder.OrderNo = orderNo;
                    myOrder.CustomerNo = order.Orderhuvud.kundnr;
                    myOrder.CustomerName = order.Orderhuvud.namn;
                    myOrder.OrderHeader = order.Header;
                    myOrder.OrderFooter = order.Footer;
                    myOrder.Dispatcher = order.Orderhuvud.speditor;
                    myOrder.WayOfDelivery = order.Orderhuvud.levsatt;

                    foreach (TLogOrderrad rad in rows)
                    {
                        if (rad != null)
                        {
                            // if paketsettings == rows all rows  Except packagerows
                            if (rad.paketartikel == TArtikelRadTyp.PackageHead &&
                                    (Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.NoPackages
                               || Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.ShowRowsOnly))
                            {
                                continue;
                            }
                            // remove packagerows if not PackageRows
                            if (rad.paketartikel == TArtikelRadTyp.PackageRow &&
                                    (Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.NoPackages
                                || Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.ShowHeadOnly))
                            {
                                continue;
                            }
                            if (!rad.textrad)
                            {
                                String textrad = string.Empty;

                                if (!string.IsNullOrWhiteSpace(rad.textlines))
                                {

                                    string[] delimiters = new string[] { "###" };
                                    string[] parts = rad.textlines.Split(delimiters, StringSplitOptions.None);
                                    textrad = string.Join("\n", parts); ;
                                }

                                orderitemsGalbemex.Add(new OrderLineModel()
                                {
                                    OrderNo = orderNo,
                                    OrderLineNo = rad.befintligtradnr,
                                    ProductNo = rad.artnr,
                                    ProductName = rad.text,
                                    BarCode = rad.streckkod,
                                    QuantityOrdered = OrderHelper.GetCorrectQuantityFromSettings(rad),
                                    PickedItems = 0,
                                    StockPlace = rad.lagerplats,
                                    QtyOrderedOriginal = rad.qtyordered,
                                    QtyDeliveredOriginal = rad.qtydelivered,
                                    MyTexts = textrad,
                                    Unit = rad.enhet,
                                    Weight = rad.vikt,
                                });
                                myOrder.OrderRows = orderitemsGalbemex;
                            }
                        }
                    }
                }


                return myOrder;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Blocking twin of GetOrder. Like GetMultipleOrdersSync, it reads the picklist response
        /// items directly, compares RowType as an int and fills ProductName_X from ArticleName2.
        /// </summary>
        public static OrderModel GetOrderSync(string orderNo, Context context)
        {
            var myOrder = new OrderModel();
            var orderitemsGalbemex = new List<OrderLineModel>();

            try
            {
                Logistik.Models.SettingsServerModel orderServerModel = ServiceHelper.GetActiveLogistikServer();
                string AccessKey = orderServerModel.AccessKey != null ? orderServerModel.AccessKey : string.Empty;



                var res = OrderHelper2.GetSinglePicklistSync(Convert.ToInt64(orderNo));

                if (res.State != 0)
                {
                    throw new Exception(res.ErrorMessage);
                }
                // Convert
                if (res != null)
                {
                    // The model is filled in place, so a failure part-way through still rethrows
                    // and the caller gets no half-built order.
                    myOrder.OrderNo = orderNo;
                    myOrder.CustomerNo = res.CustomerNo;
                    myOrder.CustomerName = res.CustomerName;
                    myOrder.OrderHeader = res.Header.ToArray();
                    myOrder.OrderFooter = res.Footer.ToArray();
                    myOrder.Dispatcher = res.Dispatcher;
                    myOrder.WayOfDelivery = res.WayOfDeliveryCode;

                    foreach (var rad in res.Items)
                    {
                        if (rad != null)
                        {
                            // if paketsettings == rows all rows  Except packagerows
                            if (rad.RowType == (int)TArtikelRadTyp.PackageHead &&
                                    (Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.NoPackages
                               || Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.ShowRowsOnly))
                            {
                                continue;
                            }
                            // remove packagerows if not PackageRows
                            if (rad.RowType == (int)TArtikelRadTyp.PackageRow &&
                                    (Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.NoPackages
                                || Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.ShowHeadOnly))
                            {
                                continue;
                            }

                            if (!rad.IsTextRow)
                            {
                                String textrad = string.Empty;

                                if (!string.IsNullOrWhiteSpace(rad.ConnectedTextLines))
                                {

                                    string[] delimiters = new string[] { "###" };
                                    string[] parts = rad.ConnectedTextLines.Split(delimiters, StringSplitOptions.None);
                                    textrad = string.Join("\n", parts); ;
                                }

                                orderitemsGalbemex.Add(new OrderLineModel()
                                {
                                    OrderNo = orderNo,
                                    OrderLineNo = rad.RowNo,
                                    ProductNo = rad.ArticleNo,
                                    ProductName = rad.ArticleName,
                                    ProductName_X = rad.ArticleName2,
                                    BarCode = rad.Barcode,
                                    QuantityOrdered = OrderHelper.GetCorrectQuantityFromSettings(rad),
                                    PickedItems = 0,
                                    StockPlace = rad.StockPlace,
                                    QtyOrderedOriginal = rad.QuantityOrdered,
                                    QtyDeliveredOriginal = rad.QuantityDelivered,
                                    MyTexts = textrad,
                                    Unit = rad.UnitCode,
                                    Weight = rad.ArticleWeight ?? decimal.Zero,
                                });
                                myOrder.OrderRows = orderitemsGalbemex;
                            }
                        }
                    }
                }


                return myOrder;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Returns at once. The account plan appears in Globals.Instance.AccountPlanModel only
        /// later, and a failure leaves the previous model in place with just a log entry.
        /// InitAccountingModelAsync does the same work for callers that need to await the model.
        /// </summary>
        internal static void InitAccountingModel()
        {
            // This runs in the background. The model is assigned on the main looper so UI code
            // reads it from the main thread.
            Task.Run(async () =>
             {
                 try
                 {
                     // Get all years
                     LogistikService.GetAccountsResponse resp = await AccountPlanHelper.GetAccounts();
                     // Create new Model
                     Models.Accounting.AccountPlanModel model = new Models.Accounting.AccountPlanModel();

                     // Years are set before accounts, and Init runs last, on a model no other code
                     // can see yet. The model becomes visible only through the Post below.
                     model.SetYears(resp.AccountYears.Select(q => new Models.Accounting.AccountYearModel
                     {
                         StartDate = q.StartDate,
                         EndDate = q.EndDate,
                         YearId = q.YearId,
                         Locked = q.Locked
                     }));

                     model.SetAccounts(resp.Accounts.Select(q => new Models.Accounting.AccountModel
                     {
                         Code = q.Id,
                         IsActive = q.Active,
                         Name = q.Text,
                         YearId = q.YearId
                     }));

                     model.Init();


                     new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() =>
                     {
                         Globals.Instance.AccountPlanModel = model;
                     });

                 }
                 catch (Exception ex)
                 {
                     Log.Error("ACCOUNTING", "GetAccounts Failed: " + ex.Message);

                 }
             }).ConfigureAwait(false);



        }

        /// <summary>
        /// Builds the same account plan as InitAccountingModel, but hands it back instead of
        /// writing to Globals and runs on the caller's context. A failed fetch, or a response
        /// missing its years or accounts, is logged and gives null.
        /// </summary>
        internal static async Task<Models.Accounting.AccountPlanModel> InitAccountingModelAsync()
        {
            try
            {
                // Get all years
                LogistikService.GetAccountsResponse resp = await AccountPlanHelper.GetAccounts();
                // Create new Model
                Models.Accounting.AccountPlanModel model = new Models.Accounting.AccountPlanModel();

                model.SetYears(resp.AccountYears.Select(q => new Models.Accounting.AccountYearModel
                {
                    StartDate = q.StartDate,
                    EndDate = q.EndDate,
                    YearId = q.YearId,
                    Locked = q.Locked
                }));

                model.SetAccounts(resp.Accounts.Select(q => new Models.Accounting.AccountModel
                {
                    Code = q.Id,
                    IsActive = q.Active,
                    Name = q.Text,
                    YearId = q.YearId
                }));

                model.Init();

                return model;

            }
            catch (Exception ex)
            {
                Log.Error("ACCOUNTING", "GetAccounts Failed: " + ex.Message);


            }

            return null;
        }

        /// <summary>
        /// Returns only the line models for one order, without building an OrderModel. Package rows
        /// are filtered by the same pick-mode rules as in the other loaders.
        /// </summary>
        public async Task<List<OrderLineModel>> GetOrderItemsGalbemex(string orderNo, Context context)
        {
            var orderitemsGalbemex = new List<OrderLineModel>();
            try
            {

                LogistikService.GetSinglePicklistResponse res = await OrderHelper2.GetSinglePicklist(Convert.ToInt64(orderNo));

                if (res.State != 0)
                {
                    throw new Exception(res.ErrorMessage);
                }
                // Convert
                TLogOrder order = ToROOrder(res);
                TLogOrderrad[] rows = order.Orderrader;
                var headers = order.Header;
                var footer = order.Footer;

                // Unlike the other loaders, this one keeps text rows and does not copy connected
                // text lines. The rows are not checked for null.
                foreach (var rad in rows)
                {
                    // if paketsettings == rows all rows  Except packagerows
                    if (rad.paketartikel == TArtikelRadTyp.PackageHead &&
                              (Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.NoPackages
                             || Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.ShowRowsOnly))
                    {
                        continue;
                    }
                    // remove packagerows if not PackageRows
                    if (rad.paketartikel == TArtikelRadTyp.PackageRow &&
                            (Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.NoPackages
                        || Globals.Instance.ServerGeneralSettings.ServerSettings.orderpackagespickmode == TOrderPackagesPickMethod.ShowHeadOnly))
                    {
                        continue;
                    }

                    orderitemsGalbemex.Add(new OrderLineModel()
                    {
                        OrderNo = orderNo,
                        OrderLineNo = rad.befintligtradnr,
                        ProductNo = rad.artnr,
                        ProductName = rad.text,
                        BarCode = rad.streckkod,
                        QuantityOrdered = OrderHelper.GetCorrectQuantityFromSettings(rad),
                        PickedItems = 0,
                        StockPlace = rad.lagerplats,
                        QtyOrderedOriginal = rad.qtyordered,
                        QtyDeliveredOriginal = rad.qtydelivered,
                        Unit = rad.enhet,
                        Weight = rad.vikt,
                    });

                }

                return orderitemsGalbemex;

            }
            catch (Exception ex)
            {
                // A server message about the order is handed back as a single line carrying only
                // the server response, so the caller can show it. Any other error gives null.
                if (ex.Message.StartsWith("An exception occurred on the server: Order"))
                {
                    orderitemsGalbemex = new List<OrderLineModel>();
                    orderitemsGalbemex.Add(new OrderLineModel()
                    {
                        ServerResponse = ex.Message,
                    });
                    return orderitemsGalbemex;
                }

            }
            // Errors whose message does not start with that prefix, such as a non-numeric order
            // number, give null instead of a list.
            return null;

        }

        /// <summary>
        /// Loads an order for delivery. It keeps the converted order in
        /// Globals.Instance.OrderToDeliveryOriginal and returns a separate OrderModel holding the
        /// rows the delivery screen works on.
        /// </summary>
        public static async Task<OrderModel> GetSingleOrderForDelivery(string orderno)
        {
            var order = new OrderModel();
            try
            {
                var res = await OrderHelper2.GetOrderForDelivery(Convert.ToInt64(orderno));
                // Only a State of -1 counts as failure here. Other non-zero states go on to build
                // the order.
                if (res != null && res.State != -1)
                {

                    // The response is rebuilt into the TLogOrder shape used elsewhere. OrderNo
                    // goes through Convert.ToInt32, so a number outside int range throws. RowType
                    // 1 marks a text row, StructureArticleMode is cast to TArtikelRadTyp, and a
                    // missing volume or weight becomes 0.
                    var orderfordelivery = new TLogOrder()
                    {
                        Footer = res.Footer.ToArray(),
                        Header = res.Header.ToArray(),
                        Orderhuvud = new TLogOrderhuvud()
                        {
                            erref = res.YourRef,
                            kundnr = res.CustomerNo,
                            levdatum = res.DeliveryDate ?? new DateTime(1899, 12, 31),
                            speditor = res.Dispatcher,
                            namn = res.Name,
                            ordernr = Convert.ToInt32(res.OrderNo),
                            ordertotal = res.TotalAmount,
                            levsatt = res.WayOfDelivery,
                            epost = res.SuggestedEmail,
                        },

                        Orderrader = res.Items.Select(w => new TLogOrderrad()
                        {
                            artnr = w.ArticleNo,
                            streckkod = w.Barcode,
                            textlines = w.ConnectedTextLines,
                            antal = w.QuantityDelivered,
                            qtydelivered = Convert.ToDecimal(w.QuantityDelivered),
                            qtyordered = Convert.ToDecimal(w.QuantityOrdered),
                            anm1 = w.Remark1,
                            anm2 = w.Remark2,
                            befintligtradnr = w.RowNo,
                            textrad = w.RowType == 1,
                            lagerplats = w.StockPlace,
                            paketartikel = (TArtikelRadTyp)w.StructureArticleMode,
                            text = w.Text,
                            enhet = w.Unit,
                            volym = Convert.ToDecimal(w.Volume ?? 0),
                            vikt = Convert.ToDecimal(w.Weight ?? 0),
                        }).ToArray(),
                    };

                    // Save original order 
                    Globals.Instance.OrderToDeliveryOriginal = orderfordelivery;

                    // The view model copies its head fields from the converted order rather than
                    // from the response, so both carry the same values. The order number is the
                    // int from Orderhuvud turned back into text.
                    order.OrderNo = orderfordelivery.Orderhuvud.ordernr.ToString();
                    order.CustomerName = orderfordelivery.Orderhuvud.namn;
                    order.CustomerNo = orderfordelivery.Orderhuvud.kundnr;
                    order.Dispatcher = orderfordelivery.Orderhuvud.speditor;
                    order.OrderRows = new List<OrderLineModel>();
                    order.DeliveryDate = orderfordelivery.Orderhuvud.levdatum;
                    order.WayOfDelivery = orderfordelivery.Orderhuvud.levsatt;
                    order.CustomerEmail = orderfordelivery.Orderhuvud.epost;

                    // Handle if textarticle rows should be added, or skip them
                    int iOrderTextRowMode = (int)Globals.Instance.ServerGeneralSettings.ServerSettings.ordertextrowsmode;

                    // Unlike the picking loaders, no package-mode filtering happens here. Every
                    // row is considered, and only text rows depend on a setting.
                    foreach (var rad in orderfordelivery.Orderrader)
                    {
                        if (rad.textrad == false)
                        {
                            // QuantityOrdered is the ordered quantity converted to double, and the
                            // decimal ordered and delivered quantities are kept unchanged in the
                            // Original fields. No barcode, stock place or weight is copied.
                            order.OrderRows.Add(new OrderLineModel()
                            {
                                OrderLineNo = rad.befintligtradnr,
                                OrderNo = orderfordelivery.Orderhuvud.ordernr.ToString(),
                                QuantityOrdered = Convert.ToDouble(rad.qtyordered),
                                QtyDeliveredOriginal = rad.qtydelivered,
                                QtyOrderedOriginal = rad.qtyordered,
                                ProductNo = rad.artnr,
                                ProductName = rad.text,
                                Unit = rad.enhet,
                            });
                        }
                        else
                        {
                            // A text row is kept only when ordertextrowsmode is above 0, and then
                            // with just its row number, order number and text. With mode 0 it is
                            // dropped.
                            if (iOrderTextRowMode > 0)
                            {
                                order.OrderRows.Add(new OrderLineModel()
                                {
                                    OrderLineNo = rad.befintligtradnr,
                                    OrderNo = orderfordelivery.Orderhuvud.ordernr.ToString(),
                                    ProductName = rad.text,
                                });
                            }
                        }
                    }
                }
                else
                {
                    throw new Exception(res.ErrorMessage);
                }

                return order;
            }
            catch (Exception ex)
            {
                // This rethrows with only the message, so the original stack trace is lost.
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Sends the signature image bytes for the order. State 0 gives true. A non-zero State is
        /// turned into an exception so that, like any other failure, it shows a long toast with the
        /// reason and gives false.
        /// </summary>
        public static async Task<bool> ReportSignature(string orderno, byte[] image, Context context)
        {
            try
            {
                var response = await SignatureHelper.StoreOrderSignature(Convert.ToInt64(orderno), image);
                if (response.State == 0)
                {
                    return true;
                }
                else
                {
                    throw new Exception(response.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                Android.Widget.Toast.MakeText(context, "Misslyckades att återrapportera signatur\r\n" + ex.Message, Android.Widget.ToastLength.Long).Show();
            }
            return false;
        }

        /// <summary>
        /// Stamps the request with the access key of the active OO4 server from SQLite before
        /// sending it, which changes the caller's request object in place. Any failure, including a
        /// missing server, gives null without logging.
        /// </summary>
        public static async Task<OO4Service.PrintDeliveryClaimResponse> SendEmailAfterDeliveryDone(OO4Service.PrintDeliveryClaimRequest req)
        {
            try
            {

                SettingsServerModel server = SQLiteController.GetActiveServer(ServerStaticPrefix.OO4Svc);
                req.AccessKey = server.AccessKey;
                return await OO4Helper.PrintDeliveryClaim(req);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Passes the call through to LogistikCustomerHelper, logging a failure before rethrowing
        /// it.
        /// </summary>
        public static async Task<LogistikService.GetCustomerResponse> GetCustomerLog(string custNr)
        {
            try
            {
                return await LogistikCustomerHelper.GetCustomerAsync(custNr);
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ApplicationController.GetCustomerLog", ex.Message);
                throw ex;
            }

        }
        /// <summary>
        /// Blocking version of the pick-order search. It returns object: the list on success or
        /// when there are no hits, and null after a failure. Unlike the async version, it does not
        /// load the registries before mapping.
        /// </summary>
        internal object GetOrdersGalbemexWithSearchFieldSync(Context context, string searchValue, TSearchOrderForPick searchField)
        {
            List<OrderModel> myOrders = new List<OrderModel>();

            try
            {
                var data = OrderHelper2.GetOrdersForPickSync(searchValue, (int)searchField);
                if (data.Items == null || data.Items.Count() == 0)
                {
                    return myOrders;
                }
                if (data.Items.Count() > 0)
                {
                    foreach (var item in data.Items)
                    {
                        myOrders.Add(new OrderModel()
                        {
                            OrderNo = item.OrderNo.ToString(),
                            CustomerName = item.CustomerName,
                            CustomerNo = item.CustomerNo,
                            Dispatcher = item.Dispatcher,
                            Info = item.ContractNo,
                            Info2 = item.CommentField,
                            DeliveryDate = item.DeliveryDate.GetValueOrDefault(DateTime.MinValue),
                            WayOfDelivery = item.WayOfDeliveryCode
                        });
                    }
                }
                return myOrders;


            }
            catch (Exception ex)
            {
                (context as OrderList).RunOnUiThread(() => Android.Widget.Toast.MakeText(context, "Hämta order error: " + ex.Message, Android.Widget.ToastLength.Short).Show());
                Android.Util.Log.Error("Misslyckades att hämta alla order från Galbemex ", ex.Message);

            }
            return null;

        }

        /// <summary>
        /// Forwards the whole OrderModel to the service; errors are logged and rethrown.
        /// </summary>
        public static async Task<LogistikService.ReportBackDeliveryResponse> ReportOrderDelivery(Models.OrderModel order)
        {
            try
            {
                return await OrderHelper2.ReportOrderDelivery(order);
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ApplicationController.SearchCustomersByNr", ex.Message);
                throw ex;
            }

        }


        /// <summary>
        /// Blocking search for orders ready for delivery. Each hit becomes an OrderModel with Info1
        /// in Info. A missing delivery date becomes today, unlike the picking searches, which use
        /// DateTime.MinValue.
        /// </summary>
        [Obsolete("This method might be duplicated.")]
        public static List<OrderModel> GetOrdersForDelivery_WCF(Context context, string searchValue, LogistikService.GetOrdersForDeliverySearchField searchfield)
        {
            try
            {
                var orders = new List<OrderModel>();
                var response = OrderHelper2.GetOrdersForDeliverySync(searchValue, (int)searchfield);

                foreach (var item in response.Items)
                {
                    orders.Add(new OrderModel()
                    {
                        OrderNo = item.OrderNo.ToString(),
                        CustomerName = item.CustomerName,
                        CustomerNo = item.CustomerNo,
                        Dispatcher = item.Dispatcher,
                        Info = item.Info1,
                        DeliveryDate = item.DeliveryDate.GetValueOrDefault(DateTime.Today),
                        WayOfDelivery = item.WayOfDeliveryCode
                    });
                }


                return orders;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ApplicationController.SearchCustomersByNr", ex.Message);
                // throw; rethrows the caught exception with its stack trace intact.
                throw;
            }

        }

        /// <summary>
        /// Turns a "###"-joined text into one line per part; for example, "x###y###z" becomes three
        /// lines. A text without the delimiter comes back unchanged, and a null row throws because
        /// Split is called on it.
        /// </summary>
        static string GetTextLinesFromTxt(string row)
        {

            string textrad = string.Empty;

            string[] delimiters = new string[] { "###" };
            string[] parts = row.Split(delimiters, StringSplitOptions.None);
            return string.Join("\n", parts);
        }

        #region Overloading old shit

        /// <summary>
        /// Searches articles for inventory counting. Items that are not stock goods are dropped,
        /// and the rest carry the counted quantity as text together with their inventory dates.
        /// </summary>
        public async Task<List<InventoryModel>> GetarticleFromGalbemexInventoryModel(string fieldname, Context context, TLogArtikelsokFalt searchField)
        {
            var products = new List<InventoryModel>();
            try
            {

                LogistikService.SearchArticleResponse res = await Logistik.WS.ArticleHelper.SearchArticle(fieldname, searchField);


                // Only stock goods are included in the inventory result.
                if (res != null && res.Items != null
                    && res.Items.Where(q => q.IsStockGoods).Count() > 0)
                {

                    foreach (var q in res.Items.Where(q => q.IsStockGoods))
                    {
                        // LastInventoryDate is set only when InvFlg is true and is null otherwise,
                        // while InvDatOld is always copied. QuantityInventoried is stored as text
                        // through ToString.
                        products.Add(new InventoryModel()
                        {

                            ProdNo = q.ArticleNo,
                            ProdName = q.ArticleName,
                            Barcode = q.Barcode,
                            QuantityAlreadyReported = q.QuantityInventoried.ToString(),
                            StockPlace = q.StockPlace,
                            IsStockGoods = q.IsStockGoods,
                            Unit = q.UnitCode,
                            LastInventoryDate = q.InvFlg == true ? q.InvDat : null,
                            InventoryDateOld = q.InvDatOld,


                        });

                    }
                }
                return products;

            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("Misslyckades att hämta artikel med streckkod från Galbemex ", ex.Message);
                // An article that is not found in the back office is turned into an empty list.
                // Any other error gives null.
                if (ex.Message.StartsWith("An exception occurred on the server: Hittade inte artikeln i SPCS Administration"))
                {
                    products = new List<InventoryModel>();
                    return products;
                }
            }
            return null;

        }
        /// <summary>
        /// Searches articles for the article info screen, keeping every hit, stock goods or not. A
        /// failure shows a toast through the context cast to Activity and returns the list as built
        /// so far, so the result is never null.
        /// </summary>
        public static async Task<List<ProductInfoModel>> GetarticleFromGalbemexProductInfoModel(string fieldname, Context context, TLogArtikelsokFalt searchField)
        {
            List<ProductInfoModel> products = new List<ProductInfoModel>();

            try
            {
                DateTime dt = DateTime.Now;
                var response = await Logistik.WS.ArticleHelper.SearchArticle(fieldname, searchField);
                TimeSpan ts = DateTime.Now - dt;
                // The search time is logged as a TimeSpan string; for example, 1.25 seconds logs
                // as 00:00:01.2500000.
                Log.Info("TimeInfo", ts.ToString());

                if (response != null && response.Items != null && response.Items.Count() > 0)
                {

                    foreach (var q in response.Items)
                    {

                        // ArticleName2 is shown as ExtraDescription and Remark1 and Remark2 as
                        // Note1 and Note2. Both stock quantities become text with the number of
                        // decimals UnitHelper.NrOfDecimalsFromArticle reads for the article.
                        products.Add(new ProductInfoModel()
                        {
                            ProdNo = q.ArticleNo,
                            ProdName = q.ArticleName,
                            ExtraDescription = q.ArticleName2,
                            Barcode = q.Barcode,
                            StockPlace = q.StockPlace,
                            Unit = q.UnitCode,
                            Note1 = q.Remark1,
                            Note2 = q.Remark2,
                            AvailableInStock = SVCultureInvaraint.ToString_With_Predefinied_Decimals(q.Disposable, UnitHelper.NrOfDecimalsFromArticle(q)),
                            QuantityInStock = SVCultureInvaraint.ToString_With_Predefinied_Decimals(q.QuantityInStock, UnitHelper.NrOfDecimalsFromArticle(q)),
                            MainSupplier = q.MainSupplierNo,
                        });

                    }
                }
                return products;



            }
            catch (Exception ex)
            {
                (context as Activity).RunOnUiThread(() => Toast.MakeText(context, "Misslyckades att ta emot artikelinformation\r\n" + ex.Message, ToastLength.Short).Show());
                return products;
            }


        }

        /// <summary>
        /// Searches articles for a manual delivery out and, in the same call, makes sure the
        /// project and profit-centre lists are cached. Each hit keeps its number, name, unit,
        /// calculated purchase price and calculated cargo.
        /// </summary>
        public static async Task<List<ProductDeliveryModel>> GetarticleFromGalbemexDeliveryModel(string fieldname, Context context, TLogArtikelsokFalt searchField)
        {
            var products = new List<ProductDeliveryModel>();

            try
            {
                DateTime dt = DateTime.Now;
                var response = await Logistik.WS.ArticleHelper.SearchArticle(fieldname, searchField);

                // Projects and profit centres are loaded together alongside the search, for use on
                // the delivery-out screen.
                await Task.WhenAll(new Task<int>[]
                {
                GetProfitCentersList(),
                GetProjectsList()
                });

                // The logged time covers the search and both registry loads.
                TimeSpan ts = DateTime.Now - dt;
                Log.Info("TimeInfo", ts.ToString());

                if (response != null && response.Items != null && response.Items.Count() > 0)
                {

                    foreach (var q in response.Items)
                    {

                        products.Add(new ProductDeliveryModel()
                        {
                            ProdNo = q.ArticleNo,
                            ProdName = q.ArticleName,
                            Unit = q.UnitCode,
                            Price = q.CalculatedPurchasePrice,
                            ShippingPrice = q.CalculatedCargo,

                        });

                    }
                }
                return products;


            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("Misslyckades att hämta artikel från Galbemex ", ex.Message);
                if (ex.Message.StartsWith("An exception occurred on the server: Hittade inte artikeln i SPCS Administration"))
                {
                    products = new List<ProductDeliveryModel>();
                    return products;
                }
            }
            // A failure that does not match that prefix gives null, including an exception raised
            // by one of the registry loaders.
            return null;

        }
        /// <summary>
        /// Fills ListProjects once. It returns 1 when it loaded projects or found the list already
        /// filled, and 0 when the service gives no items or an ArgumentException occurs. Other
        /// exceptions are not caught and reach the caller.
        /// </summary>
        public static async Task<int> GetProjectsList()
        {
            try
            {
                if (Globals.Instance.ServerGeneralSettings.ListProjects.Count == 0)
                {
                    var response = await ProjectHelper.GetProjects(true);
                    if (response != null && response.Items != null && response.Items.Count > 0)
                    {

                        // Only active projects are kept, after an empty first entry for "no
                        // project".
                        var activeList = response.Items.Where(x => x.Active == true).ToList();
                        Globals.Instance.ServerGeneralSettings.ListProjects.Add(new TProject()
                        {
                            Code = string.Empty,
                            Name = string.Empty
                        });
                        // Example: with five projects of which three are active, the list ends up
                        // with four entries, the blank one first. A missing start or end date
                        // becomes a fixed early date.
                        Globals.Instance.ServerGeneralSettings.ListProjects.AddRange(activeList.Select(q => new TProject
                        {
                            Active = q.Active,
                            Code = q.Code,
                            EndDate = q.EndDate.GetValueOrDefault(new DateTime(1899, 1, 1)),
                            Name = q.Name,
                            StartDate = q.StartDate.GetValueOrDefault(new DateTime(1899, 1, 1)),
                        }).ToList());

                        return 1;
                    }

                }
                else
                {
                    return 1;
                }
            }
            catch (ArgumentException ex)
            {

            }
            // A result of 0 leaves ListProjects empty, so a later call fetches again.
            return 0;
        }
        /// <summary>
        /// Fills ListProfitCenter once, keeping every profit centre with its code and name. A
        /// response with an empty item list still adds the blank entry and returns 1; the list then
        /// holds one entry and is never fetched again.
        /// </summary>
        public static async Task<int> GetProfitCentersList()
        {
            try
            {
                if (Globals.Instance.ServerGeneralSettings.ListProfitCenter.Count == 0)
                {
                    var response = await ProfitCentreHelper.GetProfitCentres();
                    if (response != null && response.Items != null)
                    {

                        // An empty first entry stands for "no profit centre".
                        Globals.Instance.ServerGeneralSettings.ListProfitCenter.Add(new TProfitCentre()
                        {
                            Code = string.Empty,
                            Name = string.Empty
                        });
                        Globals.Instance.ServerGeneralSettings.ListProfitCenter.AddRange(response.Items.Select(q => new TProfitCentre
                        {
                            Code = q.Code,
                            Name = q.Name

                        }).ToList());

                        return 1;
                    }

                }
                else
                {
                    return 1;
                }
            }
            catch (ArgumentException ex)
            {
            }
            return 0;
        }
        /// <summary>
        /// Reports a counted quantity for one article. The quantity text is parsed first, so a bad
        /// number fails before any request is made. The server's Success flag is returned as is.
        /// </summary>
        public async Task<bool> ReportProductInventoryToGalbemex(InventoryModel product, Context context)
        {
            try
            {
                // The quantity text is parsed by the app's own culture helper before it is sent.
                double quant = SVCultureInvaraint.ConvertToDouble(product.QuantityToReport);
                try
                {
                    var response = await InventoryController.InventoryArticle(product.ProdNo, quant);
                    return response.Success;
                }
                catch (Exception ex)
                {
                    // The service error is wrapped with a prefix and kept as the inner exception;
                    // the outer catch then shows only the wrapped message.
                    throw new Exception("Misslyckades skriva inventering till Administration:" + ex.Message, ex);
                }

            }

            catch (Exception ex)
            {
                // A parse error and a service error both end here, as a long toast followed by
                // false.
                Toast.MakeText(context, ex.Message, ToastLength.Long).Show();
                Log.Error("ReportInventoryEx", ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Converts one kolli entered in the app into the TKolli sent by ReportPicklist. code is
        /// the package code the caller found for its PackageType, and may be null.
        /// </summary>
        public static TKolli ToKolliItem(Logistik.Models.KolliModel item, string kod)
        {
            var rows = new List<TKolliRad>();

            // Convert.ToInt32 reads NrOfPackages, so a count that is not a whole number throws
            // before the dimension checks below. Weights, volumes and flakmeter stay text: null
            // becomes empty and each dot becomes a comma, so "12.5" is sent as "12,5". A null or
            // empty PackageIdentity becomes empty.
            TKolli kolliItem = new TKolli()
            {
                antal = Convert.ToInt32(item.NrOfPackages),
                nettovikt = (item.NettoWeight ?? string.Empty).Replace(".", ","),
                nettovolym = (item.NettoVolume ?? string.Empty).Replace(".", ","),
                batchnr = item.BatchNumber,
                bastfore = item.BestBefore,
                bruttovikt = (item.BruttoWeight ?? string.Empty).Replace(".", ","),
                bruttovolym = (item.BruttoVolume ?? string.Empty).Replace(".", ","),
                flakmeter = (item.flakmeter ?? string.Empty).Replace(".", ","),
                forpfulltext = item.PackageType,
                forpkod = kod,
                kolliidentitet = string.IsNullOrEmpty(item.PackageIdentity) ? string.Empty : item.PackageIdentity,
                rader = CreateFromKolliRow(item.KolliRows)

            };
            // Convert to double, cast em
            try
            {
                // Blank dimensions become 0, and anything else is parsed by
                // SVCultureInvaraint.ConvertToDouble. A parse failure is rethrown as a
                // FormatException naming the field, with the parse error inside. Length is checked
                // before width and height, so when several fields are bad only length is reported.
                kolliItem.length = String.IsNullOrWhiteSpace(item.Length) ? 0 : SVCultureInvaraint.ConvertToDouble(item.Length);
            }
            catch (Exception ex)
            {
                throw new FormatException("Length has invalid characters", ex);
            }
            try
            {
                kolliItem.width = String.IsNullOrWhiteSpace(item.Width) ? 0 : SVCultureInvaraint.ConvertToDouble(item.Width);

            }
            catch (Exception ex)
            {

                throw new FormatException("Width has invalid characters", ex);
            }
            try
            {
                kolliItem.height = String.IsNullOrWhiteSpace(item.Height) ? 0 : SVCultureInvaraint.ConvertToDouble(item.Height);

            }
            catch (Exception ex)
            {

                throw new FormatException("Height has invalid characters", ex);
            }
            return kolliItem;
        }



        /// <summary>
        /// Maps the app's kolli rows to TKolliRad entries, each keeping its row number, quantity,
        /// article number and name.
        /// </summary>
        static TKolliRad[] CreateFromKolliRow(List<Logistik.Models.KolliRowModel> kolliRows)
        {
            List<TKolliRad> list = new List<TKolliRad>();
            // Each row gets a fresh instance before it is added. Reusing one instance would put
            // the same object in the list many times.
            TKolliRad kRow = new TKolliRad();
            if (kolliRows != null && kolliRows.Any())
            {

                foreach (var row in kolliRows)
                {

                    kRow = new TKolliRad();

                    kRow.GalbemexRowNumber = row.GalbemexRowNumber;
                    kRow.Quantity = Convert.ToDouble(row.Quantity);
                    // Serial, batch and due date are always sent empty from this path.
                    kRow.Serial = string.Empty;
                    kRow.Batchnr = string.Empty;
                    kRow.DueDate = string.Empty;
                    kRow.Artnr = string.IsNullOrEmpty(row.Articlenr) ? string.Empty : row.Articlenr;
                    kRow.Name = string.IsNullOrEmpty(row.Articlename) ? string.Empty : row.Articlename;
                    list.Add(kRow);
                }
                return list.ToArray();
            }
            // A null or empty input gives an empty array, never null.
            return new TKolliRad[0];
        }




        /// <summary>
        /// Reports a picked order in two phases: every order line through ReportPicklistRow, then
        /// the order with its kolli through ReportPicklist. The result is true only when every line
        /// and the final report return State 0; any failure shows a toast and gives false.
        /// </summary>
        public async Task<bool> ReportOrderToGalbemex(List<OrderLineModel> orderItems, OrderModel order, List<KolliModel> listKolli, Context context)
        {
            try
            {
                List<TKolli> kolli = new List<TKolli>();
                // Every kolli is converted before any line is reported, so a bad dimension fails
                // the whole report up front with nothing sent.
                foreach (var item in listKolli)
                {
                    // The package code is looked up by matching the display text against the
                    // cached package types. If nothing matches, the code is null.
                    string code = Globals.Instance.ServerGeneralSettings.PackagesGalbemex.Where(x => x.text == item.PackageType).Select(x => x.code).FirstOrDefault();
                    var convertedKolli = ToKolliItem(item, code);

                    kolli.Add(convertedKolli);
                }


                // Fins kollis for order
                var kollis = kolli;

                DateTime sendingDelivery;
                if (listKolli.Count > 0)
                {
                    sendingDelivery = listKolli.Max(x => x.SendingDate);
                }
                else
                {
                    sendingDelivery = DateTime.Now;
                }


                var orderModel = ServiceHelper.GetActiveLogistikServer();


                foreach (var item in orderItems)
                {

                    try
                    {
                        // Handling for orderlines if they contain items with serialnrs, batchnbr, or best before dates (i.e, saved to submodules)
                        List<OrderSubModule> listOfSubModules = new List<OrderSubModule>();
                        // Saved entries are looked up by order number, line number as text and
                        // product number.
                        listOfSubModules = SQLiteController.GetOrderSubModule(item.OrderNo, item.OrderLineNo.ToString(), item.ProductNo);

                        // Rows that have saved batch, serial or best-before entries are reported
                        // per unique combination, unless the picklist write mode sends those
                        // details through the package rows instead. In that mode such rows fall
                        // through to the normal single report below.
                        if (listOfSubModules != null && listOfSubModules.Count() > 0 && Globals.Instance.PicklistSettingsWriteOrderRowMode != Defs.PickListSettingsWritMode.WriteToKolliRows)
                        {
                            OrderHelper.PopulateFromSettings(listOfSubModules);
                            // Create uniqueCombinations where orderno, rowno, batchnr & serial is unique
                            List<OrderSubModule> uniqueCombinations = OrderHelper.GetUniqueCombinationsForOrderLine(listOfSubModules);

                            // 1st Should set masterrow = 1 else 0
                            var first = uniqueCombinations.FirstOrDefault();
                            // Best-before values are reformatted by
                            // OrderSubModule.GetCorrectDateFormat before sending. The arguments go
                            // in this order: master flag, article, quantity, order number, line
                            // number, batch, serial, best before.
                            first.BestBefore = OrderSubModule.GetCorrectDateFormat(first.BestBefore);
                            LogistikService.ReportPicklistRowResponse resultPicklist = await OrderHelper2.ReportPicklistRow(
                                  1,
                                  first.ArtNr,
                                  Convert.ToDouble(first.PickedItems),
                                  Convert.ToInt32(first.Ordernr), Convert.ToInt32(first.OrderLineNr),
                                  first.BatchNumber, first.SerialNumber, first.BestBefore);

                            if (resultPicklist.State != 0)
                            {
                                throw new Exception(resultPicklist.ErrorMessage);
                            }

                            // remove the first from list ...Do the rest of the values
                            uniqueCombinations.Remove(first);
                            // The remaining combinations are reported with master flag 0. Example:
                            // three combinations give one call with 1 and two calls with 0, and a
                            // failure on any of them stops the whole report.
                            foreach (var q in uniqueCombinations)
                            {
                                q.BestBefore = OrderSubModule.GetCorrectDateFormat(q.BestBefore);
                                resultPicklist = await OrderHelper2.ReportPicklistRow(0, q.ArtNr, Convert.ToDouble(q.PickedItems), Convert.ToInt32(q.Ordernr), Convert.ToInt32(q.OrderLineNr), q.BatchNumber, q.SerialNumber, q.BestBefore);
                                if (resultPicklist.State != 0)
                                {
                                    throw new Exception(resultPicklist.ErrorMessage);
                                }

                            }
                            // No more loop , its done
                            continue;
                        }


                        // Normal reporting
                        LogistikService.ReportPicklistRowResponse result = await OrderHelper2.ReportPicklistRow(1, item.ProductNo, Convert.ToDouble(item.PickedItems), Convert.ToInt32(item.OrderNo), item.OrderLineNo, string.Empty, string.Empty, string.Empty);
                        // A line without saved entries, or any line in WriteToKolliRows mode, is
                        // reported once as master with its picked quantity and empty batch, serial
                        // and best-before values.
                        if (result.State != 0)
                        {
                            throw new Exception(result.ErrorMessage);
                        }


                    }
                    catch (Exception ex)
                    {
                        // A failing line stops the report at once. Earlier lines stay reported and
                        // the order report is not sent. Because the return happens inside this
                        // catch, the kolli saved for the order are not deleted.
                        Toast.MakeText(context, "Misslyckades återrapportera rad " + item.OrderLineNo + "\n" + ex.Message, Android.Widget.ToastLength.Long).Show();
                        return false;
                    }
                    // Remove current orderline when done
                    Globals.Instance.Current_Picklist_OrderLine_Logistik = new OrderLineModel();

                }

                // The order head and packages are reported only after every row has succeeded. The
                // send date is the latest package send date, or now when the order has no
                // packages.
                LogistikService.ReportPicklistResponse res = await OrderHelper2.ReportPicklist(order.OrderNo, kolli.ToArray(), string.Empty, sendingDelivery);

                // State 0 is the only success; any other state becomes an exception handled by the
                // catch below.
                if (res.State == 0)
                {

                    return true;

                }
                else
                {
                    throw new Exception(res.ErrorMessage);
                }

            }
            catch (Exception ex)
            {
                Toast.MakeText(context, "Ett fel uppstod:" + ex.Message, Android.Widget.ToastLength.Long).Show();

                // On any failure the packages stored locally for this order are deleted, so the
                // next attempt starts without them.
                SQLiteController.DeleteKolliForOrder(order.OrderNo);
                Android.Util.Log.Error("ErrorReportingOrder", ex + ex.Message);

            }
            return false;
        }

        /// <summary>
        /// Parses a best-before text according to its length. Blank text gives null, and so does
        /// any length other than 6, 8 or 10, for example a seven-character text. Parsing uses the
        /// invariant culture, so the device's culture does not change the result.
        /// </summary>
        public static Nullable<DateTime> ConvertBestBefore(string Bastfore)
        {
            if (string.IsNullOrWhiteSpace(Bastfore))
            {
                return null;
            }
            // Update to accept YyMmDd or 2015-05-05
            if (Bastfore.Length == 6)
            {
                // Six characters are read as a two-digit year, month and day. A six-character text
                // that is not a valid date throws FormatException to the caller.
                return DateTime.ParseExact(Bastfore, "yyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (Bastfore.Length == 8)
            {
                // Eight characters are tried first as a four-digit year, month and day without
                // separators, then as a two-digit year, month and day with dashes. If both fail,
                // the second FormatException reaches the caller.
                try
                {
                    // YYYYMMDD Format
                    return DateTime.ParseExact(Bastfore, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                }
                catch
                {
                    // YY-MM-DD
                    return DateTime.ParseExact(Bastfore, "yy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            else if (Bastfore.Length == 10)
            {
                // Ten characters must be a four-digit year, month and day separated by dashes.
                return DateTime.ParseExact(Bastfore, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            }
            return null;
        }


        /// <summary>
        /// Entries with the same batch and serial pair are merged and their picked quantities
        /// summed. The other fields come from the first entry in each group.
        /// </summary>
        private List<OrderSubModule> GetUniqueCombinationsForOrderLine(List<OrderSubModule> subModules)
        {
            // Create a unique set where batch no and serial no is unique

            return subModules

            .GroupBy(t => new { t.BatchNumber, t.SerialNumber })
            .Select(grp => new Models.OrderSubModule()
            {
                BatchNumber = grp.Key.BatchNumber,
                SerialNumber = grp.Key.SerialNumber,
                PickedItems = grp.Sum(t => t.PickedItems),
                ArtNr = grp.Select(t => t.ArtNr).FirstOrDefault(),
                ArtName = grp.Select(t => t.ArtName).FirstOrDefault(),
                OrderLineNr = grp.Select(t => t.OrderLineNr).FirstOrDefault(),
                BestBefore = grp.Select(t => t.BestBefore).FirstOrDefault(),
                Ordernr = grp.Select(t => t.Ordernr).FirstOrDefault(),
                Unit = grp.Select(t => t.Unit).FirstOrDefault()
                
            }).ToList();
        }
        /// <summary>
        /// Sets a new barcode for the article, with BarcodeType always sent empty. A non-zero State
        /// or any failure shows a fixed toast, logs the server message and gives false.
        /// </summary>
        public static async Task<bool> ChangeBarcode(Context context, ProductInfoModel product)
        {
            try
            {
                var response = await ArticleHelper.SetArticleBarcode(new LogistikService.SetArticleBarcodeRequest()
                {
                    ArticleNo = product.ProdNo,
                    Barcode = product.Barcode,
                    BarcodeType = string.Empty
                });
                if (response.State == 0)
                {
                    return true;
                }
                else
                {
                    throw new Exception(response.ErrorMessage);
                }
            }

            catch (Exception ex)
            {
                Toast.MakeText(context, "Misslyckades att uppdatera streckkoden", Android.Widget.ToastLength.Short).Show();
                Log.Error("UpdateBarcodeEx", ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Sends the stock place and barcode together. Null values are replaced with empty strings
        /// on the caller's model itself before the request is built. Unlike ChangeBarcode, a
        /// failure shows a toast and is then rethrown with only the message, so callers must catch
        /// it.
        /// </summary>
        public static async Task<bool> ArticleChange_Barcode_Stock(Context context, ProductInfoModel product)
        {
            try
            {

                if (product.StockPlace == null)
                {
                    product.StockPlace = string.Empty;
                }
                if (product.Barcode == null)
                {
                    product.Barcode = string.Empty;
                }





                var response = await ArticleHelper.SetArticleStockplace(new LogistikService.SetArticleStockplaceRequest()
                {
                    ArticleNo = product.ProdNo,
                    Stockplace = product.StockPlace,
                    Barcode = product.Barcode

                });

                if (response.State != 0)
                {
                    throw new Exception(response.ErrorMessage);
                }



                return true;
            }
            catch (Exception ex)
            {
                Toast.MakeText(context, $"Misslyckades att uppdatera artikeln", Android.Widget.ToastLength.Long).Show();
                Log.Error("Update Barcode/StockPlace error", ex.Message);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reports a manual delivery out of one article. State 0 gives true. Any failure, including
        /// a date text that cannot be parsed, shows a long toast with the message and gives false.
        /// </summary>
        public async Task<bool> ReportDeliveryOut(ProductDeliveryModel productToReport, Context context)
        {
            try
            {
                // The delivery date text is parsed with the device's current culture.
                DateTime dtChosenDate = Convert.ToDateTime(productToReport.DateDelivery);

                // Resenh is sent as the profit centre, and Account, Project, batch, serial and
                // best before go as entered. The date text is parsed again inside the request.
                var result = await InOutHelper.ManuellUtleverans(new LogistikService.CreateManualDeliveryOutRequest()
                {
                    Account = productToReport.Account,
                    ArticleNo = productToReport.ProdNo,
                    Comment = productToReport.Comment,
                    Date = Convert.ToDateTime(productToReport.DateDelivery),
                    ProfitCentre = productToReport.Resenh,
                    Project = productToReport.Project,
                    Quantity = productToReport.Quantity,
                    BatchNo = productToReport.BatchNr,
                    SerialNo = productToReport.SerialNr,
                    BestBefore = productToReport.BestBefore,
                });

                if (result.State == 0)
                {
                    return true;
                }
                else
                {
                    throw new Exception(result.ErrorMessage);
                }

            }
            catch (Exception ex)
            {
                Toast.MakeText(context, ex.Message, ToastLength.Long).Show();
                Log.Error("ReportDeliveryOUTEx", ex.Message);
            }
            return false;
        }



        /// <summary>
        /// Fetches the server settings and returns them mapped by ToLogistikSettings. An error in
        /// the call or in the mapping is logged and gives null, and nothing is stored globally
        /// here.
        /// </summary>
        public async Task<TServerDefinedSettings> getServerSettings(Context context)
        {
            try
            {


                var response = await SettingsHelper.GetLogistikSettings();
                return ToLogistikSettings(response);






            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("GetSettingsEx", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Maps the settings response to TServerDefinedSettings without side effects. Nested
        /// sections are read without null checks, so every section must be present. Integer codes
        /// are cast straight to the app's enums, so the numbering of those enums must match the
        /// service's.
        /// </summary>
        public static TServerDefinedSettings ToLogistikSettings(LogistikService.GetSettingsResponse res)
        {


            // Each feature area gets its own TBarcodeTypesAllowed built from the same four flags:
            // AI code, Code 38, delimited and EAN. hidekollidialog is true only when DialogMode is
            // 1. The orderpackagespickmode and ordertextrowsmode values that the order loaders
            // read both come from the Picklist section.
            return new TServerDefinedSettings()
            {

                aicode_gtinprefix = res.AiCodes.GtinPrefix,
                aicode_properties = new TAiCodeSettings()
                {
                    defaultvaluefield = (TAiCodeField)res.AiCodes.DefaultValueField,
                    mappedrowfield = (TAiMappableFields)res.AiCodes.MappedRowField,
                    mappings = res.AiCodes.Items.Select(q => new TAiCodeMapping()
                    {
                        field = (TAiCodeField)q.Field,
                        value = q.Value
                    }).ToArray()
                },
                artinfo_settings = new TArtInfoSettings()
                {
                    BarcodeTypesAllowed = new TBarcodeTypesAllowed()
                    {
                        AiCodeEnabled = res.ArticleInfo.Barcode.IsAiCodeEnabled,
                        Code38 = res.ArticleInfo.Barcode.IsCode38Enabled,
                        Delimited = res.ArticleInfo.Barcode.IsDelimitedEnabled,
                        EANEnabled = res.ArticleInfo.Barcode.IsEANEnabled,
                    }
                },
                barcode_delimited_settings = new TDelimitedBarcodeSettings()
                {
                    Maps = res.Barcodes.Delimited.Map.Select(del => new TDelimitedBarcodeMapping()
                    {
                        ArtnoField = del.ArtnoField,
                        BarcodeField = del.BarcodeField,
                        BatchNoField = del.BatchNo,
                        BestBeforeDateField = del.BestBeforeField,
                        BestBeforeDateFormat = del.BestBeforeDateFormatField,
                        MapName = del.MapName,
                        MaxFields = del.MaxFields,
                        Separator = del.Separator,
                        SerialNoField = del.SerialNoField,
                    }).ToArray()
                },
                booking_settings = new TBookingSettings()
                {
                    BarcodeTypesAllowed = new TBarcodeTypesAllowed()
                    {
                        AiCodeEnabled = res.Bookings.Barcode.IsAiCodeEnabled,
                        Code38 = res.Bookings.Barcode.IsCode38Enabled,
                        Delimited = res.Bookings.Barcode.IsDelimitedEnabled,
                        EANEnabled = res.Bookings.Barcode.IsEANEnabled,
                    }
                },
                default_createbest_mode = (TCreateBestMode)res.Bookings.DefaultCreateBookingmode,

                default_search_article = (TLogArtikelsokFalt)res.SearchArticle.DefaultSearchField,

                default_search_supplier = (TLevSokFalt)res.SearchSupplier.DefaultSearchField,


                delivery_settings = new TDeliverySettings()
                {
                    BackOrderModes = (TDeliveryBackOrderModes)res.DeliveryNote.BackOrderModes,
                    BarcodeTypesAllowed = new TBarcodeTypesAllowed()
                    {
                        AiCodeEnabled = res.DeliveryNote.Barcode.IsAiCodeEnabled,
                        Code38 = res.DeliveryNote.Barcode.IsCode38Enabled,
                        Delimited = res.DeliveryNote.Barcode.IsDelimitedEnabled,
                        EANEnabled = res.DeliveryNote.Barcode.IsEANEnabled,
                    }
                },
                inventory_settings = new TInventorySettings()
                {
                    BarcodeTypesAllowed = new TBarcodeTypesAllowed()
                    {
                        AiCodeEnabled = res.Inventory.Barcode.IsAiCodeEnabled,
                        Code38 = res.Inventory.Barcode.IsCode38Enabled,
                        Delimited = res.Inventory.Barcode.IsDelimitedEnabled,
                        EANEnabled = res.Inventory.Barcode.IsEANEnabled,
                    },
                    DialogStartValue = res.Inventory.DialogStartValue,
                    ScannerMode = res.Inventory.ScannerMode,

                },
                kollidefaultvalues = new TKolliSettings()
                {
                    default_height = res.Kolli.Defaults.Height,
                    default_length = res.Kolli.Defaults.Length,
                    default_width = res.Kolli.Defaults.Width,
                    grossvolume = res.Kolli.Defaults.GrossVolume,
                    grossweight = res.Kolli.Defaults.GrossWeight,
                    hidekollidialog = res.Kolli.DialogMode == 1 ? true : false,
                    m2 = res.Kolli.Defaults.SquareMeters,
                    netvolume = res.Kolli.Defaults.NetVolume,
                    netweight = res.Kolli.Defaults.NetWeight,
                    packagecode = res.Kolli.Defaults.PackageCode,
                    quantity = res.Kolli.Defaults.Quantity,
                    ShowChangeDispatcher = (TShowChangeDispatcherModes)res.Kolli.ShowChangeDispatcherModes,
                    ShowChangeWayOfDelivery = (TShowChangeWayOfDeliveryModes)res.Kolli.ShowChangeWayOfDelivery,

                },
                manualdeliveryin_pricemode = (TManualDeliveryInPriceMode)res.ManualDeliveryIn.PriceMode,
                manual_delivery_in_settings = new TManualDeliveryInSettings()
                {
                    BarcodeTypesAllowed = new TBarcodeTypesAllowed()
                    {
                        AiCodeEnabled = res.ManualDeliveryIn.Barcode.IsAiCodeEnabled,
                        Code38 = res.ManualDeliveryIn.Barcode.IsCode38Enabled,
                        Delimited = res.ManualDeliveryIn.Barcode.IsDelimitedEnabled,
                        EANEnabled = res.ManualDeliveryIn.Barcode.IsEANEnabled,
                    }
                },
                manual_delivery_out_settings = new TManualDeliveryOutSettings()
                {
                    BarcodeTypesAllowed = new TBarcodeTypesAllowed()
                    {
                        AiCodeEnabled = res.ManualDeliveryOut.Barcode.IsAiCodeEnabled,
                        Code38 = res.ManualDeliveryOut.Barcode.IsCode38Enabled,
                        Delimited = res.ManualDeliveryOut.Barcode.IsDelimitedEnabled,
                        EANEnabled = res.ManualDeliveryOut.Barcode.IsEANEnabled,
                    },
                },
                orderallownewrows = (TGenericFeatureMode)res.Picklist.AllowNewRows,
                orderbackordermode = (TOrderBackOrderMode)res.Picklist.BackOrderMode,
                orderbastforeenabled = (TGenericFeatureMode)res.Picklist.IsEnabledBestBefore,
                orderbatchnrenabled = (TGenericFeatureMode)res.Picklist.IsEnabledBatchNo,

                orderdelivery_printersettings = new TLogPrinterSettings()
                {
                    PrintCopies = res.Delivery.PrintCopies,
                    PrinterEnabled = res.Delivery.PrinterEnabled,
                    PrinterMode = (TPrintMode)res.Delivery.PrinterMode,
                },
                orderdelivery_requiresignature = (TGenericFeatureMode)res.Delivery.RequireSignature,
                orderdetailongenericbarcode = (TOrderDetailOnGenericBarcode)res.Picklist.DetailOnGeneriBarcode,
                orderdetailquantitymode = (TOrderDetailQuantityMode)res.Picklist.DetailQuantityMode,
                orderforpick_default_searchfield = (TSearchOrderForPick)res.SearchOrder.SearchField,
                orderpackagespickmode = (TOrderPackagesPickMethod)res.Picklist.PackagesPickMethod,
                orderserienrenabled = (TGenericFeatureMode)res.Picklist.IsEnabledSerialNo,
                ordertextrowsmode = (TOrderTextRowsMethod)res.Picklist.TextrowsMode,
                order_settings = new TOrderSettings()
                {
                    BarcodeTypesAllowed_ArtInfo = new TBarcodeTypesAllowed()
                    {
                        AiCodeEnabled = res.Picklist.BarcodeArtInfo.IsAiCodeEnabled,
                        Code38 = res.Picklist.BarcodeArtInfo.IsCode38Enabled,
                        Delimited = res.Picklist.BarcodeArtInfo.IsDelimitedEnabled,
                        EANEnabled = res.Picklist.BarcodeArtInfo.IsEANEnabled,
                    },
                    BarcodeTypesAllowed_OrderRows = new TBarcodeTypesAllowed()
                    {
                        AiCodeEnabled = res.Picklist.BarcodeItems.IsAiCodeEnabled,
                        Code38 = res.Picklist.BarcodeItems.IsCode38Enabled,
                        Delimited = res.Picklist.BarcodeItems.IsDelimitedEnabled,
                        EANEnabled = res.Picklist.BarcodeItems.IsEANEnabled,
                    },

                    DeliveredQuantityMode = (TOrderDetailQtyModes)res.Picklist.DetailsQtyMode,
                    DialogStartValue = res.Picklist.DetailsQuantityStartValue,
                    DisplayKolliDialogMode = (TOrderDisplayKolliDialogModes)res.Picklist.DisplayKolliDialogMode,
                    DisplayOrderedAmount = (TDisplayOrderedAmountModes)res.Picklist.DisplayOrderedAmount,
                    DisplayShipDateMode = (TOrderDisplayShipDateModes)res.Picklist.DisplayShipDateMode,
                    PicklistOrderMode = (TPicklistOrderModes)res.Picklist.PicklistMode,


                },
                order_show_change_dispatcher = (TGenericFeatureMode)res.Picklist.ShowChangeDispatcher,
                order_show_commandbar = (TGenericFeatureMode)res.Picklist.ShowCommandBar,
                scanner_barcodetype = (TScannerBarcodeType)res.Picklist.BarcodeType,

                test_settings = new TTestSettings()
                {
                    BarcodeTypesAllowed = new TBarcodeTypesAllowed()
                    {
                        AiCodeEnabled = res.TestSettings.Barcode.IsAiCodeEnabled,
                        Code38 = res.TestSettings.Barcode.IsCode38Enabled,
                        Delimited = res.TestSettings.Barcode.IsDelimitedEnabled,
                        EANEnabled = res.TestSettings.Barcode.IsEANEnabled,
                    }
                }



            };

        }


        /// <summary>
        /// Blocking fetch of only the Delivery section of the settings. A null response or a State
        /// of -1 is logged and gives null.
        /// </summary>
        internal static LogistikService.GetSettingsResponseDelivery GetDeliverySettings()
        {

            try
            {
                // Make sure to use the active orderserver
                SettingsServerModel orderServerModel = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);
                //Call server
                var req = new LogistikService.GetSettingsRequest()
                {
                    AccessKey = orderServerModel.AccessKey,
                    UserId = ApplicationController.GetCurrentUsersID(),
                };
                var res = SettingsHelper.GetLogistikSettingsSync();

                if (res == null)
                {
                    throw new Exception("Failed to get data from service");
                }

                // Only a State of -1 is treated as failure here.
                if (res.State == -1)
                {
                    throw new Exception($"GetSettings failed {res.ErrorMessage }");
                }
                return res.Delivery;

            }
            catch (Exception ex)
            {
                Log.Error("GetLogistikNewSettings", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Fetches dispatchers without touching the cached list in Globals. A non-zero State or a
        /// failure gives an empty array, never null.
        /// </summary>
        public static async Task<TDispatcher[]> GetDispatchers(Context context)
        {
            try
            {
                var response = await DispatcherHelper.GetDispatchers();

                if (response.State == 0)
                {
                    return response.Items.Select(q => new TDispatcher { code = q.Code, name = q.Name })
                                    .ToArray();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Registry", "Failed to get Dispatchers " + ex.Message);
            }
            return new TDispatcher[] { };
        }

        /// <summary>
        /// Same pattern for ways of delivery: State 0 gives the code and name pairs, and anything
        /// else gives an empty array. The catch logs only a fixed message, without the exception
        /// text.
        /// </summary>
        public static async Task<TWayOfDeliveryItem[]> GetWayOfDelivery(Context context)
        {
            try
            {
                var response = await WayOfDeliveryHelper.GetWaysOfDeliveries();

                if (response.State == 0)
                {
                    return response.Items.Select(q => new TWayOfDeliveryItem { Code = q.Code, Name = q.Name })
                                    .ToArray();
                }
            }
            catch
            {
                Android.Util.Log.Error("Registry", "Failed to get way of delivery");
            }
            return new TWayOfDeliveryItem[] { };
        }
        #endregion Overloading old shit
        /// <summary>
        /// Cancels the picklist for one order on the server. Only State 0 gives true; a non-zero
        /// State, a non-numeric order number or a failed call all give false.
        /// </summary>
        internal async static Task<bool> ReleaseOrder(string order, Context context)
        {


            try
            {
                var response = await OrderHelper2.CancelPicklistOrder(Convert.ToInt64(order));
                if (response.State == 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ReleaseOrder", ex.Message);
            }
            return false;
        }

        public delegate void OnProductsReceive(object sender, System.EventArgs e);
        public event OnProductsReceive OnProdsReceive;
        /// <summary>
        /// Downloads the articles for offline inventory page by page and returns them all as one
        /// list, or null after a failure. After each page, the worker reports progress 0 with that
        /// page's article count in OnReceiveProductsEventArgs.
        /// </summary>
        public async Task<List<InventoryOfflineModel>> GetAllProductsForOfflineInventory(BackgroundWorker sender, Context context)
        {
            var list = new List<InventoryOfflineModel>();
            var finalList = new List<InventoryOfflineModel>();
            // The first request starts from an empty article number with Quantity 0.
            LogistikService.GetOfflineArticlesRequest req = new LogistikService.GetOfflineArticlesRequest()
            {
                Quantity = 0,
                StartFromArticle = string.Empty,
            };
            try
            {
                //Request first batch
                var response = await ArticleHelper.GetOfflineArticles(req);
                // A null first response skips everything and returns the empty list.
                if (response != null)
                {

                    if (response.Items.Count() > 0)
                    {
                        foreach (var item in response.Items)
                        {
                            // Each item of the first page is marked IsStockGoods and stamped with
                            // the current time as text.
                            list.Add(new InventoryOfflineModel()
                            {
                                ProdNo = item.ArticleNo,
                                ProdName = item.Name1,
                                Barcode = item.Barcode,
                                UnitCode = item.UnitCode,
                                SyncDate = DateTime.Now.ToString(),
                                IsStockGoods = true

                            });
                        }
                    }
                    finalList.AddRange(list);
                    // BackgroundWorker.ReportProgress throws InvalidOperationException unless
                    // WorkerReportsProgress is set; that would end in the catch and give null.
                    sender.ReportProgress(0, new Barcode.OnReceiveProductsEventArgs() { NrOfarticles = list.Count() });


                    // Loop until nothing more to get
                    while (response.Items.Count() > 0 && response.Items.Count() == req.Quantity)
                    {
                        // Paging is keyed on article number rather than an offset, so the next
                        // request continues after the last article already received.
                        req.StartFromArticle = response.Items.Select(x => x.ArticleNo).LastOrDefault();
                        // A fresh list per page keeps each progress report to that page's count
                        // alone.
                        list = new List<InventoryOfflineModel>();
                        response = await ArticleHelper.GetOfflineArticles(req);
                        if (response != null)
                        {

                            if (response.Items.Count() > 0)
                            {
                                foreach (var item in response.Items)
                                {
                                    list.Add(new InventoryOfflineModel()
                                    {
                                        ProdNo = item.ArticleNo,
                                        ProdName = item.Name1,
                                        Barcode = item.Barcode,
                                        UnitCode = item.UnitCode,
                                        SyncDate = DateTime.Now.ToString()

                                    });
                                }
                            }
                            finalList.AddRange(list);
                            sender.ReportProgress(0, new Barcode.OnReceiveProductsEventArgs() { NrOfarticles = list.Count() });
                        }
                    }
                }


                return finalList;

            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("OfflineInventoryGetProducts", ex.Message);
            }
            return null;
        }


        #region To Erpsystems after


        /// <summary>
        /// Creates a booking from the picked purchase lines and returns the booking numbers the
        /// server made, each with its supplier. A failure is logged, shown as a toast when the
        /// context is an Activity, and gives null.
        /// </summary>
        public async Task<List<TCreatedBest>> CreateNewPurchase_RO(Context context, PurchaseModel head, List<PurchaseLineModel> rows, TCreateBestMode mode)
        {
            var createdBesnrs = new List<TCreatedBest>();
            try
            {

                var purchaseToCreate = new TBest();
                List<TBestRad> orderRows = new List<TBestRad>();
                // The head uses the current time for both dates. References, the supplier order
                // number and both addresses are empty, so the request below sends empty text for
                // them.
                var nhead = new TBestHuvud()
                {
                    bestdatum = DateTime.Now,
                    levnr = head.SupplierNr,
                    levnamn = head.SupplierName,
                    bestnr = string.Empty,
                    erref = string.Empty,
                    levdatum = DateTime.Now,
                    kontraktsnr = string.Empty,
                    levorder = string.Empty,

                    varref = string.Empty,

                    leveransadress = new TLogAdress()
                    {
                        adress = string.Empty,
                        adress2 = string.Empty,
                        eanlok = string.Empty,
                        land = string.Empty,
                        landskod = string.Empty,
                        namn = string.Empty,
                        ort = string.Empty,
                        postnr = string.Empty
                    },

                    fakturaadress = new TLogAdress()
                    {
                        adress = string.Empty,
                        adress2 = string.Empty,
                        eanlok = string.Empty,
                        land = string.Empty,
                        landskod = string.Empty,
                        namn = string.Empty,
                        ort = string.Empty,
                        postnr = string.Empty
                    }
                };

                purchaseToCreate.BestHuvud = nhead;

                // # Receive products per supplier in own booking
                if (mode == TCreateBestMode.BySupplier)
                {

                    // In BySupplier mode every row gets the head's supplier; in ByArticle mode
                    // each row gets its own MainSupplierNr. Any other mode adds no rows, and a
                    // booking with no items is sent.
                    foreach (var prod in rows)
                    {
                        orderRows.Add(new TBestRad()
                        {
                            artnr = prod.ProductNo,
                            bestallt = prod.QuantityPicked,
                            enhet = string.Empty,
                            annanbenamning = string.Empty,
                            leveransdatum = DateTime.Now,
                            leverantor = head.SupplierNr,
                            streckkod = prod.Barcode,
                            levartnr = string.Empty,
                            kortnamn = string.Empty,
                            text = string.Empty,
                            textrad = false,
                        });

                    }


                }
                else if (mode == TCreateBestMode.ByArticle)
                {

                    foreach (var prod in rows)
                    {
                        orderRows.Add(new TBestRad()
                        {
                            artnr = prod.ProductNo,
                            bestallt = prod.QuantityPicked,
                            enhet = string.Empty,
                            annanbenamning = string.Empty,
                            leveransdatum = DateTime.Now,
                            leverantor = prod.MainSupplierNr,
                            streckkod = prod.Barcode,
                            levartnr = string.Empty,
                            kortnamn = string.Empty,
                            text = string.Empty,
                            textrad = false,

                        });

                    }



                }
                purchaseToCreate.BestRader = orderRows.ToArray();


                // Only the article number, row type, text, ordered quantity and unit reach the
                // request items. The per-row supplier, barcode and dates set above are not part of
                // it, and the mode travels as CreateMode.
                var request = new LogistikService.CreateBookingRequest()
                {
                    CreateMode = (int)mode,
                    SupplierNo = purchaseToCreate.BestHuvud.levnr,
                    SupplierOrderNo = purchaseToCreate.BestHuvud.levorder,
                    BookingDate = purchaseToCreate.BestHuvud.bestdatum,
                    OurReference = purchaseToCreate.BestHuvud.varref,
                    YourReference = purchaseToCreate.BestHuvud.erref,
                    InvoiceAddress = purchaseToCreate.BestHuvud.fakturaadress != null ?
                        new LogistikService.GenericAddress()
                        {
                            Name = purchaseToCreate.BestHuvud.fakturaadress.namn,
                            Address1 = purchaseToCreate.BestHuvud.fakturaadress.adress,
                            Address2 = purchaseToCreate.BestHuvud.fakturaadress.adress2,
                            City = purchaseToCreate.BestHuvud.fakturaadress.ort,
                            ZipCode = purchaseToCreate.BestHuvud.fakturaadress.postnr,
                            Country = purchaseToCreate.BestHuvud.fakturaadress.land,
                            CountryCode = purchaseToCreate.BestHuvud.fakturaadress.landskod,

                        } : new LogistikService.GenericAddress(),

                    DeliveryAddressModified = purchaseToCreate.BestHuvud.levadress_andrad,
                    DeliveryAddress = purchaseToCreate.BestHuvud.leveransadress != null ?
                        new LogistikService.GenericAddress()
                        {
                            Name = purchaseToCreate.BestHuvud.leveransadress.namn,
                            Address1 = purchaseToCreate.BestHuvud.leveransadress.adress,
                            Address2 = purchaseToCreate.BestHuvud.leveransadress.adress2,
                            City = purchaseToCreate.BestHuvud.leveransadress.ort,
                            ZipCode = purchaseToCreate.BestHuvud.leveransadress.postnr,
                            Country = purchaseToCreate.BestHuvud.leveransadress.land,
                            CountryCode = purchaseToCreate.BestHuvud.leveransadress.landskod,

                        } : new LogistikService.GenericAddress(),

                    Items = purchaseToCreate.BestRader.Select(w => new LogistikService.CreateBookingRequestItem()
                    {
                        ArticleNo = w.artnr,
                        RowType = w.textrad ? 1 : 0,
                        Text = w.text,
                        QuantityOrdered = w.bestallt,
                        UnitCode = w.enhet
                    }).ToArray()
                };


                var response = await PurchaseHelper2.CreateBooking(request, (int)mode);
                // This throws only when the state is negative and a message is present. Otherwise
                // the created bookings are returned from the items.
                if (response.State < 0 && !String.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    throw new Exception(response.ErrorMessage);
                }
                else
                {
                    return response.Items.Select(q => new TCreatedBest()
                    {
                        bestnr = q.BookingNo.ToString(),
                        lev = q.SupplierNo
                    }).ToList();
                }



            }
            catch (Exception ex)
            {
                Log.Error("CreateNewPurchase", ex.Message);
                // A context that is not an Activity makes the cast give null; the empty catch
                // keeps that from escaping, so null is still returned.
                try
                {
                    (context as Activity).RunOnUiThread(() => Toast.MakeText(context, "Misslyckades: " + ex.Message, ToastLength.Long).Show());
                }
                catch { }
            }
            return null;
        }

        /// <summary>
        /// Lists bookings for the given request and returns the mapped list only when there is at
        /// least one booking. No bookings, a non-zero State or any failure give null. Booking dates
        /// are shown as yyyy-MM-dd, and a booking without a date makes .Value throw, which also
        /// ends in null.
        /// </summary>
        public async Task<List<PurchaseModel>> GetPurchaseGalbemexNew_RO(Context context, LogistikService.GetBookingsRequest request)
        {
            List<PurchaseModel> bestallning = new List<PurchaseModel>();
            try
            {
                var result = await Logistik.WS.BookingHelper.GetBookings(request);
                if (result.State != 0)
                {
                    throw new Exception(result.ErrorMessage);
                }
                if (result.Items.Count() > 0)
                {
                    foreach (var q in result.Items)
                    {
                        bestallning.Add(new PurchaseModel()
                        {
                            Bestnr = q.BookingNo.ToString(),
                            SupplierNr = q.SupplierNo,
                            SupplierName = q.SupplierName,
                            Bestdate = q.BookingDate.Value.ToString("yyyy-MM-dd"),
                            IsSelected = false,

                        });
                    }

                    return bestallning;
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("GetPurchase", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Loads each booking in the list one after another and collects all their rows. A booking
        /// that fails is logged and skipped, so the result can hold rows from only some bookings.
        /// Null comes only when something outside the loop fails.
        /// </summary>
        public async Task<List<PurchaseLineModel>> GetPurchaseRowsGalbemex_RO(Context context, List<string> bestnr)
        {
            List<PurchaseLineModel> bestrows = new List<PurchaseLineModel>();
            try
            {
                List<TBestRad> bestRad = new List<TBestRad>();
                foreach (var q in bestnr)
                {
                    try
                    {
                        var result = await Logistik.WS.BookingHelper.GetSingleBooking(Convert.ToInt64(q));
                        if (result.State != 0)
                        {
                            throw new Exception(result.ErrorMessage);
                        }
                        TBest purchase = ToTBest(result);
                        if (purchase != null)
                        {
                            foreach (var item in purchase.BestRader.ToList())
                            {
                                // The booking number is stored as a double in PurchaseNo, and
                                // vantas becomes ExpectedNo. Text rows are kept like article rows.
                                bestrows.Add(new PurchaseLineModel()
                                {
                                    PurchaseNo = Convert.ToDouble(q),
                                    ProductNo = item.artnr,
                                    ProductName = item.text,
                                    Barcode = item.streckkod,
                                    ExpectedNo = item.vantas,
                                    ExtraName = item.annanbenamning,
                                    RowNr = item.radnr,
                                    PurchaseDate = item.leveransdatum.ToString("yyyy-MM-dd"),
                                    Unit = item.enhet
                                });
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Android.Util.Log.Error("GetPurchaseRowsGalbemex", ex.Message);

                    }


                }

                return bestrows;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("PurchaserowsEx", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Maps a single booking response into TBest. Both addresses are read without null checks,
        /// so the response must carry them.
        /// </summary>
        private TBest ToTBest(LogistikService.GetSingleBookingResponse res)
        {
            return new TBest()
            {
                BestHuvud = new TBestHuvud()
                {
                    bestdatum = res.BookingDate,
                    bestnr = res.BookingNo.ToString(),
                    erref = res.YourReference,
                    kontraktsnr = res.ContractNo,
                    levadress_andrad = res.IsDeliveryAddressChanged,
                    levdatum = res.DeliveryDate,
                    levnamn = res.SupplierName,
                    levnr = res.SupplierNo,
                    levorder = res.SupplierOrderNo,

                    varref = res.OurReference,

                    fakturaadress = new TLogAdress()
                    {
                        adress = res.InvoiceAddress.Address1,
                        adress2 = res.InvoiceAddress.Address2,
                        eanlok = res.InvoiceAddress.GS1Loc,
                        land = res.InvoiceAddress.Country,
                        landskod = res.InvoiceAddress.CountryCode,
                        namn = res.InvoiceAddress.Name,
                        ort = res.InvoiceAddress.City,
                        postnr = res.InvoiceAddress.ZipCode
                    },

                    leveransadress = new TLogAdress()
                    {
                        adress = res.DeliveryAddress.Address1,
                        adress2 = res.DeliveryAddress.Address2,
                        eanlok = res.DeliveryAddress.GS1Loc,
                        land = res.DeliveryAddress.Country,
                        landskod = res.DeliveryAddress.CountryCode,
                        namn = res.DeliveryAddress.Name,
                        ort = res.DeliveryAddress.City,
                        postnr = res.DeliveryAddress.ZipCode
                    }
                },
                BestRader = res.Items.Select(w => new TBestRad()
                {
                    artnr = w.ArticleNo,
                    annanbenamning = w.ArticleName2,
                    bestallt = w.QuantityOrdered,
                    enhet = w.UnitCode,
                    kortnamn = w.Shortname,
                    levartnr = w.SupplierArticleNo,
                    leveransdatum = w.DeliveryDate,
                    leverantor = w.SupplierNo,
                    radnr = w.RowNo,
                    streckkod = w.BarCode,
                    text = w.Text,
                    textrad = w.IsTextRow,
                    vantas = w.QuantityExpected
                }).ToArray()
            };

        }

        #endregion



        #region Purchase from IOS
        /// <summary>
        /// Reports received purchase lines as one incoming dispatch note and returns its document
        /// number. State 0 returns the number, and a failed state with a message throws. Every
        /// exception is rethrown wrapped with a prefix, with the original as the inner exception.
        /// </summary>
        public async Task<long> ReportPurchase_RO(PurchaseLineModel[] purchases, PurchaseModel[] purchmodel, Context context)
        {
            try
            {
                PurchaseController purchaseController = new PurchaseController();
                // A purchase number of -1 marks a line received without a booking. Zero and above
                // mark lines tied to a booking.
                List<PurchaseLineModel> linesFree = purchases.Where(x => x.PurchaseNo == -1)
                                                                   .ToList();

                List<PurchaseLineModel> linesFromPurch = purchases.Where(x => x.PurchaseNo >= 0)
                                                                        .ToList();

                TInkommandeFS inkommandeFS = new TInkommandeFS();
                inkommandeFS.huvud = new TInkommandeFSHuvud();

                inkommandeFS.huvud.ankomstdatum = DateTime.Now;
                // The supplier and the dispatch note number come from the first purchase model, so
                // purchmodel must hold at least one entry.
                inkommandeFS.huvud.levnr = purchmodel.Select(x => x.SupplierNr).FirstOrDefault();
                inkommandeFS.huvud.foljesedeldatum = DateTime.Now;
                inkommandeFS.huvud.anm1 = string.Empty;
                inkommandeFS.huvud.anm2 = string.Empty;
                inkommandeFS.huvud.anm3 = string.Empty;
                inkommandeFS.huvud.projekt = string.Empty;
                inkommandeFS.huvud.resenh = string.Empty;
                inkommandeFS.huvud.foljesedelsnr = purchmodel.FirstOrDefault().DeliveryNoteNr;

                var listLines = new List<TInkommandeFSRad>();



                // Booking lines come first, then free lines. A PurchaseNo of 0 is sent as an empty
                // booking number, and only booking lines keep their original row number. Lines
                // with a negative number other than -1 fall in neither list and are not sent.
                foreach (var line in linesFromPurch)
                {
                    listLines.Add(new TInkommandeFSRad()
                    {
                        artnr = line.ProductNo,
                        text = line.ProductName,
                        bestnr = line.PurchaseNo == 0 ? string.Empty : line.PurchaseNo.ToString(),
                        streckkod = line.Barcode,
                        lev = line.QuantityPicked,
                        rest = line.Rest,
                        projekt = string.Empty,
                        resenh = string.Empty,
                        levartnr = string.Empty,
                        ursprradnr = line.RowNr,
                    }); ;
                }

                if (linesFree.Any())
                {
                    foreach (var line in linesFree)
                    {
                        listLines.Add(new TInkommandeFSRad()
                        {
                            artnr = line.ProductNo,
                            text = line.ProductName,
                            bestnr = line.PurchaseNo == -1 ? string.Empty : line.PurchaseNo.ToString(),
                            streckkod = line.Barcode,
                            lev = line.QuantityPicked,
                            rest = line.Rest,
                            projekt = string.Empty,
                            resenh = string.Empty,
                            levartnr = string.Empty
                        });
                    }

                }

                inkommandeFS.rader = listLines.ToArray();


                var response = await PurchaseHelper2.CreateDispatchNote(inkommandeFS);
                if (response.State == 0)
                {

                    // DocumentNo is converted with Convert.ToInt64.
                    return Convert.ToInt64(response.DocumentNo);
                }
                else

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    throw new Exception(response.ErrorMessage);
                }
                // A failed state with no error message returns 0 rather than throwing.
                return 0;

            }
            catch (Exception ex)

            {

                Log.Error("ReportPurchaseEx", ex.Message);
                throw new Exception("Misslyckades skapa inkommande följesedel: " + ex.Message, ex);

            }
        }

        /// <summary>
        /// Creates the delivery note through the service's request type instead of the
        /// TInkommandeFS shape. All lines go in one request, text rows included, and each keeps its
        /// batch, serial and best before.
        /// </summary>
        public async Task<LogistikService.CreateDeliveryNoteResponse> CreateDeliveryNote_From_Purchases(PurchaseLineModel[] purchases, PurchaseModel[] purchmodel)
        {

            try
            {

                bool needsSqlUpdate = false;

                // Any line with a batch, serial or best-before value sets NeedsSQLUpdate on the
                // request.
                var purc = purchases.Where(x => !String.IsNullOrEmpty(x.BatchNr) ||
                        !String.IsNullOrEmpty(x.SerialNr) ||
                         x.BestBefore.HasValue).ToList();

                if (purc != null && purc.Any())
                {
                    needsSqlUpdate = true;
                }


                // Make sure to use the active orderserver
                SettingsServerModel orderServerModel = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);

                // BookingNo is set only for positive purchase numbers, so both 0 and -1 send null.
                // The dispatch note number and supplier come from the first purchase model, so
                // purchmodel must not be empty.
                var request = new LogistikService.CreateDeliveryNoteRequest()
                {
                    AccessKey = orderServerModel.AccessKey,
                    UserId = ApplicationController.GetCurrentUsersID(),
                    ArrivalDate = DateTime.Now,
                    Remark1 = string.Empty,
                    Remark2 = string.Empty,
                    Remark3 = string.Empty,
                    DispatchNoteDate = DateTime.Now,
                    DeliveryNumber = purchmodel.FirstOrDefault().DeliveryNoteNr,
                    SupplierNo = purchmodel.FirstOrDefault().SupplierNr,
                    Project = string.Empty,
                    ProfitCentre = string.Empty,
                    NeedsSQLUpdate = needsSqlUpdate,
                    Items = purchases.Select(w => new LogistikService.CreateDeliveryNoteRequestItem()
                    {

                        ArticleNo = w.ProductNo,
                        BookingNo = w.PurchaseNo > 0 ? Convert.ToInt64(w.PurchaseNo) : (long?)null,
                        QuantityDelivered = w.QuantityPicked,
                        Project = string.Empty,
                        ProfitCentre = string.Empty,
                        QuantityBackOrder = w.Rest,
                        Barcode = w.Barcode,
                        Text = w.ProductName,
                        IsTextRow = w.IsTextRow,
                        OriginalRowNo = w.RowNr,

                        BatchNo = w.BatchNr,
                        SerialNo = w.SerialNr,
                        BestBefore = w.BestBefore,
                    }).ToArray()
                };

                var response = await PurchaseHelper2.CreateDeliveryNoteWCF(request);
                if (response.State == 0)
                {
                    return response;
                }
                else
                if (!String.IsNullOrEmpty(response.ErrorMessage))
                {
                    throw new Exception("Tjänsten svarar med fel: " + response.ErrorMessage);
                }

                // A failed state without a message returns the response as is, so the caller must
                // check State.
                return response;
            }

            catch (Exception ex)

            {
                // The exception thrown above is wrapped again, so its text ends up with both
                // prefixes, and the original is kept as the inner exception.
                throw new Exception("Misslyckades skapa inkommande följesedel: " + ex.Message, ex);

            }
        }


        #endregion

        ///
        /// Get ServerVersion from scanner 
        /// <param name="baseUrl">the url to send the request to</param>
        /// <returns></returns>
        public async Task<Logistik.Models.OrderEntry.Version> GetServerVersion(string baseUrl)
        {
            // There is no try block, so a failed request reaches the caller. Release takes the
            // response's Revision.
            var resp = await Logistik.Helpers.ServiceHelper.GetServerVersion(baseUrl);
            return new Models.OrderEntry.Version()
            {
                Build = resp.Build,
                Major = resp.Major,
                Minor = resp.Minor,
                Release = resp.Revision,
            };
        }

        /// <summary>
        /// Loads the customer, then its contacts, one after the other. The same customer object is
        /// then stored as the current customer in both the order data and the loaded order data.
        /// Failures are logged and rethrown, and in that case neither is updated.
        /// </summary>
        public static async Task<Logistik.Models.OrderEntry.View.Customer> GetCustomer(string custNr)
        {
            try
            {
                OO4Service.GetCustomerResponse resp = await OO4Helper.GetCustomer(custNr);
                var cust = Logistik.Models.OrderEntry.View.Customer.CreateFromGetCustomerRequest(resp);



                OO4Service.GetContactsResponse contactsRes = await OO4Helper.GetContactsForCustomer(custNr);
                cust.ContactsModels = Logistik.Models.OrderEntry.View.ContactsModel.ConvertToContactModel(contactsRes);

                OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer = cust;
                OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.CurrentOOCustomer = cust;

                return cust;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ApplicationController.SearchCustomersByNr", ex.Message);
                throw ex;
            }
        }

        public static async Task<OO4Service.CreateCustomerResponse> CreateCustomer(Logistik.Models.OrderEntry.View.Customer customer)
        {
            try
            {
                var request = new OO4Service.CreateCustomerRequest();

                // The request is built by OrderHelper.CreateCustomerRequestFromObject, which
                // replaces the empty request created just above.
                request = Helpers.OrderHelper.CreateCustomerRequestFromObject(customer);

                return await OO4Helper.CreateCustomer(request);
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ApplicationController.CreateCustomer", ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Copies contact, invoice address and delivery address fields from the order head onto an
        /// update request keyed by kundnr. Errors are logged and rethrown.
        /// </summary>
        public static async Task<OO4Service.UpdateCustomerResponse> UpdateCustomer(Logistik.Models.OrderEntry.View.OrderHead orderHead)
        {
            try
            {
                return await OO4Helper.UpdateCustomer(new OO4Service.UpdateCustomerRequest()
                {
                    Nr = orderHead.kundnr,
                    EmailAddress = orderHead.epost,
                    Telephone = orderHead.telefon1,
                    Telephone2 = orderHead.telefon2,
                    MobileTelephone = orderHead.mobil,
                    Fax = orderHead.fax,
                    Address = orderHead.adress,
                    Address2 = orderHead.adress2,
                    ZipCode = orderHead.postnr,
                    City = orderHead.ort,
                    CountryCode = orderHead.landkod,
                    Country = orderHead.land,
                    DeliveryAddress = orderHead.levadress,
                    DeliveryAddress2 = orderHead.levadress2,
                    DeliveryZipCode = orderHead.levpostnr,
                    DeliveryCity = orderHead.levort,
                    DeliveryCountry = orderHead.levland,
                    DeliveryCountryCode = orderHead.levlandkod,
                    DeliveryName = orderHead.levnamn,
                    OrganisationNo = orderHead.orgNr
                });
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ApplicationController.SearchCustomersByName", ex.Message);
                throw ex;
            }
        }

        public async Task<Logistik.Models.OrderEntry.View.Customer[]> SearchCustomersInAsync(string val,
            OO4Service.SearchCustomerField OO4SearchType)
        {
            try
            {
                var customers = new List<Logistik.Models.OrderEntry.View.Customer>();


                // The access key comes from the OO4 server held in OOApplicationData, and Limit is
                // sent as 1. Each item is converted by Customer.CreateFromSearchCustomerRequest.
                var reqOO = new OO4Service.SearchCustomerRequest()
                {
                    AccessKey = OOApplication.OOApplicationData.Instance.OO4Server.AccessKey,
                    Limit = 1,
                    SearchField = (int)OO4SearchType,
                    SearchValue = val,
                };
                var res = await OO4Helper.SearchCustomer(reqOO);

                foreach (var q in res.Items)
                {
                    var cust = Logistik.Models.OrderEntry.View.Customer.CreateFromSearchCustomerRequest(q);
                    customers.Add(cust);
                }
                return customers.ToArray();
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ApplicationController.SearchCustomersByName", ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Uses the active OO4 server's access key and converts each hit with Article.CreateFrom.
        /// Errors are logged and rethrown.
        /// </summary>
        public async Task<Logistik.Models.OrderEntry.View.Article[]> SearchArticlesAsync(string val, OO4Service.SearchArticleFields searchFields)
        {
            try
            {
                var serverModel = Helpers.ServiceHelper.GetActiveOO4Server();
                OO4Service.SearchArticleRequestOO req = new OO4Service.SearchArticleRequestOO()
                {
                    AccessKey = serverModel.AccessKey,
                    SearchField = (int)searchFields,
                    SearchValue = val,
                };
                var res = await OO4Helper.SearchArticles(req);

                var articles = new List<Logistik.Models.OrderEntry.View.Article>();
                foreach (var q in res.Items)
                {
                    var cust = Logistik.Models.OrderEntry.View.Article.CreateFrom(q);
                    articles.Add(cust);
                }
                return articles.ToArray();
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ApplicationController.SearcharticlesAsync", ex.Message);
                throw ex;
            }
        }


        /// <summary>
        /// IncludePrice is sent as 1. A null response gives a new empty Article instead of null,
        /// and errors are logged and rethrown.
        /// </summary>
        public static async Task<Logistik.Models.OrderEntry.View.Article> GetArticle(string artnr)
        {
            Logistik.Models.OrderEntry.View.Article article = new Article();
            try
            {
                OO4Service.GetArticleRequest req = new OO4Service.GetArticleRequest()
                {
                    Nr = artnr,
                    IncludePrice = 1,
                };
                OO4Service.GetArticleResponse res = await OO4Helper.GetArticle(req);
                if (res != null)
                {
                    article = Logistik.Models.OrderEntry.View.Article.CreateFromGetArticleResponse(res);
                }
                return article;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ApplicationController.GetarticleSync", ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Searches OO4 articles and maps them to ProductInfoModel. Both quantities are formatted
        /// with the article's number of decimals through UnitHelper, and errors are logged and
        /// rethrown.
        /// </summary>
        public static async Task<List<ProductInfoModel>> GetarticlesInfo(string val, OO4Service.SearchArticleFields searchFields)
        {
            try
            {
                OO4Service.SearchArticleRequestOO req = new OO4Service.SearchArticleRequestOO()
                {
                    SearchField = (int)searchFields,
                    SearchValue = val,
                };
                var res = await OO4Helper.SearchArticles(req);

                var articles = new List<ProductInfoModel>();
                foreach (var q in res.Items)
                {
                    articles.Add(new ProductInfoModel()
                    {
                        ProdName = q.Name,
                        ProdNo = q.Nr,
                        Unit = q.Unit,
                        Barcode = q.Barcode,
                        ExtraDescription = q.ExtraName,
                        Note1 = q.Remark1,
                        Note2 = q.Remark2,
                        StockPlace = q.StockPlace,
                        AvailableInStock = SVCultureInvaraint.ToString_With_Predefinied_Decimals(q.Available, UnitHelper.NrOfDecimalsFromArticle(q)),
                        QuantityInStock = SVCultureInvaraint.ToString_With_Predefinied_Decimals(q.QuantityInStock, UnitHelper.NrOfDecimalsFromArticle(q))
                    });


                }
                return articles;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ApplicationController.SearcharticlesAsync", ex.Message);
                throw ex;
            }
        }




        /// <summary>
        /// Flattens the article groups into one array, where each article carries its group's
        /// description and code and the current order template. Example: two groups with three and
        /// four articles give seven entries. A failure is logged and gives null.
        /// </summary>
        public static async Task<Logistik.Models.OrderEntry.View.Article[]> GetArticlesAndGroupsFromServer(int mode)
        {
            try
            {
                var res = await OO4Helper.GetArticlesAndGroups(new OO4Service.GetArticlesAndArticleGroupsRequest()
                {
                    ArticleModes = mode,
                });
                List<Logistik.Models.OrderEntry.View.Article> articles = new List<Article>();

                foreach (var item in res.ArticleGroups)
                {
                    foreach (var articlesubItem in item.Articles)
                    {
                        Logistik.Models.OrderEntry.View.Article article = new Logistik.Models.OrderEntry.View.Article();


                        article.GroupName = item.Description;
                        article.GroupNr = item.Code;
                        article.Description = articlesubItem.Description;
                        article.ArtNr = articlesubItem.ArticleNo;
                        article.Template = (int)Globals.Instance.CurrentOrderTemplate;

                        articles.Add(article);
                    }
                }

                return articles.ToArray();
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ApplicationController.SearcharticlesandGroupes", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Searches OO4 orders. Null items or a State of -1 show a toast with the server message
        /// and give null, and so does any exception. Both toasts go through the context cast to
        /// OrderEntrySearchOrders.
        /// </summary>
        public async Task<List<Logistik.Models.OrderEntry.View.SearchOrderModelResponse>> SearchOrder(Context context, string value, Logistik.Models.OrderEntry.View.SearchOrderFields searchField, OO4Service.SearchOrderData searchOrderData)
        {
            try
            {
                var response = await OO4Helper.SearchOrder(new OO4Service.SearchOrderRequest()
                {
                    UserId = string.Empty,
                    SearchField = (int)searchField,
                    SearchValue = value,
                    SearchData = searchOrderData,
                });
                var respObj = response;
                if (respObj.Items != null && respObj.State != -1)
                {
                    List<Logistik.Models.OrderEntry.View.SearchOrderModelResponse> list = new List<Logistik.Models.OrderEntry.View.SearchOrderModelResponse>();

                    // Results are kept only when their delivered flag matches the one requested.
                    var convList = OrderHelper.ConvertOrdersResponse(respObj.Items.ToList()).Where(x => x.Delivered == searchOrderData.levererad).ToList();
                    return convList.ToList();
                }
                else
                {
                    (context as OrderEntrySearchOrders).RunOnUiThread(() =>
                    Toast.MakeText(context, "Fel: " + respObj.ErrorMessage, ToastLength.Short).Show());
                }
            }
            catch (Exception ex)
            {
                (context as OrderEntrySearchOrders).RunOnUiThread(() => Toast.MakeText(context, "Fel: " + ex.Message, ToastLength.Short).Show());
                Android.Util.Log.Error("ApplicationController.SearchOrder", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Loads the kolli of an order and flattens every package row into an order line tagged
        /// with its KolliNr as an int. Errors are logged and rethrown.
        /// </summary>
        public static async Task<List<Logistik.Models.OrderEntry.View.Order.OrderLine>> GetKolliForOrder(string ordernr)
        {
            List<Logistik.Models.OrderEntry.View.Order.OrderLine> result = new List<Order.OrderLine>();
            try
            {
                OO4Service.GetPackageForOrderRequest req = new OO4Service.GetPackageForOrderRequest()
                {
                    Ordernr = ordernr,
                };

                var response = await OO4Helper.GetPackagesForOrder(req);

                foreach (var item in response.Packages)
                {
                    foreach (var rad in item.PackageRows)
                    {
                        Logistik.Models.OrderEntry.View.Order.OrderLine line = Logistik.Models.OrderEntry.View.Order.OrderLine.CreateOrderLinesForKolli(rad, Convert.ToInt32(item.KolliNr));
                        result.Add(line);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {

                Android.Util.Log.Error("ApplicationController.GetkolliForOrder", ex.Message);
                throw ex;
            }

        }

        /// <summary>
        /// Loads the kolli of an order as KolliModel entries. Numbers become text through
        /// SVCultureInvaraint, and BestBefore is formatted as yyyy-MM-dd. The rows are built by
        /// KolliRowModel's row builder with the same KolliNr.
        /// </summary>
        public static async Task<List<Logistik.Models.KolliModel>> GetKolliForOrderGalbemex(string orderno)
        {
            var kolli = new List<Logistik.Models.KolliModel>();
            try
            {
                OO4Service.GetPackageForOrderRequest req = new OO4Service.GetPackageForOrderRequest()
                {
                    Ordernr = orderno,
                };

                var response = await OO4Helper.GetPackagesForOrder(req);

                foreach (var item in response.Packages)
                {
                    kolli.Add(new Models.KolliModel()
                    {
                        Id = Convert.ToInt32(item.KolliNr),
                        NrOfPackages = SVCultureInvaraint.ToString_With_Predefinied_Decimals(item.NrOfPackages),
                        BruttoWeight = SVCultureInvaraint.ToString_With_Predefinied_Decimals(item.BruttoWeight),
                        BruttoVolume = SVCultureInvaraint.ToString_With_Predefinied_Decimals(item.BruttoVolume),
                        NettoWeight = SVCultureInvaraint.ToString_With_Predefinied_Decimals(item.NettoWeight),
                        NettoVolume = SVCultureInvaraint.ToString_With_Predefinied_Decimals(item.NettoVolume),
                        BatchNumber = item.BatchNumber,
                        PackageIdentity = item.PackageIdentity_SSCC,
                        BestBefore = item.BestBefore.ToString(@"yyyy-MM-dd"),
                        flakmeter = item.flakmeter,
                        Height = item.Height,
                        Width = item.Width,
                        Length = item.Length,
                        OrderNo = item.OrderNo,
                        PackageType = item.PackageType,
                        KolliRows = Models.KolliRowModel.CreateKolliRowsFromGalbemexResponse(item.PackageRows.ToList(), Convert.ToInt32(item.KolliNr))
                    });

                }


            }
            catch (Exception ex)
            {

                Android.Util.Log.Error("ApplicationController.GetkolliForOrder", ex.Message);
                throw ex;
            }


            return kolli;
        }




        /// <summary>
        /// True maps to Text and false to art.
        /// </summary>
        public static Defs.TypeOfRow getRowType(Boolean textrow)
        {
            if (textrow == true)
            {
                return Defs.TypeOfRow.Text;
            }
            return Defs.TypeOfRow.art;
        }
        /// <summary>
        /// Loads the saved order by id and copies its lines into
        /// Globals.Instance.CurrentOrderLines_OOrderEntry. It then calls the save method below,
        /// which reads the order from SQLite again. An id with no order throws, and every error is
        /// logged and rethrown.
        /// </summary>
        public async Task<OO4Service.CreateOrderResponse> CreateNewOrderGalbemex(int orderId)
        {
            try
            {
                OrderEntryController orderController = new OrderEntryController();
                var loadedOrder = orderController.Get_Loaded_Order_FromDatabase(orderId);
                if (loadedOrder == null)
                {
                    throw new Exception("No order was loaded for id" + orderId);
                }
                var orderlines = loadedOrder.OrderLines;
                if (orderlines != null)
                {
                    // save loaded user orderlines to special list
                    Globals.Instance.CurrentOrderLines_OOrderEntry = orderlines.ToList();
                }
                return await SaveOrderToGalbemex(orderId);
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ApplicationController.CreateNewOrderToGalbemex", ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Save Order to Galbemex (from loaded bildskarma order)
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public static async Task<OO4Service.CreateOrderResponse> SaveOrderToGalbemex(int orderId)
        {
            // Builds a CreateOrderRequest from the order stored in SQLite and sends it. The active
            // OO4 server is read before the try, so a failure there is not logged here.
            OO4Service.CreateOrderRequest req = new OO4Service.CreateOrderRequest();

            var serverModel = Helpers.ServiceHelper.GetActiveOO4Server();
            try
            {
                Logistik.Models.OrderEntry.Order order = SQLiteController.Get_Loaded_Order(orderId);

                string seller;
                string our_reference;

                // The seller and our reference are resolved before the head is copied, so the user
                // mapping rules decide them when the order leaves them empty.
                GetSalesManAndOurReferens(order, out seller, out our_reference);

                req.AccessKey = serverModel.AccessKey;
                req.CustomerNr = order.orderHead.kundnr;
                req.DeliveryDate = order.DeliveryDate;
                // Optional text fields are sent as empty strings when missing. The status flags,
                // addresses, project and profit centre are copied as they are.
                req.YourOrderNr = string.IsNullOrEmpty(order.orderHead.ertordernr) ? string.Empty : order.orderHead.ertordernr;
                req.YourReferens = string.IsNullOrEmpty(order.orderHead.erref) ? string.Empty : order.orderHead.erref;
                req.OurReferens = string.IsNullOrEmpty(our_reference) ? string.Empty : our_reference;
                req.Seller = string.IsNullOrEmpty(seller) ? string.Empty : seller;
                req.DeliveryWay = string.IsNullOrEmpty(order.orderHead.levsatt) ? string.Empty : order.orderHead.levsatt; ;
                req.Delivered = order.orderHead.levererad;
                req.Cancelled = order.orderHead.makulerad;
                req.Not_Done = order.orderHead.ej_klar;
                req.DeliveryNote = order.orderHead.foljesedel;
                req.Picklist = order.orderHead.plocklista;
                req.OrderAck = order.orderHead.ordererkannande;
                req.ExtraDocument = order.orderHead.extradokument;
                req.Address = order.orderHead.adress;
                req.Address2 = order.orderHead.adress2;
                req.City = order.orderHead.ort;
                req.ZipCode = order.orderHead.postnr;
                req.CountryCode = order.orderHead.landkod;
                req.Country = order.orderHead.land;
                req.DeliveryName = order.orderHead.levnamn;
                req.DeliveryAddress = order.orderHead.levadress;
                req.DeliveryAddress2 = order.orderHead.levadress2;
                req.DeliveryZipCode = order.orderHead.levpostnr;
                req.DeliveryCity = order.orderHead.levort;
                req.DeliveryCountryCode = order.orderHead.levlandkod;
                req.DeliveryCountry = order.orderHead.levland;
                req.Project = order.orderHead.projekt;
                req.ProfitCentre = order.orderHead.resultatenhet;

                List<OO4Service.CreateOrderRequestRows> rows = new List<OO4Service.CreateOrderRequestRows>();

                foreach (var item in order.OrderLines)
                {
                    // Only lines in the cancelled or DecideForMe save state are sent. Lines in any
                    // other state are left out of the order.
                    if (item.LineSaveState == Defs.LineSaveStates.avbruten || item.LineSaveState == Defs.LineSaveStates.DecideForMe)
                    {
                        OO4Service.CreateOrderRequestRowPriceData prData = new OO4Service.CreateOrderRequestRowPriceData();
                        // A currency or percent discount clears the price so the server uses its
                        // own price. NewPrice sends the line price as an override.
                        switch (item.DiscountType)
                        {
                            // Example: a Currency discount of 5 sends DiscountCurrency 5 with no
                            // price, while NewPrice sends the line's own price. A type not listed
                            // leaves prData as constructed.
                            case OrderHelper.DiscountModel.DiscountType.Currency:
                                prData.DiscountCurrency = item.Discount;
                                prData.Price = null;
                                break;
                            case OrderHelper.DiscountModel.DiscountType.Percent:
                                prData.DiscountPercent = item.Discount;
                                prData.Price = null;
                                break;
                            case OrderHelper.DiscountModel.DiscountType.NewPrice:
                                prData.Price = item.Price;
                                break;
                            case OrderHelper.DiscountModel.DiscountType.None:
                                prData.Price = null;
                                break;
                        }

                        decimal? qtyDeliv = null;
                        // The delivered quantity is forced to the ordered quantity only when
                        // FORCE_DELIVERED_QTY is 1. Otherwise it stays null.
                        if (OOApplication.OOApplicationData.Instance.SettingsOO4 != null && OOApplication.OOApplicationData.Instance.SettingsOO4.FORCE_DELIVERED_QTY != null)
                        {
                            if (OOApplication.OOApplicationData.Instance.SettingsOO4.FORCE_DELIVERED_QTY == 1)
                            {
                                qtyDeliv = item.QuantityOrdered;
                            }
                        }


                        // Article rows send the article number, ordered quantity, delivered
                        // quantity, price data and extra texts; text rows send only the
                        // description. A row of any other type is skipped even when its save state
                        // qualifies.
                        if (item.RowType == Defs.TypeOfRow.art)
                        {
                            OO4Service.CreateOrderRequestRows row = new OO4Service.CreateOrderRequestRows()
                            {
                                ArticleNr = item.ArtNr,
                                QtyOrdered = item.QuantityOrdered,
                                QtyDelivered = qtyDeliv,
                                Price = prData,
                                ExtraTexts = item.TextRow
                            };
                            rows.Add(row);
                        }
                        else if (item.RowType == Defs.TypeOfRow.Text)
                        {
                            OO4Service.CreateOrderRequestRows row = new OO4Service.CreateOrderRequestRows()
                            {
                                Text = item.Description
                            };
                            rows.Add(row);
                        }
                    }
                }
                req.Rows = rows.ToList();

            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("GetOrderById", ex.Message);
                // throw; keeps the stack trace, and the request is not sent.
                throw;
            }

            // CreateOrder is awaited outside the try, so its failures reach the caller without
            // being logged here.
            return await OO4Helper.CreateOrder(req);


        }

        private static void GetSalesManAndOurReferens(Logistik.Models.OrderEntry.Order o, out string seller, out string ourReference)
        {
            // The order's own seller wins. When it is empty and the user has a salesman, that
            // salesman is used only if user mapping is on. The default applies only when the user
            // has no salesman. Our reference follows the same rules.
            seller = o.orderHead.saljare_kod;

            if (String.IsNullOrEmpty(seller) && !String.IsNullOrEmpty(CurrentUser.Salesman_User))
            {
                // SettingsOO4 is read whenever the seller is empty, so UpdateSettingsOO4, which
                // always leaves a settings object in place, must have run first. Example: with an
                // empty order seller, a user salesman and mapping off, the seller stays empty and
                // the default is not used either.
                if (OOApplication.OOApplicationData.Instance.SettingsOO4.USERS_MAP_TO_SALESMAN == true)
                {
                    seller = CurrentUser.Salesman_User;
                }
            }
            else if (String.IsNullOrEmpty(seller) && !String.IsNullOrEmpty(OOApplication.OOApplicationData.Instance.SettingsOO4.USERS_MAP_TO_SALESMAN_DEF))
            {
                seller = OOApplication.OOApplicationData.Instance.SettingsOO4.USERS_MAP_TO_SALESMAN_DEF;
            }

            ourReference = o.orderHead.varref;

            if (String.IsNullOrEmpty(ourReference) && !String.IsNullOrEmpty(CurrentUser.Ourreference_User))
            {
                if (OOApplication.OOApplicationData.Instance.SettingsOO4.USERS_MAP_TO_OUR_REFERENCE == true)
                {
                    ourReference = CurrentUser.Ourreference_User;
                }
            }
            else if (String.IsNullOrEmpty(ourReference) && !String.IsNullOrEmpty(OOApplication.OOApplicationData.Instance.SettingsOO4.USERS_MAP_TO_OUR_REFERENCE_DEF))
            {
                ourReference = OOApplication.OOApplicationData.Instance.SettingsOO4.USERS_MAP_TO_OUR_REFERENCE_DEF;
            }
        }

        /// <summary>
        /// Reads the picklist to get row numbers and writes them onto the given lines. It then
        /// builds kolli with OrderHelper.CreateKolliFromOrderLines and reports them dated now. The
        /// result is true only for State 0, and a non-zero picklist State throws to the caller.
        /// </summary>
        public static async Task<bool> SaveKolliToNewOrder_OrderEntry_Via_Logistik_RO(List<Logistik.Models.OrderEntry.View.Order.OrderLine> listOfKolli, Context context, string ordernr)
        {
            SettingsServerModel orderServerModel = ServiceHelper.GetActiveLogistikServer();

            var res = await OrderHelper2.GetSinglePicklist(Convert.ToInt64(ordernr));

            if (res.State != 0)
            {
                throw new Exception(res.ErrorMessage);
            }


            List<TLogOrderrad> rows = ToROOrder(res).Orderrader.ToList();
            // Loop and set rows if exist
            foreach (var row in listOfKolli)
            {
                // The first order row with the same article number supplies the row number.
                // Duplicate articles all map to that first row.
                TLogOrderrad tlr = rows.Where(x => x.artnr == row.ArtNr).FirstOrDefault();
                if (tlr != null)
                {
                    // Set the existing rownumber
                    row.GalbemexRowNumber = tlr.befintligtradnr;
                }
            }


            // Kolli are built after all row numbers are set, so lines whose article is not on the
            // order keep the GalbemexRowNumber they already had.
            TKolli[] kollidonar = OrderHelper.CreateKolliFromOrderLines(listOfKolli);

            var response2 = await OrderHelper2.ReportPicklist(ordernr, kollidonar, string.Empty, DateTime.Now);

            if (response2.State == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same flow for kolli rows: rows are matched on Articlenr, the first match supplies the
        /// row number, and ConvertKolliToKolliRequest builds the kolli. The result is true only
        /// when the report returns State 0.
        /// </summary>
        public static async Task<bool> SaveKolliToNewOrder_KolliRows_via_logistik_RO(List<Logistik.Models.KolliRowModel> listofKolli, Context context, string ordernr)
        {
            var res = await OrderHelper2.GetSinglePicklist(Convert.ToInt64(ordernr));

            // Make an order obj to get the ovrigt text
            TLogOrder order = ToROOrder(res);


            List<TLogOrderrad> rows = order.Orderrader.ToList();
            // Loop and set rows if exist
            foreach (var row in listofKolli)
            {
                TLogOrderrad tlr = rows.Where(x => x.artnr == row.Articlenr).FirstOrDefault();

                if (tlr != null)
                {
                    // Set the existing rownumber
                    row.GalbemexRowNumber = tlr.befintligtradnr;
                }
            }

            TKolli[] kollidonar = OrderHelper.ConvertKolliToKolliRequest(listofKolli);
            var res2 = await OrderHelper2.ReportPicklist(ordernr, kollidonar, string.Empty, DateTime.Now);
            if (res2.State == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Maps a picklist response into TLogOrder. RowType is cast to paketartikel, which the
        /// loaders test for package rows. Missing quantities, weights, volumes, prices and
        /// discounts become 0, and missing dates a fixed early date. Both addresses are read
        /// without null checks.
        /// </summary>
        private static TLogOrder ToROOrder(LogistikService.GetSinglePicklistResponse res)
        {
            return new TLogOrder()
            {
                Orderhuvud = new Logistik.TLogOrderhuvud()
                {
                    adress = res.InvoiceAddress.Address1,
                    adress2 = res.InvoiceAddress.Address2,
                    ort = res.InvoiceAddress.City,
                    postnr = res.InvoiceAddress.ZipCode,
                    rating = res.Rating,
                    speditor = res.Dispatcher,
                    epost = res.Email,
                    erref = res.YourReference,
                    ertordernr = res.YourOrderNo,
                    fax = res.FaxNo,
                    kundnr = res.CustomerNo,
                    land = res.InvoiceAddress.Country,
                    levadress = res.DeliveryAddress.Address1,
                    levadress2 = res.DeliveryAddress.Address2,
                    levdatum = res.DeliveryDate ?? new DateTime(1899, 1, 1),
                    levland = res.DeliveryAddress.Country,
                    levnamn = res.DeliveryAddress.Name,
                    levort = res.DeliveryAddress.City,
                    levpostnr = res.DeliveryAddress.ZipCode,
                    levsatt = res.WayOfDeliveryCode,
                    namn = res.CustomerName,
                    ordernr = Convert.ToInt32(res.OrderNo),
                    ordertotal = res.Total,

                },
                Header = res.Header.ToArray(),
                Footer = res.Footer.ToArray(),
                Orderrader = res.Items.Select(w => new TLogOrderrad()
                {
                    anm1 = w.Remark1,
                    anm2 = w.Remark2,
                    antal = w.Quantity,
                    artnr = w.ArticleNo,
                    befintligtradnr = w.RowNo,
                    egetpris = w.OwnPrice,
                    enhet = w.UnitCode,
                    kopplad_rad = w.ConnectedRowNo,
                    lagerplats = w.StockPlace,
                    levdag = w.DeliveryDate ?? new DateTime(1899, 1, 1),
                    paketartikel = (TArtikelRadTyp)w.RowType,
                    pris = w.PriceEach ?? 0,
                    qtydelivered = w.QuantityDelivered ?? decimal.Zero,
                    qtyordered = w.QuantityOrdered ?? decimal.Zero,
                    rabatt = w.Discount ?? 0,
                    streckkod = w.Barcode,
                    text = w.Text,
                    textlines = w.ConnectedTextLines,
                    textrad = w.IsTextRow,
                    vikt = w.ArticleWeight ?? decimal.Zero,
                    volym = w.ArticleVolume ?? decimal.Zero,
                }).ToArray()
            };
        }

        public static async Task<bool> SaveFavoritesToServer()
        {

            try
            {
                // Favorites are read from SQLite for the current order template and sent with
                // their article number, name and sort id. The result is the server's
                // FileSavedSuccesfully flag, and a failure is logged and gives false.
                var favs = SQLiteController.GetTemplatearticles((int)Globals.Instance.CurrentOrderTemplate).ToList();
                Logistik.Models.SettingsServerModel orderServerModel = ServiceHelper.GetActiveOO4Server();

                OO4Service.SaveFavoritesRequest req = new OO4Service.SaveFavoritesRequest()
                {
                    AccessKey = orderServerModel.AccessKey,
                    favoritesTemplate = (int)Globals.Instance.CurrentOrderTemplate,

                };
                var list = new List<OO4Service.FavoritesItem>();
                // With no local favorites nothing is sent and false is returned, so the server
                // copy is never cleared from here.
                if (favs != null && favs.Count > 0)
                {
                    foreach (var item in favs)
                    {
                        list.Add(new OO4Service.FavoritesItem()
                        {
                            ArtNr = item.artNr,
                            ArtName = item.Description,
                            SortId = item.SortId,

                        });
                    }
                    req.FavoritesItems = list.ToList();

                    var res = await OO4Helper.SaveFavorites(req);
                    return res.FileSavedSuccesfully;
                }


            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("SaveFavoritesToServer", ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Fetches the favorites for the given template; a failure is logged and gives null.
        /// </summary>
        public static async Task<OO4Service.GetFavoritesResponse> GetFavoritesFromServer(int favoriteTemplate)
        {
            try
            {
                var req = new OO4Service.GetFavoritesRequest()
                {
                    favoritesTemplate = favoriteTemplate,
                };

                return await OO4Helper.GetFavorites(req);
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("GetFavoritesFromServer", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Appends the server favorites to the caller's list, deletes the favorites stored for the
        /// response's template, then saves every article in the list. Example: a list of two plus
        /// three server items saves five. With no server items nothing is deleted and the list is
        /// untouched.
        /// </summary>
        public static void SaveNewFavoritesFromServerDeleteOldOnes(List<Article> myarticles, OO4Service.GetFavoritesResponse resp)
        {
            if (resp.FavoriteItems != null && resp.FavoriteItems.Count() > 0)
            {
                foreach (var item in resp.FavoriteItems)
                {
                    myarticles.Add(new Article()
                    {
                        ArtNr = item.ArtNr,
                        Description = item.ArtName,
                        SortId = item.SortId,
                    });
                }
                // Delete all favorites
                SQLiteController.DeleteAllFavoritesByTemplateId(resp.templateNr);
                // Create new favorites from server
                OrderEntryController c = new OrderEntryController();
                // Every article in the passed list is saved, including those already in it before
                // the server items were appended.
                foreach (var article in myarticles)
                {
                    c.AddorUpdateFavoriteToSqlite(article);
                }
            }
        }

        /// <summary>
        /// Builds an update request from the order stored in SQLite, using OrderHelper for both the
        /// head and the rows. A failure is logged and gives null.
        /// </summary>
        public static OO4Service.CreateOrderRequest GetOrderToUpdate(int orderId)
        {
            OO4Service.CreateOrderRequest req = new OO4Service.CreateOrderRequest();

            try
            {
                // Fetch orderdata from database
                var orderdata = SQLiteController.Get_Loaded_Order(orderId);
                req = Logistik.Helpers.OrderHelper.CreateOrderHeadForRequest(orderdata.orderHead);

                var rows = Logistik.Helpers.OrderHelper.CreateOrderRowsForSendingRequest(orderdata.OrderLines);

                req.Rows = rows.ToList();
                return req;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("GetOrderToUpdate", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Sends the request built by GetOrderToUpdate and returns the service's response, or null
        /// when there is none. Errors are logged and rethrown.
        /// </summary>
        public static async Task<OO4Service.CreateOrderResponse> UpdateOrder(int orderId)
        {

            try
            {
                var req = GetOrderToUpdate(orderId);

                var response = await OO4Helper.UpdateOrder(req);
                if (response != null)
                {
                    return response;
                }
                return null;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("UpdateOrder", ex.Message);
                throw ex;
            }
        }

        //004 Printing
        public static async Task<bool> PrintOrderAck(Logistik.Models.OrderEntry.View.PrintingModel model)
        {
            try
            {
                // Print-only request: SendEmail is false, the mail fields are empty, and the
                // result is PrintSuccess. EmailOrderAck sends the same request type with printing
                // off and returns EmailSuccess. In both, any failure is logged and gives false.
                var req = new OO4Service.PrintOrderAckRequest()
                {
                    AccessKey = model.AccessKey,
                    DocumentNo = model.DocumentNo,
                    UserId = GetCurrentUsersID(),
                    PrintDocument = model.OrderAckPrintDocument,
                    PrinterName = model.OrderAckPrinterName,
                    SendEmail = false,
                    MailTo = string.Empty,
                    Bcc = string.Empty,
                };

                var response = await OO4Helper.PrintOrderAck(req);

                return response.PrintSuccess;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("PrintOrderAck", ex.Message);
            }

            return false;
        }

        public static async Task<bool> EmailOrderAck(Logistik.Models.OrderEntry.View.PrintingModel model)
        {
            try
            {
                // Mail-only counterpart: printing is off, the printer name is empty, and the
                // result is EmailSuccess.
                var req = new OO4Service.PrintOrderAckRequest()
                {
                    AccessKey = model.AccessKey,
                    UserId = GetCurrentUsersID(),
                    SendEmail = true,
                    MailTo = model.OrderAckMailTo,
                    Bcc = model.OrderAckBcc,
                    DocumentNo = model.DocumentNo,
                    PrintDocument = false,
                    PrinterName = string.Empty,
                };

                var response = await OO4Helper.PrintOrderAck(req);

                return response.EmailSuccess;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("EmailOrderAck", ex.Message);
            }
            return false;
        }

        public static async Task<bool> PrintDeliveryNote(Logistik.Models.OrderEntry.View.PrintingModel model)
        {
            try
            {
                // Same print-only pattern for the delivery note, using the delivery-note document
                // flag and printer name.
                var req = new OO4Service.PrintDeliveryNoteRequest()
                {
                    AccessKey = model.AccessKey,
                    DocumentNo = model.DocumentNo,
                    UserId = GetCurrentUsersID(),
                    PrintDocument = model.DeliveryNotePrintDocument,
                    PrinterName = model.DeliveryNotePrinterName,
                    SendEmail = false,
                    MailTo = string.Empty,
                    Bcc = string.Empty,
                };

                var response = await OO4Helper.PrintDeliveryNote(req);

                return response.PrintSuccess;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("PrintDeliveryNote", ex.Message);
            }

            return false;
        }

        public static async Task<bool> EmailDeliveryNote(Logistik.Models.OrderEntry.View.PrintingModel model)
        {
            try
            {
                // Mail-only delivery-note request; the result is EmailSuccess.
                var req = new OO4Service.PrintDeliveryNoteRequest()
                {
                    AccessKey = model.AccessKey,

                    UserId = GetCurrentUsersID(),

                    SendEmail = true,

                    MailTo = model.DeliveryNoteMailTo,
                    Bcc = model.DeliveryNoteBcc,
                    DocumentNo = model.DocumentNo,
                    PrintDocument = false,
                    PrinterName = string.Empty,
                };

                var response = await OO4Helper.PrintDeliveryNote(req);

                return response.EmailSuccess;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("EmailDeliveryNote", ex.Message);
            }
            return false;
        }


        public static async Task<bool> PrintPickList(Logistik.Models.OrderEntry.View.PrintingModel model)
        {
            try
            {
                // Same print-only pattern for the picklist, using the picklist document flag and
                // printer name.
                var req = new OO4Service.PrintPicklistRequest()
                {
                    AccessKey = model.AccessKey,
                    DocumentNo = model.DocumentNo,
                    UserId = GetCurrentUsersID(),

                    PrintDocument = model.PickListPrintDocument,
                    PrinterName = model.PickListPrinterName,
                    SendEmail = false,
                    MailTo = string.Empty,
                    Bcc = string.Empty,
                };

                var response = await OO4Helper.PrintPickList(req);

                return response.PrintSuccess;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("PrintPickList", ex.Message);
            }

            return false;
        }

        public static async Task<bool> EmailPickList(Logistik.Models.OrderEntry.View.PrintingModel model)
        {
            try
            {
                // Mail-only picklist request; the result is EmailSuccess.
                var req = new OO4Service.PrintPicklistRequest()
                {
                    AccessKey = model.AccessKey,

                    UserId = GetCurrentUsersID(),

                    SendEmail = true,

                    MailTo = model.PickListMailTo,
                    Bcc = model.PickListBcc,
                    DocumentNo = model.DocumentNo,
                    PrintDocument = false,
                    PrinterName = string.Empty,
                };

                var response = await OO4Helper.PrintPickList(req);

                return response.EmailSuccess;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ShareFavoritesToServer", ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Fetches the OO4 settings and stores them in OOApplicationData. A null result is replaced
        /// by an empty SettingsModel, so SettingsOO4 is not null after this call, whether it
        /// returned or threw.
        /// </summary>
        public static async Task<Logistik.Models.OrderEntry.SettingsModel> UpdateSettingsOO4(string accessKey)
        {
            try
            {
                var settingsModel = await OO4Helper.GetSettingsOO4(accessKey);
                if (settingsModel == null)
                {
                    settingsModel = new Logistik.Models.OrderEntry.SettingsModel();
                }
                OOApplication.OOApplicationData.Instance.SettingsOO4 = settingsModel;

                return settingsModel;
            }
            catch (Exception ex)
            {
                // A failed fetch still leaves an empty settings object in place, so later reads
                // find a non-null value. The exception is then rethrown.
                OOApplication.OOApplicationData.Instance.SettingsOO4 = new Logistik.Models.OrderEntry.SettingsModel();
                throw;
            }
        }

        /// <summary>
        /// Runs UpdateSettingsOO4 and turns a failure into a short toast on the application context
        /// instead of an exception.
        /// </summary>
        public static async Task UpdateSettingsOO4_Visual(string accessKey)
        {
            try
            {
                await UpdateSettingsOO4(accessKey);
            }
            catch (Exception ex)
            {
                Android.Widget.Toast.MakeText(Android.App.Application.Context, "Inställningar misslyckades: \r\n" + ex.Message, Android.Widget.ToastLength.Short).Show();
            }

        }
        /// <summary>
        /// Blocking fetch of the OO4 settings; a failure is logged and gives null, and nothing is
        /// stored.
        /// </summary>
        public static Logistik.Models.OrderEntry.SettingsModel GetSettings004Sync(string accessKey, string url)
        {
            try
            {
                return OO4Helper.GetSettingsOO4Sync();
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("GetSettingsOO4Sync",
                      ex.Message);
            }
            return null;

        }

        /// <summary>
        /// Fetches register 11 and returns it as a way-of-delivery list with a blank first entry.
        /// Each display text is the code, a bar and the name, so code X and name Y show as "X | Y".
        /// A State of -1 or missing items give null, and the list is not stored anywhere.
        /// </summary>
        public static async Task<List<OOApplication.OOApplicationData.RegisterWayOfDelivery>>
            PopulateOORegisters()
        {
            try
            {
                var response = await OO4Helper.GetRegisterAsync(new OO4Service.GetRegisterRequest()
                {
                    Register = 11,
                });

                if (response.State != -1 && response.Items != null)
                {
                    List<OOApplication.OOApplicationData.RegisterWayOfDelivery> registerWayOfs = new
                        List<OOApplication.OOApplicationData.RegisterWayOfDelivery>()
                        {
                            new OOApplication.OOApplicationData.RegisterWayOfDelivery()
                            {
                                Name = string.Empty,
                                Code = string.Empty,
                                DisplayText = string.Empty,
                            }
                        };

                    foreach (var item in response.Items)
                    {


                    registerWayOfs.Add(
                           new OOApplication.OOApplicationData.RegisterWayOfDelivery()
                           {
                               Name = item.Name,
                               Code = item.Code,
                               DisplayText = item.Code + " | " + item.Name,
                           });
                }

                    return registerWayOfs;


                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("PopulateOORegisters", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Returns the sellers with their reference and seller flags. A State of -1, no sellers or
        /// any exception give null, and exceptions are not logged.
        /// </summary>
        public static async Task<List<Logistik.Models.SellerModel>> GetSellers()
        {

            List<Logistik.Models.SellerModel> sellers = new List<SellerModel>();
            try
            {


                var serverModel = ServiceHelper.GetActiveOO4Server();
                var request = new OO4Service.GetSellersRequest();
                request.AccessKey = serverModel.AccessKey;

                OO4Service.GetSellersResponse res = await OO4Helper.GetSellersList(request);

                if (res.State != -1 && res.Sellers != null && res.Sellers.Count > 0)
                {
                    foreach (var item in res.Sellers)
                    {
                        sellers.Add(new SellerModel
                        {
                            Name = item.Name,
                            Code = item.Code,
                            IsReference = item.IsReference,
                            IsSeller = item.IsSeller,
                        });
                    }
                    return sellers;
                }
            }
            catch (Exception ex)
            {
            }
            return null;
        }

        /// <summary>
        /// Blocking twin of PopulateOORegisters that stores the list in
        /// OOApplicationData.OOWayOfDelivery instead of returning it. The return value is 0 in
        /// every case.
        /// </summary>
        public static int PopulateRegisters()
        {

            try
            {
                var response = OO4Helper.GetRegisterSync(new OO4Service.GetRegisterRequest()
                {
                    Register = 11,
                });

                if (response.State != -1 && response.Items != null)
                {
                    List<OOApplication.OOApplicationData.RegisterWayOfDelivery> registerWayOfs = new
                        List<OOApplication.OOApplicationData.RegisterWayOfDelivery>();

                    registerWayOfs.Add(new OOApplication.OOApplicationData.RegisterWayOfDelivery()
                    {
                        Name = string.Empty,
                        Code = string.Empty,
                        DisplayText = string.Empty,
                    });
                    foreach (var item in response.Items)
                    {
                        registerWayOfs.Add(
                            new OOApplication.OOApplicationData.RegisterWayOfDelivery()
                            {
                                Name = item.Name,
                                Code = item.Code,
                                DisplayText = item.Code + " | " + item.Name,
                            });
                    }

                    OOApplication.OOApplicationData.Instance.OOWayOfDelivery = registerWayOfs;
                }
            }
            catch (Exception ex)
            {
                Log.Error("OO4.Settings", ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// Loads the units with their NrOfDecimals and replaces OOApplicationData.UnitTabel when
        /// the call succeeds.
        /// </summary>
        public static async Task<OOApplication.OOApplicationData.UnitRegister[]> PopulateUnitRegister()
        {
            var units = new List<OOApplication.OOApplicationData.UnitRegister>();

            try
            {
                var res = await OO4Helper.GetUnitsAsync(new OO4Service.GetUnitRequest());
                // State is read before the null check.
                if (res.State != -1 && res != null)
                {
                    // Fill dropdown with registryitems
                    foreach (var item in res.UnitTable)
                    {
                        units.Add(new OOApplication.OOApplicationData.UnitRegister()
                        {
                            Name = item.Name,
                            Code = item.Code,
                            NrOfDecimals = item.NrOfDecimals,
                        });
                    }

                    OOApplication.OOApplicationData.Instance.UnitTabel = units;




                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("UnitRegister", ex.Message);
            }

            // On failure the list is empty or partial; the global unit table is only replaced on
            // success.
            return units.ToArray();
        }



        /// <summary>
        /// Logs a user in through the auth service, using the device id from the Login activity. On
        /// success, the user's email, salesman, our reference, id and print defaults are stored in
        /// CurrentUser, which is also returned.
        /// </summary>
        public static async Task<Models.UserData> LogIn(string accesskey, string username, string password)
        {
            try
            {
                AuthService.AuthorizeRequest authreq = new AuthService.AuthorizeRequest();
                authreq.Username = username;
                authreq.Password = password;
                authreq.HandheldId = Activities.Login.DeviceID;
                var activeAuthServer = SQLiteController.GetActiveServer(ServerStaticPrefix.AuthService);

                // Call all authentications

                AuthService.AuthorizeResponse response = null;
                // The current user is replaced before the call, so a failed login leaves a fresh
                // user whose only value is the login state.
                CurrentUser = new Models.UserData();

                response = await AuthHelper.Login(authreq);

                // A negative state returns early, with only the state set on the user.
                if (response.State < 0)
                {
                    CurrentUser.LogInState = response.State;
                    return CurrentUser;
                }

                CurrentUser.Username = username;

                CurrentUser.Email = response.Email;
                CurrentUser.Salesman_User = response.Salesman;
                CurrentUser.Ourreference_User = response.Ourref;
                CurrentUser.LogInState = response.State;
                CurrentUser.UserId = response.Id;
                CurrentUser.PrintServiceStandardTemplate = response.PrintServiceStandardTemplate;
                CurrentUser.ShipmentStandardPrinter = response.ShipmentStandardPrinter;

                // IsCurrentUser is set only on the success path; a rejected login returns before
                // this line.
                CurrentUser.IsCurrentUser = true;
                return CurrentUser;
            }
            catch (Exception ex)
            {
                Log.Error("Login to server", ex.Message);
                // Only the message is carried into the new exception.
                throw new Exception(ex.Message);

            }
        }

        /// <summary>
        /// Any value not listed falls back to name search, the same as NameStartsWith.
        /// </summary>
        private static OO4Service.SearchArticleFields GetSearcharticleFieldType(SearcharticleFieldType field)
        {
            switch (field)
            {
                case SearcharticleFieldType.NameStartsWith:
                    return OO4Service.SearchArticleFields.Name;

                case SearcharticleFieldType.NrExact:
                    return OO4Service.SearchArticleFields.No;

                case SearcharticleFieldType.NrStartsWith:
                    return OO4Service.SearchArticleFields.NoStarts;

                case SearcharticleFieldType.Barcode:
                    return OO4Service.SearchArticleFields.Barcode;

                default:
                    return OO4Service.SearchArticleFields.Name;

            }
        }

        #region IDisposable Support
        /// <summary>
        /// Dispose(bool) has an empty body, so disposing releases nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool nested)
        {

        }

        #endregion

        /// <summary>
        /// Reports a picked order in one request, built by OrderHelper.ReportPicklistCreateFrom
        /// from the lines, order and kolli, and returns the service response without checking its
        /// State. Failures are rethrown with the order number in the message, without the original
        /// as inner exception.
        /// </summary>
        public async Task<LogistikService.ReportPicklistResponse> ReportPicklist(List<Models.OrderLineModel> orderItems, Models.OrderModel order, List<Models.KolliModel> listKolli, Context context, bool isMaster = true)
        {
            try
            {
                // Build request
                var req = OrderHelper.ReportPicklistCreateFrom(orderItems, order, listKolli);
                // isMaster defaults to true. Pass false for follow-up reports on the same order.
                req.IsMaster = isMaster;
                return await OrderHelper2.ReportPicklist(req);
            }

            catch (Exception ex)
            {
                throw new Exception("Misslyckades att återrapportera order:" + order.OrderNo + ",fel:" + ex.Message);
            }
        }


        /// <summary>
        /// Loads the print templates; errors are logged and rethrown.
        /// </summary>
        public static async Task<List<PrintService.Template>> GetTemplates()
        {

            try
            {
                return await PrintHelper.GetTemplates();
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ApplicationController.GetTemplates", ex.Message);
                throw ex;
            }

        }

        /// <summary>
        /// Settings for one label job; the internal setters let only this assembly fill them.
        /// </summary>
        public class PrintArticleJob
        {
            public string ArticleNo { get; internal set; }
            public string Template { get; internal set; }
            public int Copies { get; internal set; }
        }
        /// <summary>
        /// Prints article labels with the job's template and number of copies. Design is false, and
        /// the username and printer are sent empty. Errors are logged and rethrown.
        /// </summary>
        public async Task<PrintService.PrintResponse> PrintArticleLabel(PrintArticleJob job, Context context)
        {
            try
            {
                var request = new PrintService.PrintArticleRequest()
                {
                    ArticleNo = job.ArticleNo,
                    Copies = job.Copies,
                    Design = false,
                    Username = "",
                    Printer = "",
                    Template = job.Template,
                };
                return await Logistik.WS.PrintHelper.PrintArticleLabel(request);
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ApplicationController.PrintArticleLabel", ex.Message);
                throw ex;
            }

        }
    }
}

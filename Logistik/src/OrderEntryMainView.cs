/*
 * Runs the order-entry start screen: its buttons start a simple or grouped new order, open the
 * server or locally saved order searches, add a customer, or open an article search dialog, and
 * scanned barcodes arrive through OrderEntryBarcode. The dialog search and the scanner share one
 * lookup path: GetarticlesInfo fills the products field, a single hit opens ArticleInformation
 * (with booking details when SEARCH_ARTICLE_BOOKINGS is 1), and several hits open a chooser list
 * whose clicks look back into products. The grouped-order path first makes sure the article-group
 * template cached in SQLite exists and is no more than about a day old, then opens customer
 * search. One progressDialog field is shared by every long step, so StartProgressDialog must have
 * run before DismissProgressDialog has anything to close.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using System;
using System.Collections.Generic;
using SE.DPAB.ScannerLib;
using Logistik.Barcode;
using Logistik.Controllers;
using Logistik.Models;
using Android.Preferences;
using System.Linq;
using Logistik.Models.OrderEntry;
using Logistik.Models.OrderEntry.View;
using System.Threading.Tasks;
using Logistik.Helpers;
using Android.Views.Animations;
using Android.Views;
using System.IO;
using Logistik.Activities;
using static Logistik.OOApplication;
using OO4Service;

namespace Logistik
{
    [Activity(Label = "OrderOnline")]
    public class OrderEntryMainView : BarcodeActivity
    {
        /// <summary>
        /// Article search dialog; InitializeSpinnerDialog throws the old one away and builds a new
        /// one on each open, and spinnerOk_Click's finally block dismisses it when it is non-null.
        /// </summary>
        Dialog myDialog = null;
        /// <summary>
        /// Holds the search-field choice; spinnerOk_Click reads the selected item by its text, and
        /// the text is saved to preferences so it is restored on the next open.
        /// </summary>
        Spinner spinner = null;
        EditText searcharticleText = null;
        /// <summary>
        /// ai and ep are filled as out arguments by the BarcodeHelper verify calls in
        /// OrderEntryBarcode, and they are read right after those calls.
        /// </summary>
        AiParser ai;
        EANParser ep;

        /// <summary>
        /// Set in PopulateSpinnerDialog, so SaveSpinnerSelection only works after the dialog has
        /// been populated at least once.
        /// </summary>
        ISharedPreferences _prefs = null;
        ISharedPreferencesEditor _editor = null;

        /// <summary>
        /// Shared by every long step in this screen; each StartProgressDialog call replaces it, and
        /// DismissProgressDialog closes whichever dialog it holds at that moment.
        /// </summary>
        ProgressDialog progressDialog = null;
        /// <summary>
        /// Latest lookup result; ItemClicked searches it by ProdNo, so it must still hold the list
        /// that built items when a row is clicked.
        /// </summary>
        List<ProductInfoModel> products;

        /// <summary>
        /// Chooser rows as (ProdNo, ProdName, StockPlace), in the same order as products, so a list
        /// position indexes this list directly.
        /// </summary>
        List<Tuple<string, string, string>>
        items = null;
        /// <summary>
        /// Holds either the parked-order dialog or the article chooser, whichever was created last;
        /// ItemClicked dismisses it.
        /// </summary>
        public Dialog dialog = null;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
                   
            SetContentView(Resource.Layout.OrderOnlineMainView);
            
            // The up/home button is turned on only when server settings exist and
            // LogistikAppStatus is true, which is the same test the HomeMenuitem case uses before
            // going to MainActivity.
            if (Globals.Instance.ServerGeneralSettings != null && Globals.Instance.ServerGeneralSettings.LogistikAppStatus) //Turn On Homebutton
            {
                ActionBar.SetHomeButtonEnabled(true);
                ActionBar.SetDisplayHomeAsUpEnabled(true);
            }
                        
            Button createOrderBtn = FindViewById<Button>(Resource.Id.createOrder);
            Button searchOrderBtn = FindViewById<Button>(Resource.Id.searchOrderButton);
            Button searchArticleBtn = FindViewById<Button>(Resource.Id.searchArticelButton);
            Button addNewCustomerBtn = FindViewById<Button>(Resource.Id.addnewcustomer);            
            Button createorderbygroupbtn = FindViewById<Button>(Resource.Id.createorderbygroupbtn);
            Button searchsavedOrderBtn = FindViewById<Button>(Resource.Id.searchsaveorder);

            // This button is always hidden, but its Click handler is still wired below, so grouped
            // orders are reached through createOrder when the mode is GroupedMode.
            createorderbygroupbtn.Visibility = ViewStates.Gone;

            // The activity is picked from the global order mode; if the mode is neither SimpleMode
            // nor GroupedMode, the click does nothing.
            createOrderBtn.Click += (object sender, EventArgs e) =>
            {
                if (Globals.Instance.OrderOnline_OrderMode == Defs.OrderOnlineOrderMode.SimpleMode)
                {
                    StartNewOrderSimpleActivity();
                }
                else if (Globals.Instance.OrderOnline_OrderMode == Defs.OrderOnlineOrderMode.GroupedMode)
                {
                    StartNewOrderGrouppedActivity();
                }
            };

            // IO search saved orders
            searchOrderBtn.Click += SearchOrdersBtn_Click;

            searchArticleBtn.Click += (object c, EventArgs d) =>
            {
                try
                {
                    // When the OO4 settings hold no data, an update is started and not waited for,
                    // so the dialog opens right away.
                    if (!OOApplication.OOApplicationData.Instance.SettingsOO4.hasData)
                    {
                        ApplicationController.UpdateSettingsOO4(OOApplicationData.Instance.OO4Server.AccessKey);
                    }

                    // Rebuilding the dialog also replaces searcharticleText, so the text is
                    // cleared on the new field before it is shown and focused.
                    InitializeSpinnerDialog();
                    searcharticleText.Text = string.Empty;
                    myDialog.Show();
                    ShowHideKeyboard.ShowKeyboard(searcharticleText, this);
                }
                catch (System.Exception ex)
                {
                    Toast.MakeText(this, "Ett fel uppstod: " + ex.Message, ToastLength.Short).Show();
                }
            };

            addNewCustomerBtn.Click += (object c, EventArgs d) =>
            {
                if (!OOApplication.OOApplicationData.Instance.SettingsOO4.hasData)
                {
                    ApplicationController.UpdateSettingsOO4(OOApplicationData.Instance.OO4Server.AccessKey);
                }

                Intent newCustomer = new Intent(this, typeof(OrderEntryCreateNewCustomer));
                StartActivity(newCustomer);
            };

            createorderbygroupbtn.Click += (object c, EventArgs d) =>
            {
                StartNewOrderGrouppedActivity();
            };

            // IO search saved orders
            searchsavedOrderBtn.Click += SearchsavedOrders_Click;

            // Barcode events go to OrderEntryBarcode for as long as this activity lives; Finish
            // detaches the handler.
            this.OnBarcode += OrderEntryBarcode;
        }

        /// <summary>
        /// Async void click handler: shows progress, refreshes the profit-center, project and (when
        /// needed) settings data, then opens the server order search.
        /// </summary>
        private async void SearchOrdersBtn_Click(object sender, EventArgs e)
        {
            try
            {
                RunOnUiThread(() =>
                {
                    StartProgressDialog("Hämtar OO4 inställningar från Galbemex Administration..");
                });

                await UpdateOO4_Settings();                

                // The active order id is cleared and the load status is set before the next screen
                // starts, so that screen begins with no order selected and knows where orders come
                // from.
                OOApplicationData.Instance.LoadedGalbemexOrderData.ActiveOrderId = null;
                Globals.Instance.OrderOnline_LoadOrderStatus = Defs.OrderOnlineLoadOrderStatus.LoadedOrderGalbemex;
                Intent intent = new Intent(this, typeof(OrderEntrySearchOrders));
                StartActivity(intent);
                // The progress dialog is closed only after the search activity has been started.
                DismissProgressDialog();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => {
                    Toast.MakeText(this, "Fel att uppdatera OO4 inställningarna: " + ex.Message, ToastLength.Long).Show();
                });
            }            
        }

        /// <summary>
        /// Profit centers and projects are always fetched together with Task.WhenAll; the settings
        /// update joins them only when SettingsOO4 exists and has no data, and a null SettingsOO4
        /// takes the else branch. Any failing task makes the await throw, which the calling click
        /// handlers catch and show as a toast.
        /// </summary>
        static async Task UpdateOO4_Settings()
        {
            if (OOApplication.OOApplicationData.Instance.SettingsOO4 != null && !OOApplication.OOApplicationData.Instance.SettingsOO4.hasData)
            {
                await Task.WhenAll(ApplicationController.GetProfitCentersList(),
                                   ApplicationController.GetProjectsList(),
                                   ApplicationController.UpdateSettingsOO4(OOApplicationData.Instance.OO4Server.AccessKey));
            }
            else
            {
                await Task.WhenAll(ApplicationController.GetProfitCentersList(),
                                       ApplicationController.GetProjectsList());
            }
        }

        private void StartNewOrderSimpleActivity()
        {
            if (!OOApplicationData.Instance.SettingsOO4.hasData)
            {
                // Started without waiting for it, so the customer search can open before the
                // settings have been loaded.
                ApplicationController.UpdateSettingsOO4(OOApplicationData.Instance.OO4Server.AccessKey);
            }

            OOApplicationData.Instance.OrderData.ActiveOrderId = null; // try to remove the last instance
            Intent createOrder = new Intent(this, typeof(OrderEntrySearchCustomer));
            // The "newOrderType" extra tells OrderEntrySearchCustomer which flow it is in; the
            // grouped path sends "Grouped" instead of "Normal".
            createOrder.PutExtra("newOrderType", "Normal");
            Globals.Instance.OrderOnline_OrderMode = Defs.OrderOnlineOrderMode.SimpleMode;
            Globals.Instance.OrderOnline_LoadOrderStatus = Defs.OrderOnlineLoadOrderStatus.NewOrder;
            StartActivity(createOrder);
        }

        /// <summary>
        /// Async void: clears the active order, runs the group cache check and opens customer
        /// search, and marks the load status as NewOrder only if that did not throw.
        /// </summary>
        private async void StartNewOrderGrouppedActivity()
        {
            if (!OOApplicationData.Instance.SettingsOO4.hasData)
            {
                ApplicationController.UpdateSettingsOO4(OOApplicationData.Instance.OO4Server.AccessKey);
            }

            OOApplicationData.Instance.OrderData.ActiveOrderId = null; // try to remove the last instance

            // Awaited: the load-order status below is set after the group cache check and the
            // screen switch have finished.
            try
            {
                // SearchArticlesAndGroupes returns 0 without throwing when the server gives null,
                // so in that case the status below is still set even though no screen opened.
                await SearchArticlesAndGroupes();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Ett fel uppstod: " + ex.Message, ToastLength.Long).Show();
                });
                return;
            }

            Globals.Instance.OrderOnline_LoadOrderStatus = Defs.OrderOnlineLoadOrderStatus.NewOrder;
        }

        /// <summary>
        /// Same as SearchOrdersBtn_Click but for locally saved orders; here the progress dialog is
        /// closed before the activity starts, and it is also closed on failure.
        /// </summary>
        private async void SearchsavedOrders_Click(object sender, EventArgs e)
        {
            try
            {
                RunOnUiThread(() =>
                {
                    StartProgressDialog("Hämtar OO4 inställningar från Galbemex Administration..");
                });
                await UpdateOO4_Settings();

                // Marks orders as loaded from local storage, which is the value the saved-order
                // list screen receives through this global.
                Globals.Instance.OrderOnline_LoadOrderStatus = Defs.OrderOnlineLoadOrderStatus.LoadedOrderLocally;

                Intent intent = new Intent(this, typeof(Activities.OrderEntry.SavedOrdersListOrderEntry));
                DismissProgressDialog();
                StartActivity(intent);
            }
            catch (Exception ex)
            {
                DismissProgressDialog();
                RunOnUiThread(() => {
                    Toast.MakeText(this, "Fel att uppdatera OO4 inställningarna: " + ex.Message, ToastLength.Long).Show();
                });
            }
        }

        /// <summary>
        /// Asks whether to continue or remove a parked order: "Fortsätt" makes the given id the
        /// active order and opens OrderEntryCreateOrder, while "Ta bort" passes the id to
        /// OrderHelper.DismissOrder.
        /// </summary>
        private void Create_LoadOrderDialog(int id)
        {
            AlertDialog.Builder message = new AlertDialog.Builder(this);

            TextView titleView = new TextView(this);
            titleView.Text = "Parkerad order";
            titleView.SetTextSize(Android.Util.ComplexUnitType.Dip, 18);
            message.SetCustomTitle(titleView);

            message.SetMessage("Vill du fortsätta med den eller ska vi ta bort? ");
            message.SetPositiveButton("Fortsätt", (sender, args) =>
            {
                OOApplicationData.Instance.OrderData.ActiveOrderId = id;
                Intent createOrder = new Intent(this, typeof(OrderEntryCreateOrder));
                StartActivity(createOrder);
            });

            message.SetNegativeButton("Ta bort", (sender, args) =>
            {
                OrderHelper.DismissOrder(id);
            });

            // Stored in the shared dialog field, replacing any article chooser that was held
            // there.
            dialog = message.Create();
            dialog.Show();
        }

        /// <summary>
        /// Refreshes the article-group template from the server. It returns true only when a
        /// non-empty list came back and was stored, and false on an empty or null list or on an
        /// exception, each of which shows a toast.
        /// </summary>
        private async Task<bool> UpdateGroupedArticles()
        {
            try
            {
                Globals.Instance.CurrentOrderTemplate = OrderEntryController.OrderFavoritesTemplate.ArticleGroupsTemplate;

                RunOnUiThread(() =>
                {
                    StartProgressDialog("Uppdaterar grupperade artiklar från tjänsten...");
                });

                // The server call takes 0 as its argument, the same value used by the first fetch
                // in SearchArticlesAndGroupes.
                Models.OrderEntry.View.Article[] articles = await ApplicationController.GetArticlesAndGroupsFromServer(0);

                if (articles != null && articles.Count() > 0)
                {
                    //Save to sqlite
                    OrderEntryController OOctrl = new OrderEntryController();
                    // Old template rows are deleted only after a non-empty result has arrived, so
                    // a failed fetch leaves the previous cache in place; deleting before adding
                    // stops rows from earlier fetches from staying behind.
                    SQLiteController.DeleteAllFavoritesByTemplateId((int)OrderEntryController.OrderFavoritesTemplate.ArticleGroupsTemplate);
                    foreach (Models.OrderEntry.View.Article a in articles)
                    {
                        OOctrl.AddorUpdateFavoriteToSqlite(a); //Save the products to sqlite                    
                    }

                    DismissProgressDialog();
                    return true;
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Fel att hämta/uppdatera grupperade artiklar", ToastLength.Short).Show();
                    });                    
                }
                return false;                
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Fel att hämta/uppdatera grupperade artiklar:\n" + ex.Message, ToastLength.Short).Show();
                });
            }
            return false;
        }
               
        /// <summary>
        /// Makes sure the grouped-article cache exists and is fresh, then opens customer search in
        /// grouped mode. It returns 1 when the screen was opened and 0 when the server gave null.
        /// </summary>
        private async Task<int> SearchArticlesAndGroupes()
        {
            try
            {

                Globals.Instance.CurrentOrderTemplate = OrderEntryController.OrderFavoritesTemplate.ArticleGroupsTemplate;

                // Cached articles for the group template; an empty list means nothing has been
                // fetched yet, for example after the menuclear option.
                List<Models.OrderEntry.Article> gs = SQLiteController.GetTemplatearticles((int)Globals.Instance.CurrentOrderTemplate).ToList();

                // Empty cache: fetch everything and store it; no delete is needed because there is
                // nothing to replace.
                if (gs.Count <= 0 || gs == null)
                {
                    RunOnUiThread(() =>
                    {
                        StartProgressDialog("Hämtar grupperade artiklar från tjänsten...");
                    });
                    Models.OrderEntry.View.Article[] res = await ApplicationController.GetArticlesAndGroupsFromServer(0);

                    //Save to sqlite
                    OrderEntryController OOctrl = new OrderEntryController();
                    // If the server returns null here, a message is shown and no screen opens.
                    // Other exceptions are rethrown as a new Exception with only the message,
                    // which drops the stack trace.
                    if (res == null)
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Fel att hämta/uppdatera grupperade artiklar", ToastLength.Short).Show();
                        });
                        return 0;
                    }
                    foreach (Models.OrderEntry.View.Article _gR in res)
                    {
                        OOctrl.AddorUpdateFavoriteToSqlite(_gR); //Save the products to sqlite                    
                    }

                    DismissProgressDialog();
                }
                else //Check time differance since last update
                {
                    // The age is taken from the last cached row's ModifiedTimestamp, in the order
                    // GetTemplatearticles returns them.
                    var _date = gs.Select(x => x.ModifiedTimestamp).LastOrDefault();
                    // Days are rounded to the nearest whole number (ties go to even) and made
                    // positive. For example, 1.4 days gives 1 and triggers a refresh, 0.4 gives 0,
                    // 0.5 gives 0, and 1.5 gives 2; a timestamp 1.2 days in the future also counts
                    // as 1.
                    int _timediff = (int)System.Math.Abs(System.Math.Round((DateTime.Now - _date).TotalDays));
                    if (_timediff >= 1) //One day has passed, update groups and articles
                    {
                        // The bool result is not checked, so when the refresh fails customer
                        // search still opens with the older cache.
                        await UpdateGroupedArticles();
                    }
                }

                Intent createOrderbygroup = new Intent(this, typeof(Activities.OrderEntrySearchCustomer));
                createOrderbygroup.PutExtra("newOrderType", "Grouped");
                StartActivity(createOrderbygroup);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on every path, including the early return 0 and the rethrow, so the
                // progress dialog started above never stays up.
                DismissProgressDialog();
            }
            return 1;
        }

        /// <summary>
        /// Handles every scan. A connection is required; the barcode is first normalised through
        /// the EAN or AI parser, then looked up by barcode field. One hit opens article
        /// information, several open the chooser, and none shows a toast.
        /// </summary>
        public async void OrderEntryBarcode(object sender, BarcodeEventArgs e)
        {
            try
            {
                if (WifiHelper.VerifyConnectionState(this))
                {
                    //For deconstructing barcodes

                    if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out ep))
                    {
                        EanBarcode _b = ep.GetBarcode(e.Barcode);

                        if (_b.TypeOfBarcode == EanBarcode.BarcodeType.EAN128_SSCC)
                        {
                            // SSCC codes are replaced by "20" + CompositeArtno + "00000"; for
                            // example, CompositeArtno "12345" becomes "201234500000" before the
                            // lookup.
                            e.Barcode = $"20{_b.CompositeArtno}00000";
                        }
                    }
                    else if (BarcodeHelper.AiParserVerifyBarcode(e, out ai))
                    {
                        AiCode _ai = ai.GetAiCode();
                        if (!string.IsNullOrEmpty(_ai.GTIN) || !string.IsNullOrEmpty(_ai.GTINorContent))
                        {
                            // GTIN is preferred, and GTINorContent is used only when GTIN is
                            // empty; when both are empty, the scanned barcode is left as it is.
                            string _barcode = string.IsNullOrEmpty(_ai.GTIN) ? _ai.GTINorContent : _ai.GTIN;
                            e.Barcode = _barcode;
                        }
                    }

                    // The lookup runs on a pool thread; a failure there shows a toast and returns
                    // null, and that null then also produces the "not found" toast below.
                    var _products = await System.Threading.Tasks.Task.Run(async () =>
                    {
                        try
                        {
                            return await ApplicationController.GetarticlesInfo(e.Barcode.Trim(), OO4Service.SearchArticleFields.Barcode);               
                        }
                        catch
                        {
                            RunOnUiThread(() =>
                            {
                                Toast.MakeText(this, "Misslyckades att hämta artiklar", ToastLength.Long).Show();
                            });
                            return null;
                        }
                    });

                    products = new List<ProductInfoModel>();
                    products = _products;

                    // Null and an empty list are treated the same here, unlike spinnerOk_Click,
                    // which gives them separate messages.
                    if (products == null || products.Count() == 0)
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Ingen artikel hittades.", ToastLength.Long).Show();
                        });
                        return;
                    }

                    if (products.Count == 1)
                    {
                        ProductInfoModel product = new ProductInfoModel();
                        product = products.FirstOrDefault();

                        Intent intent = new Intent(this, typeof(Activities.ArticleInformation));
                        String bookings = null;
                        // Booking details are fetched only when the setting is exactly 1, and they
                        // are attached only when the result is not null, empty or whitespace.
                        if (OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS != null)
                        {
                            if (OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS == 1)
                            {
                                var req = new GetArticleBookingsRequest();
                                req.ArticleNo = product.ProdNo;
                                req.AccessKey = ServiceHelper.GetActiveOO4Server().AccessKey;

                                bookings = await WS.OO4Helper.GetArticleBookingDetails(req);
                                if (!string.IsNullOrWhiteSpace(bookings))
                                {
                                    intent.PutExtra("BookingInfo", bookings);
                                }
                            }
                        }

                        intent.PutExtra("Application", "OrderOnline");
                        intent.PutExtra("Product", product);
                        StartActivity(intent);
                    }
                    else if (products.Count > 1)
                    {
                        // Several hits go to the chooser list, whose clicks open article
                        // information without booking details.
                        PopulateView(products);
                    }
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Ingen nätverksanslutning", ToastLength.Short).Show();
                    });
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Misslyckades:" + ex.Message, ToastLength.Short).Show();
                });
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        /// <summary>
        /// Looks up a barcode as given, apart from trimming, with no parsing or connection check,
        /// and always opens the first hit even when several came back.
        /// </summary>
        public async void FindBarcode(BarcodeEventArgs e)
        {
            var _products = await ApplicationController.GetarticlesInfo(e.Barcode.Trim(), OO4Service.SearchArticleFields.Barcode);                     

            products = new List<ProductInfoModel>();
            products = _products;

            if (products == null || products.Count() == 0)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Ingen artikel hittades.", ToastLength.Long).Show();
                });
                return;
            }

            ProductInfoModel product = new ProductInfoModel();
            product = products.FirstOrDefault();

            Intent intent = new Intent(this, typeof(Activities.ArticleInformation));
            String bookings = null;
            if (OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS != null)
            {
                if (OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS == 1)
                {
                    var req = new GetArticleBookingsRequest();
                    req.ArticleNo = product.ProdNo;
                    req.AccessKey = ServiceHelper.GetActiveOO4Server().AccessKey;

                    bookings = await WS.OO4Helper.GetArticleBookingDetails(req);
                    if (!string.IsNullOrWhiteSpace(bookings))
                    {
                        intent.PutExtra("BookingInfo", bookings);
                    }
                }
            }

            intent.PutExtra("Application", "OrderOnline");
            intent.PutExtra("Product", product);
            StartActivity(intent);
        }

        //Put spinnervalues in the dialog
        private void InitializeSpinnerDialog()
        {
            // The previous dialog's button handlers are detached and the dialog is dismissed
            // before a new one is built, so handlers are never added twice; errors during this
            // teardown are ignored.
            if (myDialog != null)
            {
                try
                {
                    myDialog.FindViewById<Button>(Resource.Id.searchSpinnerOk).Click -= spinnerOk_Click;
                    myDialog.FindViewById<Button>(Resource.Id.searchSpinnerCancel).Click -= spinnerCancel_Click;
                    myDialog.Dismiss();
                }
                catch { }
                myDialog = null;
            }


            myDialog = new Dialog(this);
            myDialog.SetTitle("Sök artikel");
            myDialog.SetContentView(Resource.Layout.SearchArticleDialog);
            spinner = myDialog.FindViewById<Android.Widget.Spinner>(Resource.Id.searchArticleSpinner);
            searcharticleText = myDialog.FindViewById<EditText>(Resource.Id.searcharticleText);

            // Wiring follows the view ids, whatever the local names say: the searchSpinnerOk
            // button runs spinnerOk_Click and searchSpinnerCancel runs spinnerCancel_Click.
            Button cancelButton = myDialog.FindViewById<Button>(Resource.Id.searchSpinnerOk);
            Button okButton = myDialog.FindViewById<Button>(Resource.Id.searchSpinnerCancel);

            // Button EventHandler
            cancelButton.Click += spinnerOk_Click;
            okButton.Click += spinnerCancel_Click;

            // Must run after spinner has been found above, because it sets the adapter on that
            // field.
            PopulateSpinnerDialog();
        }

        private void PopulateSpinnerDialog()
        {
            // Spinner entries come from the searchArticle string-array resource; spinnerOk_Click
            // matches these texts exactly.
            ArrayAdapter adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.searchArticle, Resource.Layout.spinneritemlayout);
            adapter.SetDropDownViewResource(Resource.Layout.spinnerdropdown);
            this.spinner.Adapter = adapter;

            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);

            // get Spinner selection
            string spinnerStringValue = this._prefs.GetString("searchArticleInfo", String.Empty);
            
            // The saved text is mapped back to a position; if it is no longer in the array,
            // GetPosition returns -1.
            if (!string.IsNullOrEmpty(spinnerStringValue))
            {
                // get Adapter position by stringvalue
                int spinnerPosition = adapter.GetPosition(spinnerStringValue);

                // set Spinner position
                this.spinner.SetSelection(spinnerPosition);
            }
        }

        private void SaveSpinnerSelection()
        {
            // Relies on _prefs having been set by PopulateSpinnerDialog; Commit writes
            // synchronously, and a null selection is stored as null.
            _editor = _prefs.Edit();
            _editor.PutString("searchArticleInfo", spinner.SelectedItem?.ToString());
            _editor.Commit();
        }

        private void spinnerCancel_Click(object sender, EventArgs e)
        {
            // Hides the keyboard before closing, since it was opened when the dialog was shown.
            ShowHideKeyboard.HideKeyboard(searcharticleText, this);
            myDialog.Dismiss();
        }

        private async void spinnerOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Stays at the enum's default value when the selected text matches none of the
                // three cases below.
                OO4Service.SearchArticleFields searchField = default(OO4Service.SearchArticleFields); //Default search field

                string search = spinner.SelectedItem?.ToString();

                // The cases must match the searchArticle array texts exactly; any other text falls
                // through and keeps the default field.
                switch (search)
                {
                    case "Artnr":
                        searchField = SearchArticleFields.ArticleNo;
                        break;

                    case "Benämning":
                        searchField = SearchArticleFields.Description;
                        break;

                    case "Streckkod":
                        searchField = SearchArticleFields.Barcode;
                        break;
                }

                // Saved before searching, so the choice is kept even when the search fails.
                SaveSpinnerSelection();

                myDialog.Dismiss();

                RunOnUiThread(() =>
                {
                    StartProgressDialog("Hämtar artiklar från Administration...");
                });
                // The search text is passed untrimmed, whereas the barcode path trims it.
                var _products = await Logistik.Controllers.ApplicationController.GetarticlesInfo(searcharticleText.Text, searchField);
                products = new List<ProductInfoModel>();
                products = _products;

                // Null means the search itself failed, while an empty list means nothing matched,
                // so the two get different messages.
                if (products == null)
                {
                    DismissProgressDialog();

                    RunOnUiThread(() => {
                        Toast.MakeText(this, "Kunde inte söka efter artikeln", ToastLength.Long).Show();
                    });
                    return;
                }
                else
                {
                    if (products.Count == 0)
                    {
                        DismissProgressDialog();

                        RunOnUiThread(() => {
                            Toast.MakeText(this, "Fann ingen artikel med nr  " + searcharticleText.Text, ToastLength.Short).Show();
                        });
                        return;
                    }
                    else if (products.Count == 1)
                    {
                        ProductInfoModel product = new ProductInfoModel();
                        product = products.FirstOrDefault();

                        Intent intent = new Intent(this, typeof(Activities.ArticleInformation));
                        String bookings = null;
                        if (OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS != null)
                        {
                            if (OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS == 1)
                            {
                                var req = new GetArticleBookingsRequest();
                                req.ArticleNo = product.ProdNo;
                                req.AccessKey = ServiceHelper.GetActiveOO4Server().AccessKey;

                                bookings = await WS.OO4Helper.GetArticleBookingDetails(req);
                                if (!string.IsNullOrWhiteSpace(bookings))
                                {
                                    intent.PutExtra("BookingInfo", bookings);
                                }
                            }
                        }

                        intent.PutExtra("Application", "OrderOnline");
                        intent.PutExtra("Product", product);
                        DismissProgressDialog();
                        StartActivity(intent);
                    }
                    else if (products.Count > 1)
                    {
                        DismissProgressDialog();
                        PopulateView(products);                        
                    }
                }
            }
            catch (System.Exception ex)
            {
                DismissProgressDialog();
                // The error is written to the Android log under the tag "SearcharticleEx" as well
                // as shown as a toast.
                Android.Util.Log.Error("SearcharticleEx", ex.Message);
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Ett fel uppstod" + ex.Message, ToastLength.Short).Show();
                });
            }
            finally
            {
                // Dismisses the search dialog again on every path, on the UI thread, in case an
                // earlier step did not close it.
                if (myDialog != null)
                {

                    RunOnUiThread(() =>
                    {
                        myDialog.Dismiss();
                    });
                }
            }
        }

        /// <summary>
        /// Callers run this inside RunOnUiThread, because a dialog has to be shown from the UI
        /// thread.
        /// </summary>
        private void StartProgressDialog(String message)
        {
            if (progressDialog != null)
            {
                progressDialog = null;
            }
            progressDialog = new ProgressDialog(this, 1);
            // ProgressDialog.Show creates and shows a new indeterminate dialog, and its result
            // replaces the instance built on the previous line.
            progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", message, true);
            // The handler lets the Back key close the dialog while a step is running.
            progressDialog.KeyPress += progressDialog_KeyPress;
        }

        /// <summary>
        /// Posts Dismiss to the UI thread so that it can be called after an await; the field is not
        /// cleared, so later calls dismiss the same dialog again.
        /// </summary>
        private void DismissProgressDialog()
        {
            if (progressDialog != null)
            {
                RunOnUiThread(() =>
                {
                    progressDialog.Dismiss();
                });
            }
        }

        /// <summary>
        /// Only Back closes the dialog; closing it does not stop the work already in progress,
        /// which continues and may open its screen later.
        /// </summary>
        private void progressDialog_KeyPress(object sender, DialogKeyEventArgs e)
        {
            if (e.KeyCode == Keycode.Back)
            {
                if (progressDialog != null)
                {
                    var Thread = new System.Threading.Thread(() =>
                    {
                        RunOnUiThread(() =>
                        {
                            progressDialog.Dismiss();
                        });
                    });
                    Thread.Start();
                }
            }
        }

        /// <summary>
        /// Builds the chooser for more than one product; one or zero products leave the screen
        /// unchanged.
        /// </summary>
        private void PopulateView(List<ProductInfoModel> products)
        {
            items = new List<Tuple<string, string, string>>();

            // A new ListView is created on each call, so its Adapter starts as null and a new
            // InventoryAdapter is attached.
            ListView modeList = new ListView(this);            

            if (products.Count > 1)
            {

                foreach (var p in products)
                {
                    items.Add(new Tuple<string, string, string>(p.ProdNo, p.ProdName, p.StockPlace));
                }

                if (modeList.Adapter == null)
                {
                    modeList.Adapter = new Adapters.InventoryAdapter(this, items);
                }
                else
                {
                    (modeList.Adapter as Adapters.InventoryAdapter).DataSource = items;
                }

                CreateDialog(modeList);
                dialog.Show();
                // The click handler is attached to this list only, so each new chooser gets a
                // single handler.
                modeList.ItemClick += ItemClicked;
            }
        }

        void ItemClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The position indexes items, which was built in the same order as products.
            var selectedItem = items[e.Position];

            ProductInfoModel product = new ProductInfoModel();
            // The product is found again by ProdNo; if two products share a ProdNo, the first one
            // is always opened.
            product = products.Where(x => x.ProdNo == selectedItem.Item1).FirstOrDefault();

            Intent intent = new Intent(this, typeof(Activities.ArticleInformation));
            intent.PutExtra("Application", "OrderOnline");
            intent.PutExtra("Product", product);
            StartActivity(intent);
            dialog.Dismiss();
        }

        /// <summary>
        /// Builds, but does not show, an AlertDialog titled "Välj artikel" around the given list,
        /// and stores it in the shared dialog field.
        /// </summary>
        private void CreateDialog(ListView modeList)
        {
            if (dialog != null)
            {
                dialog = null;
            }

            dialog = new Dialog(this);
            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            builder.SetTitle("Välj artikel");
            builder.SetView(modeList);
            dialog = builder.Create();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.orderentry_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Goes to MainActivity only when the same settings test as in OnCreate passes;
                // otherwise the item does nothing.
                case Resource.Id.HomeMenuitem:
                    // Home returns to the main menu only when the Logistik app is enabled.
                    // ServerGeneralSettings is null-checked here, as in OnCreate.
                    if (Globals.Instance.ServerGeneralSettings != null && Globals.Instance.ServerGeneralSettings.LogistikAppStatus)
                    {
                        Intent intent = new Intent(this, typeof(MainActivity));
                        StartActivity(intent);
                    }
                    break;

                case Resource.Id.menuSettings:
                    Intent settings = new Intent(this, typeof(UserSettings));
                    StartActivity(settings);
                    break;

                case Resource.Id.menuOOAbout:
                    Intent about = new Intent(this, typeof(Activities.About));
                    StartActivity(about);
                    break;

                case Resource.Id.menusort:
                    Intent ordersort = new Intent(this, typeof(OrderEntrySortarticles));
                    StartActivity(ordersort);
                    break;

                case Resource.Id.menuup:
                    // Started without waiting for it, so the menu returns at once and the bool
                    // result is not used.
                    UpdateGroupedArticles();
                    break;

                case Resource.Id.menuclear:
                    // Clears the cached group articles, so the next grouped order finds an empty
                    // cache and fetches everything from the server.
                    SQLiteController.DeleteAllFavoritesByTemplateId((int)OrderEntryController.OrderFavoritesTemplate.ArticleGroupsTemplate);
                    break;

                case Android.Resource.Id.Home:
                    // The action bar's up arrow, which OnCreate enables, behaves like the Back
                    // key.
                    OnBackPressed();
                    break;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Detaches the barcode handler before the activity finishes, ignoring any error, so
        /// OrderEntryBarcode no longer receives scans for this instance.
        /// </summary>
        public override void Finish()
        {
            try
            {
                this.OnBarcode -= OrderEntryBarcode;
            }
            catch (System.Exception)
            {
            }
            base.Finish();
        }
    }
}

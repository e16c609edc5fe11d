/*
 * Lets the user search orders by a field picked in a spinner, filtered by the delivered and
 * invoiced checkboxes, and then opens the chosen order. A keyboard search action runs
 * PerformSearch, which queries the service off the UI thread. More than one hit fills the list, a
 * single hit is loaded at once through LoadOrderGalbemex, and no hits show a toast. Loading
 * fetches the order and then the customer. In grouped mode it also stores the order and its kolli
 * locally. It then starts the next activity with both as JSON extras. The spinner choice is kept
 * in shared preferences between visits, and one progressDialog field is shared by every step that
 * shows or dismisses a dialog.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Logistik.Adapters;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models.OrderEntry.View;
using Logistik.WS;
using Newtonsoft.Json;
using OO4Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using static Android.Widget.AdapterView;

namespace Logistik
{
    [Activity(Label = "Sök order")]
    public class OrderEntrySearchOrders : Activity
    {
        /// <summary>
        /// PopulateSpinner assigns _prefs and SaveSpinnerSelection reads it, so the spinner must be
        /// populated before any search can save its selection.
        /// </summary>
        ISharedPreferencesEditor _editor;
        ISharedPreferences _prefs;

        CheckBox checkBoxDelivered;
        CheckBox checkBoxInvoiced;
        /// <summary>
        /// Divider above the results list; it stays hidden until a search returns more than one
        /// order.
        /// </summary>
        View lineView;
        /// <summary>
        /// The text field inside the SearchView, looked up by the platform id so its editor actions
        /// can be caught directly.
        /// </summary>
        EditText myEdittext;
        ListView ordersListView;
        Spinner searchOrderSpinner;
        SearchView searchView;
        /// <summary>
        /// The one dialog currently shown. StartProgressDialog replaces it, and the dismiss paths
        /// act on whatever instance it holds at that moment.
        /// </summary>
        ProgressDialog progressDialog;

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_default, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var id = item.ItemId;

            switch (id)
            {
                case Resource.Id.menu_main:
                    // Going to the main screen is allowed only once server settings are loaded and
                    // report the app status as enabled; otherwise this item does nothing.
                    if (Globals.Instance.ServerGeneralSettings != null && Globals.Instance.ServerGeneralSettings.LogistikAppStatus)
                    {
                        var mainIntent = new Intent(this, typeof(MainActivity));
                        StartActivity(mainIntent);
                    }
                    break;
                case Resource.Id.menu_settings:
                    var instIntent = new Intent(this, typeof(UserSettings));
                    StartActivity(instIntent);
                    break;
                // The action bar's up arrow acts like the back button. The base call below still
                // runs for every item.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_order_entry_search_order);

            // Getting the ActionBar for this activity
            var actionBar = ActionBar;
            // Methods to display the icon in the ActionBar
            actionBar.SetHomeButtonEnabled(true);
            actionBar.SetDisplayHomeAsUpEnabled(true);

            searchView = FindViewById<SearchView>(Resource.Id.ooMainSearchView);
            searchOrderSpinner = FindViewById<Spinner>(Resource.Id.orderentrySearchOrderSpinner);
            ordersListView = FindViewById<ListView>(Resource.Id.orderentrySearchOrderListView);
            checkBoxDelivered = FindViewById<CheckBox>(Resource.Id.orderEntry_searchOrder_chkDelivered);
            checkBoxInvoiced = FindViewById<CheckBox>(Resource.Id.orderEntry_searchOrder_chkInvoiced);

            // The divider starts hidden and PerformSearch shows it only for multi-row results.
            lineView = FindViewById<View>(Resource.Id.orderEntry_searchOrder_line);

            lineView.Visibility = ViewStates.Gone;

            // Populating the spinner here also restores the saved choice and sets _prefs before
            // any search can run.
            PopulateSpinner();

            // SearchView does not expose its text field, so its platform resource id is resolved
            // by name to reach the EditText and hook EditorAction.
            var searchTextViewId = searchView.Context.Resources.GetIdentifier("android:id/search_src_text", null, null);
            myEdittext = FindViewById<EditText>(searchTextViewId);

            //Get if user pressed search or enter on keyboard
            myEdittext.EditorAction += async (sender, e) =>
            {
                // A soft keyboard's explicit Search action searches right away; other action ids
                // fall through to the Unspecified check below.
                if (e.ActionId == ImeAction.Search)
                {
                    await PerformSearch(searchView.Query);
                }
                else
                {
                    // Hardware Enter and some keyboards report Unspecified rather than Search.
                    // A soft keyboard's action comes without a key event and searches once; a key
                    // searches only on its down event, so one press does not search twice.
                    if (e.ActionId == ImeAction.Unspecified)
                    {
                        if (e.Event == null || e.Event.Action.Equals(KeyEventActions.Down))
                        {
                            await PerformSearch(searchView.Query);
                        }
                    }
                }

            };

            // Tapping a listed order loads that order the same way a single search hit would.
            ordersListView.ItemClick += OrdersListView_ItemClick;

            // Show the search view expanded by default
            searchView.Iconified = false;
        }

        /// <summary>
        /// Get what the user selected in the spinner
        /// </summary>
        /// <returns></returns>

        SearchOrderFields GetSearchFieldFromSpinner()
        {
            // Ordernr is the fallback when nothing is selected (SelectedItem null) or the text
            // matches none of the cases.
            SearchOrderFields selectedOption = SearchOrderFields.Ordernr;
            string sp = searchOrderSpinner.SelectedItem?.ToString();
            // The spinner holds the enum's own names from PopulateSpinner, so each case string
            // must match an enum member name to be selected.
            switch (sp)
            {
                case "Ordernr":
                    selectedOption = SearchOrderFields.Ordernr;
                    break;
                case "Kundnr":
                    selectedOption = SearchOrderFields.Kundnr;
                    break;
                case "Kundnamn":
                    selectedOption = SearchOrderFields.Kundnamn;
                    break;
                case "Orgnr":
                    selectedOption = SearchOrderFields.Orgnr;
                    break;
                case "Orderdatum":
                    selectedOption = SearchOrderFields.Orderdatum;
                    break;
                case "Levdatum":
                    selectedOption = SearchOrderFields.Levdatum;
                    break;
                case "Fakturanr":
                    selectedOption = SearchOrderFields.Fakturanr;
                    break;
                case "Levnamn":
                    selectedOption = SearchOrderFields.Levnamn;
                    break;
                case "Varref":
                    selectedOption = SearchOrderFields.Varref;
                    break;
                default:
                    break;
            }
            return selectedOption;
        }

        /// <summary>
        /// Fetches the order, stores it locally in grouped mode, then fetches the customer and
        /// opens the order screen. Progress text is updated along the way, and the dialog is always
        /// dismissed in finally. The returned 0 carries no information.
        /// </summary>
        async Task<int> LoadOrderGalbemex(string ordernr, string customernr)
        {
            try
            {
                Intent orderIntent = null;
                // The target screen depends on the order mode: grouped articles, or the order
                // detail view for the to-do list mode.
                if (Globals.Instance.OrderOnline_OrderMode == Defs.OrderOnlineOrderMode.GroupedMode)
                {
                    orderIntent = new Intent(this, typeof(OrderEntryCreateOrderGroupedArticles));
                }
                else
                {
                    if (Globals.Instance.OrderOnline_OrderMode == Defs.OrderOnlineOrderMode.ToDoList)
                    {
                        orderIntent = new Intent(this, typeof(OrderEntryLoadOrderDetail));
                    }
                }

                var appController = new ApplicationController();
                // Convert.ToInt32 throws on a non-numeric order number; the catch below shows that
                // message as a toast.
                var data = await OO4Helper.LoadOrder(OOApplication.OOApplicationData.Instance.OO4Server.AccessKey, Convert.ToInt32(ordernr), customernr);

                //Retrives the order from Galbemex
                if (data != null)
                {
                    // Only grouped mode stores the order locally. The new local id becomes the
                    // active order and is stamped on the kolli below.
                    if (Globals.Instance.OrderOnline_OrderMode == Defs.OrderOnlineOrderMode.GroupedMode)
                    {
                        var controller = new OrderEntryController();
                        controller.CombineLoadedOrderWithFavoritesGrouped(data);
                        var id = controller.SaveLoadedOrderInDatabaseUsingStrategy(data);

                        OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId = id;
                        RunOnUiThread(() =>
                        {
                            progressDialog.SetMessage("Hämtar kolli ...");
                        });

                        // Kolli are fetched by the service order number but saved against the
                        // local id returned by the save above.
                        var kollis = await ApplicationController.GetKolliForOrderGalbemex(ordernr);

                        if (kollis != null && kollis.Count > 0)
                        {
                            // Each kolli and each of its rows is given the local order id so they
                            // link to the order just saved.
                            kollis.ForEach(x => x.OrderId = id);
                            kollis.ForEach(x => x.KolliRows.ForEach(y => y.OrderId = id));

                            var rows = new List<Models.KolliRowModel>();
                            foreach (var kolli in kollis)
                            {
                                rows.AddRange(kolli.KolliRows);
                                SQLiteController.SaveKolliInSQLite(kolli);
                                SQLiteController.SaveKolliRowsInSqlite(rows);
                            }
                        }
                    }

                    RunOnUiThread(() =>
                    {
                        progressDialog.SetMessage("Hämtar kunduppgifter ...");
                    });

                    // The full order travels to the next activity as a JSON string extra.
                    var jsonData = JsonConvert.SerializeObject(data).ToString();
                    orderIntent.PutExtra(Defs.INPUT_ORDERENTRY_ORDER, jsonData);
                    orderIntent.SetFlags(ActivityFlags.NewTask);

                    // A second service call fetches customer data. When it returns null, the
                    // activity is not started and only the finally block's dismiss runs.
                    var customerDataTask = await ApplicationController.GetCustomer(customernr);

                    //Send a second HTTP call in order to get customer metadata
                    if (customerDataTask != null)
                    {
                        var customer = customerDataTask.AsJSON();
                        // The dismiss is posted to the UI thread from a separate thread; finally
                        // dismisses again after the activity has been started.
                        Thread thread = new Thread(delegate ()
                        {
                            RunOnUiThread(() =>
                            {
                                progressDialog.Dismiss();                                
                            });
                        });
                        thread.Start();

                        orderIntent.PutExtra(Defs.INPUT_ORDERENTRYORDER_CUSTOMER, customer);
                        StartActivity(orderIntent);
                    }
                }
                else
                {
                    // A null order from the service produces a toast, and nothing else happens.
                    RunOnUiThread(() => Toast.MakeText(this, "Kunde inte hämta orderdata från tjänsten...", ToastLength.Long).Show());
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                });            
            }
            finally
            {
                // Runs on success, failure and both early exits, so the dialog started by the
                // caller is closed on every path.
                DismissProgressDialog();
            }
            return 0;
        }

        private async void OrdersListView_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The order is fetched only when the helper reports a connection; otherwise a toast is
            // shown.
            bool wifiIsEnabled = WifiHelper.VerifyConnectionState(this);
            if (wifiIsEnabled)
            {
                try
                {
                    // The tapped row's order number and customer number are read from the adapter
                    // item at the clicked position.
                    var adapterCustomer = (ordersListView.Adapter as OrderEntrySearchOrdersListAdapter);
                    string ordernr = adapterCustomer.GetItem(e.Position).Ordernr.ToString();
                    string customer = adapterCustomer.GetItem(e.Position).Custnr;
                    // The dialog must exist before LoadOrderGalbemex updates its message and
                    // dismisses it.
                    RunOnUiThread(() =>
                    {
                        StartProgressDialog("Hämtar order ...");
                    });
                    // Exceptions from the load itself are caught inside LoadOrderGalbemex; this
                    // catch covers reading the adapter item.
                    await LoadOrderGalbemex(ordernr, customer);

                }
                catch (Exception ex)
                {
                    Android.Util.Log.Error("OrderEntrySearchCustomer.listViewOrderEntryCustomers_ItemClick", "Unable to get customer from list: " + ex.Message);
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Misslyckades att hämta vald order: " + ex.Message, ToastLength.Short).Show();
                    });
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

        /// <summary>
        /// Runs one search: maps the spinner to a field, reads the checkbox filters and locks the
        /// inputs. The query runs on a worker thread, and the number of hits decides between list,
        /// direct load and toast.
        /// </summary>
        async Task PerformSearch(string searchValue)
        {
            try
            {
                var appController = new ApplicationController();
                var searchFields = GetSearchFieldFromSpinner();
                var searchOrderdata = new SearchOrderData()
                {
                    levererad = checkBoxDelivered.Checked,
                    fakturerad = checkBoxInvoiced.Checked,
                };

                // Spinner and text field are disabled while a search runs so another search cannot
                // start; both paths below re-enable them.
                searchOrderSpinner.Enabled = false;
                myEdittext.Enabled = false;
                
                //Fetches the found order
                RunOnUiThread(() =>
                {
                    StartProgressDialog("Hämtar order från Galbemex Administration...");
                });
                // SearchOrder runs on a worker thread so the UI stays responsive while the dialog
                // shows.
                var orderList = await Task.Run(() => appController.SearchOrder(this, searchValue, searchFields, searchOrderdata));
                if (orderList != null)
                {
                    DismissProgressDialog();
                    // Example: three hits fill the list, one hit skips the list and opens that
                    // order, zero hits show a toast.
                    if (orderList.Count() > 1)
                    {
                        // The adapter is created on the first multi-row search; later searches
                        // only swap its DataSource.
                        if (ordersListView.Adapter == null)
                        {
                            var adapter = new OrderEntrySearchOrdersListAdapter(this, orderList);
                            ordersListView.Adapter = adapter;
                        }
                        else
                        {
                            (ordersListView.Adapter as OrderEntrySearchOrdersListAdapter).DataSource = orderList;
                        }
                        lineView.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        if (orderList.Count() == 1)
                        {
                            // The order number is passed on as a string and converted back to an
                            // int in LoadOrderGalbemex, so it must stay numeric.
                            var searchOrderData = orderList.FirstOrDefault();
                            string ordernr = searchOrderData.Ordernr.ToString();
                            string customernr = searchOrderData.Custnr;

                            await LoadOrderGalbemex(ordernr, customernr);
                        }
                        else
                        {
                            // Zero hits leave any previous list contents in place.
                            RunOnUiThread(() => Toast.MakeText(this, "Hittade ingen order", ToastLength.Short).Show());
                        }
                    }
                }
                // Reached after every non-throwing search, including a null result, which changes
                // nothing on screen.
                searchOrderSpinner.Enabled = true;
                DismissProgressDialog();
                myEdittext.Enabled = true;
                // The field choice is saved only after a search that did not throw, so the next
                // visit opens with it selected.
                SaveSpinnerSelection();
            }
            catch (Exception ex)
            {
                // The failure path restores the inputs and dialog the same way but does not save
                // the spinner choice.
                searchOrderSpinner.Enabled = true;
                DismissProgressDialog();
                myEdittext.Enabled = true;
                RunOnUiThread(() => Toast.MakeText(this, ex.Message, ToastLength.Long).Show());
            }
        }

        void PopulateSpinner()
        {
            // Spinner entries are the enum member names in declaration order, which
            // GetSearchFieldFromSpinner maps back to enum values.
            string[] myStringArray = Enum.GetNames(typeof(SearchOrderFields));
            var adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, myStringArray);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            searchOrderSpinner.Adapter = adapter;

            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // An empty string means nothing is saved yet, and the spinner keeps its default first
            // entry.
            string orderCriteria = _prefs.GetString("orderentrySearchOrder", string.Empty);
            if (!string.IsNullOrEmpty(orderCriteria))
            {
                // GetPosition finds the saved name among the spinner entries and selects it.
                int orderPosition = adapter.GetPosition(orderCriteria);
                searchOrderSpinner.SetSelection(orderPosition);
            }
        }

        void SaveSpinnerSelection()
        {            
            _editor = _prefs.Edit();
            _editor.PutString("orderentrySearchOrder", searchOrderSpinner.SelectedItem?.ToString());

            // Commit writes synchronously, so the choice is stored before the method returns.
            _editor.Commit();
        }

        void DismissProgressDialog()
        {
            // Dismissal is posted to the UI thread so callers on any thread can use it; a null
            // dialog is ignored.
            if (progressDialog != null)
            {
                RunOnUiThread(() =>
                {
                    progressDialog.Dismiss();
                });
            }
        }

        /// <summary>
        /// Lets the Back key close the progress dialog while a load or search is still running.
        /// </summary>
        private void ProgressDialog_KeyPress(object sender, DialogKeyEventArgs e)
        {
            if (e.KeyCode == Keycode.Back)
            {
                if (progressDialog != null)
                {
                    // The dismiss is posted to the UI thread from a new thread rather than called
                    // directly in the key handler.
                    Thread thread = new Thread(delegate ()
                    {
                        RunOnUiThread(() =>
                        {
                            progressDialog.Dismiss();
                        });
                    });
                    thread.Start();
                }
            }
        }

        void StartProgressDialog(string message)
        {
            if (progressDialog != null)
            {
                progressDialog = null;
            }
            // This instance is replaced on the next line by the dialog that ProgressDialog.Show
            // creates and displays.
            progressDialog = new ProgressDialog(this, AlertDialog.ThemeTraditional);

            // The final argument makes the dialog indeterminate, a spinner with no progress value.
            progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", message, true);
            // Each new dialog gets the Back-key handler so the user can close it.
            progressDialog.KeyPress += ProgressDialog_KeyPress;
        }
    }
}

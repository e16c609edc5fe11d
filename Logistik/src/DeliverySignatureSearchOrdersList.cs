/*
 * Lets the user look up orders awaiting delivery signature, either by typing a query or by picking
 * a dispatcher or "Ordernr" mode in a spinner, and opens the chosen order's detail screen. On
 * resume the spinner is filled from cached or freshly fetched dispatchers, and then a search runs
 * with an empty query, so the spinner's restored dispatcher code drives the first listing. Each
 * search disables the inputs, shows the shared progress dialog and hands the query to a
 * BackgroundWorker; its completion handler sorts the orders by the saved sort mode, binds them to
 * the list, re-enables the inputs and saves the spinner text. Tapping a row fetches that single
 * order on the thread pool and passes it as JSON to the details activity.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Views.InputMethods;
using LogistikService;
using Android.Util;
using Logistik.Helpers;
using Logistik.Controllers;
using Logistik.Models;
using Logistik.Adapters;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Android.Preferences;

namespace Logistik
{
	[Activity(Label = "Hämta order", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DeliverySignatureSearchOrdersList : Activity
    {
        /// <summary>
        /// Entries are an empty item, "Ordernr", then dispatcher display names; the selected text
        /// decides both the search field and the fallback search value.
        /// </summary>
        private Spinner searchOrderSpinner;
        private ListView ordersListView;
        CheckBox checkBoxDelivered, checkBoxInvoiced;
        SearchView searchView;
        View lineView;
        EditText myEdittext;
        /// <summary>
        /// Holds the default shared preferences, using the key "speditor" for the last spinner text
        /// and "SortModeDelivery" for the chosen sort mode; PopulateSpinner assigns it before the
        /// first search completes.
        /// </summary>
        ISharedPreferences _prefs;
        ISharedPreferencesEditor _editor;
        /// <summary>
        /// One dialog field is shared by the list search and the single-order load, so starting a
        /// new one replaces the reference to the previous one.
        /// </summary>
        ProgressDialog progressDialog;
        /// <summary>
        /// A new worker is created for every search; DoWork also reads this field to call
        /// CancelAsync when the service returns no list.
        /// </summary>
        BackgroundWorker backgroundWorkerOrders;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.ActionBar.SetHomeButtonEnabled(true);
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.search_with_custumer);

            searchView = FindViewById<SearchView>(Resource.Id.searchView);
            searchOrderSpinner = FindViewById<Spinner>(Resource.Id.searchOrderSpinner);
            ordersListView = FindViewById<ListView>(Resource.Id.search_with_customer_listview);
            checkBoxDelivered = FindViewById<CheckBox>(Resource.Id.checkBoxDelivered);
            checkBoxInvoiced = FindViewById<CheckBox>(Resource.Id.checkBoxInvoiced);
            lineView = FindViewById<View>(Resource.Id.horizontalLine5);

            // The delivered/invoiced filters in the shared layout are not used here; the divider
            // line stays hidden until a search completes.
            checkBoxDelivered.Visibility = ViewStates.Gone;
            checkBoxInvoiced.Visibility = ViewStates.Gone;
            lineView.Visibility = ViewStates.Gone;

            // Looks up the framework's text field inside the SearchView by its platform resource
            // id, so the IME action, editor events and enabled state can be controlled directly.
            int searchPlateID = searchView.Context.Resources.GetIdentifier("android:id/search_src_text", null, null);
            myEdittext = FindViewById<EditText>(searchPlateID);
            myEdittext.ImeOptions = ImeAction.Search;
            myEdittext.EditorAction += (sender, e) => {
                if (e.ActionId == ImeAction.Search)
                {
                    PerformSearch(searchView.Query);
                }

                // ImeNull comes from a hardware Enter key, which fires for both key down and key
                // up; searching only on down (or when no event is attached) avoids running the
                // search twice.
                if (e.ActionId == ImeAction.ImeNull)
                {
                    if (e.Event == null || e.Event.Action.Equals(KeyEventActions.Down))
                    {
                        PerformSearch(searchView.Query);
                    }
                }
            };

            ordersListView.ItemClick += OrdersListView_ItemClick;
           
            // Starts the SearchView expanded so the text field is visible without tapping the
            // icon.
            searchView.Iconified = false;

            // Choosing a spinner item only brings up the keyboard; the search itself waits for the
            // user to submit, where an empty query falls back to the selected dispatcher's code.
            searchOrderSpinner.ItemSelected += (c, d) => {

                Logistik.Helpers.ShowHideKeyboard.ShowKeyboard(myEdittext, this);

            };
        }

        /// <summary>
        /// Returns a newly ordered list for the two known sort modes and the input list unchanged
        /// for any other value; null keys are compared as empty strings, so orders without a
        /// dispatcher or number come first.
        /// </summary>
        private List<OrderModel> SortbyPreferences(string state, List<OrderModel> orders)
        {
            switch (state)
            {

                case "SortByDispatcher":
                    {
                        orders = orders.OrderBy(x => x.Dispatcher??string.Empty).ToList();
                        break;
                    }

                case "SortByOrdernr":
                    {
                        orders = orders.OrderBy(x => x.OrderNo ?? string.Empty).ToList();
                        break;

                    }

            }

            return orders;
        }

        protected override async void OnResume()
        {
            base.OnResume();

            // Waits until the spinner list is built, so the search below can read the carrier
            // selection restored from preferences.
            await PopulateSpinner();

            PerformSearch(string.Empty);
        }

        /// <summary>
        /// Forces a garbage collection before the activity finishes; any exception from it is
        /// ignored so that base.Finish always runs.
        /// </summary>
        public override void Finish()
        {
            try
            {
                System.GC.Collect();

            }
            catch
            {

            }

            base.Finish();
        }

        /// <summary>
        /// The row position indexes the adapter's current data, so the order number read here
        /// matches what is on screen after any sort.
        /// </summary>
        private async void OrdersListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (WifiHelper.VerifyConnectionState(this))
            {
                try
                {
                    DeliverySignature_SearchOrders_ListAdapter adapter = ordersListView.Adapter as DeliverySignature_SearchOrders_ListAdapter;

                    string ordernr = adapter.GetItem(e.Position).OrderNo;
                    var customerNr = adapter.GetItem(e.Position).CustomerNo;

                    await LoadOrderGalbemex(ordernr);
                }
                catch (Exception ex)
                {
                    RunOnUiThread(() => {
                        Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                    });
                }
            }
            else
            {
                RunOnUiThread(() => {
                    Toast.MakeText(this, "Ingen nätverksanslutning", ToastLength.Short).Show();
                });
            }
        }

        /// <summary>
        /// Maps the spinner to a search field: "Ordernr" searches by order number, and any other
        /// choice, including the empty item, uses the default field. Example: with the query empty
        /// and a dispatcher named "A" whose code is "X" selected, the request becomes value "X"
        /// with the default field.
        /// </summary>
        private void PerformSearch(string searchValue)
        {
            try
            {
                ApplicationController applicationController = new ApplicationController();

                var field = GetOrdersForDeliverySearchField.Default;

                string selectedItem = string.Empty;

                if (searchOrderSpinner.SelectedItemPosition != -1)
                {
                    selectedItem = searchOrderSpinner.SelectedItem?.ToString(); // get text
                }

                if (selectedItem == "Ordernr")
                {
                    field = GetOrdersForDeliverySearchField.OrderNo;
                }
                else
                {
                    field = GetOrdersForDeliverySearchField.Default;

                }

                if (WifiHelper.VerifyConnectionState(this))
                {
                    // An empty submitted query, as sent from OnResume, is replaced by the selected
                    // dispatcher's code, or by an empty string if no dispatcher matches the
                    // spinner text.
                    if (string.IsNullOrEmpty(searchValue))
                    {
                        searchValue = GetValueFromSpinner();
                    }

                    // The inputs stay disabled until the worker's completion handler or the catch
                    // block below re-enables them, which blocks a second search while one is
                    // running.
                    searchOrderSpinner.Enabled = false;
                    myEdittext.Enabled = false;

                    RunOnUiThread(() => {
                        StartProgressDialog("Hämtar order från Galbemex Administration...");
                    });

                    BackgroundWorkerGetOrderList(new SearchQueryOrdersForDelivery()
                    {
                        SearchValue = searchValue ?? string.Empty,
                        SearchField = field
                    });
                }
                else
                {
                    Toast.MakeText(this, string.Format("Ingen nätverksanslutning!"), ToastLength.Short).Show();
                }
            }
            catch (Exception ex)
            {

                // Reached only when setting up the search throws, so the inputs are restored and
                // any dialog already shown is dismissed here.
                RunOnUiThread(() => {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    searchOrderSpinner.Enabled = true;
                    DismissProgressDialog();
                    myEdittext.Enabled = true;
                });
            }
        }

        /// <summary>
        /// Fetches one order on the thread pool and, when found, serializes it under the extra
        /// "orderToDeliver" for the details screen; a null order or an exception shows a toast
        /// instead, the finally block dismisses the dialog on every path, and the result is 0 on
        /// every path.
        /// </summary>
        private async Task<int> LoadOrderGalbemex(String ordernr)
        {
            try
            {
                this.RunOnUiThread(() => { StartProgressDialog("Hämtar order information från Galbemex Administration..."); });

                OrderModel order = await Task.Run(() => { return ApplicationController.GetSingleOrderForDelivery(ordernr); });

                if (order != null)
                {
                    string jsonResult = JsonConvert.SerializeObject(order);

                    Intent intent = new Intent(this, typeof(DeliverySignatureOrderDetails));
                    intent.PutExtra("orderToDeliver", jsonResult);

                    // The e-mail extra is only added when the order has one, so the receiving
                    // activity must cope with it being absent.
                    if (order.CustomerEmail != null)
                    {
                        intent.PutExtra("DeliveryCustomerEmail", order.CustomerEmail);
                    }

                    this.StartActivity(intent);
                }
                else
                {
                    this.RunOnUiThread(() => {
                        Toast.MakeText(this, "Kunde inte utföra operationen", ToastLength.Short).Show();
                    });
                }
            }
            catch (Exception ex)
            {
                this.RunOnUiThread(() => {
                    Toast.MakeText(this, "Kunde inte utföra operationen:" + ex.Message, ToastLength.Short).Show();
                });
            }
            finally
            {
                DismissProgressDialog();
            }

            return 0;
        }

        /// <summary>
        /// Resolves the spinner's display name to the dispatcher code the service expects; the
        /// empty item, "Ordernr" or any name without a matching dispatcher all give an empty
        /// string.
        /// </summary>
        private string GetValueFromSpinner()
        {
            if (searchOrderSpinner.SelectedItem == null)
            {
                return string.Empty;
            }

            if (string.IsNullOrEmpty(searchOrderSpinner.SelectedItem?.ToString()))
            {
                return string.Empty;
            }

            // The first dispatcher whose name equals the selected text wins if names repeat.
            var valueToSend = Globals.Instance.ServerGeneralSettings.Dispatchers.Where(x => x.name == searchOrderSpinner.SelectedItem?.ToString()).Select(x => x.code).FirstOrDefault();

            if (valueToSend == null)
            {
                return string.Empty;
            }

            return valueToSend;
        }

        /// <summary>
        /// Uses the dispatcher list cached in the global settings when present, otherwise fetches
        /// it and stores it there for later screens; if it is still null only the empty entry is
        /// offered.
        /// </summary>
        private async Task PopulateSpinner()
        {
          
            List<string> valuesAsArray = new List<string>();

            if (Globals.Instance.ServerGeneralSettings.Dispatchers != null)
            {
                valuesAsArray.Add(string.Empty);
                valuesAsArray.Add("Ordernr");
                valuesAsArray.AddRange(Globals.Instance.ServerGeneralSettings.Dispatchers.Select(x => x.name).ToList());
            }
            else
            {
                ApplicationController applicationController = new ApplicationController();
                Globals.Instance.ServerGeneralSettings.Dispatchers = (await ApplicationController.GetDispatchers(this)).ToList();

                if (Globals.Instance.ServerGeneralSettings.Dispatchers != null)
                {
                    valuesAsArray.Add(string.Empty);
                    valuesAsArray.Add("Ordernr");
                    valuesAsArray.AddRange(Globals.Instance.ServerGeneralSettings.Dispatchers.Select(x => x.name).ToList());
                }
                else
                {
                    valuesAsArray.Add(string.Empty);
                }
            }

            // Adapter creation and restoring the saved selection are done on the UI thread because
            // they touch the spinner; restoring matches the stored text against the list entries,
            // not a position.
            RunOnUiThread(() => {
                ArrayAdapter<string> adapter = new ArrayAdapter<string>(this, Resource.Layout.LargerSpinner, valuesAsArray);
                adapter.SetDropDownViewResource(Resource.Layout.LargerDropDownSpinner);
                searchOrderSpinner.Adapter = adapter;

                _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                string speditor = _prefs.GetString("speditor", string.Empty);

                if (!string.IsNullOrEmpty(speditor))
                {
                    int spinnerPosition2 = adapter.GetPosition(speditor);
                    //set the default according to value
                    searchOrderSpinner.SetSelection(spinnerPosition2);
                }
            });
        }

        /// <summary>
        /// Shows an indeterminate, non-cancelable dialog and hooks the back key so the user can
        /// still close it while a load runs; errors become a toast rather than stopping the caller.
        /// </summary>
        private void StartProgressDialog(string message)
        {
            try
            {
                if (progressDialog != null)
                {
                    progressDialog = null;
                }

                progressDialog = new ProgressDialog(this, 1);
                progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", message, true);
                progressDialog.KeyPress += progressDialog_KeyPress;
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });
            }
        }

        /// <summary>
        /// Dismissal is posted to the UI thread so it can be called from completion handlers and
        /// finally blocks alike; it is called several times per search and only checks that a
        /// dialog was ever created.
        /// </summary>
        private void DismissProgressDialog()
        {
            try
            {
                if (progressDialog != null)
                {
                    RunOnUiThread(() =>
                    {
                        progressDialog.Dismiss();
                    });
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Pressing back while the dialog is up dismisses it through the UI thread; the running
        /// search or load keeps going and its completion still re-enables the inputs.
        /// </summary>
        private void progressDialog_KeyPress(object sender, DialogKeyEventArgs e)
        {
            if (e.KeyCode == Keycode.Back)
            {
                if (progressDialog != null)
                {
                    System.Threading.Thread fakeLongWork = new System.Threading.Thread(() => {
                        this.RunOnUiThread(() => {
                            progressDialog.Dismiss();
                        });
                    });
                    fakeLongWork.Start();
                }
            }
        }

        /// <summary>
        /// RunWorkerAsync captures the current synchronization context, and PerformSearch is called
        /// from UI callbacks, so the completion handler runs back on the UI thread and can touch
        /// views directly.
        /// </summary>
        private void BackgroundWorkerGetOrderList(SearchQueryOrdersForDelivery search)
        {
            try
            {
                if (backgroundWorkerOrders != null)
                {
                    backgroundWorkerOrders = null;
                }

                backgroundWorkerOrders = new BackgroundWorker();

                backgroundWorkerOrders.WorkerSupportsCancellation = true;
                backgroundWorkerOrders.DoWork += BackgroundWorkerOrders_DoWork;
                backgroundWorkerOrders.RunWorkerCompleted += workerOrders_RunWorkerCompleted;
                backgroundWorkerOrders.RunWorkerAsync(search);
            }
            catch (Exception ex)
            {
                global::Android.Util.Log.Error("StartBackgroundWorkerEx", ex.Message);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread and must not touch views. When the service returns null no
        /// Result is set, and because e.Cancel is never set the completion handler sees a null
        /// Result rather than a cancellation and reports a server communication failure.
        /// </summary>
        private void BackgroundWorkerOrders_DoWork(object sender, DoWorkEventArgs e)
        {
            ApplicationController applicationController = new ApplicationController();
            var search = new SearchQueryOrdersForDelivery();
            search.SearchValue = ((SearchQueryOrdersForDelivery)e.Argument).SearchValue;
            search.SearchField = ((SearchQueryOrdersForDelivery)e.Argument).SearchField;

            List<OrderModel> modelOrders = new List<OrderModel>();
          

            modelOrders = ApplicationController.GetOrdersForDelivery_WCF(
                this,
                search.SearchValue,
                search.SearchField);

            if (modelOrders == null)
            {
                backgroundWorkerOrders.CancelAsync();
                return;
            }

            // Orders are boxed to objects in SearchQueryResults and cast back to OrderModel in the
            // completion handler.
            e.Result = new SearchQueryResults()
            {
                items = modelOrders.Cast<object>().ToList()
            };
        }

        /// <summary>
        /// Handles three cases: no result (server failure toast), an empty list (the list is
        /// cleared by binding a new adapter over an empty list) and a non-empty list (sorted by the
        /// saved mode and either bound to a new adapter or assigned to the existing adapter's
        /// DataSource).
        /// </summary>
        private void workerOrders_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                List<OrderModel> orders = new List<OrderModel>();

                orders = new List<OrderModel>();

                var result = e.Result as SearchQueryResults;

                if (result == null)
                {
                    Toast.MakeText(this, "Kommunikationen med servern fungerar inte", ToastLength.Short).Show();
                    DismissProgressDialog();
                }
                else
                {

                    if (result.items.Cast<OrderModel>().ToList().Count == 0)
                    {
                        this.RunOnUiThread(() => {
                            Toast.MakeText(this, "Ingen order att leverera ", ToastLength.Short).Show();
                        });
                        this.RunOnUiThread(() => {
                            DismissProgressDialog();
                        });

                        DeliverySignature_SearchOrders_ListAdapter orderAdapterz = new DeliverySignature_SearchOrders_ListAdapter(this, orders);
                        ordersListView.Adapter = orderAdapterz;

                    }
                    else if (result.items.Cast<OrderModel>().Any())
                    {
                        orders = result.items.Cast<OrderModel>().ToList();

                        _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                        string state = _prefs.GetString("SortModeDelivery", string.Empty);

                        if (!string.IsNullOrEmpty(state))
                        {
                            orders = SortbyPreferences(state, orders);
                        }

                        // The first successful search creates the adapter; later searches reuse it
                        // by swapping its data source, which is also what the sort menu items read
                        // from.
                        if (ordersListView.Adapter == null)
                        {
                            DeliverySignature_SearchOrders_ListAdapter orderAdapter = new DeliverySignature_SearchOrders_ListAdapter(this, orders);
                            ordersListView.Adapter = orderAdapter;

                        }
                        else
                        {
                            (ordersListView.Adapter as DeliverySignature_SearchOrders_ListAdapter).DataSource = orders;
                        }
                    }
                }

                // After any completed search the divider is shown and the inputs are enabled
                // again, whatever the outcome.
                lineView.Visibility = ViewStates.Visible;

                searchOrderSpinner.Enabled = true;

                DismissProgressDialog();

                myEdittext.Enabled = true;

                // Saves the spinner text so PopulateSpinner can restore the same dispatcher the
                // next time the screen resumes.
                _editor = _prefs.Edit();
                _editor.PutString("speditor", searchOrderSpinner.SelectedItem?.ToString());
                _editor.Commit();

            }
            catch (Exception ex)
            {
                this.RunOnUiThread(() => {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                    searchOrderSpinner.Enabled = true;
                    myEdittext.Enabled = true;
                });
                global::Android.Util.Log.Error("BackgroundWorkerProductsEX", ex.Message);
            }
            finally
            {
                // Ensures the dialog is dismissed even when the handler throws.
                DismissProgressDialog();
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.DeliverySignatureHTAOrderMenu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var id = item.ItemId;

            switch (id)
            {
                case Resource.Id.ordersitemvise:
                    {
                        // The item switch only opens the main screen when server settings are
                        // loaded and the app status flag is set; otherwise the tap does nothing.
                        if (Globals.Instance.ServerGeneralSettings != null && Globals.Instance.ServerGeneralSettings.LogistikAppStatus)
                        {
                            Intent intent = new Intent(this, typeof(MainActivity));
                            this.StartActivity(intent);
                        }
                        break;
                    }

                case Resource.Id.orderstate:
                    {
                        SortyOrderByDispatchers();
                        break;
                    };

                case Resource.Id.orderId:
                    {
                        SortOrderByOrderNr();
                        break;
                    };

                // The action bar's up button behaves like the hardware back button.
                case Android.Resource.Id.Home:
                    {
                        this.OnBackPressed();
                        break;
                    }
              
                case Resource.Id.UserSettingsApp:
                    {
                        Intent intent = new Intent(this, typeof(UserSettings));
                        this.StartActivity(intent);
                        break;
                    }

            }

            // The base call runs for every item, handled or not.
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Re-sorts the orders currently shown and refreshes the list, then stores "SortByOrdernr"
        /// so later searches sort the same way through SortbyPreferences; the preference is saved
        /// even when no list is bound yet.
        /// </summary>
        private void SortOrderByOrderNr()
        {
            if (this.ordersListView.Adapter is DeliverySignature_SearchOrders_ListAdapter)
            {
                List<OrderModel> result = (this.ordersListView.Adapter as DeliverySignature_SearchOrders_ListAdapter).DataSource;

                // Orders are compared by OrderNo as strings, so for example "10" sorts before "9".
                result = result.OrderBy(x => x.OrderNo).ToList();
                (ordersListView.Adapter as DeliverySignature_SearchOrders_ListAdapter).DataSource = result.ToList();
                (ordersListView.Adapter as DeliverySignature_SearchOrders_ListAdapter).NotifyDataSetChanged();
            }

            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            _editor = _prefs.Edit();
            _editor.PutString("SortModeDelivery", "SortByOrdernr");
            _editor.Commit();
        }

        /// <summary>
        /// Same flow as the order-number sort but keyed on Dispatcher, storing "SortByDispatcher"
        /// as the mode later searches apply.
        /// </summary>
        private void SortyOrderByDispatchers()
        {
            if (this.ordersListView.Adapter is DeliverySignature_SearchOrders_ListAdapter)
            {
                List<OrderModel> ordersFiltered = (this.ordersListView.Adapter as DeliverySignature_SearchOrders_ListAdapter).DataSource;

                ordersFiltered = ordersFiltered.OrderBy(x => x.Dispatcher).ToList();
                (ordersListView.Adapter as DeliverySignature_SearchOrders_ListAdapter).DataSource = ordersFiltered.ToList();
                (ordersListView.Adapter as DeliverySignature_SearchOrders_ListAdapter).NotifyDataSetChanged();
            }

            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            _editor = _prefs.Edit();
            _editor.PutString("SortModeDelivery", "SortByDispatcher");
            _editor.Commit();
        }
    }
}

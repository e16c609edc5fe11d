/*
 * Android activity where the user searches for customers by name or number and then continues into
 * order entry. The search starts from the editor action of the SearchView's inner text field.
 * PeformSearchWithSearchView either lists several hits or, on exactly one hit, loads full customer
 * details. Tapping a listed customer does the same loading. In both paths the customer is stored
 * in the shared OOApplicationData order data, and the activity chosen by the "newOrderType" extra
 * is started with the customer as JSON. The progressDialog field is shared between these paths,
 * and the spinner's search field is saved to default preferences.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using Android.App;
using Android.OS;
using Android.Content;
using Android.Widget;
using Android.Util;
using Android.Views;

using OO4Service;
using Android.Views.InputMethods;
using Android.Preferences;
using Logistik.Models.OrderEntry.View;
using Logistik.Controllers;
using System.Threading.Tasks;
using Logistik.Helpers;
using Newtonsoft.Json;

namespace Logistik.Activities
{
    [Activity(Label = "Sök kund")]
    public class OrderEntrySearchCustomer : Android.App.Activity
    {
        private ListView listViewOrderEntryCustomers;
        private Button CreatePurchaseBtn;
        /// <summary>
        /// Holds the results of the last search that returned several customers.
        /// OnSaveInstanceState serializes it and OnRestoreInstanceState rebuilds it.
        /// </summary>
        private List<Customer> customersList;
        private ApplicationController appController;
        private SearchView mySearchView;
        private ProgressDialog progressDialog;
        private Spinner spinnerSearchView;
        private RelativeLayout searchViewlayout;
        private EditText myEdittext;
        /// <summary>
        /// Read from the "newOrderType" extra and tested with Contains for "Normal", "CopyOrder"
        /// and "Grouped" in the search path, the click path and the click finally block, so the
        /// starting intent must supply it.
        /// </summary>
        private string orderToContinue;
        /// <summary>
        /// Assigned in PopulateSpinner and reused by SaveSpinnerSelection, so PopulateSpinner must
        /// run before any search completes.
        /// </summary>
        private ISharedPreferences _prefs;
        private ISharedPreferencesEditor _editor;
        private IMenuItem homeItem;


        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.orderentrysearchcustomer);

            appController = new ApplicationController();

            this.ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);


            orderToContinue = Intent.GetStringExtra("newOrderType");
            CreatePurchaseBtn = FindViewById<Button>(Resource.Id.createPurchasesBtn);
            // The purchase button is never shown on this screen.
            CreatePurchaseBtn.Visibility = ViewStates.Gone;
            spinnerSearchView = FindViewById<Spinner>(Resource.Id.SearchFilter);
            mySearchView = FindViewById<SearchView>(Resource.Id.SearchViewCustomer);
            listViewOrderEntryCustomers = FindViewById<ListView>(Resource.Id.listViewOrderEntryCustomers);
            searchViewlayout = FindViewById<RelativeLayout>(Resource.Id.searchviewlayout);

            // Stays hidden until the SearchClick handler below makes it visible when the search
            // view is expanded.
            spinnerSearchView.Visibility = ViewStates.Gone;

            // Looks up the framework id of the SearchView's internal text field by name, so the
            // editor action can be hooked directly on it.
            int edittextId = mySearchView.Context.Resources.GetIdentifier("android:id/search_src_text", null, null);
            var parms = mySearchView.LayoutParameters;
            // -2 is the Android WRAP_CONTENT value for both dimensions.
            parms.Width = -2;
            parms.Height = -2;
            mySearchView.LayoutParameters = parms;

            myEdittext = (EditText)FindViewById(edittextId);
            // Keyboards that send ImeAction.Search trigger the search directly. A hardware Enter
            // arrives as ImeNull, and there only a null event or the key-down event searches, so
            // one Enter press does not search twice on down and up.
            myEdittext.EditorAction += async (object sender, TextView.EditorActionEventArgs e) =>
            {
                if (e.ActionId == ImeAction.Search)
                {
                    await this.PeformSearchWithSearchView(mySearchView.Query);
                }
                // Handles alternative for older versions
                else if (e.ActionId == ImeAction.ImeNull)
                {
                    if (e.Event == null || e.Event.Action.Equals(KeyEventActions.Down))
                    {
                        await this.PeformSearchWithSearchView(mySearchView.Query);
                    }
                }
            };

            /* Aktion för valjt alternativ på ListViewn */
            listViewOrderEntryCustomers.ItemClick += listViewOrderEntryCustomers_ItemClick;
            mySearchView.SearchClick += delegate
            {
                spinnerSearchView.Visibility = ViewStates.Visible;
            };

            this.PopulateSpinner();
            customersList = new List<Customer>();

            // At this point both branches bind an empty list, because customersList was just
            // created. Saved results are bound later in OnRestoreInstanceState.
            if (listViewOrderEntryCustomers.Adapter == null)
            {
                var adapter = new ArrayAdapter<Customer>(this, Android.Resource.Layout.SimpleListItem1, new Customer[0]);
                listViewOrderEntryCustomers.Adapter = adapter;
            }
            else
            {
                var adapter = new ArrayAdapter<Customer>(this, Android.Resource.Layout.SimpleListItem1, customersList.ToArray());
                listViewOrderEntryCustomers.Adapter = adapter;
            }

            // Expands the search view so its text field is shown and editable at once.
            mySearchView.Iconified = false;
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            // Only a non-empty list is saved, so after recreation with no or a single result the
            // list starts empty.
            if(customersList != null && customersList.Count > 0)
            {
                // Stored as one string under "customersList". The restore path reads it with
                // Json.NET, so both sides must agree on the format.
                String customer = OrderEntryController.SerializeMyObjects(customersList);
                outState.PutString("customersList", customer);
            }
            
            base.OnSaveInstanceState(outState);
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            
            // This runs after OnCreate, so it replaces the empty adapter bound there.
            base.OnRestoreInstanceState(savedInstanceState);
            string incoming = savedInstanceState.GetString("customersList");
            List<Customer> ListOfCustomers = new List<Customer>();
            if (incoming != null)
            {
                
                // ListOfCustomers serves only as the type template and is then overwritten by the
                // result. The result can be null, for example for the JSON text "null", which is
                // why it is checked before binding.
                ListOfCustomers = JsonConvert.DeserializeAnonymousType(incoming, ListOfCustomers);
                if(ListOfCustomers != null)
                {
                    var adapter = new ArrayAdapter<Customer>(this, Android.Resource.Layout.SimpleListItem1,ListOfCustomers);
                    listViewOrderEntryCustomers.Adapter = adapter;
                    customersList = ListOfCustomers;
                }
            }
            

        }

        /// <summary>
        /// Returns 0 only when a single hit was found but its details came back null. Every other
        /// path returns 1, including errors and no connection.
        /// </summary>
        private async Task<int> PeformSearchWithSearchView(string val)
        {


            // Without a connection, only a toast is shown and nothing is searched.
            if (WifiHelper.VerifyConnectionState(this))
            {
                try
                {
                    RunOnUiThread(() => { this.StartProgressDialog("Hämtar kunder från Galbemex Administration"); });

                    // Maps the spinner text to a search field. For example, "Kundnr" gives
                    // CustomerNumber, while "Kundnamn", any other text or no selection (null via
                    // ?.) gives CustomerName. The texts must match the customer_search_options
                    // array.
                    string selectedField = spinnerSearchView.SelectedItem?.ToString();
                    // Input is locked during the search and unlocked again in the finally block.
                    spinnerSearchView.Enabled = false;
                    myEdittext.Enabled = false;
                    SearchCustomerField searchField;
                    switch (selectedField)
                    {
                        case "Kundnamn":
                            searchField = SearchCustomerField.CustomerName;
                            break;
                        case "Kundnr":
                            searchField = SearchCustomerField.CustomerNumber;
                            break;
                        default:
                            searchField = SearchCustomerField.CustomerName;
                            break;
                    }

                    // Runs the controller search off the UI thread and awaits the customer array.
                    Customer[] customers = await Task.Run(() =>
                    {
                        return appController.SearchCustomersInAsync(val, searchField);
                    });

                    // More than one hit shows the list. Exactly one hit skips the list and goes
                    // straight to order entry. Zero hits leave the current list and customersList
                    // unchanged.
                    if (customers.Count() > 1)
                    {
                        /* Visa dom på vår given representation customerDisplayView*/
                        RunOnUiThread(() =>
                        {


                            listViewOrderEntryCustomers.Adapter = new ArrayAdapter<Customer>(this, Android.Resource.Layout.SimpleListItem1, customers);
                        });

                        // Kept in sync with the adapter so the list survives recreation.
                        customersList = new List<Customer>();
                        customersList = customers.ToList();

                    }
                    else if (customers.Count() == 1)
                    {
                        RunOnUiThread(() => { progressDialog.SetMessage("Hämtar kunduppgifter ..."); });
                        // The single hit's Nr is used to load the full customer record.
                        Customer customer = await ApplicationController.GetCustomer(customers.FirstOrDefault().Nr);

                        if(customer != null)
                        {



                            // Later order screens read the customer from this shared order data as
                            // well as from the intent extra.
                            OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer = customer;
                            var json = customer.AsJSON();


                            Intent orderIntent = null;
                            if (orderToContinue.Contains("Normal"))
                            {
                                orderIntent = new Intent(this, typeof(OrderEntryCreateOrder));
                            }
                            else if (orderToContinue.Contains("CopyOrder"))
                            {
                                orderIntent = new Intent(this, typeof(OrderEntryCreateOrder));
                                // When copying, the order to copy gets the new customer and is
                                // created through the controller first. Its returned id becomes
                                // ActiveOrderId before the order screen starts.
                                OOApplication.OOApplicationData.Instance.OrderData.CurrentOrderToCopy.CurrentCustomer = customer;
                                OrderEntryController orderController = new OrderEntryController();
                                int orderId = await orderController.CreateOrder_From_Copying_OrderGalbemex(OOApplication.OOApplicationData.Instance.OrderData.CurrentOrderToCopy);

                                OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId = orderId;
                            }
                            else if (orderToContinue.Contains("Grouped"))
                            {
                                orderIntent = new Intent(this, typeof(OrderEntryCreateOrderGroupedArticles));
                            }

                            orderIntent.PutExtra(Defs.INPUT_ORDERENTRYORDER_CUSTOMER, json);
                            // The JSON customer goes with the intent under
                            // Defs.INPUT_ORDERENTRYORDER_CUSTOMER.
                            orderIntent.SetFlags(ActivityFlags.NewTask);
                            // The dismissal is posted to the UI thread from a new thread. The
                            // finally block dismisses again through DismissProgressDialog.
                            var t = new Thread(() =>
                            {
                                RunOnUiThread(() => { progressDialog.Dismiss(); });
                            });

                            t.Start();
                            this.StartActivity(orderIntent);

                        }
                        else
                        {
                            return 0;
                        }

                    }
                    // Saving is skipped when an exception occurs and when the single-hit lookup
                    // returns null.
                    SaveSpinnerSelection();
                }
                catch(Exception ex)
                {
                    Log.Error("OrderEntrySearchCustomer.PerformSearch", ex.Message);
                    // The toast combines the localized customers_failure text with the exception
                    // message.
                    RunOnUiThread(() => { Toast.MakeText(this, GetString(Resource.String.customers_failure) + "\r\n" + ex.Message, ToastLength.Long).Show(); });
                    
                }
                finally
                {
                    
                    // The finally block runs on every path out of the try, including the early
                    // return 0, so the dialog is closed and input unlocked.
                    RunOnUiThread(() => { DismissProgressDialog(); });
                    RunOnUiThread(() => { spinnerSearchView.Enabled = true; myEdittext.Enabled = true; });
                    
                }


            }
            else
            {
                RunOnUiThread(() => { Toast.MakeText(this, "Ingen nätverksanslutning!", ToastLength.Long).Show(); });
            }
            return 1;
        }

        /// <summary>
        /// ProgressDialog.Show creates and displays an indeterminate dialog that replaces the one
        /// constructed on the line before. That dialog becomes the shared progressDialog used by
        /// every dismiss call.
        /// </summary>
        private void StartProgressDialog(string message)
        {
            if (progressDialog != null)
            {
                progressDialog = null;
            }
            progressDialog = new ProgressDialog(this, 1);
            progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", message, true);
            // Hooked so the Back key can close the dialog during a long request.
            progressDialog.KeyPress += progressDialog_KeyPress;

        }

        /// <summary>
        /// Posts the dismissal to the UI thread, so it can be called from await continuations. It
        /// does nothing before any dialog exists.
        /// </summary>
        private void DismissProgressDialog()
        {

            if (progressDialog != null)
            {
                RunOnUiThread(() => { progressDialog.Dismiss(); });

            }
            
        }

        private void progressDialog_KeyPress(object sender, DialogKeyEventArgs e)
        {
            // Only Back is handled; other keys go on to the dialog unchanged.
            if (e.KeyCode == Keycode.Back)
            {
                if (progressDialog != null)
                {
                    var t = new Thread(() =>
                    {
                        RunOnUiThread(() => { progressDialog.Dismiss(); });
                    });

                    t.Start();
                }

            }
        }

        /// <summary>
        /// This async void handler catches its own exceptions, because none can reach the caller.
        /// For example, a tap at position 2 reads the third customer from the current adapter.
        /// </summary>
        private async void listViewOrderEntryCustomers_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {

                if (WifiHelper.VerifyConnectionState(this))
                {
                    try
                    {
                        Intent orderIntent = null;
                        // Clears the shared current customer before the new one is loaded.
                        OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer = new Customer();

                        Customer customer_item = (listViewOrderEntryCustomers.Adapter as ArrayAdapter<Customer>).GetItem(e.Position);

                        // "Normal" and "Grouped" are chosen before loading. "CopyOrder" is chosen
                        // only after a customer was found.
                        if (orderToContinue.Contains("Normal"))
                        {
                            orderIntent = new Intent(this, typeof(OrderEntryCreateOrder));
                        }
                        else if (orderToContinue.Contains("Grouped"))
                        {
                            orderIntent = new Intent(this, typeof(OrderEntryCreateOrderGroupedArticles));
                        }

                        RunOnUiThread(() => { this.StartProgressDialog("Hämtar kunduppgifter ..."); });

                        Customer customer = await ApplicationController.GetCustomer(customer_item.Nr);

                        // Profit centers and projects load in parallel and both must finish before
                        // navigating, so the order screen finds them ready.
                        Task t1 = ApplicationController.GetProfitCentersList();
                        Task t2 = ApplicationController.GetProjectsList();
                        await Task.WhenAll(t1, t2);

                        // The json value is null when no customer was returned. It is only used
                        // inside the non-null branch.
                        var json = customer?.AsJSON();
                        if (customer != null)
                        {
                            if (orderToContinue.Contains("CopyOrder"))
                            {
                                orderIntent = new Intent(this, typeof(OrderEntryCreateOrder));
                                OOApplication.OOApplicationData.Instance.OrderData.CurrentOrderToCopy.CurrentCustomer = customer;
                                OrderEntryController orderController = new OrderEntryController();
                                int orderId = await orderController.CreateOrder_From_Copying_OrderGalbemex(OOApplication.OOApplicationData.Instance.OrderData.CurrentOrderToCopy);

                                OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId = orderId;


                            }
                            var tr = new Thread(() =>
                            {
                                RunOnUiThread(() => { progressDialog.Dismiss(); });
                            });

                            tr.Start();
                            orderIntent.PutExtra(Defs.INPUT_ORDERENTRYORDER_CUSTOMER, json);
                            orderIntent.SetFlags(ActivityFlags.NewTask);
                            this.StartActivity(orderIntent);
                            // Returning still runs the outer finally, which dismisses the dialog
                            // and, for CopyOrder, finishes this activity.
                            return;
                        }
                        else
                        {
                            // A null customer stays on this screen and shows a toast instead of
                            // navigating.
                            RunOnUiThread(() => { Toast.MakeText(this, "Kunde inte hitta hämta kunddata", ToastLength.Short).Show(); });
                        }
                    }

                    catch (Exception myException)
                    {
                        Log.Error("OrderEntrySearchCustomer.listViewOrderEntryCustomers_ItemClick", "Unable to get customer from list: " + myException.Message);
                        RunOnUiThread(() => { Toast.MakeText(this, "Kunde inte hitta kunddata från listan", ToastLength.Short).Show(); });
                    }
                }
                else
                {
                    RunOnUiThread(() => { Toast.MakeText(this, "Ingen nätverksanslutning", ToastLength.Short).Show(); });
                }
            }
            catch (Exception myException)
            {
                // The outer catch shows errors thrown outside the inner try, such as those from
                // the connection check, as a raw message.
                RunOnUiThread(() => { Toast.MakeText(this, myException.Message, ToastLength.Long).Show(); });
            }
            finally
            {
                // Runs on every path out of the handler. For CopyOrder this activity finishes even
                // when loading failed, so the user leaves the search screen either way.
                DismissProgressDialog();
                if (orderToContinue.Contains("CopyOrder"))
                {
                    Finish();
                }
            }
        }

        private void PopulateSpinner()
        {
            // Options come from the customer_search_options string array; a separate layout is
            // used for the selected item and for drop-down rows.
            var adapter = ArrayAdapter.CreateFromResource(
                this, Resource.Array.customer_search_options, Resource.Layout.customersearchofferselection);

            // Specify the layout to use when the list of choices appears
            adapter.SetDropDownViewResource(Resource.Layout.customersearchofferdropdownitem);
            spinnerSearchView.Adapter = adapter;

            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // The key "orderentrySearchCustomer" holds the text of the last chosen option, written
            // by SaveSpinnerSelection. An empty value keeps the spinner's default first item.
            string value = _prefs.GetString("orderentrySearchCustomer", string.Empty);
            if (!string.IsNullOrEmpty(value))
            {
                // Finds the saved text among the adapter entries and selects that row.
                var position = adapter.GetPosition(value);
                spinnerSearchView.SetSelection(position);
            }

        }

        private void SaveSpinnerSelection()
        {
            _editor = _prefs.Edit();
            // Stores the option text, not its index. Commit writes it synchronously before the
            // method returns.
            _editor.PutString("orderentrySearchCustomer", spinnerSearchView.SelectedItem?.ToString());
            _editor.Commit();
        }


        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            MenuInflater.Inflate(Resource.Menu.home_menu, menu);
            homeItem = menu.FindItem(Resource.Id.homeMenu);
            // The home item is inflated but hidden on this screen, so its handling below only
            // applies if it is shown again.
            homeItem.SetVisible(false);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);

            switch (item.ItemId)
            {
                case Resource.Id.homeMenu:
                    // The Logistik app status takes precedence over the Order Online status. If
                    // neither is set, choosing home does nothing.
                    if (Globals.Instance.ServerGeneralSettings.LogistikAppStatus)
                    {
                        Intent intent = new Intent(this, typeof(MainActivity));
                        this.StartActivity(intent);
                    }
                    else if (Globals.Instance.ServerGeneralSettings.OrderOnlineAppStatus)
                    {
                        Intent intent = new Intent(this, typeof(OrderEntryMainView));
                        this.StartActivity(intent);
                    }
                    break;
                case Resource.Id.settingsMenu:
                    Intent activity = new Intent(this, typeof(UserSettings));
                    this.StartActivity(activity);
                    break;
                // The action bar's up arrow, enabled in OnCreate, behaves like the Back key.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }

            // True is returned for every item, including ones not handled by the switch.
            return true;
        }


    }
}

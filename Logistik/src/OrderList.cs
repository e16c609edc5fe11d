/*
 * Lets a picker find orders on the server, list them, sort them, and open the picking screen for
 * one order or for several selected orders. OnCreate finds the views, reads the picking mode from
 * server settings and wires the handlers. Searches start from the search button, the keyboard's
 * search or Enter key, the refresh menu item, or OnResume when auto-update is on. A search runs on
 * a BackgroundWorker, and its completion handler builds the adapter rows and then reapplies the
 * sort mode saved in shared preferences. A barcode scan or a chosen order loads the full order
 * data into Globals.Instance.CurrentPickedOrdersGalbemex and then starts OrderDetails. The
 * handlers share the mAdapter list, the single progressDialog reference, the order/OrderNo pair
 * and the preference keys "picklistSortMode" and "searchOrderField".
 */
using System;
using System.Threading;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Content;
using System.ComponentModel;
using AndroidX.RecyclerView.Widget;
using Logistik.Helpers;
using Logistik.Models;
using Logistik.Adapters;
using System.Linq;
using Logistik.Controllers;
using Newtonsoft.Json;
using Logistik.Barcode;
using System.Reflection;
using Android.Preferences;
using System.Threading.Tasks;

namespace Logistik
{
    /// <summary>
    /// The activity is locked to portrait, and the label is the title shown in the action bar.
    /// </summary>
    [Activity(Label = "Välj order", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class OrderList : BarcodeActivity
    {
        /// <summary>
        /// Adapter rows built from the last fetched orders; PopulateListViewItems replaces this
        /// list on each load and hands it to mAdapter.
        /// </summary>
        public List<OrderListAdapterModelRView> items1 = new List<OrderListAdapterModelRView>();
        /// <summary>
        /// Holds the orders from the last barcode lookup, and BackgroundWorkerGetOrders_DoWork
        /// checks it for null; list searches return their results through the worker's e.Result,
        /// not through this field.
        /// </summary>
        public List<OrderModel> orders = new List<OrderModel>();
        public List<OrderLineModel> orderItems;
        /// <summary>
        /// The order the user last chose: OnItemClick builds it from the row, and the barcode path
        /// and the single-order worker replace it with the order fetched from the server.
        /// </summary>
        public OrderModel order = new OrderModel();

        /// <summary>
        /// One shared dialog reference. ShowProgressDialog overwrites it, and several paths dismiss
        /// whatever it points to when their posted action runs.
        /// </summary>
        ProgressDialog progressDialog;

        Spinner  searchSpinner, spinnerSort;
        LinearLayout spinnersortLayout;
        EditText searchValueTxt;
        Button nextMultiplePick;
        SearchQueryOrders searchQuery;
        /// <summary>
        /// Set just before each ShowProgressDialog call so the delegate that is posted to the UI
        /// thread picks up the current text.
        /// </summary>
        string dialogMessage = string.Empty;
        string dialogTitle = "Vänligen vänta...";

        TextView PickCountTxt;
        private string selectedSpinnerText;
        RecyclerView mRecyclerView;
        RecyclerView.LayoutManager mLayoutManager;
        OrderListAdapterRView mAdapter;
        /// <summary>
        /// Counts layout events that arrive with the same sort-spinner position, so repeated
        /// reselection can be told apart from the first layout pass; -1 means no event has been
        /// counted yet.
        /// </summary>
        int count = -1;
        /// <summary>
        /// The last sort-spinner position that was handled; PopulateSpinnerSort sets it from the
        /// saved sort mode, and SpinnersortLayout_LayoutChange compares against it.
        /// </summary>
        int spinnerOldpos = -1;
        /// <summary>
        /// Saved list position to scroll back to; -1 means none. It is written to and read from the
        /// instance-state bundle.
        /// </summary>
        int lastfocusnr = -1;
        /// <summary>
        /// Current direction for the toggle sort; it is reset to Ascending whenever a different
        /// sort entry is chosen.
        /// </summary>
        Defs.Sort sort;
        /// <summary>
        /// Start time of the current search, used only by the timing output written to the console.
        /// </summary>
        DateTime dt;
        private BackgroundWorker getOrdersBackgroundWorker;
        /// <summary>
        /// Blocks a second Next press while the multi-order fetch runs;
        /// BackgroundWorker_GotSingleOrder clears it in its finally block.
        /// </summary>
        bool IsNextSelected;
        public string OrderNo { get; set; }
        private static OrderList instance;
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Preferences and editor are fetched again in each method that uses them, so these fields
        /// only hold the last instance fetched.
        /// </summary>
        ISharedPreferences _prefs;
        ISharedPreferencesEditor _editor;
        private string Symbology;

        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                // base.OnCreate must run before any window or view call on the activity.
                base.OnCreate(bundle);

                // Android only accepts window features before content is set, so this call has to
                // stay ahead of SetContentView.
                RequestWindowFeature(WindowFeatures.ActionBar);
                SetContentView(Resource.Layout.OrderListView);
                this.ActionBar.NavigationMode = ActionBarNavigationMode.Standard;
                this.ActionBar.SetHomeButtonEnabled(true);
                this.ActionBar.SetDisplayHomeAsUpEnabled(true);

                items1 = new List<OrderListAdapterModelRView>();
                orders = new List<OrderModel>();

                mRecyclerView = FindViewById<RecyclerView>(Resource.Id.customRecyclerView);

                searchSpinner = FindViewById<Spinner>(Resource.Id.spinnerOrderSearch);
                searchValueTxt = FindViewById<EditText>(Resource.Id.searchValueTxt);


                Button btnGetOrders = FindViewById<Button>(Resource.Id.btnGetOrders);
                Button sortOrdersBtn = FindViewById<Button>(Resource.Id.sortButton);
                spinnerSort = FindViewById<Spinner>(Resource.Id.spinnerSort);
                spinnersortLayout = FindViewById<LinearLayout>(Resource.Id.spinnersortLayout);
                // Sorting is driven by layout changes of the sort container, not by a spinner
                // selection event; the handler compares the spinner's current position with the
                // last handled one to decide whether to toggle or switch modes.
                spinnersortLayout.LayoutChange += SpinnersortLayout_LayoutChange;
                PickCountTxt = FindViewById<TextView>(Resource.Id.textViewAmount);
                nextMultiplePick = FindViewById<Button>(Resource.Id.btnNextMultiplePicking);
                // The sort picker stays hidden until the sort button makes it visible, and the
                // layout handler hides it again after a new mode is chosen.
                spinnersortLayout.Visibility = ViewStates.Gone;
                // This must run before the check below, because it recomputes MultipleOrderPicking
                // from the server settings held in Globals.
                VerifyPickingModeFromServer();
                // The Next button is only shown in multi-order mode, where tapping a row toggles
                // its selection instead of opening the order.
                if (Globals.Instance.ServerGeneralSettings.MultipleOrderPicking)
                {
                    nextMultiplePick.Visibility = ViewStates.Visible;
                }
                else
                {
                    nextMultiplePick.Visibility = ViewStates.Gone;
                }

                searchQuery = new SearchQueryOrders();

                // RecyclerView draws nothing until it has a layout manager; a vertical
                // LinearLayoutManager gives a plain scrolling list.
                mLayoutManager = new LinearLayoutManager(this);
                mRecyclerView.SetLayoutManager(mLayoutManager);

                nextMultiplePick.Click += OnNextClicked;

                searchValueTxt.EditorAction += SearchValueTxt_EditorAction;

                // This restores the last used search field from preferences, so it has to run
                // after searchSpinner has been found.
                PopulateSpinner();
                btnGetOrders.Click += getOrdersBtn_Click;

                // Removes focus from the search box so the screen opens with focus elsewhere.
                searchValueTxt.ClearFocus();

                sortOrdersBtn.Click += SortordersBtn_Click;

                // Scans from the base scanner class arrive here; Finish removes this subscription
                // again.
                OnBarcode += OrderList_OnBarcode;


            }
            catch (Exception ex)
            {
                // Any setup failure only shows a toast, which can leave the activity partly wired.
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Fel: " + ex.Message, ToastLength.Short).Show();
                });
            }
        }
        /// <summary>
        /// Looks up the scanned code as one order and goes straight to OrderDetails, skipping the
        /// list.
        /// </summary>
        private void OrderList_OnBarcode(object sender, BarcodeEventArgs e)
        {

            try
            {
                StopScannerAfterButtonClick();
                // Trims whitespace that the scanner may add around the code, so the lookup uses
                // the bare value.
                var scannedBarcode = e.Barcode.Trim();
                var symbology = e.Symbology;

                // The return value is ignored here; SearchOrdersGalbemexFromBarcode checks the
                // connection again itself and stops if there is none.
                WifiHelper.VerifyConnectionState(this);

                SearchOrdersGalbemexFromBarcode(scannedBarcode);

            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                });
            }
        }
        /// <summary>
        /// Either reverses the current sort (same spinner position seen again) or applies and saves
        /// a newly chosen mode. Worked trace after a new choice: count becomes 0. The next
        /// same-position event fails count &gt; 0 and raises count to 1, and the one after that
        /// toggles the direction. From the start, count is -1, so two same-position events pass
        /// before the first toggle.
        /// </summary>
        private void SpinnersortLayout_LayoutChange(object sender, View.LayoutChangeEventArgs e)
        {

            try
            {
                _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                string picklistSortMode;

                // Reads the stored mode with DeliveryDate as the fallback when nothing has been
                // saved yet.
                picklistSortMode = _prefs.GetString("picklistSortMode", Defs.PickListSortMode.DeliveryDate.ToString());
                _editor = _prefs.Edit();

                // A matching position means the user picked the entry that was already active, or
                // the layout changed again without a new choice.
                if (spinnerSort.SelectedItemPosition == spinnerOldpos)
                {
                    if (count > 0)
                    {
                        spinnerOldpos = spinnerSort.SelectedItemPosition;
                        // Flips the direction each time. Because a new selection sets Ascending,
                        // the first toggle on a mode sorts descending.
                        if (sort == Defs.Sort.Descending)
                        {
                            sort = Defs.Sort.Ascending;
                        }
                        else
                        {
                            sort = Defs.Sort.Descending;
                        }

                        // The position-to-mode mapping must match the order of the descriptions
                        // shown in the spinner and the switch in PopulateSpinnerSort; positions
                        // outside 0 to 4 are ignored.
                        switch (spinnerOldpos)
                        {
                            case 0:
                                SortOrderListBy(Defs.PickListSortMode.DeliveryDate, sort);
                                break;
                            case 1:
                                SortOrderListBy(Defs.PickListSortMode.Ordernr, sort);
                                break;
                            case 2:
                                SortOrderListBy(Defs.PickListSortMode.Customernr, sort);
                                break;
                            case 3:
                                SortOrderListBy(Defs.PickListSortMode.Customername, sort);
                                break;
                            case 4:
                                SortOrderListBy(Defs.PickListSortMode.Dispather, sort);
                                break;
                        }
                    }
                    count++;
                }
                else
                {
                    // A different entry was chosen: record it, restart the counter, save the mode
                    // and sort ascending.
                    spinnerOldpos = spinnerSort.SelectedItemPosition;
                    count = 0;
                    switch (spinnerOldpos)
                    {
                        case 0:
                            _editor.PutString("picklistSortMode", Defs.PickListSortMode.DeliveryDate.ToString());
                            SortOrderListBy(Defs.PickListSortMode.DeliveryDate);
                            break;
                        case 1:
                            _editor.PutString("picklistSortMode", Defs.PickListSortMode.Ordernr.ToString());
                            SortOrderListBy(Defs.PickListSortMode.Ordernr);
                            break;
                        case 2:
                            _editor.PutString("picklistSortMode", Defs.PickListSortMode.Customernr.ToString());
                            SortOrderListBy(Defs.PickListSortMode.Customernr);
                            break;
                        case 3:
                            _editor.PutString("picklistSortMode", Defs.PickListSortMode.Customername.ToString());
                            SortOrderListBy(Defs.PickListSortMode.Customername);
                            break;
                        case 4:
                            _editor.PutString("picklistSortMode", Defs.PickListSortMode.Dispather.ToString());
                            SortOrderListBy(Defs.PickListSortMode.Dispather);
                            break;
                        default:
                            break;
                    }

                    // Resets the direction so the next toggle on this entry sorts descending.
                    sort = Defs.Sort.Ascending;
                    // Commit writes the preference synchronously, so PopulateSpinnerSort reads the
                    // new mode after the next load.
                    _editor.Commit();
                    // Hiding the container closes the picker once a new mode has been applied.
                    spinnersortLayout.Visibility = ViewStates.Gone;
                }

            }

            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Fel: " + ex.Message, ToastLength.Short).Show();
                });
            }
        }
        /// <summary>
        /// Reorders the current adapter rows by the given key and direction, then hands the sorted
        /// list back to the adapter.
        /// </summary>
        private void SortOrderListBy(Defs.PickListSortMode sortmode, Defs.Sort sort)
        {

            try
            {
                // Does nothing until a first search has created the adapter, and skips null or
                // empty row lists.
                if (mAdapter != null)
                {

                    var items = mAdapter.DataSource;

                    if (items != null && items.Any())
                    {
                        switch (sortmode)
                        {
                            case Defs.PickListSortMode.DeliveryDate:
                                if (sort == Defs.Sort.Ascending)
                                {
                                    // OrderBy is stable, so rows with equal delivery dates keep
                                    // their previous relative order; ToList makes a new list
                                    // instead of sorting in place.
                                    items = items
                                          .OrderBy(x => x.DeliveryDate)
                                          .ToList();
                                }
                                else
                                {
                                    items = items
                                        .OrderByDescending(x => x.DeliveryDate)
                                        .ToList();
                                }
                                break;
                            case Defs.PickListSortMode.Customernr:
                                if (sort == Defs.Sort.Ascending)
                                {
                                    items = items
                                            .OrderBy(x => x.CustomerNo)
                                            .ToList();
                                }
                                else
                                {
                                    items = items
                                            .OrderByDescending(x => x.CustomerNo)
                                            .ToList();
                                }
                                break;
                            case Defs.PickListSortMode.Customername:
                                if (sort == Defs.Sort.Ascending)
                                {
                                    items = items
                                        .OrderBy(x => x.CustomerName)
                                        .ToList();
                                }
                                else
                                {
                                    items = items
                                        .OrderByDescending(x => x.CustomerName)
                                        .ToList();
                                }
                                break;
                            case Defs.PickListSortMode.Ordernr:
                                if (sort == Defs.Sort.Ascending)
                                {

                                    items = items
                                                .OrderBy(x => x.OrderNo)
                                                .ToList();
                                }
                                else
                                {
                                    items = items
                                                .OrderByDescending(x => x.OrderNo)
                                                .ToList();
                                }
                                break;
                            case Defs.PickListSortMode.Dispather:
                                if (sort == Defs.Sort.Ascending)
                                {
                                    items = items
                                                .OrderBy(x => x.Dispatcher)
                                                .ToList();
                                }
                                else
                                {
                                    items = items
                                                .OrderByDescending(x => x.Dispatcher)
                                                .ToList();
                                }
                                break;
                        }

                        if (mAdapter == null)
                        {
                            mAdapter = new OrderListAdapterRView(items);
                            mRecyclerView.SetAdapter(mAdapter);
                            mAdapter.ItemClick += OnItemClick;
                        }
                        else
                        {
                            // The new list is assigned on the UI thread because the RecyclerView
                            // reads DataSource there.
                            RunOnUiThread(() =>
                            {
                                mAdapter.DataSource = items;
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure inside a key selector, for example while comparing values, ends up
                // here as a short toast and leaves the list order unchanged.
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Fel: " + ex.Message, ToastLength.Short).Show();
                });
            }
        }
        /// <summary>
        /// Returns the Description attribute text of every public member of T, in the order
        /// reflection lists them; members without the attribute add nothing. The sort spinner uses
        /// this list, so its positions follow this order.
        /// </summary>
        public static IEnumerable<string> GetDescriptions<T>()
        {
            return typeof(T).GetMembers()
                .SelectMany(member => member.GetCustomAttributes(typeof(DescriptionAttribute), true).Cast<DescriptionAttribute>())
                .ToList().Select(x => x.Description);

        }
        /// <summary>
        /// Maps display text back to an enum value. A field with a Description matches only on that
        /// text, and a field without one matches on its name. Example: a field named Ordernr that
        /// carries a description is not found by passing "Ordernr".
        /// </summary>
        public static T GetValueFromDescription<T>(string description)
        {
            var type = typeof(T);
            if (!type.IsEnum)
            {
                // Non-enum types are rejected before any reflection runs.
                throw new InvalidOperationException();
            }

            foreach (var field in type.GetFields())
            {
                var attribute = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
                if (attribute != null)
                {
                    if (attribute.Description == description)
                    {
                        return (T)field.GetValue(null);
                    }
                }
                else
                {
                    if (field.Name == description)
                    {
                        return (T)field.GetValue(null);
                    }
                }
            }
            // No match throws instead of returning a default value.
            throw new ArgumentException("Not found.", nameof(description));
        }
        private void SpinnerSort_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Makes the sort container visible and opens the dropdown at once, so the user sees the
        /// choices right away; the visibility change also triggers the layout handler.
        /// </summary>
        private void SortordersBtn_Click(object sender, EventArgs e)
        {
            spinnersortLayout.Visibility = ViewStates.Visible;
            spinnerSort.PerformClick();
        }
        /// <summary>
        /// Rebuilds the sort spinner after each list load and reapplies the saved mode in ascending
        /// order, so a fresh search shows the user's chosen ordering.
        /// </summary>
        private void PopulateSpinnerSort()
        {
            try
            {
                var descriptions = GetDescriptions<Defs.PickListSortMode>().ToList();
                // Uses the description strings as the item texts, so spinner position n is the nth
                // described member of PickListSortMode.
                var dataAdapter = new ArrayAdapter<string>(this, Resource.Layout.support_simple_spinner_dropdown_item, descriptions);
                dataAdapter.SetDropDownViewResource(Resource.Layout.spinner_dropdown_item);
                spinnerSort.Adapter = dataAdapter;
                _prefs = PreferenceManager.GetDefaultSharedPreferences(this);

                string picklistSortMode;

                picklistSortMode = _prefs.GetString("picklistSortMode", Defs.PickListSortMode.DeliveryDate.ToString());

                // A stored string that is not a valid enum name leaves the spinner at its default
                // position and the list in delivery-date order from the fetch.
                if (Enum.TryParse(picklistSortMode, out Defs.PickListSortMode pickListSortMode))
                {
                    switch (pickListSortMode)
                    {
                        case Defs.PickListSortMode.DeliveryDate:
                            spinnerSort.SetSelection(0);
                            // Setting spinnerOldpos to the same position makes the layout events
                            // caused by SetSelection count as reselection, not a new choice.
                            spinnerOldpos = 0;
                            SortOrderListBy(Defs.PickListSortMode.DeliveryDate);
                            break;
                        case Defs.PickListSortMode.Ordernr:
                            spinnerSort.SetSelection(1);
                            spinnerOldpos = 1;
                            SortOrderListBy(Defs.PickListSortMode.Ordernr);
                            break;
                        case Defs.PickListSortMode.Customernr:
                            spinnerSort.SetSelection(2);
                            spinnerOldpos = 2;
                            SortOrderListBy(Defs.PickListSortMode.Customernr);
                            break;
                        case Defs.PickListSortMode.Customername:
                            spinnerSort.SetSelection(3);
                            spinnerOldpos = 3;
                            SortOrderListBy(Defs.PickListSortMode.Customername);
                            break;
                        case Defs.PickListSortMode.Dispather:
                            spinnerSort.SetSelection(4);
                            spinnerOldpos = 4;
                            SortOrderListBy(Defs.PickListSortMode.Dispather);
                            break;

                    }

                }
                // Scrolls back to a position saved in the instance state, once there is an adapter
                // to scroll.
                if (lastfocusnr != -1 && mAdapter != null)
                {
                    mRecyclerView.SmoothScrollToPosition(lastfocusnr);
                }

            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Fel: " + ex.Message, ToastLength.Short).Show();
                });
            }
        }
        /// <summary>
        /// Ascending-only version used when a mode is first applied, either from preferences or
        /// when the user picks a new entry.
        /// </summary>
        private void SortOrderListBy(Defs.PickListSortMode sortmode)
        {

            try
            {
                if (mAdapter != null)
                {

                    // Works on the adapter's current rows, so it needs the list to be loaded
                    // already.
                    var items = mAdapter.DataSource;

                    if (items != null && items.Any())
                    {
                        switch (sortmode)
                        {
                            case Defs.PickListSortMode.DeliveryDate:
                                items = items
                                      .OrderBy(x => x.DeliveryDate)
                                      .ToList();
                                break;
                            case Defs.PickListSortMode.Customernr:
                                items = items
                                        .OrderBy(x => x.CustomerNo)
                                        .ToList();
                                break;
                            case Defs.PickListSortMode.Customername:
                                items = items
                                    .OrderBy(x => x.CustomerName)
                                    .ToList();
                                break;
                            case Defs.PickListSortMode.Ordernr:
                                items = items
                                            .OrderBy(x => x.OrderNo)
                                            .ToList();
                                break;
                            case Defs.PickListSortMode.Dispather:
                                items = items
                                            .OrderBy(x => x.Dispatcher)
                                            .ToList();
                                break;

                        }

                        if (mAdapter == null)
                        {
                            mAdapter = new OrderListAdapterRView(items);
                            mRecyclerView.SetAdapter(mAdapter);
                            mAdapter.ItemClick += OnItemClick;
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                mAdapter.DataSource = items;
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Fel:" + ex.Message, ToastLength.Short).Show();
                });

            }

        }
        /// <summary>
        /// Starts a search from the keyboard, either from the IME Search action or from a hardware
        /// Enter key, which reports ImeNull.
        /// </summary>
        void SearchValueTxt_EditorAction(Object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == Android.Views.InputMethods.ImeAction.Search)
            {
                if (mAdapter != null)
                {
                    // Clears the customer highlight used in multi-order selection before the list
                    // is replaced.
                    mAdapter.SetActiveCustomer(string.Empty);
                }
                getOrdersBtn_Click(new object(), new EventArgs());
            }
            else if (e.ActionId == Android.Views.InputMethods.ImeAction.ImeNull)
            {
                // A hardware key raises this event for both press and release; only the press or
                // an event with no key event starts a search, so one Enter runs one search.
                if (e.Event == null || e.Event.Action.Equals(KeyEventActions.Down))
                {
                    if (mAdapter != null)
                    {
                        mAdapter.SetActiveCustomer(string.Empty);
                    }
                    getOrdersBtn_Click(new object(), new EventArgs());
                }
            }


        }

        /// <summary>
        /// Derives the multi-order flag: it is true only when server order settings exist and
        /// PicklistOrderMode is Multiple, and false when the settings are missing.
        /// </summary>
        private void VerifyPickingModeFromServer()
        {
            try
            {
                if (Globals.Instance.ServerGeneralSettings.ServerSettings != null && Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings != null)
                {
                    if (Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.PicklistOrderMode == TPicklistOrderModes.Multiple)
                    {
                        Globals.Instance.ServerGeneralSettings.MultipleOrderPicking = true;
                    }
                    else
                    {
                        Globals.Instance.ServerGeneralSettings.MultipleOrderPicking = false;
                    }
                }
                else
                {
                    Globals.Instance.ServerGeneralSettings.MultipleOrderPicking = false;
                }


            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Fel: " + ex.Message, ToastLength.Short).Show();
                });
            }
        }
        /// <summary>
        /// Shared entry point for the search button, the keyboard search, the refresh menu item and
        /// OnResume.
        /// </summary>
        private void getOrdersBtn_Click(object sender, EventArgs e)
        {
            SearchOrdersGalbemex();
        }
        /// <summary>
        /// Checks the connection, reads and saves the search field, shows the progress dialog and
        /// hands the query to the background worker. The result arrives later in
        /// BackgroundWorkerGotOrders_WorkComplete.
        /// </summary>
        private void SearchOrdersGalbemex()
        {

            try
            {
                // Control the time it is taking
                dt = System.DateTime.Now;

                // With no network the search is not started and only a toast is shown.
                if (WifiHelper.VerifyConnectionState(this))
                {
                    // The local query shadows the searchQuery field; it holds the text from the
                    // search box and the chosen field.
                    var searchQuery = GetSearchFieldsFromDialogSpinner();
                    dialogMessage = "Hämtar order från Administration... ";
                    // The dialog is shown by a short-lived thread that posts to the UI thread, so
                    // the show is queued, not run inline, before the worker starts.
                    new Thread(new ThreadStart(delegate
                    {
                        RunOnUiThread(() =>
                        {
                            ShowProgressDialog(dialogTitle, dialogMessage); //title and message
                        });

                    })).Start();

                    StartBackgroundWorker_Get_Orders(searchQuery);
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Ingen nätverksanslutning!", ToastLength.Short).Show();
                    });
                }
                // The finally block still logs the elapsed time on this early return and after any
                // exception.
                return;
            }
            catch (Exception ex)
            {
                Log.Error("GettingOrders", ex.Message);
            }
            finally
            {
                Console.WriteLine("Closing SearchOrdersAsyncTask took :{0}", (DateTime.Now - dt).TotalMilliseconds);
            }
        }

        private async Task SearchOrdersGalbemexAsync(SearchQueryOrders searchField)
        {

            try
            {

                try
                {
                    var model = new ApplicationController();

                    SearchQueryOrders searchQuery = new SearchQueryOrders();
                    searchQuery.SearchValue = searchField.SearchValue;
                    searchQuery.SearchField = searchField.SearchField;

                    orders = await Task.Run(() => model.GetOrdersGalbemexWithSearchField(this, searchQuery.SearchValue, searchQuery.SearchField));

                    try
                    {
                        System.Console.WriteLine("GetOrders from server as async took {0}", (DateTime.Now - dt).TotalMilliseconds);

                        if (orders == null)
                        {
                            this.RunOnUiThread(() =>
                            {
                                Toast.MakeText(this, "Kommunikationen med servern fungerar inte", ToastLength.Short).Show();
                            });
                            new Thread(new ThreadStart(delegate
                            {
                                RunOnUiThread(() =>
                                {
                                    progressDialog.Dismiss();
                                });

                            })).Start();
                            return;
                        }
                        else
                        {
                            var sak = orders.OrderBy(w => w.DeliveryDate).ToArray();


                            this.RunOnUiThread(() =>
                            {
                                PopulateListViewItems(sak);
                            });

                            new Thread(new ThreadStart(delegate
                            {
                                System.Console.WriteLine("Close progressdialog took {0}", (DateTime.Now - dt).TotalMilliseconds);
                                RunOnUiThread(() =>
                                {
                                    progressDialog.Dismiss();
                                });

                            })).Start();
                        }

                        return;
                    }
                    catch (Exception ex)
                    {
                        this.RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Misslyckades att uppdatera orderlista " + ex.Message, ToastLength.Long).Show();
                        });
                    }
                }
                catch (Exception exe)
                {
                    Log.Error("BackgroundWorker GetOrdersRefresh", exe.Message);
                    this.RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Misslyckades att söka efter order: " + exe.Message, ToastLength.Long).Show();
                    });
                }
                return;
            }
            finally
            {
                System.Console.WriteLine("GetOrders from server as async finally {0}", (DateTime.Now - dt).TotalMilliseconds);
            }
        }

        /// <summary>
        /// Fetches a single order by barcode and, when the result list is not empty, opens
        /// OrderDetails with it in the global picked-orders list.
        /// </summary>
        private void  SearchOrdersGalbemexFromBarcode(string barcode)
        {
            try
            {
                if (WifiHelper.VerifyConnectionState(this))
                {
                    dialogMessage = "Hämtar order från Administration... ";
                    new Thread(new ThreadStart(delegate
                    {
                        RunOnUiThread(() =>
                        {
                            ShowProgressDialog(dialogTitle, dialogMessage); //title and message
                        });

                    })).Start();

                    // The fetch runs on the thread pool and Wait blocks this method until it
                    // finishes; an exception inside it arrives wrapped in an AggregateException
                    // and is logged by the catch below.
                    var task = Task.Run(async () =>
                    {
                        var localorder = await Controllers.ApplicationController.GetOrder(barcode, this);
                        order = localorder;
                        orders = new List<OrderModel>();
                        orders.Add(order);
                    });
                    task.Wait();           

                    if (orders != null && orders.Any())
                    {
                        var _intent = new Intent(this, typeof(OrderDetails));
                        var setting = new JsonSerializerSettings()
                        {
                            DateFormatHandling = DateFormatHandling.MicrosoftDateFormat,
                        };
                        // Clears the search box so the scanned code does not stay in the box after
                        // returning from OrderDetails.
                        this.RunOnUiThread(() =>
                        {
                            searchValueTxt.Text = string.Empty;
                        });
                        var SendOrders = JsonConvert.SerializeObject(orders, setting);

                        // OrderDetails receives the orders through this global, not through intent
                        // extras; OnResume clears the global again when the user comes back here.
                        Globals.Instance.CurrentPickedOrdersGalbemex = orders;
                        StartActivity(_intent);
                    }
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Ingen nätverksanslutning!", ToastLength.Short).Show();
                    });
                }
                return;
            }
            catch (Exception exe)
            {
                Log.Error("GettingOrders", exe.Message);
            }
            finally
            {
                // The dialog is dismissed on every path, after the three-second delay built into
                // DismissProgressDialog.
                RunOnUiThread(() =>
                {
                    DismissProgressDialog();
                });
            }
        }

        /// <summary>
        /// Builds the query from the search box and the field spinner, and saves the chosen field
        /// text for PopulateSpinner to restore next time.
        /// </summary>
        private SearchQueryOrders GetSearchFieldsFromDialogSpinner()
        {

            SearchQueryOrders searchQuery = new SearchQueryOrders();
            // get the value from search field                   
            searchQuery.SearchValue = searchValueTxt.Text;
            selectedSpinnerText = searchSpinner.SelectedItem?.ToString();

            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            _editor = _prefs.Edit();
            // When nothing is selected, SelectedItem is null and a null string is stored under the
            // key.
            _editor.PutString("searchOrderField", searchSpinner.SelectedItem?.ToString());
            _editor.Commit();

            // Text that matches none of these cases leaves SearchField at the default value of
            // SearchQueryOrders.
            switch (selectedSpinnerText)
            {
                case "Alla":
                    searchQuery.SearchField = TSearchOrderForPick.All;
                    break;
                case "Speditör":
                    searchQuery.SearchField = TSearchOrderForPick.Dispatcher;
                    break;
                case "Ordernr":
                    searchQuery.SearchField = TSearchOrderForPick.OrderNoPartial;
                    break;
                case "Kundnr":
                    searchQuery.SearchField = TSearchOrderForPick.CustomerNo;
                    break;
                case "Kundnamn":
                    searchQuery.SearchField = TSearchOrderForPick.CustomerName;
                    break;
            }
            return searchQuery;
        }
        /// <summary>
        /// Fills the search-field spinner from Defs.searchOrderField and selects the entry saved by
        /// the last search, with "Alla" as the first-run default.
        /// </summary>
        private void PopulateSpinner()
        {
            //fill in spinnertype (viewcategory)
            List<string> spinnerCategory = Defs.searchOrderField;
            var dataAdapter = new ArrayAdapter<string>(this, Resource.Layout.support_simple_spinner_dropdown_item, spinnerCategory.ToArray());
            dataAdapter.SetDropDownViewResource(Resource.Layout.spinner_dropdown_item);
            searchSpinner.Adapter = dataAdapter;

            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);

            var searchOrderField = _prefs.GetString("searchOrderField", "Alla");//get the value from shared preferences

            if(!string.IsNullOrEmpty(searchOrderField))
            {
                // GetPosition finds the stored text among the adapter items, so the saved string
                // must equal one of the spinner entries exactly.
                var position = dataAdapter.GetPosition(searchOrderField); // find the value from the spinner
                searchSpinner.SetSelection(position); // set the spinner to the stored value
            }

        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            // Inflates the order menu, which contains the back, settings and refresh items handled
            // below.
            MenuInflater.Inflate(Resource.Menu.ordersmenu_without_refresh, menu);
            return true;
        }

        /// <summary>
        /// Routes menu actions and returns true for every item, so the press is always reported as
        /// handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Handle action buttons
            base.OnOptionsItemSelected(item);
            switch (item.ItemId)
            {
                case Resource.Id.menu_orderback:
                    // Starts MainActivity as a new activity instead of finishing this one.
                    Intent _intent_return = new Intent(this, typeof(MainActivity));
                    StartActivity(_intent_return);
                    break;
                case Resource.Id.menu_Settings:
                    var _userSettings = new Intent(this, typeof(UserSettings));
                    StartActivity(_userSettings);
                    break;
                case Resource.Id.menu_refreshOrders:
                    if (progressDialog != null)
                    {
                        // Drops the old dialog reference before the refresh; ShowProgressDialog
                        // then creates a new one.
                        progressDialog = null;
                    }
                    getOrdersBtn_Click(new object(), new EventArgs());
                    break;
                // The action bar's up arrow behaves like the hardware back button.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }
            return true;
        }
        private void RefreshOrder_Clicked(object sender, EventArgs e)
        {
            if (progressDialog != null)
            {
                progressDialog = null;
            }

            progressDialog = new ProgressDialog(this, 1);
            progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", "Hämtar order från Administration... ", true);

            SearchQueryOrders searchQuery = new SearchQueryOrders();
            searchQuery.SearchValue = string.Empty;
            searchQuery.SearchField = TSearchOrderForPick.All;

            StartBackgroundWorker_Get_Orders(searchQuery);

        }

        /// <summary>
        /// Starts a fresh BackgroundWorker for the order search with the query as its argument. The
        /// previous worker is only dereferenced, not cancelled, so an earlier search can still
        /// complete.
        /// </summary>
        private void StartBackgroundWorker_Get_Orders(SearchQueryOrders searchQuery)
        {
            if (getOrdersBackgroundWorker != null)
            {
                getOrdersBackgroundWorker = null;
            }
            getOrdersBackgroundWorker = new BackgroundWorker();
            getOrdersBackgroundWorker.WorkerSupportsCancellation = true;
            // DoWork runs on a thread-pool thread, and the completion handler still marshals its
            // UI work with RunOnUiThread.
            getOrdersBackgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorkerGetOrders_DoWork);
            List<OrderModel> bc = new List<OrderModel>();
            getOrdersBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorkerGotOrders_WorkComplete);

            // The query object is passed through as e.Argument, and DoWork copies its two fields.
            getOrdersBackgroundWorker.RunWorkerAsync(searchQuery);

        }
        /// <summary>
        /// Handles a finished search. A null result means the fetch failed or threw, because DoWork
        /// catches its own errors and then leaves e.Result unset.
        /// </summary>
        private void BackgroundWorkerGotOrders_WorkComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {

                var foundOrders = e.Result as List<OrderModel>;

                System.Console.WriteLine("GetOrders from server as background took {0}", (DateTime.Now - dt).TotalMilliseconds);

                // On failure the dialog is closed and the old list stays on screen.
                if (foundOrders == null)
                {
                    this.RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Kommunikationen med servern fungerar inte", ToastLength.Short).Show();//The communication with the server does not work
                    });

                    new Thread(new ThreadStart(delegate
                    {
                        RunOnUiThread(() =>
                        {
                            progressDialog.Dismiss();
                        });

                    })).Start();
                }
                else
                {
                    // The list is first ordered by delivery date ascending. PopulateListViewItems
                    // then reapplies the saved sort mode, which may reorder it.
                    var sak = foundOrders.OrderBy(w => w.DeliveryDate).ToArray();

                    this.RunOnUiThread(() =>
                    {
                        PopulateListViewItems(sak);
                    });

                    // The dismissal is posted from a helper thread, so it runs after the populate
                    // action already queued on the UI thread.
                    new Thread(new ThreadStart(delegate
                    {
                        System.Console.WriteLine("Close progressdialog took {0}", (DateTime.Now - dt).TotalMilliseconds);
                        RunOnUiThread(() =>
                        {
                            progressDialog.Dismiss();
                        });

                    })).Start();
                }


            }
            catch (Exception exe)
            {
                this.RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Misslyckades att uppdatera orderlista " + exe.Message, ToastLength.Long).Show();
                });
            }
            System.Console.WriteLine("Load orders took {0}", (DateTime.Now - dt).TotalMilliseconds);
        }

        /// <summary>
        /// Runs on the worker thread: copies the query and calls the synchronous search. Whatever
        /// the call returns, including null, becomes e.Result.
        /// </summary>
        private void BackgroundWorkerGetOrders_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var model = new ApplicationController();

                SearchQueryOrders searchQuery = new SearchQueryOrders();
                searchQuery.SearchValue = ((SearchQueryOrders)e.Argument).SearchValue;
                searchQuery.SearchField = ((SearchQueryOrders)e.Argument).SearchField;

                // The this reference passed in gives the controller an Android context for its
                // call.
                e.Result = model.GetOrdersGalbemexWithSearchFieldSync(this, searchQuery.SearchValue, searchQuery.SearchField);

                if (orders == null)
                {
                    getOrdersBackgroundWorker.CancelAsync(); //if all else fails
                }
                return;
            }
            catch (Exception exe)
            {
                Log.Error("BackgroundWorker GetOrdersRefresh", exe.Message);
                // An exception leaves e.Result null, so the completion handler also shows its
                // communication-error toast after this one.
                this.RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Misslyckades att söka efter order: " + exe.Message, ToastLength.Long).Show();
                });
            }
        }

        /// <summary>
        /// Turns fetched orders into adapter rows, creates or updates the adapter, shows the count
        /// text and reapplies the saved sort. It is called on the UI thread.
        /// </summary>
        private void PopulateListViewItems(OrderModel[] ord)
        {
            try
            {
                // A new list each time, so the adapter never shares a list that is still being
                // filled.
                items1 = new List<OrderListAdapterModelRView>();

                if (ord.Count() > 0)
                {

                    foreach (var item in ord)
                    {
                        items1.Add(new OrderListAdapterModelRView
                        {
                            OrderNo = item.OrderNo,
                            CustomerName = item.CustomerName,
                            CustomerNo = item.CustomerNo,
                            Info1 = item.Info,
                            Info2 = item.Info2,
                            DeliveryDate = item.DeliveryDate,
                            Dispatcher = item.Dispatcher
                        });
                    }

                    if (mAdapter == null)
                    {
                        // This method already runs on the UI thread, where RunOnUiThread executes
                        // at once, so mAdapter is set before SetAdapter and the ItemClick wiring
                        // below.
                        RunOnUiThread(() =>
                        {
                            mAdapter = new OrderListAdapterRView(items1);
                        });

                        mRecyclerView.SetAdapter(mAdapter);
                        // The click handler is attached only when the adapter is created, so each
                        // row tap reaches OnItemClick exactly once.
                        mAdapter.ItemClick += OnItemClick;
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            mAdapter.DataSource = items1;
                        });
                    }
                }
                else
                {
                    // An empty result still installs an empty list, so rows from an earlier search
                    // disappear along with the toast.
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Inga fler order att leverera?", ToastLength.Short).Show();
                    });
                    if (mAdapter == null)
                    {
                        RunOnUiThread(() =>
                        {
                            mAdapter = new OrderListAdapterRView(items1);
                        });
                        mRecyclerView.SetAdapter(mAdapter);
                        mAdapter.ItemClick += OnItemClick;
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            mAdapter.DataSource = items1;
                        });
                    }
                }
                // Example: with 12 orders the text is the Found_orders string followed by "12";
                // with none it shows Found_no_orders.
                if (ord == null || ord.Count() == 0)
                {
                    PickCountTxt.Text = this.Resources.GetString(Resource.String.Found_no_orders) ?? string.Empty;
                }
                else
                {
                    PickCountTxt.Text = this.Resources.GetString(Resource.String.Found_orders) + ord.Count().ToString();
                }
                // Reapplies the saved sort and the saved scroll position to the rows just loaded.
                PopulateSpinnerSort();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, $"Ett fel uppstod: " + ex.Message, ToastLength.Short).Show();
                });
                // After queuing the toast the exception is rethrown to the UI-thread action that
                // called this method.
                throw;
            }
        }

        /// <summary>
        /// Clears focus and asks the input method to hide the keyboard; ImplicitOnly hides it only
        /// when it was not opened explicitly.
        /// </summary>
        public void HideKeyboard(View pview)
        {
            pview.ClearFocus();
            ((InputMethodManager)GetSystemService(InputMethodService)).HideSoftInputFromWindow(pview.WindowToken, HideSoftInputFlags.ImplicitOnly);
        }
        /// <summary>
        /// Back pressed on the progress dialog closes it and cancels both workers. CancelAsync only
        /// sets CancellationPending, which the DoWork handlers shown do not read, so a fetch
        /// already running still finishes and its completion handler still runs.
        /// </summary>
        private void progressDialog_KeyPress(object sender, DialogKeyEventArgs e)
        {
            if (e.KeyCode == Keycode.Back)
            {
                if (progressDialog != null && progressDialog.IsShowing)
                {
                    new Thread(new ThreadStart(delegate
                    {
                        RunOnUiThread(() =>
                        {
                            progressDialog.Dismiss();
                        });

                    })).Start();
                }

                if (getOrdersBackgroundWorker != null)
                {
                    getOrdersBackgroundWorker.CancelAsync();
                    // The worker reference is cleared so the next search or order fetch builds a
                    // new worker.
                    getOrdersBackgroundWorker = null;
                }
                if (backgroundWorker != null)
                {
                    backgroundWorker.CancelAsync();
                    backgroundWorker = null;
                }
            }
        }

        /// <summary>
        /// Next in multi-order mode: disables the button, shows the dialog and fetches every
        /// selected row; IsNextSelected stops a second start before the first finishes.
        /// </summary>
        private void OnNextClicked(object sender, EventArgs e)
        {
            if (IsNextSelected == false)
            {
                IsNextSelected = true;
                RunOnUiThread(() =>
                {
                    nextMultiplePick.Enabled = false;
                });
                RunOnUiThread(() =>
                {
                    ShowProgressDialog("Vänligen vänta...", "Hämtar orderinformation");
                });
                StartBackgroundWorker_GetSingleOrder();


            }

        }
        /// <summary>
        /// Handles a row tap; e is the row index in the adapter's current DataSource. In single
        /// mode the order is fetched and opened, and in multi mode the row's selection is toggled.
        /// </summary>
        private void OnItemClick(object sender, int e)
        {
            try
            {
                if (WifiHelper.VerifyConnectionState(this))
                {

                    // Uses the current DataSource, so after a sort the index refers to the
                    // reordered list.
                    var item = mAdapter.DataSource[e];

                    OrderNo = item.OrderNo;
                    // A missing delivery date is replaced with the current time so the order model
                    // always has a value.
                    order = new OrderModel
                    {
                        OrderNo = item.OrderNo,
                        CustomerName = item.CustomerName,
                        CustomerNo = item.CustomerNo,
                        Info = item.Info1,
                        Info2 = item.Info2,
                        DeliveryDate = item.DeliveryDate.GetValueOrDefault(DateTime.Now),
                        Dispatcher = item.Dispatcher,
                        WayOfDelivery = item.WayofDelivery,
                        IsEmptyRows = item.IsEmptyRows
                    };


                    if (!Globals.Instance.ServerGeneralSettings.MultipleOrderPicking)
                    {
                        dialogMessage = "Hämtar orderrader... ";
                        new Thread(new ThreadStart(delegate
                        {
                            RunOnUiThread(() =>
                            {
                                ShowProgressDialog(dialogTitle, dialogMessage); //title and message
                            });

                        })).Start();
                        // The worker reads OrderNo, which is set just above, to fetch this order's
                        // full data.
                        StartBackgroundWorker_GetSingleOrder();
                    }
                    else
                    {
                        // Selecting a row sets its customer number as the active customer in the
                        // adapter, and deselecting clears it.
                        if (item.IsSelected)
                        {
                            item.IsSelected = false;
                            mAdapter.SetActiveCustomer(string.Empty);
                        }
                        else
                        {
                            item.IsSelected = true;
                            mAdapter.SetActiveCustomer(item.CustomerNo);
                        }
                        // Redraws every row so the changes to selection and active customer become
                        // visible.
                        mAdapter.NotifyDataSetChanged();
                    }
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Ingen nätverksanslutning!", ToastLength.Short).Show();
                    });
                }
            }
            catch (Exception ex)
            {

                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Fel: " + ex.Message, ToastLength.Long).Show();
                });

            }
        }
        /// <summary>
        /// Creates and shows an indeterminate dialog and hooks Back handling. A dialog that is
        /// still showing is only dereferenced, not dismissed.
        /// </summary>
        private void ShowProgressDialog(string title, string message)
        {
            if (progressDialog != null)
            {
                progressDialog = null;
            }
            // ProgressDialogStyle.Spinner - No percent displayed
            progressDialog = ProgressDialog.Show(this, title, message, true);
            // Without this handler, Back on the dialog would not cancel the running workers.
            progressDialog.KeyPress += new EventHandler<DialogKeyEventArgs>(progressDialog_KeyPress);
        }
        /// <summary>
        /// Closes the current dialog three seconds later. The IsShowing check happens now, but the
        /// Dismiss runs on whatever progressDialog refers to when the delay ends.
        /// </summary>
        private void DismissProgressDialog()
        {
            try
            {
                if (progressDialog != null && progressDialog.IsShowing)
                    Task.Factory.StartNew(() =>
                    {
                        // The wait runs on a task, so the UI thread stays free during the three
                        // seconds.
                        Thread.Sleep(3000);
                        RunOnUiThread(() =>
                        {
                            progressDialog.Dismiss();
                        });
                    });
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Misslyckades att stänga dialogen: " + ex.Message, ToastLength.Long).Show();
                });
            }

        }


        /// <summary>
        /// Starts a new worker for the chosen order or orders; its completion handler opens
        /// OrderDetails.
        /// </summary>
        private void StartBackgroundWorker_GetSingleOrder()
        {
            if (backgroundWorker != null)
            {
                backgroundWorker = null;
            }
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_GetSingleOrder);
            List<OrderLineModel> bc = new List<OrderLineModel>();
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_GotSingleOrder);
            backgroundWorker.RunWorkerAsync(bc);

        }

        /// <summary>
        /// Fetches the selected orders in multi mode (all rows with IsSelected) or the single
        /// tapped order by OrderNo, and publishes them in CurrentPickedOrdersGalbemex for
        /// OrderDetails.
        /// </summary>
        private void BackgroundWorker_GetSingleOrder(object sender, DoWorkEventArgs e)
        {

            try
            {
                List<OrderModel> conn = new List<OrderModel>();
                order = new OrderModel();
                orderItems = new List<OrderLineModel>();
                if (Globals.Instance.ServerGeneralSettings.MultipleOrderPicking)
                {
                    // The global is cleared before the multi fetch, so nothing from an earlier
                    // pick remains while this fetch runs.
                    Globals.Instance.CurrentPickedOrdersGalbemex = null;

                    // The order numbers come from rows marked IsSelected in the adapter, and this
                    // list is read from the worker thread.
                    conn = ApplicationController.GetMultipleOrdersSync(mAdapter.DataSource.Where(x => x.IsSelected).Select(x => x.OrderNo).ToList(), this);

                }
                else
                {
                    // Single mode fetches the order whose number OnItemClick stored in OrderNo.
                    order = ApplicationController.GetOrderSync(OrderNo, this);
                    conn.Add(order);

                }

                // The global gets the fetched list, which can be null after a failed multi fetch.
                Globals.Instance.CurrentPickedOrdersGalbemex = conn;


                // A null list leaves e.Result unset, so the completion handler only closes the
                // dialog.
                if (conn == null)
                {
                    backgroundWorker.CancelAsync();
                }
                else
                {
                    e.Result = conn;
                }
            }
            catch (Exception ex)
            {
                // After an exception the result is also left unset, and the error message is shown
                // as a toast.
                backgroundWorker.CancelAsync();
                this.RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });
            }


        }



        [Obsolete("Replace pattern here.")]
        private void BackgroundWorker_GotSingleOrder(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                List<OrderLineModel> orders = new List<OrderLineModel>();
                var conn = new List<OrderModel>();
                conn = e.Result as List<OrderModel>;


                if (conn == null)
                {
                    new Thread(new ThreadStart(delegate
                    {
                        RunOnUiThread(() =>
                        {
                            progressDialog.Dismiss();
                        });

                    })).Start();
                }
                else if (conn.Count > 0)
                {
                    // The list is set in the global again before the new activity starts, because
                    // OrderDetails reads it from there.
                    Globals.Instance.CurrentPickedOrdersGalbemex = conn;

                    var _intent = new Intent(this, typeof(OrderDetails));
                    var setting = new JsonSerializerSettings()
                    {
                        DateFormatHandling = DateFormatHandling.MicrosoftDateFormat,
                    };


                    var SendOrders = JsonConvert.SerializeObject(conn, setting);


                    // Starting OrderDetails pauses this activity, and OnPause then dismisses the
                    // progress dialog.
                    StartActivity(_intent);
                }
            }
            catch (Exception ex)
            {
                // The picked-by check looks at the first and the second inner exception; other
                // failures show the innermost message that was checked.
                if (ex.InnerException != null)
                {
                    if (ex.InnerException.Message.Contains("picked by"))
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Order är plockad av någon annan.", ToastLength.Long).Show();
                        });
                    }
                    else if (ex.InnerException.InnerException != null && ex.InnerException.InnerException.Message.Contains("picked by"))
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Order är plockad av någon annan.", ToastLength.Long).Show();
                        });

                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Fel: " + ex.InnerException.Message, ToastLength.Long).Show();
                        });
                    }
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Fel: " + ex.Message, ToastLength.Long).Show();
                    });
                }
            }
            finally
            {
                // Re-enables Next on every path so the user can try again.
                IsNextSelected = false;
                RunOnUiThread(() =>
                {
                    nextMultiplePick.Enabled = true;
                });
            }

        }


        /// <summary>
        /// Clears the picked orders whenever the list comes back into view, so a stale pick is not
        /// reused. When auto-update is on, it also clears the highlight and searches again.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            Globals.Instance.CurrentPickedOrdersGalbemex = null;
           
            if (OOApplication.OOApplicationData.Instance.OrderPickData.AutoUpdateOrderList)
            {
                if (mAdapter != null)
                {
                    mAdapter.SetActiveCustomer(string.Empty);

                }
               
                getOrdersBtn_Click(new object(), new EventArgs());
            }
        }
        /// <summary>
        /// Dismisses the progress dialog when leaving, after the three-second delay.
        /// </summary>
        protected override void OnPause()
        {

            RunOnUiThread(() =>
            {
                DismissProgressDialog();
            });

            base.OnPause();
        }

        /// <summary>
        /// Removes the barcode handler so scans stop reaching this activity once it finishes, then
        /// forces a garbage collection before the base call.
        /// </summary>
        public override void Finish()
        {
            try
            {

                OnBarcode -= this.OrderList_OnBarcode;
            }
            catch (Exception)
            {
            }
            finally
            {
                GC.Collect();
            }

            base.Finish();
        }
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            base.OnSaveInstanceState(outState);
            // The position is stored as a string, and OnRestoreInstanceState parses it back.
            outState.PutString("LastPosition", lastfocusnr.ToString());
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);
            // Convert.ToInt32 turns a null string into 0, so a bundle without the key gives
            // position 0 instead of -1.
            lastfocusnr = Convert.ToInt32(savedInstanceState.GetString("LastPosition"));
            // After recreation the adapter does not exist yet, so this scroll is skipped and
            // PopulateSpinnerSort scrolls once the list has loaded.
            if (lastfocusnr != -1 && mAdapter != null)
            {
                mRecyclerView.SmoothScrollToPosition(lastfocusnr);
            }
        }
    }




}

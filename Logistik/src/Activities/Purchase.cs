/*
 * Searches purchase orders through a background service call, shows them in a list, and lets the
 * user pick orders from one supplier to fetch their lines and open a details screen. A search can
 * start from OnResume, the search button or the keyboard's search action. Each goes through a
 * network check, then builds a request from the spinner choice and the search text, shows a
 * progress dialog and runs a BackgroundWorker that blocks on an async controller call. When the
 * worker completes, it closes the dialog and fills the list. The Next button checks the selection,
 * runs a second worker for the order lines, stores them in PurchaseController.Instance and starts
 * PurchaseDetails with the selected heads. Both flows share the progressDialog and
 * backgroundWorker fields, and the chosen spinner entry is kept in shared preferences under
 * "purchaseSearch".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Util;
using Android.Preferences;

using LogistikService;
using Logistik.Models;
using Logistik.Helpers;
using Logistik.Adapters;
using Logistik.Controllers;

namespace Logistik.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Landscape, Label = "Inleverans")]
    public class Purchase : Activity
    {
        /// <summary>
        /// Its text becomes the request's SearchValue, and its window token is used to hide the
        /// soft keyboard once results arrive.
        /// </summary>
        EditText searchValueTxt;

        /// <summary>
        /// Replaced on each StartProgressDialog call, and closed by both completion handlers or by
        /// the Back key.
        /// </summary>
        ProgressDialog progressDialog;
        /// <summary>
        /// A single field shared by the order search and the order-line fetch. Each start replaces
        /// it, so Back-key cancellation and the DoWork null checks act on whichever worker started
        /// last.
        /// </summary>
        BackgroundWorker backgroundWorker;

        ListView purchaseListView;

        string title = "Vänligen vänta...";
        /// <summary>
        /// Set just before each progress dialog opens, to say which fetch is running.
        /// </summary>
        string message = string.Empty;

        List<Tuple<string, string, string, string, bool>> items;

        List<PurchaseModel> purchaseModel;
        /// <summary>
        /// Captured in NextBtn_Click and read by the line-fetch completion handler, which passes it
        /// to PurchaseDetails as the "PurchaseHead" parcelable array.
        /// </summary>
        List<PurchaseModel> purchaseModelToSend;

        Spinner searchSpinner;

        /// <summary>
        /// Holds the spinner text at search time, which GetAllPurchases maps to a search field.
        /// </summary>
        string selectedTextSpinner;

        CheckBox checkbox;

        /// <summary>
        /// Loaded in PopulateSpinner. SaveSpinnerSelection uses it, so PopulateSpinner must run
        /// first, as it does in OnCreate.
        /// </summary>
        ISharedPreferences _prefs;
        ISharedPreferencesEditor _editor;

        /// <summary>
        /// Only wires views and events; the first search comes from OnResume. Any setup exception
        /// is shown as a long toast instead of closing the screen.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);

                // Android requires window features to be requested before SetContentView.
                RequestWindowFeature(WindowFeatures.ActionBar);
                SetContentView(Resource.Layout.Purchase);

                ActionBar.NavigationMode = ActionBarNavigationMode.Standard;
                ActionBar.SetHomeButtonEnabled(true);
                // Shows the up arrow, which reaches OnOptionsItemSelected as
                // Android.Resource.Id.Home.
                ActionBar.SetDisplayHomeAsUpEnabled(true);

                searchValueTxt = FindViewById<EditText>(Resource.Id.searchValueTxt);

                Button getPurchaseBtn = FindViewById<Button>(Resource.Id.searchbtn);
                Button nextBtn = FindViewById<Button>(Resource.Id.nextbtn);

                purchaseListView = FindViewById<ListView>(Resource.Id.purchaseitemsListView);
                searchSpinner = FindViewById<Spinner>(Resource.Id.spinner);

                getPurchaseBtn.Click += getPurchaseBtn_Click;
                searchValueTxt.EditorAction += SearchValueTxt_EditorAction;
                nextBtn.Click += NextBtn_Click;

                purchaseListView.ItemClick += PurchaseListView_ItemClick;

                // Also loads _prefs, which the search button needs when it saves the spinner
                // choice.
                PopulateSpinner();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
        }

        public override void Finish()
        {
            try
            {
                GC.Collect();
            }
            catch { }
            base.Finish();
        }

        /// <summary>
        /// The soft keyboard's Search action starts a search. An Unspecified action, as sent for a
        /// hardware Enter key, starts one only when the event is null or a key-down, so the key-up
        /// of the same press does not search a second time.
        /// </summary>
        void SearchValueTxt_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == Android.Views.InputMethods.ImeAction.Search)
            {
                VerifyNetworkConnectionAndGetPurhases();
            }
            else
            {
                if (e.ActionId == Android.Views.InputMethods.ImeAction.Unspecified)
                {
                    if (e.Event == null || e.Event.Action.Equals(KeyEventActions.Down))
                    {
                        VerifyNetworkConnectionAndGetPurhases();
                    }
                }
            }
        }

        /// <summary>
        /// Searches every time the screen becomes visible, including on return from
        /// PurchaseDetails. The list is rebuilt from the current spinner and text, and earlier
        /// selections are dropped.
        /// </summary>
        protected override void OnResume()
        {
            VerifyNetworkConnectionAndGetPurhases();
            base.OnResume();
        }

        /// <summary>
        /// Flips the row's checkbox and copies its state into the adapter item. Selecting a row
        /// makes its supplier the adapter's active supplier, and clearing it passes null.
        /// NotifyDataSetChanged redraws the rows with the new state. Nothing happens when the event
        /// carries no row view.
        /// </summary>
        void PurchaseListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var adapter = purchaseListView.Adapter as PurchaseAdapter;

            var purchaseHead = adapter.DataSource[e.Position];

            if (e.View != null)
            {
                var checkbox = (CheckBox)(e.View.FindViewById(Resource.Id.ckBox));
                checkbox.Checked = !checkbox.Checked;

                purchaseHead.IsSelected = checkbox.Checked;

                adapter.DataSource[e.Position].IsSelected = purchaseHead.IsSelected;

                if (purchaseHead.IsSelected)
                    adapter.SetActiveSupplier(purchaseHead.SupplierNr);
                else
                    adapter.SetActiveSupplier(null);

                adapter.NotifyDataSetChanged();
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.action_menu, menu);

            base.OnCreateOptionsMenu(menu);

            return true;
        }

        /// <summary>
        /// Home opens MainActivity, settings opens UserSettings, and the up arrow acts as Back. It
        /// returns true for every item, including unhandled ones.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);

            int id = item.ItemId;
            switch (id)
            {
                case Resource.Id.action_home:
                    Intent mainScreen = new Intent(this, typeof(MainActivity));
                    this.StartActivity(mainScreen);
                    break;
                case Resource.Id.action_settings:
                    Intent userSettingsScreen = new Intent(this, typeof(UserSettings));
                    this.StartActivity(userSettingsScreen);
                    break;
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }

            return true;
        }

        private void checkbox_Click(object sender, EventArgs e)
        {
            Toast.MakeText(this, "CheckboxClicked", ToastLength.Short).Show();

        }
        #region PopulateSpinner
        /// <summary>
        /// Fills the spinner from Defs.searchPurchasesFields and restores the saved choice.
        /// GetPosition gives -1 when the saved text is no longer in the list, and then the default
        /// first entry stays selected.
        /// </summary>
        void PopulateSpinner()
        {
            var list = Defs.searchPurchasesFields;

            ArrayAdapter<string> spinnerAdapter = new ArrayAdapter<string>(this, Resource.Layout.spinner_item, list.ToArray());
            spinnerAdapter.SetDropDownViewResource(Resource.Layout.spinner_item_collapsed);

            searchSpinner.Adapter = spinnerAdapter;

            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            string prefChar = _prefs.GetString("purchaseSearch", string.Empty);
            if (!string.IsNullOrEmpty(prefChar))
            {
                int spinnerPosition = spinnerAdapter.GetPosition(prefChar);
                if (spinnerPosition >= 0)
                    searchSpinner.SetSelection(spinnerPosition);
            }
        }
        #endregion
        /// <summary>
        /// Needs at least one selected order, and all selected orders must share one SupplierNr.
        /// For example, supplier numbers 10, 10 and 12 form two groups, so a toast is shown and
        /// nothing is fetched. The order numbers (Bestnr) of a valid selection go to the line-fetch
        /// worker.
        /// </summary>
        void NextBtn_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedPurchases = (purchaseListView.Adapter as PurchaseAdapter).DataSource.Where(x => x.IsSelected == true).ToList();

                if (selectedPurchases.Count > 0)
                {
                    if (selectedPurchases.GroupBy(s => s.SupplierNr).Count() > 1)
                    {
                        Toast.MakeText(this, "Du kan välja beställningar från endast en leverantör", ToastLength.Short).Show();
                        return;
                    }

                    message = "Hämtar beställningsrader...";

                    // The thread only posts the dialog to the UI thread, so the dialog opens after
                    // this click handler returns.
                    new Thread(new ThreadStart(() =>
                    {
                        RunOnUiThread(() => StartProgressDialog(title, message));
                    })).Start();

                    // Kept in a field because the completion handler runs later and needs the
                    // selected heads for the details intent.
                    purchaseModelToSend = selectedPurchases;
                    var puchaseNr = selectedPurchases.Select(x => x.Bestnr).ToList();

                    StartBackgroundWorkerPurchaseItems(puchaseNr);

                }
                else
                {
                    Toast.MakeText(this, "Välj beställning först", ToastLength.Short).Show();
                }

            }
            catch (Exception ex)
            {
                Log.Error("NextBtnClicked", ex.Message);
            }
        }
        #region Background worker PurchaseItems
        void StartBackgroundWorkerPurchaseItems(List<string> puchaseNr)
        {
            if (backgroundWorker != null)
                backgroundWorker = null;

            backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += BackgroundWorkerPurchaseItems_DoWork;
            backgroundWorker.RunWorkerCompleted += worker_RunWorkerCompletedPurchaseItems;
            backgroundWorker.RunWorkerAsync(puchaseNr);
        }

        /// <summary>
        /// Runs on a worker thread and blocks on the async call with Wait. A null response requests
        /// cancellation and leaves Result null. An exception is logged and also leaves Result null,
        /// so the completion handler shows the "not found or already delivered" toast in both
        /// cases.
        /// </summary>
        void BackgroundWorkerPurchaseItems_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ApplicationController controller = new ApplicationController();

                List<string> bestnrlist = e.Argument as List<string>;

                Task.Run(async () =>
                {
                    List<PurchaseLineModel> response = await controller.GetPurchaseRowsGalbemex_RO(this, bestnrlist);

                    if (response == null)
                        backgroundWorker.CancelAsync();
                    else
                        e.Result = response;
                }).Wait();
            }
            catch (Exception ex)
            {
                Log.Error("GetPurchase", ex.Message);
            }
        }

        /// <summary>
        /// Closes the progress dialog, publishes the fetched lines through
        /// PurchaseController.Instance, and opens PurchaseDetails only when lines came back.
        /// </summary>
        void worker_RunWorkerCompletedPurchaseItems(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (progressDialog != null)
                    new Thread(new ThreadStart(() =>
                    {
                        RunOnUiThread(() => progressDialog.Dismiss());
                    })).Start();

                List<PurchaseLineModel> purchaseLines = new List<PurchaseLineModel>();

                purchaseLines = e.Result as List<PurchaseLineModel>;

                // Stored even when null, so the controller's copy always matches the latest fetch.
                PurchaseController.Instance.PurchaseItemsGalbemexOriginal = purchaseLines;

                if (purchaseLines != null)
                {
                    Intent detailsScreen = new Intent(this, typeof(PurchaseDetails));
                    // Sends the selected order heads captured in NextBtn_Click as a parcelable
                    // array.
                    detailsScreen.PutParcelableArrayListExtra("PurchaseHead", purchaseModelToSend.ToArray());

                    StartActivity(detailsScreen);
                }
                else
                {
                    Toast.MakeText(this, "Beställningen finns inte eller är redan levererad", ToastLength.Short).Show();
                }
            }
            catch (Exception ex)
            {
                Log.Error("GetPurchaseCompleted", ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// Saves the spinner choice before searching, so the same search field is restored the next
        /// time the screen is created.
        /// </summary>
        void getPurchaseBtn_Click(object sender, EventArgs e)
        {
            try
            {
                SaveSpinnerSelection();

                VerifyNetworkConnectionAndGetPurhases();
            }
            catch (Exception ex)
            {
                Log.Error("GetBeställningarEx", ex.Message);
            }
        }

        void SaveSpinnerSelection()
        {
            _editor = _prefs.Edit();

            // With nothing selected, the null-conditional stores null instead of throwing.
            _editor.PutString("purchaseSearch", searchSpinner.SelectedItem?.ToString());

            _editor.Commit();
        }

        /// <summary>
        /// Every search trigger passes through here. Without a connection only a toast appears, and
        /// the list keeps its current content.
        /// </summary>
        void VerifyNetworkConnectionAndGetPurhases()
        {
            if (WifiHelper.VerifyConnectionState(this))
                GetAllPurchases();
            else
                Toast.MakeText(this, "Ingen nätverksanslutning!", ToastLength.Long).Show();
        }

        #region GetAllPurchases
        /// <summary>
        /// Maps the spinner text to the service's search field and sends it as an int. For example,
        /// "Levnamn" gives TGetBookingsSearchFields.SupplierName. Any text not matched in the
        /// switch keeps the BookingNo default.
        /// </summary>
        void GetAllPurchases()
        {
            GetBookingsRequest request = new GetBookingsRequest();

            TGetBookingsSearchFields tgetBookingsSearchField = TGetBookingsSearchFields.BookingNo;
            selectedTextSpinner = searchSpinner.SelectedItem.ToString();
            switch (selectedTextSpinner)
            {
                case "Bestnr":
                    tgetBookingsSearchField = TGetBookingsSearchFields.BookingNo;
                    break;
                case "Levnr":
                    tgetBookingsSearchField = TGetBookingsSearchFields.SupplierNo;
                    break;
                case "Levnamn":
                    tgetBookingsSearchField = TGetBookingsSearchFields.SupplierName;
                    break;
                case "Levordernr":
                    tgetBookingsSearchField = TGetBookingsSearchFields.SupplierOrderNo;
                    break;

            }

            request.SearchField = (int)tgetBookingsSearchField;
            request.SearchValue = searchValueTxt.Text;

            message = "Hämtar beställningar...";

            // When called on the UI thread, RunOnUiThread runs the action at once, so the dialog
            // is open before the worker starts.
            RunOnUiThread(() => StartProgressDialog(title, message));

            StartBackgroundWorker(request);
        }

        /// <summary>
        /// Opens an indeterminate, cancelable dialog and hooks its key events, so Back can stop
        /// waiting on the request.
        /// </summary>
        void StartProgressDialog(string tit, string mess)
        {
            if (progressDialog != null)
                progressDialog = null;
            progressDialog = new ProgressDialog(this, 1);
            progressDialog = ProgressDialog.Show(this, tit, mess, true);
            progressDialog.KeyPress += progressDialog_KeyPress;

        }

        /// <summary>
        /// Back closes the dialog and asks the current worker to cancel. Other keys are ignored.
        /// </summary>
        void progressDialog_KeyPress(object sender, DialogKeyEventArgs e)
        {
            if (e.KeyCode == Keycode.Back)
            {
                if (progressDialog != null)
                    new Thread(new ThreadStart(() =>
                    {
                        RunOnUiThread(() => progressDialog.Dismiss());
                    })).Start();

                if (backgroundWorker != null)
                    backgroundWorker.CancelAsync();
            }
        }

        /// <summary>
        /// Same setup as the line fetch, but the argument is the bookings request, and the
        /// completion handler fills the list instead of opening details.
        /// </summary>
        void StartBackgroundWorker(GetBookingsRequest request)
        {
            if (backgroundWorker != null)
                backgroundWorker = null;

            backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += BackgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += worker_RunWorkerCompleted;
            backgroundWorker.RunWorkerAsync(request);
        }

        /// <summary>
        /// Uses the same blocking pattern as the line fetch. A null response or an exception leaves
        /// Result null, so the completion handler clears the list.
        /// </summary>
        void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ApplicationController controller = new ApplicationController();
                // Reset before each call and then replaced by the service response.
                purchaseModel = new List<PurchaseModel>();

                GetBookingsRequest request = e.Argument as GetBookingsRequest;

                Task.Run(async () =>
                {
                    List<PurchaseModel> response = await controller.GetPurchaseGalbemexNew_RO(this, request);

                    purchaseModel = response;

                    if (purchaseModel == null)
                        backgroundWorker.CancelAsync();
                    else
                        e.Result = purchaseModel;
                }).Wait();
            }
            catch (Exception ex)
            {
                Log.Error("GetPurchase", ex.Message);
            }
        }

        /// <summary>
        /// Closes the dialog, then shows the returned orders. A null result shows a toast and
        /// empties the list.
        /// </summary>
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (progressDialog != null)
                    new Thread(new ThreadStart(() =>
                    {
                        RunOnUiThread(() => progressDialog.Dismiss());
                    })).Start();

                List<PurchaseModel> purchasemodel = new List<PurchaseModel>();

                purchasemodel = e.Result as List<PurchaseModel>;

                if (purchasemodel != null)
                    PopulateListView(purchasemodel);
                else
                {
                    Toast.MakeText(this, "Beställningen finns inte eller är redan leverarad", ToastLength.Short).Show();
                    PopulateListView(null);
                }
            }
            catch (Exception ex)
            {
                Log.Error("GetPurchaseCompleted", ex.Message);
            }
        }

        /// <summary>
        /// Each load resets PurchaseController.Instance.SelectedPurchasesInList. A non-empty list
        /// reuses the existing adapter by swapping its DataSource, or creates one on first load,
        /// and passes an empty string as active supplier to clear the previous choice. A null or
        /// empty list installs a new empty adapter, and the keyboard is hidden only when results
        /// are shown.
        /// </summary>
        void PopulateListView(List<PurchaseModel> purchaseList)
        {
            try
            {
                if (purchaseList != null && purchaseList.Count > 0)
                {
                    PurchaseController.Instance.SelectedPurchasesInList = new List<string>();

                    // The first load creates the adapter. Later loads keep the same adapter
                    // instance and replace its data.
                    if (purchaseListView.Adapter == null)
                    {
                        PurchaseAdapter adapter = new PurchaseAdapter(this, Resource.Layout.itemslistview, purchaseList);

                        adapter.SetActiveSupplier(string.Empty);

                        purchaseListView.Adapter = adapter;
                    }
                    else
                    {
                        (purchaseListView.Adapter as PurchaseAdapter).DataSource = purchaseList;
                        (purchaseListView.Adapter as PurchaseAdapter).SetActiveSupplier(string.Empty);
                    }

                    var inputMethodManager = (Android.Views.InputMethods.InputMethodManager)GetSystemService(Activity.InputMethodService);
                    inputMethodManager.HideSoftInputFromWindow(searchValueTxt.WindowToken, 0);
                }
                else
                {
                    PurchaseController.Instance.SelectedPurchasesInList = new List<string>();

                    purchaseListView.Adapter = new PurchaseAdapter(this, Resource.Layout.itemslistview, new List<PurchaseModel>());
                }
            }
            catch (Exception ex)
            {
                Log.Error("PopulatePurchaseList", ex.Message);
            }
        }
        #endregion
    }
}

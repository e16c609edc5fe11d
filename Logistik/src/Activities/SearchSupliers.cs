/*
 * Lets the user search for a supplier by name or number and hands the chosen supplier on to
 * PurchaseCreateNew. OnCreate reads the purchase type from the CreateType extra, wires the search
 * field's editor action to PeformSearchWithSearchView, and restores the last spinner choice from
 * shared preferences. A search saves the spinner choice, then runs GetSuppliers on a
 * BackgroundWorker. Its completion handler shows a toast for no hit, opens PurchaseCreateNew
 * directly for exactly one hit, or fills the list view for several, and the list's item click also
 * opens PurchaseCreateNew. The supplier travels as a JSON string in the Supplier extra, with the
 * purchase type's name in CreateType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;
using Newtonsoft.Json;
using static Android.Resource;

namespace Logistik.Activities
{
    /// <summary>
    /// Represents an activity for searching suppliers.
    /// </summary>
    [Activity(Label = "Sök leverantör")]
    public class SearchSupliers : Activity
    {
        private SearchView mySearchView;
        private ProgressDialog progressDialog;
        private Spinner spinnerSearchView;
        private RelativeLayout searchViewlayout;
        private Button CreatePurchaseBtn;
        private EditText myEdittext;
        private ListView listViewSearchSuppliers;
        /// <summary>
        /// Reset to a new list each time a search completes, then filled only when that search
        /// found one or more suppliers.
        /// </summary>
        private List<Suppliers> suppliers;
        /// <summary>
        /// Set from the CreateType extra in OnCreate; CreatePurchaseBtn_Click overwrites it, so
        /// later searches in this activity pass NewPurchase_MainSupplier.
        /// </summary>
        Defs.PurchaseTypes purchaseType;

        /// <summary>
        /// _prefs is assigned in PopulateSpinner, which OnCreate calls, so SaveSpinnerSelection
        /// depends on OnCreate having run first.
        /// </summary>
        ISharedPreferences _prefs;
        ISharedPreferencesEditor _editor;

        /// <summary>
        /// A new worker is created for each search; it receives the query as its argument and hands
        /// results to the completion handler through e.Result.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerProducts;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            SetContentView(Resource.Layout.SearchSuppliers);
            listViewSearchSuppliers = (ListView)FindViewById(Resource.Id.listViewSearchSuppliers);
            spinnerSearchView = (Spinner)FindViewById(Resource.Id.SpinnerSearchView);

            mySearchView = (SearchView)FindViewById(Resource.Id.search_view);
            CreatePurchaseBtn = (Button)FindViewById(Resource.Id.CreatePurchaseBtn);
            // Looks up the platform id of the SearchView's inner text field by resource name, so
            // the IME search key can be handled on that field directly.
            int editTextId = mySearchView.Context.Resources.GetIdentifier("android:id/search_src_text", null, null);
            var createTypeString = Intent.GetStringExtra("CreateType");
            // The CreateType extra is mapped to a purchase type by PurhcaseHelper; for
            // DispatchNote the create-new button is hidden below.
            purchaseType = PurhcaseHelper.GetPurchaseType(createTypeString);
            // Both dimensions are set to WrapContent and the params are assigned back so the
            // change takes effect.
            ViewGroup.LayoutParams layoutParams = mySearchView.LayoutParameters;
            layoutParams.Width = ViewGroup.LayoutParams.WrapContent;
            layoutParams.Height = ViewGroup.LayoutParams.WrapContent;
            mySearchView.LayoutParameters = layoutParams;
            if (purchaseType == Defs.PurchaseTypes.DispatchNote)
            {
                CreatePurchaseBtn.Visibility = Android.Views.ViewStates.Gone;
            }

            myEdittext = (EditText)FindViewById(editTextId);
            myEdittext.ImeOptions = ImeAction.Search;
            listViewSearchSuppliers.ItemClick += ListViewSearchSuppliers_ItemClick; ;

            // Both the Search IME action and ImeNull, which a hardware Enter key can send, start a
            // search. For ImeNull only a missing event or the key-down event counts, so one Enter
            // press does not search twice on down and up.
            myEdittext.EditorAction += (sender, e) =>
            {
                if (e.ActionId == ImeAction.Search)
                {
                    PeformSearchWithSearchView(mySearchView.Query);
                }
                else
                {
                    if (e.ActionId == ImeAction.ImeNull)
                    {
                        if (e.Event == null || e.Event.Action.Equals(Android.Views.KeyEventActions.Down))
                        {
                            PeformSearchWithSearchView(mySearchView.Query);
                        }
                    }

                }
            };



            // The spinner only becomes visible once the search icon is clicked; Iconified = false
            // below expands the search view at start.
            mySearchView.SearchClick += (c, d) =>
            {
                spinnerSearchView.Visibility = Android.Views.ViewStates.Visible;
            };
            mySearchView.Iconified = false;
            CreatePurchaseBtn.Click += CreatePurchaseBtn_Click;

            // Must run after spinnerSearchView is found; it also sets _prefs, which later searches
            // use.
            PopulateSpinner();
        }

        public override void Finish()
        {
            try
            {
                // Forces a garbage collection before finishing; any exception from it is swallowed
                // so base.Finish always runs.
                System.GC.Collect();
            }
            catch
            { }
            base.Finish();
        }
        private void CreatePurchaseBtn_Click(object sender, EventArgs e)
        {
            // Changes the field, not just this intent, and passes an empty string as Supplier
            // instead of supplier JSON.
            purchaseType = Defs.PurchaseTypes.NewPurchase_MainSupplier;
            var intent2 = new Intent(this, typeof(PurchaseCreateNew));
            intent2.PutExtra("CreateType", purchaseType.ToString());
            intent2.PutExtra("Supplier", string.Empty);
            StartActivity(intent2);
        }

        private void ListViewSearchSuppliers_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // Reads the item through the ArrayAdapter<Suppliers> set by PopulateView; if the
                // adapter is of another type the cast gives null, and the resulting exception is
                // caught and shown as a toast.
                var supliers = (((ListView)sender).Adapter as ArrayAdapter<Suppliers>).GetItem(e.Position);
                var intent2 = new Intent(this, typeof(PurchaseCreateNew));
                intent2.PutExtra("CreateType", purchaseType.ToString());
                intent2.PutExtra("Supplier", JsonConvert.SerializeObject(supliers) );
                StartActivity(intent2);
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => Toast.MakeText(this, "Kunde inte hitta leverantöri listan: " + ex.Message, ToastLength.Short).Show());
            }
            
        }



        private void PeformSearchWithSearchView(string query)
        {
            // Without a connection nothing is searched and the user only gets a toast.
            if (WifiHelper.VerifyConnectionState(this))
            {
                try
                {
                    RunOnUiThread(() => StartProgressDialog("Hämtar leverantör från Galbemex Administration"));
                    var search = new SearchQuerySuppliers();
                    // The spinner's selected text picks the search field; any other text, or null,
                    // falls back to levnr, the same as "Levnr".
                    var eda = spinnerSearchView.SelectedItem?.ToString();
                    spinnerSearchView.Enabled = false;
                    myEdittext.Enabled = false;
                    search.SearchName = this.myEdittext.Text;
                    switch (eda)
                    {
                        case "Levnamn":
                            search.SearchField = TLevSokFalt.levnamn;
                            break;
                        case "Levnr":
                            search.SearchField = TLevSokFalt.levnr;
                            break;
                            
                           
                        default:
                            search.SearchField = TLevSokFalt.levnr;
                            break;
                    }

                    // Saved before the worker starts, so PopulateSpinner restores this choice next
                    // time even if the search itself fails.
                    SaveSpinnerSelection();

                    // Returns once the worker is started; the results are handled in
                    // workerProducts_RunWorkerCompleted.
                    BackgroundWorkerProducts(search);


                }
                catch (Exception ex)
                {
                    Android.Util.Log.Error("OrderEntrySearchCustomer.PerformSearch", ex.Message);
                    RunOnUiThread(() => Toast.MakeText(this, GetString(Resource.String.noCustomerDataLoaded) + "\r\n" + ex.Message, ToastLength.Long).Show());
                }
                finally
                {
                                       

                    RunOnUiThread(() => {
                        DismissProgressDialog();
                        spinnerSearchView.Enabled = true;    // Enable Spinner
                        myEdittext.Enabled = true;           // Enable EditText
                    });
                }
            }
            else
            {
                RunOnUiThread(() => Toast.MakeText(this, "Ingen nätverksanslutning!", ToastLength.Long).Show());
            }
        }

        private void PopulateSpinner()
        {
            // The entries come from the SwapcustomersearchItems array; their texts must match the
            // switch cases in PeformSearchWithSearchView for levnamn to be chosen.
            var adapter = ArrayAdapter.CreateFromResource(
                    this, Resource.Array.SwapcustomersearchItems, Resource.Layout.SpinnerSearchView);

            adapter.SetDropDownViewResource(Resource.Layout.SpinnerItemsTextView);
            spinnerSearchView.Adapter = adapter;

            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // An empty stored value means no earlier choice, and the spinner keeps its first item.
            string searchParameterSelection = _prefs.GetString("searchSuppliers", string.Empty);
            if (!string.IsNullOrEmpty(searchParameterSelection))
            {
                // GetPosition returns -1 if the stored text is no longer in the array.
                int selectionPosition = adapter.GetPosition(searchParameterSelection);
                spinnerSearchView.SetSelection(selectionPosition);
            }

        }

        private void SaveSpinnerSelection()
        {
            _editor = _prefs.Edit();
            // A null selection stores null; Commit writes synchronously on the calling thread.
            _editor.PutString("searchSuppliers", spinnerSearchView.SelectedItem?.ToString());
            _editor.Commit();
        }

        private void StartProgressDialog(string message)
        {
            if (progressDialog != null)
            {
                progressDialog = null;
            }

            // The shown dialog is indeterminate; Back key presses on it go to
            // progressDialog_KeyPress.
            progressDialog = new ProgressDialog(this, 1);
            progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", message, true);
            progressDialog.KeyPress += new EventHandler<Android.Content.DialogKeyEventArgs>(progressDialog_KeyPress);
        }

        private void DismissProgressDialog()
        {
            if (progressDialog != null)
            {
                // Posted to the UI thread, so it can be called from any thread.
                RunOnUiThread(() => progressDialog.Dismiss());
            }
        }

        private void progressDialog_KeyPress(object sender, Android.Content.DialogKeyEventArgs e)
        {
            if (e.KeyCode == Android.Views.Keycode.Back)
            {
                if (progressDialog != null)
                {
                    // The dismiss starts on a new thread but is still posted back to the UI
                    // thread, because dialogs must be dismissed there.
                    var thread = new System.Threading.Thread(new System.Threading.ThreadStart((() =>
                    {
                        RunOnUiThread(() => progressDialog.Dismiss());

                    })));
                    thread.Start();
                }
            }
        }


        /// <summary>
        /// Backgroundworker search products
        /// </summary>
        private void BackgroundWorkerProducts(SearchQuerySuppliers search)
        {
            try
            {
                if (backgroundWorkerProducts != null)
                {
                    backgroundWorkerProducts = null;
                }
                // Each search gets a fresh worker, so each worker has its handlers attached
                // exactly once.
                backgroundWorkerProducts = new System.ComponentModel.BackgroundWorker();
                backgroundWorkerProducts.WorkerSupportsCancellation = true;
                backgroundWorkerProducts.DoWork += BackgroundWorkerProducts_DoWork;
                backgroundWorkerProducts.RunWorkerCompleted += workerProducts_RunWorkerCompleted;
                // The search object becomes the worker's argument and arrives as e.Argument in
                // DoWork.
                backgroundWorkerProducts.RunWorkerAsync(search);
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("StartBackgroundWorkerEx", ex.Message);
            }
        }

        /// <summary>
        /// Backgroundworker search products work
        /// </summary>
        private void BackgroundWorkerProducts_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // DoWork runs off the UI thread; the fields it needs are copied from the argument
                // into a new query object.
                var model = new ApplicationController();
                var search = new SearchQuerySuppliers();

                search.SearchName = ((SearchQuerySuppliers)e.Argument).SearchName;
                search.SearchField = ((SearchQuerySuppliers)e.Argument).SearchField;

                List<Suppliers> suppliers = null;
                // The async GetSuppliers is run with Task.Run and waited on synchronously; Wait
                // wraps any failure in an AggregateException, which the catch below logs.
                var task = System.Threading.Tasks.Task.Run(async () =>
                {
                    suppliers = await model.GetSuppliers(this, search.SearchName, search.SearchField);
                });

                task.Wait();
                // A null list requests cancellation and leaves e.Result unset; a non-null list,
                // even an empty one, is wrapped in SearchQueryResults as a list of objects.
                if (suppliers == null)
                {
                    backgroundWorkerProducts.CancelAsync();
                }
                else
                {
                    e.Result = new SearchQueryResults
                    {
                        items = suppliers.Cast<object>().ToList()
                    };
                }

            }
            catch (Exception ex)
            {
                // Exceptions are only logged, and e.Result stays null.
                Android.Util.Log.Error("BackgroundWorkerProducts exception", ex.Message);
            }
        }

        // Backgroundworker searchproduct completed
        private void workerProducts_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Reset before the result is read, so the field never keeps suppliers from an
                // earlier search.
                suppliers = new List<Suppliers>();
                var suppResult = e.Result as SearchQueryResults;

                // The hit count picks the case: 0 shows a toast, 1 opens PurchaseCreateNew
                // straight away with that supplier, and more than 1 fills the list for the user to
                // pick from, e.g. 3 hits give a three-row list.
                if (!e.Cancelled)
                {
                    if (suppResult.items.Cast<Suppliers>().ToList().Count == 0)
                    {
                        Toast.MakeText(this, "Fann ingen leverantör " + myEdittext.Text, ToastLength.Short).Show();
                        DismissProgressDialog();
                    }
                    else if (suppResult.items.Cast<Suppliers>().ToList().Count == 1)
                    {

                        DismissProgressDialog();
                        suppliers = suppResult.items.Cast<Suppliers>().ToList();
                        var supplier = new Suppliers();
                        // Exactly one item is in the list here, so FirstOrDefault returns that
                        // supplier.
                        supplier = suppliers.FirstOrDefault();
                        var intent2 = new Intent(this, typeof(PurchaseCreateNew));
                        intent2.PutExtra("CreateType", purchaseType.ToString());
                        intent2.PutExtra("Supplier", JsonConvert.SerializeObject(supplier));
                        StartActivity(intent2);
                    }

                    else if (suppResult.items.Cast<Suppliers>().ToList().Count > 1)
                    {
                        DismissProgressDialog();
                        suppliers = suppResult.items.Cast<Suppliers>().ToList();
                        PopulateView(suppliers);

                    }
                }


            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("BackgroundWorkerProductsEX", ex.Message);
            }

        }

        public override bool OnMenuItemSelected(int featureId, Android.Views.IMenuItem item)
        {
            // The action bar's Home (up) button acts like Back; the base handler still runs for
            // every item.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                this.OnBackPressed();
            }

            return base.OnMenuItemSelected(featureId, item);
        }

        private void PopulateView(List<Suppliers> suppliers)
        {
            // SimpleListItem1 shows each supplier's ToString() text; the item click reads
            // suppliers back through this same ArrayAdapter<Suppliers> type.
            listViewSearchSuppliers.Adapter = new ArrayAdapter<Suppliers>(this, Android.Resource.Layout.SimpleListItem1, suppliers);
        }

    }

}

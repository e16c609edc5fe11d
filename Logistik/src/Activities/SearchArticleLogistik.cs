/*
 * Lets the user search articles on the server by article number, name or barcode, from the
 * keyboard or a scanner, and hands the chosen article back to the activity that started it. A
 * search runs off the UI thread through PerformSearchWithSearchView and SearchArticleAsync. One
 * hit opens the quantity screen at once, and several hits fill the list. In multiple-selection
 * mode, taps mark rows, and the plus and minus buttons and the quantity field edit the row at
 * lastClickPosition. Results from the quantity screen are passed back according to the request
 * code read at creation.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Logistik.Helpers;
using Android.Views.InputMethods;
using Android.Content;
using Logistik.Adapters;
using Logistik.Models.OrderEntry.View;
using System.Threading;
using Android.Preferences;
using Java.Lang;
using Logistik.Models;
using Android.Util;
using System.Threading.Tasks;
using Logistik.Controllers;
using static Logistik.Defs;
using Android.Runtime;
using Logistik.Barcode;

namespace Logistik.Activities
{
    /// <summary>
    /// Screen activity built on BarcodeActivity, whose OnBarcode event feeds scanned codes into the
    /// same search path as typed queries.
    /// </summary>
    [Activity(Label = "Sök artikel")]
    public class SearchArticleLogistik : BarcodeActivity
    {
        
        SearchView mySearchView;
        EditText artQtyTxtEdit, myEdittext;
        Spinner spinnerSearchView;
        ImageButton addQtyBtn, removeQtyBtn;
        CheckBox favoriteDialogCheckBox, favoriteEditLayoutCB;
        ListView listViewOrderEntrySearcharticlesResultList;
        TextView artNameTxtEdit;
        RelativeLayout lin1;
        /// <summary>
        /// Decides what tapping a row does; it is set only by ShowAddToOrderAction, and both tap
        /// handling and select-all act only when it equals AddToOrder.
        /// </summary>
        OrderEntryarticleSearch.ActionClickState actionClickState;
        /// <summary>
        /// Read once from the "requestCode" extra, defaulting to 0; it picks the result routing in
        /// OnActivityResult and is reused as the request code when starting the quantity screen.
        /// </summary>
        ActivitiesIntentRequest activityRequest;
        public LinearLayout EditLayout;
        public TextView artNrTxtEdit;
        /// <summary>
        /// Starting intent, kept so Back can return it with Canceled and the picklist branch can
        /// return it with the article added.
        /// </summary>
        Intent prevIntent;
        ISharedPreferences _prefs;
        ISharedPreferencesEditor _editor;
        /// <summary>
        /// Cached from the menu in OnPrepareOptionsMenu; PopulateList uses selectMultiple, so it
        /// must be set before results arrive.
        /// </summary>
        IMenuItem selectMultiple, selectAll;
        /// <summary>
        /// multipleSelection switches row taps from opening the quantity screen to marking rows;
        /// allSelected records which way the next select-all press toggles.
        /// </summary>
        bool allSelected, multipleSelection;
        List<ProductInfoModel> products;
        ProgressDialog progressDialog;
        /// <summary>
        /// Row index of the last tap; the plus and minus buttons and the quantity text watcher all
        /// read and write adapter.Lines at this index.
        /// </summary>
        int lastClickPosition;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.OrderEntrySearchArticle);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            // The int extra is cast straight to the enum, so a missing extra yields the member
            // whose value is 0.
            activityRequest = (ActivitiesIntentRequest)this.Intent.GetIntExtra("requestCode", 0);
            prevIntent = this.Intent;
            mySearchView = FindViewById<SearchView>(Resource.Id.myInput);
            spinnerSearchView = FindViewById<Spinner>(Resource.Id.spinnerSearchView);
            listViewOrderEntrySearcharticlesResultList = FindViewById<ListView>(Resource.Id.listview1);
            addQtyBtn = FindViewById<ImageButton>(Resource.Id.addQtyButton);
            removeQtyBtn = FindViewById<ImageButton>(Resource.Id.removeQtyButton);
            this.favoriteEditLayoutCB = FindViewById<CheckBox>(Resource.Id.favoriteEditlayoutCheckBox);
            EditLayout = FindViewById<LinearLayout>(Resource.Id.articleEditLayout);
            artNrTxtEdit = FindViewById<TextView>(Resource.Id.artNrTextViewEditLayout);
            artNameTxtEdit = FindViewById<TextView>(Resource.Id.artNameTextViewEditlayout);
            artQtyTxtEdit = FindViewById<EditText>(Resource.Id.artQtyLayoutEdit);
            lin1 = FindViewById<RelativeLayout>(Resource.Id.relativeLayoutEditQty);
            favoriteEditLayoutCB.Visibility = ViewStates.Gone;
            // The SearchView's inner text field has no id in this app's resources, so its platform
            // id is looked up by name and then found in the activity's view tree.
            int resID = mySearchView.Context.Resources.GetIdentifier("android:id/search_src_text", null, null);
            myEdittext = FindViewById<EditText>(resID);

            EditLayout.Visibility = ViewStates.Gone;
            lin1.Visibility = ViewStates.Gone;
            // Expands the SearchView so the text field is shown from the start.
            mySearchView.Iconified = false;

            // Makes the soft keyboard offer a Search key, which the EditorAction handler below
            // reacts to.
            myEdittext.ImeOptions = ImeAction.Search;

            // Must run before any search, because it also sets _prefs, which SaveSpinnerSelection
            // writes through.
            PopulateSpinner();

            // Searches run on a thread pool task, so the UI stays responsive while the server is
            // queried.
            myEdittext.EditorAction += (object sender, TextView.EditorActionEventArgs e) => {
                if (e.ActionId == ImeAction.Search)
                {
                    Task.Run(async () => { await PerformSearchWithSearchView(mySearchView.Query); });
                }
                else if (e.ActionId == ImeAction.ImeNull)
                {
                    // A hardware Enter arrives as ImeNull with a key event for both press and
                    // release; acting only on Down, or when there is no event, starts one search
                    // per press instead of two.
                    if (e.Event == null || e.Event.Action.Equals(KeyEventActions.Down))
                    {
                        Task.Run(async () => { await PerformSearchWithSearchView(mySearchView.Query); });
                    }
                }
            };

            mySearchView.SearchClick += (c, d) =>
            {
                // The field selector spinner is made visible when the search icon is clicked.
                spinnerSearchView.Visibility = ViewStates.Visible;
            };

            listViewOrderEntrySearcharticlesResultList.ItemClick += ListViewOrderEntrySearcharticlesResultList_ItemClick;
            addQtyBtn.Click += addQuantityBtn_Click;
            removeQtyBtn.Click += removeQuantityBtn_Click;
            // Any change to the quantity field, including text set from code, writes the parsed
            // value back to the row at lastClickPosition.
            artQtyTxtEdit.AfterTextChanged += QuantityChanged_Txt;

            // Scanned barcodes go through the same search path as typed queries; Finish removes
            // this handler and the three above.
            OnBarcode += SearchArticleLogistik_OnBarcode;
        }

        private void SearchArticleLogistik_OnBarcode(object sender, BarcodeEventArgs e)
        {

            var scannedText = e.Barcode;
            // Selects spinner position 2 before searching, so the scan is looked up with whatever
            // field that entry maps to, and that choice is saved as the user's preference.
            spinnerSearchView.SetSelection(2);
            _ = Task.Run(async () => { await PerformSearchWithSearchView(scannedText); });
        }

        public override void OnBackPressed()
        {
            // prevIntent travels back unchanged, so the caller sees Canceled together with its own
            // extras.
            SetResult(Result.Canceled, prevIntent);
            base.OnBackPressed();
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Branches on the request code this activity was started with, not on the requestCode
            // argument, because every quantity screen is started with that same code.
            if (activityRequest == ActivitiesIntentRequest.PurchaseNewItem)
            {
                // Only Ok passes on the result; Canceled or any other code leaves the user on the
                // search screen.
                if (resultCode != Result.Canceled && resultCode == Result.Ok)
                {
                    Intent intent = new Intent(this, typeof(PurchaseDetails));
                    // The "articleInfo" JSON from the quantity screen is forwarded as is, so the
                    // caller receives the article in the same form.
                    intent.PutExtra("articleInfo", data.GetStringExtra("articleInfo"));
                    SetResult(Result.Ok, intent);
                    Finish();
                }
                else
                {
                    return;
                }
            }
            else if (activityRequest == ActivitiesIntentRequest.DeliverySignature_NewItem)
            {
                if (resultCode == Result.Ok)
                {
                    Intent intent = new Intent(this, typeof(DeliverySignatureOrderDetails));
                    intent.PutExtra("articleInfo", data.GetStringExtra("articleInfo"));
                    SetResult(Result.Ok, intent);
                    Finish();
                }
                else
                {
                    return;
                }
            }
            else if (activityRequest == ActivitiesIntentRequest.Picklist_NewItem)
            {
                if (resultCode == Result.Ok)
                {
                    // Unlike the two branches above, this one adds the article to the starting
                    // intent and returns that intent rather than a new one.
                    prevIntent.PutExtra("articleInfo", data.GetStringExtra("articleInfo"));
                    SetResult(Result.Ok, prevIntent);
                    Finish();
                }
                else
                {
                    return;
                }
            }

        }

        void ListViewOrderEntrySearcharticlesResultList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // A fresh buffer is made for each tap; it is only passed on when the single-selection
            // path opens the quantity screen.
            ScannerBuffer buffScannerBuffer =
                ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline);
            // Stored before the quantity text is set below, because setting that text fires
            // QuantityChanged_Txt, which writes to the row at this index.
            lastClickPosition = e.Position;
            if (multipleSelection)
            {
                if (actionClickState == OrderEntryarticleSearch.ActionClickState.AddToOrder)
                {
                    OrderEntrySearchArticleItemAdapter adapter = listViewOrderEntrySearcharticlesResultList.Adapter as OrderEntrySearchArticleItemAdapter;
                    Article result = adapter.Lines[e.Position];
                    EditLayout.Visibility = ViewStates.Visible;
                    artNrTxtEdit.Text = result.ArtNr;
                    artNameTxtEdit.Text = result.Description;
                    buffScannerBuffer.OriginalParsedBarcode = result.Barcode;
                    buffScannerBuffer.FullScannedBarcode = result.Barcode;
                    // A tapped row always restarts at quantity 1; for example, a row at 5 becomes
                    // 1 again and the field shows that value.
                    result.Quantity = Decimal.One;
                    artQtyTxtEdit.Text = SVCultureInvaraint.ToStringCultureInfoNonZero(result.Quantity);
                    artQtyTxtEdit.SetSelection(artQtyTxtEdit.Text.Length);
                    result.IsSelected = true;
                    // Marks the row as selected so SaveArticlesSetResult includes it when the user
                    // presses "Spara".
                    adapter.Lines[e.Position].IsSelected = true;
                    adapter.NotifyDataSetChanged();
                }
            }
            else
            {
                Article result = (listViewOrderEntrySearcharticlesResultList.Adapter as OrderEntrySearchArticleItemAdapter).Lines[e.Position];
                buffScannerBuffer.OriginalParsedBarcode = result.Barcode;

                // Outside multiple-selection mode a tap opens the quantity screen only in the
                // AddToOrder state; in any other state it does nothing.
                if (actionClickState == OrderEntryarticleSearch.ActionClickState.AddToOrder)
                    GotoQuantityDialogActivity(result, 0, buffScannerBuffer);
            }
        }

        private async Task PerformSearchWithSearchView(string query)
        {
            // Without a connection, only a toast is shown and no search is made.
            if (WifiHelper.VerifyConnectionState(this))
            {
                string artsok = spinnerSearchView.SelectedItem.ToString();
                SearchQueryProducts search = new SearchQueryProducts();
                search.SearchName = query;
                // Matches the spinner text against three fixed labels; any other text leaves
                // SearchField at its default value.
                switch (artsok)
                {
                    case "Artnr":
                        search.SearchField = TLogArtikelsokFalt.artnr_fuzzy;
                        break;
                    case "Benämning":
                        search.SearchField = TLogArtikelsokFalt.ben;
                        break;
                    case "Streckkod":
                        search.SearchField = TLogArtikelsokFalt.streckkod;
                        break;
                }
                // The progress dialog is shown through a short-lived thread that posts to the UI
                // thread, so it is not awaited before the search starts.
                new System.Threading.Thread(new ThreadStart(delegate
                {
                    RunOnUiThread(() => StartProgressDialog("Hämtar artiklar från Administration..."));
                })).Start();

                // The chosen field is saved only when a search actually runs, and PopulateSpinner
                // restores it next time.
                SaveSpinnerSelection();
                await SearchArticleAsync(search);
            }
            else
            {
                RunOnUiThread(() => Toast.MakeText(this, "Ingen nätverksanslutning aktiv!", ToastLength.Long).Show());
            }
        }

        private void PopulateSpinner()
        {
            // Spinner entries come from a string array resource; their texts must match the labels
            // in the search switch.
            ArrayAdapter spinnerArrayAdapter = ArrayAdapter.CreateFromResource(this, Resource.Array.spinnerArticleSearchLogistik, Resource.Layout.spinnerLayout);
            spinnerArrayAdapter.SetDropDownViewResource(Resource.Layout.spinnerDropDownCitemLayout);
            this.spinnerSearchView.Adapter = spinnerArrayAdapter;
            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var selection = _prefs.GetString("searchArticleLogistik", string.Empty);
            // An empty stored value means nothing was saved yet, and the spinner keeps its first
            // entry.
            if (!string.IsNullOrEmpty(selection))
            {
                int position = spinnerArrayAdapter.GetPosition(selection);
                spinnerSearchView.SetSelection(position);
            }
        }

        private void SaveSpinnerSelection()
        {
            // Uses _prefs, set in PopulateSpinner, so this must not run before OnCreate has called
            // that method.
            _editor = _prefs.Edit();
            _editor.PutString("searchArticleLogistik", spinnerSearchView.SelectedItem.ToString());
            _editor.Commit();
        }

        private void PopulateList(Article[] result)
        {
            // Called from the search task, so all list and menu changes are posted to the UI
            // thread.
            RunOnUiThread(() =>
            {
                if (result.Count() > 0)
                {
                    // The menu item is only ever shown here, never hidden; OnPrepareOptionsMenu
                    // hides it when the list is empty.
                    selectMultiple.SetVisible(true);
                }

                if (listViewOrderEntrySearcharticlesResultList.Adapter == null)
                {
                    // The adapter is created on the first result set, and later searches replace
                    // its Lines instead of creating a new adapter.
                    var adapter = new OrderEntrySearchArticleItemAdapter(this, Resource.Layout.OrderEntrySearchArticleRowWorking,
                                                                            new List<Article>(result));
                    listViewOrderEntrySearcharticlesResultList.Adapter = adapter;
                }
                else
                {

                    (listViewOrderEntrySearcharticlesResultList.Adapter as OrderEntrySearchArticleItemAdapter).Lines = result;
                }
            });
        }

        private void addQuantityBtn_Click(object sender, EventArgs e)
        {
            int number = 1;
            OrderEntrySearchArticleItemAdapter adapter = listViewOrderEntrySearcharticlesResultList.Adapter as OrderEntrySearchArticleItemAdapter;
            Article article = adapter.Lines[lastClickPosition];
            // A null quantity stays null after adding, so the field is left unchanged; for
            // example, quantity 2 with no decimals shows "3".
            decimal? result = article.Quantity + number;
            if (result.HasValue)
            {
                // The number of decimals shown comes from the article, so the value is formatted
                // to suit the article's unit.
                artQtyTxtEdit.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(result, UnitHelper.NrOfDecimalsFromArticle(article));
            }
            if (!string.IsNullOrEmpty(artQtyTxtEdit.Text))
            {
                // The value is read back from the formatted text, so the stored quantity matches
                // what the field shows.
                article.Quantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(artQtyTxtEdit.Text);
                adapter.Lines[lastClickPosition] = article;
                adapter.NotifyDataSetChanged();
            }
        }

        private void removeQuantityBtn_Click(object sender, EventArgs e)
        {
            OrderEntrySearchArticleItemAdapter adapter = listViewOrderEntrySearcharticlesResultList.Adapter as OrderEntrySearchArticleItemAdapter;
            Article article = adapter.Lines[lastClickPosition];
            // Subtracts one and then clamps at zero; for example, 0.5 becomes -0.5 and then 0, and
            // 3 becomes 2.
            decimal? result = article.Quantity - 1;
            if (result < 0 && result != null)
            {
                result = 0;
            }
            artQtyTxtEdit.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(result, UnitHelper.NrOfDecimalsFromArticle(article));
            if (!string.IsNullOrEmpty(artQtyTxtEdit.Text))
            {
                article.Quantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(artQtyTxtEdit.Text);
                adapter.Lines[lastClickPosition] = article;
                adapter.NotifyDataSetChanged();
            }
        }

        private void QuantityChanged_Txt(object sender, EventArgs e)
        {
            // Any exception while finding the row or converting the text is logged, and the row
            // keeps its old quantity.
            try
            {
                OrderEntrySearchArticleItemAdapter adapter = listViewOrderEntrySearcharticlesResultList.Adapter as OrderEntrySearchArticleItemAdapter;
                Article article = adapter.Lines[lastClickPosition];
                // An empty field, for example while the user clears it to type a new number,
                // leaves the stored quantity as it was.
                if (!string.IsNullOrEmpty(artQtyTxtEdit.Text))
                {
                    article.Quantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(artQtyTxtEdit.Text);
                    adapter.Lines[lastClickPosition] = article;
                    adapter.NotifyDataSetChanged();
                }
            }
            catch (System.Exception ex)
            {
                Log.Error("QuantityEditTextChanged ", ex.Message);
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            this.MenuInflater.Inflate(Resource.Menu.SearchArticleMenu, menu);
            return true;
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            // The items are cached here because PopulateList and OnOptionsItemSelected change them
            // outside this callback.
            var shareMenuItem = menu.FindItem(Resource.Id.selectMultiple);
            selectMultiple = shareMenuItem;
            selectAll = menu.FindItem(Resource.Id.selectAll);
            // With no rows in the list, both selection actions are hidden.
            if (listViewOrderEntrySearcharticlesResultList.Count == 0)
            {
                selectMultiple.SetVisible(false);
                selectAll.SetVisible(false);
            }
            // The title shows the next action: "Spara" saves while selecting, and "Välj flera"
            // starts selecting.
            if (multipleSelection)
            {
                selectMultiple.SetTitle("Spara");
                selectAll.SetVisible(true);
            }
            else
            {
                selectMultiple.SetTitle("Välj flera");
            }
            return base.OnPrepareOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);
            switch (item.ItemId)
            {
                case Resource.Id.selectMultiple:
                    // The first press changes the title and shows select-all, but it turns on
                    // multiple selection only if the state is already AddToOrder; a second press
                    // while selecting saves and closes.
                    if (!multipleSelection)
                    {
                        item.SetTitle("Spara");
                        selectAll.SetVisible(true);
                        if (actionClickState == OrderEntryarticleSearch.ActionClickState.AddToOrder)
                        {
                            ShowAddToOrderAction();
                            multipleSelection = true;
                        }
                    }
                    else
                    {
                        SaveArticlesSetResult();
                    }
                    break;
                case Resource.Id.selectAll:
                    var adapter = listViewOrderEntrySearcharticlesResultList.Adapter as OrderEntrySearchArticleItemAdapter;
                    var lines = adapter.Lines;

                    // The first press marks every row and resets its quantity to 1, but only in
                    // the AddToOrder state; the next press clears selection and Favorite on every
                    // row.
                    if (!allSelected)
                    {
                        allSelected = true;
                        foreach (var line in lines)
                        {
                            if (actionClickState == OrderEntryarticleSearch.ActionClickState.AddToOrder)
                            {
                                line.IsSelected = true;
                                line.Quantity = 1;
                                favoriteEditLayoutCB.Checked = true;

                            }
                        }
                    }
                    else
                    {
                        allSelected = false;
                        foreach (var line in lines)
                        {
                            line.IsSelected = false;
                            favoriteEditLayoutCB.Checked = false;
                            line.Favorite = false;
                        }
                    }
                    // Reassigning Lines, notifying the adapter and invalidating the views makes
                    // visible rows redraw with their new selected state.
                    adapter.Lines = lines;
                    adapter.NotifyDataSetChanged();
                    listViewOrderEntrySearcharticlesResultList.InvalidateViews();
                    // Any select-all press also turns on multiple selection, so later row taps
                    // mark rows instead of opening the quantity screen.
                    multipleSelection = true;
                    break;
                case Android.Resource.Id.Home:

                    // The up arrow behaves like Back and returns Canceled with the starting
                    // intent.
                    OnBackPressed();

                    break;
            }
            return true;
        }

        private void SaveArticlesSetResult()
        {
            // Only rows with IsSelected true are returned, carrying any quantities edited through
            // the buttons or the field.
            List<Article> arts = ((listViewOrderEntrySearcharticlesResultList.Adapter as OrderEntrySearchArticleItemAdapter).Lines.Where(x => x.IsSelected == true).ToList());
            // With nothing selected, the activity stays open and the mode does not change.
            if (arts.Any())
            {
                // The result is a JSON array of Article under "articleInfo", whereas the quantity
                // screen path passes on whatever JSON that screen returned.
                string selectedArticles = JsonConvert.SerializeObject(arts);
                Intent intent = new Intent(this, typeof(PurchaseDetails));
                intent.PutExtra("articleInfo", selectedArticles);
                SetResult(Result.Ok, intent);
                multipleSelection = false;
                Finish();
            }
        }

        private void ShowAddToOrderAction()
        {
            // Sets the click state first, so the adapter's AddToOrder mode and the tap handling
            // agree.
            actionClickState = OrderEntryarticleSearch.ActionClickState.AddToOrder;
            var adapter = (listViewOrderEntrySearcharticlesResultList.Adapter as OrderEntrySearchArticleItemAdapter);
            adapter.ActionMode = OrderEntrySearchArticleItemAdapter.ActionModes.AddToOrder;
            adapter.NotifyDataSetChanged();
            listViewOrderEntrySearcharticlesResultList.InvalidateViews();
        }

        /// <summary>
        /// Puts the adapter back into plain click mode and redraws the rows.
        /// </summary>
        private void ShowToClickAction()
        {
            (listViewOrderEntrySearcharticlesResultList.Adapter as OrderEntrySearchArticleItemAdapter).ActionMode = OrderEntrySearchArticleItemAdapter.ActionModes.Click;
            listViewOrderEntrySearcharticlesResultList.InvalidateViews();
        }

        private async Task SearchArticleAsync(SearchQueryProducts search)
        {
            SearchBarcodeResults res = null;
            try
            {
                // Failures in the server call are caught separately, so res stays null and the
                // user sees the communication toast below.
                try
                {                    
                    // Stores the raw server results in the products field; the field is
                    // overwritten again below.
                    products = await ApplicationController.GetarticleFromGalbemexProductInfoModel(search.SearchName, this, search.SearchField);

                    if (products != null)
                    {
                        res = new SearchBarcodeResults()
                        {
                            items = products.Cast<object>().ToList(),
                            buffer = search.buffer,
                        };
                    }
                }
                catch (System.Exception ex)
                {
                    Android.Util.Log.Error("BackgroundWorkerProducts exception", ex.Message);
                }
                try
                {
                    // products is reset to an empty list here, and it is filled again only when
                    // several hits are listed.
                    products = new List<ProductInfoModel>();
                    // A null res covers both a thrown exception and a null result from the server
                    // call.
                    if (res == null)
                    {
                         RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Kommunikationen med servern fungerar inte", ToastLength.Short).Show();
                            DismissProgressDialog();
                        });
                        return;
                    }
                    else if (res.items.Cast < ProductInfoModel> ().ToList().Count == 0)
                    {
                        RunOnUiThread(() =>
                        {
                            // The message quotes the search field's current text, which can differ
                            // from a scanned query.
                            Toast.MakeText(this, "Fann ingen artikel med nr  " + myEdittext.Text, ToastLength.Short).Show();
                            DismissProgressDialog();
                        });
                        return;
                    }
                    else if (res.items.Cast<ProductInfoModel>().ToList().Count == 1)
                    {
                        DismissProgressDialog();
                        Article result = ConvertArticleModel(res.items.Cast<ProductInfoModel>().ToList()).FirstOrDefault();
                        ScannerBuffer bufferScanner = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                        GotoQuantityDialogActivity(result, 0, bufferScanner);
                    }
                    else if (res.items.Cast<ProductInfoModel>().ToList().Count > 1)
                    {
                        DismissProgressDialog();
                        products = res.items.Cast<ProductInfoModel>().ToList();
                        List<Article> result = ConvertArticleModel(products);
                        PopulateList(result.ToArray());
                    }
                }
                catch (System.Exception ex)
                {
                    Android.Util.Log.Error("BackgroundWorkerProductsEX", ex.Message);
                }
            }
            catch (System.Exception ex)
            {
                Android.Util.Log.Error("StartBackgroundWorkerEx", ex.Message);
            }
        }

        /// <summary>
        /// Maps each server product to an Article field by field; the two stock quantities are
        /// converted to decimals with the app's culture helper, and all other fields are copied as
        /// they are.
        /// </summary>
        private List<Article> ConvertArticleModel(List<ProductInfoModel> products)
        {
            List<Article> res = new List<Article>();
            foreach (var item in products)
            {
                res.Add(new Article()
                {
                    ArtNr = item.ProdNo,
                    Description = item.ProdName,
                    Barcode = item.Barcode,
                    Unit = item.Unit,
                    ExtraDescription = item.ExtraDescription,
                    QuantityInStock = SVCultureInvaraint.ConvertToDecimalCultureInfo(item.QuantityInStock),
                    QuantityAvailable = SVCultureInvaraint.ConvertToDecimalCultureInfo(item.AvailableInStock),
                    StockPlace = item.StockPlace,
                    MainSupplier = item.MainSupplier
                });
            }

            return res;
        }

        /// <summary>
        /// Sets the article Id to -1 and copies its barcode into the buffer, then sends both to the
        /// quantity screen as JSON extras, and the answer returns to OnActivityResult.
        /// </summary>
        private void GotoQuantityDialogActivity(Article article, int ordernr, ScannerBuffer buffer)
        {
            article.Id = -1;
            buffer.OriginalParsedBarcode = article.Barcode;
            string jsonarticle = JsonConvert.SerializeObject(article);
            Intent quantityActivity = new Intent(this, typeof(
                SearchArticleInfoQuantityLogistik));
            quantityActivity.PutExtra("articleInfo", jsonarticle);
            quantityActivity.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(buffer));
            // The caller's request code is reused, so OnActivityResult routes by activityRequest.
            StartActivityForResult(quantityActivity, (int)activityRequest);
        }

        private void DismissProgressDialog()
        {
            // The check keeps this from failing when no dialog was created or it is already
            // closed, and the dismiss is posted so this method can be called from background
            // threads.
            if (progressDialog != null && progressDialog.IsShowing)
            {
                RunOnUiThread(() => { progressDialog.Dismiss(); });
            }
        }
        private void StartProgressDialog(string message)
        {
            if (progressDialog != null)
            {
                progressDialog = null;
            }
            // The dialog created by the constructor is replaced by the one that
            // ProgressDialog.Show returns, so only the shown dialog is kept and later dismissed.
            progressDialog = new ProgressDialog(this, 1);
            progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", message, true);
            // Lets the Back key close the dialog while a search is still running.
            progressDialog.KeyPress += progressDialog_KeyPress;
        }
        private void progressDialog_KeyPress(object sender, DialogKeyEventArgs e)
        {
            // Back closes only the dialog; the search continues, and its later dismiss is skipped
            // because the dialog is no longer showing.
            if (e.KeyCode == global::Android.Views.Keycode.Back && progressDialog != null)
            {
                new System.Threading.Thread(new ThreadStart(delegate
                {
                    RunOnUiThread(() => progressDialog.Dismiss());
                })).Start();
            }
        }
        public override void Finish()
        {
            try
            {
                // Removes the handlers attached in OnCreate, so the views and the barcode event no
                // longer reference this activity; an exception here is logged and Finish still
                // goes on.
                listViewOrderEntrySearcharticlesResultList.ItemClick -= ListViewOrderEntrySearcharticlesResultList_ItemClick;
            addQtyBtn.Click -= addQuantityBtn_Click;
            removeQtyBtn.Click -= removeQuantityBtn_Click;
            artQtyTxtEdit.AfterTextChanged -= QuantityChanged_Txt;

            OnBarcode -= SearchArticleLogistik_OnBarcode;
            }
            catch (System.Exception ex)
            {

                Android.Util.Log.Error("SearchArticleFinish", ex.Message);
            }
            finally
            {
                // A full garbage collection is forced after the handlers are removed, whether or
                // not removing them succeeded.
                global::System.GC.Collect();
            }
            base.Finish();
        }
    }
}

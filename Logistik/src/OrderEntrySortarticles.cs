/*
 * An Android screen that lists the favorite articles of the current order template, loaded from
 * the local SQLite store through OrderEntryController. The user can reorder them, with up/down
 * buttons or by sorting on article number or description, and save the new SortIds, or mark
 * favorites and delete them. Two flags, editSortMode and editDeleteMode, decide which adapter type
 * is attached to the list, which menu items are visible and what the back key and the save item
 * do. Instance-state handling serializes the shown list and the flags so a recreated screen
 * rebuilds the matching adapter. The screen can also upload the favorites to the server, or fetch
 * them and replace the local ones after a yes/no dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Logistik.Activities;
using Logistik.Adapters;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;
using Java.Lang;
using System.Json;
using Logistik.Models.OrderEntry.View;
using Logistik.Models.OrderEntry;

namespace Logistik
{
    /// <summary>
    /// The action bar title for this screen comes from Label; the up arrow enabled in OnCreate is
    /// routed to OnBackPressed in OnOptionsItemSelected.
    /// </summary>
    [Activity(Label = "Favoriter", Icon = "@drawable/icon")]
    public class OrderEntrySortarticles : Activity
    {

        /// <summary>
        /// Search field spinner, search text box and search button; the spinner's selection is kept
        /// across sessions in shared preferences.
        /// </summary>
        private Spinner spinnerOrderEntrySearcharticlesField;
        private Dialog dialog;
        private EditText editTextOrderEntrySearcharticlesSearchStr;
        private Button searchartBtn;
        private ListView sortList;
        private LinearLayout sortLayout;
        private LinearLayout editLayout;
        private LinearLayout headerLayout;
        private ProgressDialog searchProgressDialog;

        private ApplicationController aController;
        private OrderEntryController oController;

        /// <summary>
        /// Article list last built from the database by PopulateListFromDb or
        /// RefreshToStandardView; the adapters work on their own lists.
        /// </summary>
        private List<Logistik.Models.OrderEntry.View.Article> myarticles;
        private Logistik.Models.OrderEntry.View.Article currentClickarticle;
        private Bundle thisState;

        /// <summary>
        /// These two flags select the editing mode. In sort mode the list holds an
        /// OOrderEntryListViewSorting_old, and in delete mode an
        /// OrderEntrySearchArticleItemAdapter, and several casts below depend on that pairing.
        /// changesMade is set by reordering and read by OnBackPressed.
        /// </summary>
        private bool editDeleteMode = false;
        private bool editSortMode = false;
        private bool changesMade = false;
        /// <summary>
        /// _onsaveState becomes true once state has been saved and _restoreMade once it has been
        /// restored; OnResume uses the pair to decide whether to reload from the database.
        /// </summary>
        private bool _restoreMade = false;
        private bool _onsaveState = false;

        private ISharedPreferences _prefs;
        private ISharedPreferencesEditor _editor;

        private int previousPos;
        /// <summary>
        /// Index of the highlighted row that the up and down buttons move; it follows the article
        /// as it moves.
        /// </summary>
        private int lastPositionClicked;
        private int itemToSort;

        private IMenuItem savemenuItem;
        private IMenuItem sortmenuItem;
        private IMenuItem deletemenuItem;
        private IMenuItem searchmenuItem;
        private IMenuItem sharemenuItem;
        private IMenuItem getfavoritesItem;
        private IMenuItem sortByArtnrmenuItem;
        private IMenuItem sortByArtNamemenuItem;

        /// <summary>
        /// Finds the views, hides the sort, edit and header layouts, sets the default template,
        /// loads the list from the database and wires the click handlers. The menu does not exist
        /// yet here, so the menu-item fields are filled later by OnPrepareOptionsMenu.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Create your application here
            SetContentView(Resource.Layout.OrderEntrySortarticlesSearch);
            this.ActionBar.SetHomeButtonEnabled(true);
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);

            sortList = FindViewById<ListView>(Resource.Id.orderEntrySortarticlesList);
            editTextOrderEntrySearcharticlesSearchStr = FindViewById<EditText>(Resource.Id.orderEntrySortarticlesSearchEditText);
            spinnerOrderEntrySearcharticlesField = FindViewById<Spinner>(Resource.Id.orderEntrySortarticlesSearchFieldSpinner);
            searchartBtn = FindViewById<Button>(Resource.Id.orderEntrySortarticlesSearchBtn);

            sortLayout = FindViewById<LinearLayout>(Resource.Id.onSortLayout);
            Button uppbtn = FindViewById<Button>(Resource.Id.upButton);
            Button downbtn = FindViewById<Button>(Resource.Id.downButton);

            editLayout = FindViewById<LinearLayout>(Resource.Id.onEditFavsLayout);
            headerLayout = FindViewById<LinearLayout>(Resource.Id.orderEntrySortTableHeader);

            // The sort layout with the up/down buttons appears only after a row is tapped in sort
            // mode (see PerformSorting).
            sortLayout.Visibility = ViewStates.Gone;
            editLayout.Visibility = ViewStates.Gone;
            headerLayout.Visibility = ViewStates.Gone;

            aController = new ApplicationController();
            oController = new OrderEntryController();

            // Every database read and the server fetch below use this template, so it must be set
            // before PopulateListFromDb runs.
            Globals.Instance.CurrentOrderTemplate = OrderEntryController.OrderFavoritesTemplate.DefaultTemplate;

            // A new instance starts with _restoreMade false, so this load always runs. When the
            // screen is being recreated, OnRestoreInstanceState runs afterwards and replaces the
            // adapter from the saved state.
            if (!_restoreMade)
            {
                PopulateListFromDb();
            }
            searchartBtn.Click += searchBtn_Click;
            // PopulateSpinner also initializes _prefs, which SaveSpinnerSelection later relies on.
            PopulateSpinner();

            InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
            // Hides the soft keyboard so it does not stay open for the search field when the
            // screen opens.
            RunOnUiThread(() => imm.HideSoftInputFromWindow(editTextOrderEntrySearcharticlesSearchStr.WindowToken, 0));

            sortList.ItemClick += ItemClicked;
            

            uppbtn.Click += UppButtonClicked;
            downbtn.Click += DownButtonClicked;

        }

        /// <summary>
        /// Back (and the action bar home arrow) first leaves an editing mode, and only finishes the
        /// screen when no mode is active. If there are unsaved reorderings or selected rows, a
        /// yes/no dialog sends the user to SaveChanges or CancelSaving instead.
        /// </summary>
        public override void OnBackPressed()
        {
            if (editSortMode)
            {
                // The menu is restored only when sort mode is actually left. If the user then cancels,
                // CancelSaving reloads from the database, which drops the edits.
                sortLayout.Visibility = ViewStates.Gone;
                sortList.SetBackgroundColor(Color.Transparent);

                if (changesMade)
                {
                    RunOnUiThread(() => displayDialogQuestions("Det finns ändringar som är inte sparats", "Vill du spara dem?"));
                } else
                {
                    ShowItemsMenu();
                    RefreshToStandardView();
                    this.editSortMode = false;
                }

            } else if (editDeleteMode)
            {
                // In delete mode the adapter is an OrderEntrySearchArticleItemAdapter whose rows
                // carry IsSelected; any selected row counts as a pending deletion.
                List<Models.OrderEntry.View.Article> selecteditemList = (from x in (sortList.Adapter as OrderEntrySearchArticleItemAdapter).Lines
                                                                         where x.IsSelected == true
                                                                         select x).ToList();

                if (selecteditemList.Any())
                {
                    RunOnUiThread(() => displayDialogQuestions("Det finns ändringar som är inte sparats", "Vill du spara de?"));
                } else
                {
                    // RefreshToStandardView reloads from the database, restores the plain adapter
                    // and clears all three mode flags and the menu.
                    RefreshToStandardView();
                    this.editDeleteMode = false;
                }

            } else
            {
                // No mode is active, so the flags are cleared and the default back behaviour
                // closes the activity.
                this.editSortMode = false;
                this.editDeleteMode = false;
                base.OnBackPressed();
            }
        }

        /// <summary>
        /// When the activity was stopped after saving state but not recreated (for example after
        /// returning from the search screen), the list is reloaded so it matches the database. In
        /// delete mode the reloaded list is switched back to the selectable adapter.
        /// </summary>
        protected override void OnResume()
        {
            if (!_restoreMade && _onsaveState)
            {
                PopulateListFromDb();
                if (editDeleteMode)
                {
                    SetEditableListViewForDelete();
                }
            }
            // The up/down buttons stay hidden after a resume until a row is tapped again in sort
            // mode.
            sortLayout.Visibility = ViewStates.Gone;

            base.OnResume();
        }

        /// <summary>
        /// Flags are set before CallOnSaveState, so the stored "saveState" value is always true. A
        /// later resume without recreation then reloads from the database in OnResume.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            
            _onsaveState = true;
            _restoreMade = false;
            CallOnSaveState(outState);
            thisState = outState;
            base.OnSaveInstanceState(outState);

        }

        /// <summary>
        /// Restores the mode flags and the shown list written by CallOnSaveState. The key names
        /// must match those used there.
        /// </summary>
        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
                   
            string mystringadapter = savedInstanceState.GetString("myarticles");
            editDeleteMode = savedInstanceState.GetBoolean("editdeleteMode");
            editSortMode = savedInstanceState.GetBoolean("editsortMode");
            _onsaveState = savedInstanceState.GetBoolean("saveState");
            changesMade = savedInstanceState.GetBoolean("changesMade");
            _restoreMade = true;



            // This local list shadows the field, so this.myarticles keeps the list loaded in
            // OnCreate.
            List<Logistik.Models.OrderEntry.View.Article> myarticles = OrderEntryController.DeserializeStringToarticles(mystringadapter);

            // If nothing was stored, the adapter set up in OnCreate stays, except in delete mode.
            if (myarticles.Count == 0 && editDeleteMode)
            {
                SetEditableListViewForDelete();
            }
            if (myarticles.Count > 0)
            {
                if (editDeleteMode)
                {
                    // Rebuilds the selectable adapter from the saved list. Selections are kept
                    // only if IsSelected survived the serialization round trip.
                    sortList.Adapter = null;
                    OrderEntrySearchArticleItemAdapter adapter = new OrderEntrySearchArticleItemAdapter(this, Resource.Layout.OrderEntryListViewSorting, myarticles);
                    adapter.ActionMode = OrderEntrySearchArticleItemAdapter.ActionModes.AddToOrder;
                    sortList.Adapter = adapter;

                } else if (editSortMode)
                {
                    // Sort mode restores the saved order, so reordering that was not yet saved
                    // survives a recreation. OnPrepareOptionsMenu then reapplies the sort menu and
                    // background from the restored flag.
                    sortList.Adapter = null;
                    sortList.Adapter = new Logistik.Adapters.OOrderEntryListViewSorting_old(this, Resource.Layout.OrderEntryListViewSorting_old, myarticles);

                } else
                {
                    // Outside both modes the saved list is ignored and the database is the source.
                    PopulateListFromDb();
                }
                

            }
            
            base.OnRestoreInstanceState(savedInstanceState);
        }

        /// <summary>
        /// Writes the flags and the shown list into the bundle. The adapter cast depends on the
        /// mode: Lines of the OrderEntrySearchArticleItemAdapter in delete mode, otherwise
        /// DataSource of the OOrderEntryListViewSorting_old. A mismatched pairing would make the
        /// cast yield null.
        /// </summary>
        private void CallOnSaveState(Bundle outState)
        {
            List<Models.OrderEntry.View.Article> myarticles = new List<Models.OrderEntry.View.Article>();
            if (editDeleteMode)
            {
                myarticles = ((sortList.Adapter as OrderEntrySearchArticleItemAdapter).Lines).ToList();

            } else if (editSortMode)
            {
                myarticles = (sortList.Adapter as OOrderEntryListViewSorting_old).DataSource;
            } else
            {
                myarticles = (sortList.Adapter as OOrderEntryListViewSorting_old).DataSource;
            }

            
            // The list is stored as one string and read back by DeserializeStringToarticles in
            // OnRestoreInstanceState.
            string mystringadapter = OrderEntryController.SerializeListOfarticles(myarticles);
            outState.PutBoolean("editdeleteMode", this.editDeleteMode);
            outState.PutBoolean("editsortMode", this.editSortMode);
            outState.PutBoolean("changesMade", this.changesMade);
            outState.PutBoolean("saveState", this._onsaveState);
            outState.PutString("myarticles", mystringadapter);
        }

        /// <summary>
        /// Loads the current template's favorites from SQLite, maps each storage model onto a view
        /// model and shows them with the plain sorting adapter. The list keeps the order returned
        /// by GetTemplatearticles.
        /// </summary>
        private void PopulateListFromDb()
        {
            Logistik.Models.OrderEntry.Article[] articlesFromSqlite = oController.GetTemplatearticles((int)Globals.Instance.CurrentOrderTemplate);


            this.myarticles = new List<Logistik.Models.OrderEntry.View.Article>();

            foreach (Models.OrderEntry.Article
                     a in articlesFromSqlite)
            {
                // Field-by-field copy; note the storage model's Weigth property feeds Weight.
                myarticles.Add(new Logistik.Models.OrderEntry.View.Article
                {
                    ArtNr = a.artNr,
                    Description = a.Description,
                    Price = a.Price,
                    Unit = a.Unit,
                    Weight = a.Weigth,
                    Id = a.Id,
                    SortId = a.SortId,
                    GroupNr = a.GroupNr,
                    GroupName = a.GroupName
                    
                }); ;
            }


            // Fill the list
            RefreshTheView(myarticles);
            
        }

        /// <summary>
        /// Replaces the list adapter with a fresh OOrderEntryListViewSorting_old over the given
        /// list. Unlike RefreshToStandardView, it leaves the mode flags and the menu unchanged.
        /// </summary>
        private void RefreshTheView(List<Logistik.Models.OrderEntry.View.Article> myarticles)
        {
            sortList.Adapter = null;
            sortList.Adapter = new Logistik.Adapters.OOrderEntryListViewSorting_old(this, Resource.Layout.OrderEntryListViewSorting_old, myarticles);
        }

        /// <summary>
        /// Resets the screen to normal viewing: reloads from SQLite, swaps in a plain sorting
        /// adapter, clears editSortMode, editDeleteMode and changesMade, and restores the normal
        /// menu. Any unsaved reordering or selection is discarded. It relies on the menu-item
        /// fields that OnPrepareOptionsMenu sets.
        /// </summary>
        private void RefreshToStandardView()
        {
            // Like PopulateListFromDb, this copies GroupNr and GroupName onto the models it builds.
            Models.OrderEntry.Article[] articlesFromSqlite = oController.GetTemplatearticles((int)Globals.Instance.CurrentOrderTemplate);


            this.myarticles = new List<Logistik.Models.OrderEntry.View.Article>();

            OOrderEntryListViewSorting_old listAdapter;
            foreach (Models.OrderEntry.Article a in articlesFromSqlite)
            {
                myarticles.Add(new Logistik.Models.OrderEntry.View.Article()
                {
                    ArtNr = a.artNr,
                    Description = a.Description,
                    Price=a.Price,
                    Weight=a.Weigth,
                    Unit=a.Unit,
                    GroupNr = a.GroupNr,
                    GroupName = a.GroupName,
                    Id = a.Id,
                    SortId = a.SortId,
                   
                }); ;
            }

            // The previous adapter is disposed before being replaced; any exception from Dispose
            // is swallowed so the reload still completes.
            if (sortList.Adapter != null)
            {
                try
                {
                    sortList.Adapter.Dispose();
                }
                catch (System.Exception)
                {
                }
            }

            listAdapter = new OOrderEntryListViewSorting_old(this, Resource.Layout.OrderEntryListViewSorting_old, myarticles);
            sortList.Adapter = listAdapter;
            editSortMode = false;
            editDeleteMode = false;
            changesMade = false;
            ShowItemsMenu();

        }

        /// <summary>
        /// Opens the article search screen; the search menu item starts the same screen with the
        /// same extra.
        /// </summary>
        private void searchBtn_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(OrderEntryarticleSearch));
            intent.PutExtra("ActionClickState", "ActionClickState.ToggleTemplate");
            StartActivity(intent);
        }

        /// <summary>
        /// Fills the search field spinner from the resource array and reselects the entry saved
        /// under "orderEntrySortArticles". With no saved value the spinner keeps its first entry.
        /// </summary>
        private void PopulateSpinner()
        {
            var adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.OrderEntryarticleSearchFields, Android.Resource.Layout.SimpleSpinnerItem);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);

            spinnerOrderEntrySearcharticlesField.Adapter = adapter;

            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);

            string selectedField = this._prefs.GetString("orderEntrySortArticles", string.Empty);

            if (!string.IsNullOrEmpty(selectedField))
            {
                int selectedFieldIndex = adapter.GetPosition(selectedField);
                spinnerOrderEntrySearcharticlesField.SetSelection(selectedFieldIndex);
            }
        }

        /// <summary>
        /// Stores the spinner's current text under the key PopulateSpinner reads, writing
        /// synchronously with Commit. If nothing is selected, null is stored.
        /// </summary>
        private void SaveSpinnerSelection()
        {
            // Spara gjord selektering
            using (_editor = _prefs.Edit())
            {
                _editor.PutString("orderEntrySortArticles", spinnerOrderEntrySearcharticlesField.SelectedItem?.ToString());
                _editor.Commit();
            }
        }

        private void CreateDialog(ListView modeList)
        {

        }

        /// <summary>
        /// Closes the shared dialog and also finishes the activity.
        /// </summary>
        void dialog_CancelEvent(object sender, EventArgs e)
        {
            dialog.Dismiss();
            Finish();
        }

        void SaveAllToFavorites(object sender, EventArgs e)
        {
            Toast.MakeText(this, "Save All To favorites", ToastLength.Short).Show();
            
            dialog.Dismiss();

        }

        /// <summary>
        /// Moves the highlighted article one row up by swapping it with its neighbour, then moves
        /// the highlight and lastPositionClicked with it. Example: with the highlight on row 3,
        /// rows 3 and 2 swap, row 2 is highlighted and lastPositionClicked becomes 2, so repeated
        /// presses keep moving the same article.
        /// </summary>
        void UppButtonClicked(object sender, EventArgs e)
        {
            OOrderEntryListViewSorting_old listAdapter = sortList.Adapter as OOrderEntryListViewSorting_old;

            // Set before the bounds check, so a press on the top row still counts as a change for
            // OnBackPressed.
            changesMade = true;

            // Row 0 cannot move up; the press then only marks changesMade.
            if (lastPositionClicked != 0)
            {
                Models.OrderEntry.View.Article osort = listAdapter.DataSource[lastPositionClicked];
                listAdapter.DataSource[lastPositionClicked] = listAdapter.DataSource[lastPositionClicked - 1];
                listAdapter.DataSource[lastPositionClicked - 1] = osort;
                listAdapter.NotifyDataSetChanged();

                listAdapter.SetActiveBackground(lastPositionClicked - 1);

                lastPositionClicked--;

                sortList.SmoothScrollToPosition(lastPositionClicked);
            }

        }

        /// <summary>
        /// Mirror of UppButtonClicked moving one row down. Example: with 5 articles the last index
        /// is 4, so a highlight on row 4 stays put while row 3 swaps with row 4.
        /// </summary>
        void DownButtonClicked(object sender, EventArgs e)
        {
            OOrderEntryListViewSorting_old listAdapter = sortList.Adapter as OOrderEntryListViewSorting_old;

            changesMade = true;
            if (lastPositionClicked < listAdapter.DataSource.Count - 1)
            {
                Models.OrderEntry.View.Article osort = listAdapter.DataSource[lastPositionClicked];
                listAdapter.DataSource[lastPositionClicked] = listAdapter.DataSource[lastPositionClicked + 1];
                listAdapter.DataSource[lastPositionClicked + 1] = osort;
                listAdapter.NotifyDataSetChanged();

                listAdapter.SetActiveBackground(lastPositionClicked + 1);

                lastPositionClicked++;

                sortList.SmoothScrollToPosition(lastPositionClicked);
            }
        }
        
        #region performsearch
        /// <summary>
        /// Runs an article search on the service when a network connection is available and shows
        /// hits through PopulateList. The spinner text chooses the searched field; any unmatched
        /// text falls back to Description, e.g. "Streckkod" maps to Barcode. The spinner selection
        /// is saved after either branch, and the finally block hides the progress dialog and the
        /// keyboard.
        /// </summary>
        private async void PerformSearch(string val)
        {
            try
            {
                if (WifiHelper.VerifyConnectionState(this))
                {
                    ShowLoadingProgressDialog();

                    string fieldName = spinnerOrderEntrySearcharticlesField.SelectedItem?.ToString();

                    OO4Service.SearchArticleFields orderEntryarticleSearchField;

                    switch (fieldName)
                    {
                        case "Benämning":
                            orderEntryarticleSearchField = OO4Service.SearchArticleFields.Description;
                            break;
                        case "artnr":
                            orderEntryarticleSearchField = OO4Service.SearchArticleFields.ArticleNumber;
                            break;
                        case "Streckkod":
                            orderEntryarticleSearchField = OO4Service.SearchArticleFields.Barcode;
                            break;
                        default:
                            orderEntryarticleSearchField = OO4Service.SearchArticleFields.Description;
                            break;
                    }


                    // The progress dialog stays open while this call is awaited.
                    Models.OrderEntry.View.Article[] articles = await aController.SearchArticlesAsync

                    (
                        val,
                        orderEntryarticleSearchField
                    );

                    PopulateList(articles.ToList());
                    HideProgressDialog();

                }
                else
                {
                    RunOnUiThread(() => Toast.MakeText(this, "Ingen nätverksanslutning aktiv!",
                        ToastLength.Long)
                        .Show());
                }

                // Reached in both the online and offline branches, but skipped when an exception
                // is thrown.
                SaveSpinnerSelection();
            }
            catch (System.Exception ex)
            {
                RunOnUiThread(() => Toast.MakeText(this, "Problem med att söka artiklar",
                    ToastLength.Long)
                    .Show());
                // Logga exception
                
                Android.Util.Log.Error("OrderEntryarticleSearch.PerformSearch", ex.Message);
            }
            finally
            {
                HideProgressDialog();

                InputMethodManager imm = (InputMethodManager)GetSystemService(InputMethodService);
                RunOnUiThread(() => imm.HideSoftInputFromWindow(editTextOrderEntrySearcharticlesSearchStr.WindowToken, 0));
            }
        }
        #endregion

        /// <summary>
        /// A new progress dialog is created on each search and kept in the field so
        /// HideProgressDialog can dismiss it.
        /// </summary>
        private void ShowLoadingProgressDialog()
        {
            searchProgressDialog = new ProgressDialog(this);
            searchProgressDialog.SetTitle("Vänta medan vi söker i Galbemex Administration");
            searchProgressDialog.Show();
        }

        private void HideProgressDialog()
        {
            searchProgressDialog.Dismiss();
        }
        /// <summary>
        /// Only a non-empty result opens the results list: a new ListView with an adapter in
        /// Favorite mode, shown through the shared dialog. Its rows go to ItemClicked, which acts
        /// only in sort mode.
        /// </summary>
        private void PopulateList(List<Logistik.Models.OrderEntry.View.Article> articles)
        {
            if (articles.Count > 0)
            {
                ListView chosenarticles = new ListView(this);

                OrderEntrySearchArticleItemAdapter itemAdapter = new OrderEntrySearchArticleItemAdapter(this, Resource.Layout.OrderEntryListViewSorting, articles);
                itemAdapter.ActionMode = OrderEntrySearchArticleItemAdapter.ActionModes.Favorite;
                chosenarticles.Adapter = itemAdapter;

                CreateDialog(chosenarticles);
                dialog.Show();

                chosenarticles.ItemClick += ItemClicked;

            }
        }

        #region sorting
        /// <summary>
        /// Row taps matter only in sort mode, where they select the row to move; in other modes
        /// they are ignored here.
        /// </summary>
        void ItemClicked(object sender, AdapterView.ItemClickEventArgs e)
        {

            if (this.editSortMode)
            {
                PerformSorting(e);
            }
        }


        /// <summary>
        /// Selects the tapped row as the one the up/down buttons move: it is highlighted, its index
        /// is stored in lastPositionClicked and the button layout is shown. The cast assumes the
        /// plain sorting adapter, which is the one attached in sort mode.
        /// </summary>
        private void PerformSorting(AdapterView.ItemClickEventArgs e)
        {
            OOrderEntryListViewSorting_old listAdapter = sortList.Adapter as OOrderEntryListViewSorting_old;
            this.currentClickarticle = listAdapter.DataSource[e.Position];

            listAdapter.SetActiveBackground(e.Position);

            lastPositionClicked = e.Position;
            itemToSort = lastPositionClicked;
            sortLayout.Visibility = ViewStates.Visible;

        }

        #endregion


        #region actionbarmenus
        /// <summary>
        /// Inflates the action bar menu; item visibility is set afterwards in OnPrepareOptionsMenu.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            this.MenuInflater.Inflate(Resource.Menu.OrderEntryarticleSearchOps, menu);
            return true;
        }

        /// <summary>
        /// Refreshes the cached menu-item fields each time the menu is prepared, then applies the
        /// visibility for the current mode. The helper methods toggle items through these fields,
        /// so they must not run before this method has run once.
        /// </summary>
        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            savemenuItem = menu.FindItem(Resource.Id.menu_saveSort);
            sortmenuItem = menu.FindItem(Resource.Id.menu_sortnow);
            deletemenuItem = menu.FindItem(Resource.Id.menu_deletenow);
            searchmenuItem = menu.FindItem(Resource.Id.menu_search);
            sharemenuItem = menu.FindItem(Resource.Id.menu_savetoserver);
            sortByArtnrmenuItem = menu.FindItem(Resource.Id.menu_sortby_artnr);
            sortByArtNamemenuItem = menu.FindItem(Resource.Id.menu_sortby_artname);
            getfavoritesItem = menu.FindItem(Resource.Id.menu_getfavetoserver);

            if (editSortMode)
            {
                
                ActionBarWhenSorting();
            } else if (editDeleteMode)
            {
                ActionBarWhenDeleting();
            } else
            {
                // Normal viewing hides save and the two sort-by items; the other items keep the
                // visibility from the inflated menu.
                sortByArtnrmenuItem.SetVisible(false);
                sortByArtNamemenuItem.SetVisible(false);


                savemenuItem.SetVisible(false);
            }

            return base.OnPrepareOptionsMenu(menu);
        }

        /// <summary>
        /// Switches the list to the selectable adapter for deletion, in AddToOrder mode, over a new
        /// list holding the same article objects. It assumes the current adapter is the plain
        /// sorting adapter; DeleteFavorites later reads IsSelected from this adapter's Lines.
        /// </summary>
        private void SetEditableListViewForDelete()
        {
            List<Models.OrderEntry.View.Article> tmpAdapter = (sortList.Adapter as OOrderEntryListViewSorting_old).DataSource;

            OrderEntrySearchArticleItemAdapter itemAdapter = new OrderEntrySearchArticleItemAdapter(this, Resource.Layout.OrderEntryListViewSorting_old, tmpAdapter.ToList<Models.OrderEntry.View.Article>());
            itemAdapter.ActionMode = OrderEntrySearchArticleItemAdapter.ActionModes.AddToOrder;
            sortList.Adapter = itemAdapter;


        }

        /// <summary>
        /// Like SetEditableListViewForDelete, but sets the adapter's ActionMode to Click.
        /// </summary>
        private void SetEditableListViewForSort()
        {
            List<Models.OrderEntry.View.Article> tmpAdapter = (sortList.Adapter as OOrderEntryListViewSorting_old).DataSource;

            OrderEntrySearchArticleItemAdapter itemAdapter = new OrderEntrySearchArticleItemAdapter(this, Resource.Layout.OrderEntryListViewSorting_old, tmpAdapter.ToList<Models.OrderEntry.View.Article>());
            itemAdapter.ActionMode = OrderEntrySearchArticleItemAdapter.ActionModes.Click;
            sortList.Adapter = itemAdapter;


        }

        /// <summary>
        /// Dispatches action bar items. Sort mode keeps the current plain adapter and only changes
        /// the menu, while delete mode also swaps the adapter. The save item commits according to
        /// whichever mode is active.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);

            switch (item.ItemId)
            {
                // Entering sort mode sets editSortMode in ActionBarWhenSorting; rows then become
                // selectable through ItemClicked.
                case Resource.Id.menu_sortnow:
                    ActionBarWhenSorting();
                    break;
                case Resource.Id.menu_deletenow:
                    ActionBarWhenDeleting();
                    SetEditableListViewForDelete();
                    break;
                // Save either writes SortIds 1..n in the shown order or deletes the selected
                // favorites, depending on the mode.
                case Resource.Id.menu_saveSort:
                    if (editSortMode == true)
                    {
                        SaveAfterSorting();
                        sortLayout.Visibility = ViewStates.Gone;

                    } else if (editDeleteMode == true)
                    {
                        DeleteFavorites();
                    }
                    break;
                case Resource.Id.menu_search:
                    Intent intent = new Intent(this, typeof(OrderEntryarticleSearch));
                    intent.PutExtra("ActionClickState", "ActionClickState.ToggleTemplate");
                    StartActivity(intent);

                    break;
                case Resource.Id.menu_savetoserver:
                    ShareFavoritesWithServer();

                    break;
                case Resource.Id.menu_getfavetoserver:
                    // The task is not awaited; the confirmation dialog appears once the server
                    // answers.
                    GetFavoritesFromServer((int)Globals.Instance.CurrentOrderTemplate);

                    break;
                case Resource.Id.menu_sortby_artnr:

                    // The sort-by items cast to OOrderEntryListViewSorting_old.
                    // ActionBarWhenDeleting hides these items, because in delete mode the
                    // adapter is the other type.
                    List<Logistik.Models.OrderEntry.View.Article> artnrsortarticles = (sortList.Adapter as Logistik.Adapters.OOrderEntryListViewSorting_old).DataSource;

                    // OrderBy is stable, so articles with equal keys keep their current relative
                    // order. The new order is only shown; SortIds are written when the user saves.
                    artnrsortarticles = artnrsortarticles.OrderBy(x => x.ArtNr).ToList();

                    this.changesMade = true;
                                       
                    (sortList.Adapter as Logistik.Adapters.OOrderEntryListViewSorting_old).DataSource = artnrsortarticles;
                    (sortList.Adapter as Logistik.Adapters.OOrderEntryListViewSorting_old).NotifyDataSetChanged();
                    break;
                case Resource.Id.menu_sortby_artname:

                    List<Logistik.Models.OrderEntry.View.Article> artnamesortarticles = (sortList.Adapter as Logistik.Adapters.OOrderEntryListViewSorting_old).DataSource;

                    // Same as sorting by article number, but keyed on Description.
                    artnamesortarticles = artnamesortarticles.OrderBy(x => x.Description).ToList();

                    (sortList.Adapter as OOrderEntryListViewSorting_old).DataSource = artnamesortarticles;

                    this.changesMade = true;

                    (sortList.Adapter as Logistik.Adapters.OOrderEntryListViewSorting_old).NotifyDataSetChanged();
                    break;


                // The home arrow behaves exactly like the back key, including the unsaved-changes
                // dialog.
                case Android.Resource.Id.Home:

                    OnBackPressed();
                    break;

            }

            return base.OnOptionsItemSelected(item);

        }

        /// <summary>
        /// Enters sort mode: sets the flag, shows save and the sort-by items, hides the other
        /// actions and tints the list background. OnBackPressed and SaveAfterSorting set the
        /// background back to transparent.
        /// </summary>
        private void ActionBarWhenSorting()
        {
            this.editSortMode = true;
            savemenuItem.SetVisible(true);
            sortByArtnrmenuItem.SetVisible(true);
            sortByArtNamemenuItem.SetVisible(true);

            deletemenuItem.SetVisible(false);
            searchmenuItem.SetVisible(false);
            sortmenuItem.SetVisible(false);
            sharemenuItem.SetVisible(false);
            getfavoritesItem.SetVisible(false);

            sortList.SetBackgroundColor(Color.ParseColor("#34cbbfbf"));
        }

        /// <summary>
        /// Enters delete mode and shows only save. The caller must also swap in the selectable
        /// adapter, as OnOptionsItemSelected does; after a restore the adapter is already in place.
        /// </summary>
        private void ActionBarWhenDeleting()
        {
            this.editDeleteMode = true;
            savemenuItem.SetVisible(true);
            sortByArtnrmenuItem.SetVisible(false);
            sortByArtNamemenuItem.SetVisible(false);

            sortmenuItem.SetVisible(false);
            searchmenuItem.SetVisible(false);
            deletemenuItem.SetVisible(false);
            sharemenuItem.SetVisible(false);
            getfavoritesItem.SetVisible(false);

        }

        /// <summary>
        /// Restores the normal menu: hides save and sort-by, and shows the other actions.
        /// </summary>
        private void ShowItemsMenu()
        {
            savemenuItem.SetVisible(false);
            sortByArtnrmenuItem.SetVisible(false);
            sortByArtNamemenuItem.SetVisible(false);

            sortmenuItem.SetVisible(true);
            searchmenuItem.SetVisible(true);
            deletemenuItem.SetVisible(true);
            sharemenuItem.SetVisible(true);
            getfavoritesItem.SetVisible(true);

        }
        #endregion

        /// <summary>
        /// Commits the shown order: numbers the articles from 1 in list order and writes each one
        /// through AddorUpdateFavoriteToSqlite. Example: three articles shown as C, A, B get
        /// SortIds 1, 2 and 3 respectively. It then leaves sort mode and restores the menu and
        /// background.
        /// </summary>
        private void SaveAfterSorting()
        {

            
            OOrderEntryListViewSorting_old listAdapter = sortList.Adapter as OOrderEntryListViewSorting_old;
            List<Logistik.Models.OrderEntry.View.Article> tmplist = listAdapter.DataSource;
            int tmpsort = 0;

            foreach (Logistik.Models.OrderEntry.View.Article f in tmplist)
            {
                    tmpsort = tmpsort + 1;
                    f.SortId = tmpsort;
                    this.oController.AddorUpdateFavoriteToSqlite(f);
            }


            editSortMode = false;
            // Called without a position after leaving sort mode, unlike the calls with a row index
            // in the up/down handlers.
            listAdapter.SetActiveBackground();
            ShowItemsMenu();

            sortList.SetBackgroundColor(Color.Transparent);

        }

        /// <summary>
        /// Removes every row marked IsSelected in the selectable adapter from SQLite, then reloads
        /// the standard view. An empty selection passes an empty list to RemoveFavoritesFromSqlite.
        /// </summary>
        private void DeleteFavorites()
        {
            List<Models.OrderEntry.View.Article> selectedItemList = (from x in ((sortList.Adapter as OrderEntrySearchArticleItemAdapter).Lines)
                                                                     where x.IsSelected == true
                                                                     select x).ToList<Models.OrderEntry.View.Article>();

            oController.RemoveFavoritesFromSqlite(selectedItemList.ToList());
            editDeleteMode = false;
            RefreshToStandardView();
            ShowItemsMenu();

        }

        #region dialogsforsaving
        /// <summary>
        /// Shows the unsaved-changes question and stores it in the shared dialog field, so
        /// CancelSaving can dismiss it.
        /// </summary>
        private void displayDialogQuestions(string title, string message)
        {
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
            alert.SetTitle(title);
            alert.SetMessage(message);
            // "Ja" commits through SaveChanges and "Nej" discards through CancelSaving; both
            // decide by the mode flags at the time of the click.
            alert.SetPositiveButton("Ja", SaveChanges);
            alert.SetNegativeButton("Nej", CancelSaving);

            if (dialog != null)
            {
                dialog = new Dialog(this);
            }
            dialog = (Dialog)alert.Create();
            dialog.Show();

        }

        /// <summary>
        /// Hands the server response to ApplicationController to replace the local favorites,
        /// closes the shared dialog and rebuilds the list from the given list.
        /// </summary>
        private void SaveNewFavoritesFromServer(List<Logistik.Models.OrderEntry.View.Article> myarticles, OO4Service.GetFavoritesResponse resp)
        {
            ApplicationController.SaveNewFavoritesFromServerDeleteOldOnes(myarticles, resp);

            if (dialog != null)
            {
                dialog.Dismiss();
            }
            RefreshTheView(myarticles);
        }

        /// <summary>
        /// Commits whichever mode is active and clears changesMade. Delete mode also resets the
        /// view through DeleteFavorites.
        /// </summary>
        private void SaveChanges(object sender, DialogClickEventArgs e)
        {
            if (editSortMode) 
            { 
                SaveAfterSorting();
            } else if (editDeleteMode)
            {
                DeleteFavorites();
            }
            
            changesMade = false;

        }

        /// <summary>
        /// Discards pending edits by reloading from the database, which also clears the mode flags
        /// and restores the menu.
        /// </summary>
        private void CancelSaving(object sender, DialogClickEventArgs e)
        {
            RefreshToStandardView();
            dialog.Dismiss();
        }
        #endregion
        
        #region async functions
        /// <summary>
        /// Uploads the favorites and reports the outcome as a toast posted to the UI thread; the
        /// returned value is always 0.
        /// </summary>
        private async System.Threading.Tasks.Task<int> SharingFavoritesToServer()
        {

            if (await ApplicationController.SaveFavoritesToServer())
            {
                RunOnUiThread(() => Toast.MakeText(this, "Lyckades att dela favoriter med tjänsten", ToastLength.Long).Show());
            } else
            {
                RunOnUiThread(() => Toast.MakeText(this, "Något gick fel, kunde inte dela favoriter med tjänsten", ToastLength.Long).Show());
            }

            return 0;
        }

        /// <summary>
        /// Asks for confirmation before uploading, because server favorites are overwritten. The
        /// method returns as soon as the dialog is shown.
        /// </summary>
        private int ShareFavoritesWithServer()
        {
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
            alert.SetTitle("Info, om det finns redan favoriter det kommer att skrivas över");
            alert.SetMessage("Vill du skicka dem ändå");
            alert.SetPositiveButton("Ja", (senderAlert, args) => {

                if (dialog != null)
                {
                    dialog.Dismiss();
                }

                // The upload task is not awaited, so the dialog closes at once and the result
                // arrives later as a toast.
                SharingFavoritesToServer();

            });

            alert.SetNegativeButton("Nej", (senderAlert, args) =>
            {
                if (dialog != null)
                {
                    dialog.Dismiss();
                }
            });

            dialog = alert.Create();
            dialog.Show();

            return 0;
        }

        /// <summary>
        /// Fetches the favorites of the given template from the server. If any exist, the user is
        /// asked whether to replace the local ones. The method returns true when the fetch
        /// succeeded, even when it returned nothing, and false after a logged exception.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> GetFavoritesFromServer(int fav_template)
        {

            try
            {
                List<Logistik.Models.OrderEntry.View.Article> myarticles = new List<Logistik.Models.OrderEntry.View.Article>();

                OO4Service.GetFavoritesResponse resp = await ApplicationController.GetFavoritesFromServer(fav_template);

                // An empty response shows nothing and leaves the local favorites untouched.
                if (resp.FavoriteItems.Count() > 0)
                {

                    Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                    alert.SetTitle("Info, vill du spara favoriter från tjänsten?");
                    alert.SetMessage("Om ja, om du har redan favoriter det kommer att tas bort");
                    // The lambda captures both the response and the list created above and passes
                    // them to SaveNewFavoritesFromServer when "Ja" is pressed.
                    alert.SetPositiveButton("Ja", (senderAlert, args) => {

                        SaveNewFavoritesFromServer(myarticles, resp);

                    });

                    alert.SetNegativeButton("Nej", (senderAlert, args) =>
                    {
                        if (dialog != null)
                        {
                            dialog.Dismiss();
                        }
                    });

                    if (dialog != null)
                    {
                        dialog = new Dialog(this);
                    }
                    dialog = alert.Create();
                    dialog.Show();

                }
                // The result only reflects the fetch; the user's answer in the dialog arrives
                // later and is not part of it.
                return true;


            }
            catch (System.Exception e)
            {
                Android.Util.Log.Error("getFavoritesfromserver error", e.Message);
            }
            return false;
        }
        #endregion
    }
}

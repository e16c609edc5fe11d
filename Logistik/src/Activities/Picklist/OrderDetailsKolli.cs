/*
 * Lets a user pack the picked lines of one or more orders into parcels (kolli), edit each parcel's
 * header and report the orders to the server. OnCreate reads the orders from the intent, fills the
 * spinners and defaults from Globals.Instance.ServerGeneralSettings, loads stored parcels in
 * parcel-row mode and draws each parcel as a layout. That layout holds a scroll of article buttons
 * as child 0 and a parcel button as child 1. Removing a parcel layout runs ResetButtons, which
 * rebuilds listOfKolli and listOfArticleBtns from the views and renumbers the parcels 1 to n.
 * Dialogs pass rows to the builders through the shared selectedLines list.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Logistik.Adapters;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;
using Logistik.Models.Button;
using Logistik.WS;
using LogistikService;
using Newtonsoft.Json;
using static Logistik.Defs;
using KolliModel = Logistik.Models.KolliModel;
using Environment = System.Environment;

namespace Logistik.Activities.Picklist
{
    /// <summary>
    /// Declaring orientation and screen-size changes makes Android keep this activity alive on
    /// rotation instead of recreating it. That matters here because the parcel views, the button
    /// lists and the header edits exist only in memory and would otherwise be rebuilt from the
    /// intent and database, losing unsaved work.
    /// </summary>
    [Activity(Label = "", WindowSoftInputMode = SoftInput.StateHidden, ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize)]
    public class OrderDetailsKolli : Activity
    {
        /// <summary>
        /// The gross-weight total from GetKolliWeightPrecalculated for a single order. It is null
        /// until first computed. After that, new parcels are offered this total minus the weights
        /// already on the existing parcels.
        /// </summary>
        private decimal? defaultWeightCalculated;
        /// <summary>
        /// These two flags tell HandleDateSet which field receives the picked date. The click
        /// handlers set one before opening the shared picker, and HandleDateSet clears the one it
        /// uses.
        /// </summary>
        private bool bestforeActive = false;
        private bool SendingDateActivi = false;

        private EditText packageQty;
        private EditText bWeight;
        private EditText bVolume;
        private EditText nWeight;
        private EditText nVolume;
        private EditText flakmeter;
        private EditText lenght;
        private EditText width;
        private EditText height;
        private EditText packageIdentity;
        private EditText batchNr;
        private EditText bestBefore;
        private EditText sendingDate;
        private Spinner packageType;
        private Spinner dispatchers;
        private Spinner wayOfDelivery;
        /// <summary>
        /// The orders being packed, deserialized from the "orders" extra in OnCreate. Several
        /// methods use only the first entry for server calls and parcel order numbers.
        /// </summary>
        private List<OrderModel> myorders;
        /// <summary>
        /// These three lists are filled by the report method with order numbers, and afterwards
        /// they are joined into the summary dialog text.
        /// </summary>
        private List<string> orderFailed = new List<string>();
        private List<string> orderSucces = new List<string>();
        private List<string> orderFailedToPrint = new List<string>();
        private DateTime _date;
        private TableRow sendingDateRowLayout;
        private TableRow deliveryWayRowLayout;
        private TableRow dispatcherRowLayout;

        private KolliButton button;
        /// <summary>
        /// This is true while the header editor is shown. It changes a parcel-button tap from
        /// opening the options dialog to loading that parcel into the editor.
        /// </summary>
        private bool KolliHeadVisible = false;
        private KolliButton newbtn;
        private ArticleButton articleBtn;
        /// <summary>
        /// Mirrors of the parcel buttons and article buttons in the view tree, in left-to-right
        /// order. ResetButtons replaces both lists whenever a parcel layout is removed, so code
        /// holding an old reference to either list does not see later changes.
        /// </summary>
        private List<KolliButton> listOfKolli;
        private List<ArticleButton> listOfArticleBtns;
        private LinearLayout layout;
        private LinearLayout horizontalLayout;
        private LinearLayout linearLayoutchooseKolli;
        private LinearLayout linearlayoutMoveArtToKolli;
        private LinearLayout linearlayoutTotalKolli;
        private RelativeLayout kolliHeadLayout;
        private HorizontalScrollView horizontalScrollViewMain;
        /// <summary>
        /// This is the number the next parcel button gets. GetKolliButton and
        /// GetKolliButtonFromKolliModel read it, so every caller sets or increments it before
        /// building a button.
        /// </summary>
        private int kolliIndex;
        /// <summary>
        /// The pixel width of one parcel column, set once by GetPaddingForScreen from the screen
        /// size class.
        /// </summary>
        private int kolliwidth;
        /// <summary>
        /// This holds the display density (pixels per dp), not a padding. Every dp value in this
        /// class is multiplied by it and rounded half up.
        /// </summary>
        float padding;
        float YInches;
        float XInches;
        int padding10;
        int padding5;
        /// <summary>
        /// The physical screen diagonal in inches. Comparisons against 4 and 6.5 choose between
        /// small, medium and large sizes for columns, scrolls and buttons.
        /// </summary>
        double diagonalInches;
        private bool? scrollToEnd = null;
        /// <summary>
        /// This is true while the merge panel is open. Taps on parcel or article buttons then
        /// append a parcel number and a comma to chooseKolliBtnTxt instead of opening dialogs.
        /// </summary>
        private bool markKolli = false;
        private List<KolliRowModel> linesThatCanBeSelected;
        /// <summary>
        /// Rows waiting to be placed in a parcel. The add dialog, the move action and the merge
        /// each fill it. AddArticlesToKolliLayoutByKolliNr and CreateNewKolliFromSelectedOrderLines
        /// then turn every entry into an article button.
        /// </summary>
        private List<KolliRowModel> selectedLines;
        private TextView totalKolliTxt;
        private TextView arInfoMoveToKolliTxt;
        private TextView kolliHeadTextHeader;
        private TextView kolliHeadKolliNrTxt;
        private TextView totalNotPickedArticles;
        private EditText chooseKolliBtnTxt;
        private Button MergeKolliBtnOk;
        private Button MergeKOlliBtnsCancel;
        private Button moveartOkBtn;
        private Button moveartCancelBtn;
        private Button kolliHeadBtn;
        private Button cancelKolliHeadBtn;
        private Spinner spinnerMoveArtToKolli;
        /// <summary>
        /// The package type texts shown in packageType, with an empty entry at index 0. Because the
        /// adapter is built from this list, an index here is also the spinner position.
        /// </summary>
        private List<string> array_spinnerPackages;
        private IMenuItem saveMenuItemBtn;
        private IMenuItem showHeadMenuItem;
        /// <summary>
        /// _myDialog holds only the final report summary. myDialog is reused for the leave prompt
        /// and for the add, options and split dialogs, so only the most recent one is reachable
        /// from handlers.
        /// </summary>
        private AlertDialog _myDialog;
        private Dialog myDialog;
        private TextView kollinrTxt;
        private TextView artnrTxt;
        private TextView artNameTxt;
        private TextView artQtyOrdered;
        private Button btn1;
        private EditText addkolliartQty;
        /// <summary>
        /// This is the copy in selectedLines whose quantity follows the quantity input in the add
        /// dialog. It is null when nothing is selected.
        /// </summary>
        private KolliRowModel lastItemSelected;
        /// <summary>
        /// The colour of the parcel being created or edited in the add dialog. It is used to mark
        /// selected grid rows and, through ColorHelper, to colour a new parcel button.
        /// </summary>
        private Color currentColor;
        /// <summary>
        /// The article chosen for moving. The move panel's OK button reads it and both panel
        /// buttons clear it.
        /// </summary>
        private ArticleButton articleToMove;
        private ProgressDialog progressDialog;

        /// <summary>
        /// The calls at the end must stay in order. GetPaddingForScreen must run before any layout
        /// is sized, the spinners must be filled before the defaults select in them, and the stored
        /// parcels must be loaded before CreateKolliWithArticlesInScroll draws them.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.picklist_orderdetails_kollis);

            this.ActionBar.SetHomeButtonEnabled(true);
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);


            listOfKolli = new List<KolliButton>();
            listOfArticleBtns = new List<ArticleButton>();
            myorders = new List<OrderModel>();

            // Both shared lists are emptied on every start. As a result, the early return in
            // GetKolliFromDB for an already filled parcel list does not fire on this path.
            Globals.Instance.KolliRowsPreview = new List<KolliRowModel>();
            Globals.Instance.Kolli = new List<KolliModel>();

            // The intent must carry "orders" as a JSON array of OrderModel. Everything below reads
            // myorders.
            string orders = Intent.GetStringExtra("orders");
            this.myorders = JsonConvert.DeserializeObject<List<OrderModel>>(orders);

            horizontalScrollViewMain = FindViewById<HorizontalScrollView>(Resource.Id.horizontalScrollView1);
            layout = FindViewById<LinearLayout>(Resource.Id.linearLayout1);
            linearLayoutchooseKolli = FindViewById<LinearLayout>(Resource.Id.layout_chooseKolliToMerge);
            kolliHeadLayout = FindViewById<RelativeLayout>(Resource.Id.kollihead);
            linearlayoutMoveArtToKolli = FindViewById<LinearLayout>(Resource.Id.layout_moveart);
            spinnerMoveArtToKolli = FindViewById<Spinner>(Resource.Id.spinnerMoveArtToKolli);
            moveartOkBtn = FindViewById<Button>(Resource.Id.moveartOkbtn);
            moveartCancelBtn = FindViewById<Button>(Resource.Id.moveartcancelbtn);
            arInfoMoveToKolliTxt = FindViewById<TextView>(Resource.Id.TxtInfoArticleMove);
            linearlayoutTotalKolli = FindViewById<LinearLayout>(Resource.Id.placeholderTotal);
            totalKolliTxt = FindViewById<TextView>(Resource.Id.TxtTotalKolli);
            totalNotPickedArticles = FindViewById<TextView>(Resource.Id.TxtTotalArticlesNotPicked);

            MergeKolliBtnOk = FindViewById<Button>(Resource.Id.btnMergeKolliOk);
            MergeKOlliBtnsCancel = FindViewById<Button>(Resource.Id.btnMergeKolliCancel);
            chooseKolliBtnTxt = FindViewById<EditText>(Resource.Id.txtKolliNrsToBeMerged);

            horizontalLayout = FindViewById<LinearLayout>(Resource.Id.parentLayout);
            // Every removal of a parcel layout from this row, whether by delete, merge, move or
            // split, runs ResetButtons. That rebuilds both button lists and renumbers the
            // remaining parcels.
            horizontalLayout.ChildViewRemoved += HorizontalLayout_ChildViewRemoved;
            packageQty = FindViewById<EditText>(Resource.Id.txtEditPackageQty);
            packageType = FindViewById<Spinner>(Resource.Id.spinnerPackageType);
            dispatchers = FindViewById<Spinner>(Resource.Id.spinnerDispatchers);
            wayOfDelivery = FindViewById<Spinner>(Resource.Id.spinnerWayOfDelivery);
            bWeight = FindViewById<EditText>(Resource.Id.txtEditBWeight);
            bVolume = FindViewById<EditText>(Resource.Id.txtEditBVoulume);
            nWeight = FindViewById<EditText>(Resource.Id.txtEditNWeight);
            nVolume = FindViewById<EditText>(Resource.Id.txtEdidNVolume);
            packageIdentity = FindViewById<EditText>(Resource.Id.txtEditpackageIdentity);
            batchNr = FindViewById<EditText>(Resource.Id.txtEditBatchNr);

            bestBefore = FindViewById<EditText>(Resource.Id.txtEditBestBefore);
            flakmeter = FindViewById<EditText>(Resource.Id.txtEditFlakmeter);
            lenght = FindViewById<EditText>(Resource.Id.txtEditLenght);
            width = FindViewById<EditText>(Resource.Id.txtEditWidth);
            height = FindViewById<EditText>(Resource.Id.txtEditHeight);
            sendingDate = FindViewById<EditText>(Resource.Id.txtEditSendingDate);
            sendingDateRowLayout = FindViewById<TableRow>(Resource.Id.tablerow_SendingDate);
            deliveryWayRowLayout = FindViewById<TableRow>(Resource.Id.tablerow_deliveryWay);
            dispatcherRowLayout = FindViewById<TableRow>(Resource.Id.tablerow_dispatcher);

            kolliHeadTextHeader = FindViewById<TextView>(Resource.Id.kolliheadkolliheadTxt);
            kolliHeadKolliNrTxt = FindViewById<TextView>(Resource.Id.kolliheadkolliheadNrTxt);
            kolliHeadBtn = FindViewById<Button>(Resource.Id.kolliheadkolliBtn);

            // Tapping either date field opens the same managed date picker. The flag set in each
            // handler decides which field gets the date.
            sendingDate.Click += SendingDate_Click;
            bestBefore.Click += BestBefore_Click;
            cancelKolliHeadBtn = FindViewById<Button>(Resource.Id.cancelkolliBtn);

            MergeKolliBtnOk.Click += MergeKolliBtn;
            MergeKOlliBtnsCancel.Click += MergeKolliBtnCancel;

            moveartOkBtn.Click += MoveartOkBtn_Click;
            moveartCancelBtn.Click += MoveartCancelBtn_Click;
            cancelKolliHeadBtn.Click += CancelKolliHeadBtn_Click;
            dispatchers.ItemSelected += ChangeDispachers_ItemSelected;
            wayOfDelivery.ItemSelected += WayOfDelivery_ItemSelected;

            // Only the totals panel starts visible. The merge, move and header panels are opened
            // later from the dialogs and the menu.
            linearLayoutchooseKolli.Visibility = ViewStates.Gone;
            linearlayoutMoveArtToKolli.Visibility = ViewStates.Gone;
            kolliHeadLayout.Visibility = ViewStates.Gone;
            linearlayoutTotalKolli.Visibility = ViewStates.Visible;

            GetPaddingForScreen();
            PopulateDefaultKolliValues();
            ShowOrHide_UIControllers_FromSettings();
            // GetKolliFromDB fills Globals.Instance.Kolli, which is read by
            // CreateKolliWithArticlesInScroll on the next line to build the parcel views.
            GetKolliFromDB();
            CreateKolliWithArticlesInScroll();
        }

        /// <summary>
        /// ShowDialog with a fixed id uses Android's managed dialogs, so OnCreateDialog builds the
        /// picker only the first time. Later openings reuse it, with the date it last showed.
        /// </summary>
        private void BestBefore_Click(object sender, EventArgs e)
        {
            bestforeActive = true;
            ShowDialog(0);
        }

        private void SendingDate_Click(object sender, EventArgs e)
        {
            SendingDateActivi = true;
            ShowDialog(0);
        }

        /// <summary>
        /// The id is ignored, because the same date picker serves both the best-before and
        /// sending-date fields.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            // Android months are 0-based, hence Month - 1.
            return new DatePickerDialog(this, HandleDateSet, DateTime.Now.Year, DateTime.Now.Month - 1, DateTime.Now.Day);
        }

        /// <summary>
        /// The flags set before ShowDialog tell which field gets the date; best-before wins if both
        /// are set.
        /// </summary>
        void HandleDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            DateTime date = e.Date;

            // The flag is cleared once used, so a later pick goes to whichever field set its flag
            // next.
            if (bestforeActive)
            {
                this.bestforeActive = false;
                this.bestBefore.Text = date.ToString("yyyy-MM-dd");
            }
            else if (SendingDateActivi)
            {
                this.sendingDate.Text = date.ToString("yyyy-MM-dd");
                this.SendingDateActivi = false;
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        /// <summary>
        /// A garbage collection is forced before finishing, and any exception from it is ignored so
        /// that finishing still happens.
        /// </summary>
        public override void Finish()
        {
            try
            {
                GC.Collect();
            }
            catch (Exception)
            {
            }
            base.Finish();
        }

        /// <summary>
        /// The package spinner must be filled before PopulateDefaultKolli, which looks up positions
        /// in array_spinnerPackages.
        /// </summary>
        private void PopulateDefaultKolliValues()
        {
            PopulatePackagesSpinner();
            PopulateDispatcherSpinner();
            PopulateWayOfDeliverySpinner();
            PopulateDefaultKolli();
        }

        /// <summary>
        /// The spinner is filled only when the server sent delivery methods. Otherwise a toast is
        /// shown and the spinner keeps whatever adapter it had.
        /// </summary>
        private void PopulateWayOfDeliverySpinner()
        {
            {
                try
                {
                    List<string> tempList = new List<string>();

                    if (Globals.Instance.ServerGeneralSettings.WayOfDeliveryItems != null)
                    {
                        List<string> tempListNew = Globals.Instance.ServerGeneralSettings.WayOfDeliveryItems
                                                                            .Select(x => x.Name).ToList();

                        if (tempListNew != null)
                        {
                            tempList = tempListNew;
                        }

                        // The adapter is built in the same order as WayOfDeliveryItems, which is
                        // why an index in that server list can be used directly as a spinner
                        // position.
                        var adapter = new ArrayAdapter<string>(this, Resource.Layout.picklist_item_spinner, tempList.ToArray());
                        adapter.SetDropDownViewResource(Resource.Layout.picklist_spinner_dropdown_item);
                        wayOfDelivery.Adapter = adapter;

                        // The chosen delivery method is the one whose code matches the first
                        // order's code, ignoring case; with no match the first entry is used. The
                        // other orders' values are ignored.
                        TWayOfDeliveryItem matchingDelivery = Globals.Instance.ServerGeneralSettings.WayOfDeliveryItems.
                                                                Where(w => w.Code.ToUpper() == myorders.Select(x => x.WayOfDelivery.ToUpper()).FirstOrDefault())
                                                                .FirstOrDefault();

                        // Example: if the first order's WayOfDelivery is "pn" and the entry with
                        // code "PN" is third in the server list, the index is 2 and the spinner
                        // selects the third name.
                        int matchingDeliveryIndex = Globals.Instance.ServerGeneralSettings.WayOfDeliveryItems.IndexOf(matchingDelivery);

                        if (-1 == matchingDeliveryIndex)
                        {
                            // Spinner positions follow the server list order because the adapter
                            // is built from that same list.
                            matchingDeliveryIndex = 0; // The first..
                        }

                        // Setting the selection raises ItemSelected once the spinner is laid out.
                        // WayOfDelivery_ItemSelected then sends this choice to the server for the
                        // first order.
                        wayOfDelivery.SetSelection(matchingDeliveryIndex);
                    }
                    else
                    {
                        // Toasts are shown through RunOnUiThread here as in the other populate
                        // methods, so they work whether or not the caller is on the UI thread.
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Fick ingen leveranssätt från tjänsten", ToastLength.Short).Show();
                        });
                    }

                }
                catch (Exception ex)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Leveranssätt spinner fel:" + ex.Message, ToastLength.Short).Show();
                    });
                }
            }
        }

        /// <summary>
        /// Fills the header editor with the server's default parcel values. In OnCreate this runs
        /// after PopulatePackagesSpinner, because the package selection looks up positions in
        /// array_spinnerPackages.
        /// </summary>
        private void PopulateDefaultKolli()
        {
            try
            {
                // When KolliDefaultSettings or its Defaults is null, the dereferences below throw
                // and the catch shows a toast, leaving the fields as they were.
                GetSettingsResponseKolli DefaultKolliSettings = Globals.Instance.ServerGeneralSettings.KolliDefaultSettings;
                GetSettingsResponseKolliDefaults DefaultKolli = DefaultKolliSettings.Defaults;

                // When SummarizeKolliWeightMode is not 0, GetKolliWeightPrecalculated(false) runs
                // here. For a single order in order-row mode it stores the computed total in
                // defaultWeightCalculated, which later new parcels subtract from.
                packageQty.Text = DefaultKolli.Quantity;
                // Mode 0 takes the configured gross weight; any other mode prefills a weight
                // computed from the picked lines.
                bWeight.Text = DefaultKolliSettings.SummarizeKolliWeightMode == 0 ? DefaultKolli.GrossWeight : GetKolliWeightPrecalculated(false);
                bVolume.Text = DefaultKolli.GrossVolume;
                nWeight.Text = DefaultKolli.NetWeight;
                nVolume.Text = DefaultKolli.NetVolume;
                lenght.Text = DefaultKolli.Length;
                width.Text = DefaultKolli.Width;
                height.Text = DefaultKolli.Height;
                packageIdentity.Text = string.Empty;
                batchNr.Text = string.Empty;
                flakmeter.Text = DefaultKolli.SquareMeters;
                // The sending date defaults to today in the yyyy-MM-dd format that
                // SaveKolliHeadFromView later parses.
                sendingDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
                string package = DefaultKolli.PackageCode;

                // The default package code is matched to a server entry ignoring case, and that
                // entry's text is then found in the spinner list. Example: a code matching the
                // second server package gives spinner position 2, because position 0 is the empty
                // entry.
                if (Globals.Instance.ServerGeneralSettings.PackagesGalbemex != null)
                {
                    if (package != null)
                    {
                        TPackageType match = Globals.Instance.ServerGeneralSettings.PackagesGalbemex
                                             .Where(x => (x.code ?? string.Empty).ToUpper() == (package ?? string.Empty).ToUpper()).FirstOrDefault();

                        if (match != null)
                        {
                            string matchingString = array_spinnerPackages.Where(x => (x ?? string.Empty).ToUpper() == match.text.ToUpper()).FirstOrDefault();
                            var arrayIndex = array_spinnerPackages.IndexOf(matchingString);
                            // IndexOf gives -1 when the text is not in the list.
                            packageType.SetSelection(arrayIndex, true);
                        }
                    }
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Fick ingen förpakningstyper från tjänsten", ToastLength.Short).Show();
                    });
                }

            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Standard kolliinformation fel " + ex.Message, ToastLength.Short).Show();
                });
            }

        }

        /// <summary>
        /// Builds the package spinner from the server package texts. The adapter is set even when
        /// the server list is missing, and the spinner then offers only the empty entry.
        /// </summary>
        private void PopulatePackagesSpinner()
        {
            try
            {
                // Position 0 is an empty entry meaning no package type, so server entries start at
                // index 1.
                array_spinnerPackages = new List<string>() { string.Empty };

                if (Globals.Instance.ServerGeneralSettings.PackagesGalbemex != null)
                {
                    List<string> temp = Globals.Instance.ServerGeneralSettings.PackagesGalbemex.Select(x => x.text).ToList();
                    if (temp != null)
                    {
                        array_spinnerPackages.AddRange(temp);
                    }
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Fick ingen förpakningstyper från tjänsten", ToastLength.Short).Show();
                    });
                }

                // array_spinnerPackages is also kept as a field, because the package selection
                // code elsewhere finds positions by text in this same list.
                var adapter = new ArrayAdapter<string>(this, Resource.Layout.picklist_item_spinner, array_spinnerPackages.ToArray());

                adapter.SetDropDownViewResource(Resource.Layout.picklist_spinner_dropdown_item);
                packageType.Adapter = adapter;


            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Förpackningstyper fel:" + ex.Message, ToastLength.Short).Show();
                });
            }
        }

        /// <summary>
        /// Same pattern as the delivery spinner, with dispatcher names shown and codes matched.
        /// When the server sent no dispatchers the spinner gets no adapter here.
        /// </summary>
        private void PopulateDispatcherSpinner()
        {
            try
            {
                List<string> tempList = new List<string>();

                if (Globals.Instance.ServerGeneralSettings.Dispatchers != null)
                {
                    List<string> tempListNew = Globals.Instance.ServerGeneralSettings.Dispatchers.Select(x => x.name).ToList();

                    if (tempListNew != null)
                    {
                        tempList = tempListNew;
                    }

                    var adapter = new ArrayAdapter<string>(this, Resource.Layout.picklist_item_spinner, tempList.ToArray());
                    adapter.SetDropDownViewResource(Resource.Layout.picklist_spinner_dropdown_item);
                    dispatchers.Adapter = adapter;

                    // Same rule as for delivery: the first order's dispatcher code picks the
                    // entry, otherwise the first one.
                    TDispatcher matchingDispatcher = Globals.Instance.ServerGeneralSettings.Dispatchers.
                        Where(w => (w.code ?? string.Empty).ToUpper() == myorders.Select(x => x.Dispatcher.ToUpper()).FirstOrDefault())
                        .FirstOrDefault();

                    // Because the adapter lists names in server order, the index in Dispatchers is
                    // also the spinner position. -1 means no code matched.
                    int matchingDispatcherIndex = Globals.Instance.ServerGeneralSettings.Dispatchers.IndexOf(matchingDispatcher);

                    if (-1 == matchingDispatcherIndex) // No match - Than set first item in combobox list..
                    {
                        matchingDispatcherIndex = 0;
                    }

                    // As with the delivery spinner, this selection raises ItemSelected, and
                    // ChangeDispachers_ItemSelected then sends the dispatcher to the server for
                    // the first order.
                    dispatchers.SetSelection(matchingDispatcherIndex);
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Fick ingen speditörs lista från tjänsten", ToastLength.Short).Show();
                    });
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Speditörer fel: " + ex.Message, ToastLength.Short).Show();
                });
            }
        }

        /// <summary>
        /// Shows the sending-date, dispatcher and delivery rows only when their server mode is
        /// Always. With no ServerSettings the rows keep the visibility set in the layout file.
        /// </summary>
        private void ShowOrHide_UIControllers_FromSettings()
        {
            {
                if (Globals.Instance.ServerGeneralSettings.ServerSettings != null)
                {
                    // Any mode other than Always hides the row. The value typed there still exists
                    // in the field and is still saved by SaveKolliHeadFromView.
                    if (Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.DisplayShipDateMode == TOrderDisplayShipDateModes.Always)
                    {
                        sendingDateRowLayout.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        sendingDateRowLayout.Visibility = ViewStates.Gone;
                    }

                    if (Globals.Instance.ServerGeneralSettings.ServerSettings.kollidefaultvalues.ShowChangeDispatcher == TShowChangeDispatcherModes.Always)
                    {
                        dispatcherRowLayout.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        dispatcherRowLayout.Visibility = ViewStates.Gone;
                    }

                    if (Globals.Instance.ServerGeneralSettings.ServerSettings.kollidefaultvalues.ShowChangeWayOfDelivery == TShowChangeWayOfDeliveryModes.Always)
                    {
                        deliveryWayRowLayout.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        deliveryWayRowLayout.Visibility = ViewStates.Gone;
                    }
                }
            }
        }

        /// <summary>
        /// In parcel-row mode, parcels are rebuilt from stored sub-rows grouped by SSCC, and an
        /// existing list is reused. Other modes start from a single empty parcel.
        /// </summary>
        private void GetKolliFromDB()
        {
            {
                try
                {
                    // Parcel-row mode stores parcels as sub-rows in the local database, so parcels
                    // can be rebuilt from them. Any other mode starts from one empty parcel
                    // instead.
                    if (Globals.Instance.PicklistSettingsWriteOrderRowMode == PickListSettingsWritMode.WriteToKolliRows)
                    {
                        if (Globals.Instance.Kolli != null && Globals.Instance.Kolli.Any())
                        {
                            return;
                        }
                        // Sub-rows are fetched per order row by order number, line number as text
                        // and product number, then gathered into one list across all orders.
                        if (myorders != null && myorders.Any())
                        {
                            List<OrderSubModule> results = new List<OrderSubModule>();
                            foreach (OrderModel myorder in myorders)
                            {
                                foreach (OrderLineModel myorderRow in myorder.OrderRows)
                                {
                                    results.AddRange(SQLiteController.GetOrderSubModule(myorderRow.OrderNo, myorderRow.OrderLineNo.ToString(), myorderRow.ProductNo));
                                }
                            }

                            // With no stored sub-rows the parcel list stays empty, so no parcel is
                            // drawn and the user starts by adding one.
                            if (results != null && results.Count > 0)
                            {
                                OrderHelper.PopulateFromSettings(results);

                                // Batch, best-before, serial and order are taken from the first
                                // row of each SSCC group; rows that differ inside a group lose
                                // their own values at parcel level.
                                var groupByKolliList = results.GroupBy(t => t.SSCC).Select(grp => new { KolliNr = grp.Key, BatchNr = grp.FirstOrDefault().BatchNumber, BestBefore = grp.FirstOrDefault().BestBefore, Serial = grp.FirstOrDefault().SerialNumber, OrderNo = grp.FirstOrDefault().Ordernr, ArticlesInKOlli = grp });

                                // Each SSCC group becomes one parcel. Its SSCC becomes the package
                                // identity, and its rows become the parcel's article rows.
                                foreach (var kolli in groupByKolliList.ToList())
                                {
                                    Globals.Instance.Kolli.Add(new KolliModel() { PackageIdentity = kolli.KolliNr, BatchNumber = kolli.BatchNr, BestBefore = kolli.BestBefore, OrderNo = kolli.OrderNo, SerialNumber = kolli.Serial, KolliRows = GetKolliContentFromGrouped(kolli.ArticlesInKOlli) });
                                }
                            }
                        }
                    }
                    else
                    {
                        // The single empty model becomes one parcel with default header values and
                        // no articles when CreateKolliWithArticlesInScroll draws it.
                        Globals.Instance.Kolli = new List<KolliModel>() { new KolliModel() };
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("GetKolliFromDB", ex.Message);
                }
            }
        }

        /// <summary>
        /// Turns one SSCC group of stored sub-rows into parcel rows that carry order, line,
        /// article, batch, quantity, serial, unit and scan data.
        /// </summary>
        private List<KolliRowModel> GetKolliContentFromGrouped(IGrouping<string, OrderSubModule> articlesInKOlli)
        {
            List<KolliRowModel> kolliRows = new List<KolliRowModel>();
            try
            {
                // Order and line numbers are stored as text in sub-rows but as integers in parcel
                // rows, so each is converted here.
                foreach (OrderSubModule article in articlesInKOlli)
                {
                    // Convert.ToInt32 throws on a non-numeric order or line number; the catch then
                    // returns the rows built so far.
                    kolliRows.Add(new KolliRowModel() { OrderNo = Convert.ToInt32(article.Ordernr), GalbemexRowNumber = Convert.ToInt32(article.OrderLineNr), Articlenr = article.ArtNr, Articlename = article.ArtName, Batchnr = article.BatchNumber, DueDate = article.BestBefore, Quantity = article.PickedItems, Serial = article.SerialNumber, Unit = article.Unit, ArticlesScanned = article.ArticlesScanned,
                        // The article's weight from its order row, for splitting by weight.
                        Weight = myorders.SelectMany(o => o.OrderRows).Where(r => r.OrderNo == article.Ordernr && r.OrderLineNo.ToString() == article.OrderLineNr).Select(r => r.Weight).FirstOrDefault() });
                }
            }
            catch (Exception ex)
            {
                Log.Error("GetKolliContent", ex.Message);
            }
            // On an exception the rows built before the failing one are returned, so the parcel is
            // still drawn with those articles.
            return kolliRows;
        }

        /// <summary>
        /// Asks before leaving. "Stanna kvar" only closes the prompt. "Lämna" releases every
        /// unfinished order on the server so it can be picked again, then finishes.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                myDialog = new Dialog(this);
                AlertDialog.Builder Builder = new AlertDialog.Builder(this);
                Builder.SetTitle("Info");
                Builder.SetMessage("Vill du lämna kolli aktiviteten?");
                Builder.SetPositiveButton("Stanna kvar", (senderAlert, args) =>
                {
                    myDialog.Dismiss();
                });

                // The release is awaited by blocking the UI thread for each unfinished order in
                // turn; finished orders were already reported and are left alone.
                Builder.SetNegativeButton("Lämna", (senderAlert, args) =>
                {
                    // The base back handling runs first. The releases, the order-list flag and
                    // Finish follow inside the same click handler.
                    base.OnBackPressed();
                    foreach (var item in myorders)
                    {
                        // Orders marked finished by a successful report in this activity are
                        // skipped, so only orders still locked by this session are released.
                        if (!item.IsFinished)
                        {
                            Task.Run(async () =>
                            {
                                if (!await ApplicationController.ReleaseOrder(item.OrderNo, this))
                                {
                                    RunOnUiThread(() =>
                                    {
                                        Toast.MakeText(this, "Misslyckades att släppa ordernr: " + item.OrderNo, ToastLength.Short).Show();
                                    });
                                }
                            }).Wait();

                        }
                    }
                    // This flag makes the order list reload after leaving, so released orders show
                    // up again.
                    OOApplication.OOApplicationData.Instance.OrderPickData.AutoUpdateOrderList = true;

                    // Finish also runs the forced collection in the Finish override above.
                    Finish();
                });

                myDialog = Builder.Create();
                myDialog.Show();
            }
            catch (Exception ex)
            {
                Log.Error("ReleaseOrder", ex.Message);
            }
        }

        /// <summary>
        /// Saves the kolli or shows a modal if not suceeded
        /// </summary>
        /// <returns></returns>
        private bool SaveKolli()
        {
            try
            {
                var tcs = new TaskCompletionSource<bool>(); // new task completion source

                // SaveKolliHeadFromView posts its work with RunOnUiThread. When SaveKolli runs on
                // the UI thread, as it does from the menu, that work runs at once, so the header
                // edits are in the models before they are collected.
                SaveKolliHeadFromView();
                // Globals.Instance.Kolli is replaced only after the head is saved, because the
                // head is written into the button models that are collected below.
                Globals.Instance.Kolli = new List<KolliModel>();

                // Check first if all kollies have values. Else get the user to correct


                foreach (var item in listOfKolli)
                {
                    // Rows are rebuilt from the article buttons on every save, so stored rows
                    // never pile up across repeated saves.
                    item.kolliHead.KolliRows = new List<KolliRowModel>();

                    // A parcel with no package quantity stops the whole save with a toast.
                    // Globals.Instance.Kolli then holds only the parcels checked before it.
                    if (string.IsNullOrEmpty(item.kolliHead.NrOfPackages))
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, string.Format("Antal kolli är tomt för kollinr:{0}", item.kolliHead.KolliNr), ToastLength.Short).Show();
                        });
                        // The button is turned back on so the user can correct the quantity and
                        // save again.
                        saveMenuItemBtn.SetEnabled(true);
                        return false;
                    }
                    // The header model object itself is added, not a copy, so later changes to the
                    // button's kolliHead also change this entry.
                    Globals.Instance.Kolli.Add(item.kolliHead);
                }

                // Every parcel is tagged with the first order's number.
                // ReportOrderWithKolliToGalbemex then sends all parcels with that order and none with
                // the others.
                Globals.Instance.Kolli.ForEach(x => x.OrderNo = myorders.FirstOrDefault().OrderNo);

                // Article buttons are grouped by their parcel number, which ResetButtons and the
                // builders keep equal to the parcel button's number.
                var myGrouped = listOfArticleBtns.GroupBy(t => t.Kollinr).Select(grp => new { Kollinr = grp.Key, ArticlesInKOlli = grp }).ToList();
                if (myGrouped != null && myGrouped.Any())
                {
                    foreach (var grp in myGrouped)
                    {
                        // The lookup uses the model's KolliNr, which SetQuantityOnKolliText copies
                        // from the button each time the totals refresh.
                        var kolliModel = Globals.Instance.Kolli.Where(x => x.KolliNr == grp.Kollinr).FirstOrDefault();
                        if (kolliModel != null)
                        {
                            foreach (ArticleButton item in grp.ArticlesInKOlli)
                            {
                                if (kolliModel.KolliRows == null)
                                {
                                    kolliModel.KolliRows = new List<KolliRowModel>();
                                }
                                // Saved rows take name, article number, quantity, row number and
                                // scanned count from the button. Weight, order number, batch and
                                // serial are not copied into them.
                                kolliModel.KolliRows.Add(new KolliRowModel() { Articlename = item.ArticleName, Articlenr = item.ArticleNr, Quantity = item.Quantity, GalbemexRowNumber = item.GalbemexRowNumber, ArticlesScanned = item.ArticlesScanned });
                            }
                        }
                    }
                }
                // The reporting method always returns false, so SaveKolli returns false after a
                // completed report as well. Its outcome is seen only in the summary dialog.
                var respo = false;
                // The report is awaited by blocking the UI thread. Its result is always false, and
                // the outcome is shown by the dialog it opens instead.
                Task.Run(async () =>
                {
                    respo = await ReportOrderWithKolliToGalbemex(this);
                }).Wait();

                // Any exception in the collection above is swallowed and false is returned, with
                // the save button still disabled.
                return respo;
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        private void MoveartCancelBtn_Click(object sender, EventArgs e)
        {
            linearlayoutMoveArtToKolli.Visibility = ViewStates.Gone;
            linearlayoutTotalKolli.Visibility = ViewStates.Visible;
            articleToMove = null;
        }

        /// <summary>
        /// Moves the chosen article either to an existing parcel picked in the spinner or to a new
        /// parcel, then closes the panel and refreshes the totals.
        /// </summary>
        private void MoveartOkBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty spinner gives null here. Nothing is moved then, but the panel still
                // closes below.
                string kolliNrToInsertArt = spinnerMoveArtToKolli.SelectedItem?.ToString();

                if (!string.IsNullOrEmpty(kolliNrToInsertArt))
                {
                    // Any entry other than "Nytt kolli" is a parcel number produced by
                    // PopulateSpinnerWithKolliNr, so it parses as an int.
                    if (!kolliNrToInsertArt.Equals("Nytt kolli"))
                    {
                        // The article copy is added to the target before the original is removed.
                        // Removing the last article deletes its parcel, and the layout removal
                        // then renumbers every parcel.
                        AddArticlesToKolliLayoutByKolliNr(Convert.ToInt32(kolliNrToInsertArt));

                        // The original button is removed only if it still has a parent, so an
                        // article whose parcel was already removed is not removed twice.
                        if (articleToMove != null)
                        {
                            var parentLayout = ((View)articleToMove).Parent as ViewGroup;
                            if (parentLayout != null)
                            {
                                parentLayout.RemoveView(articleToMove);
                                listOfArticleBtns.Remove(articleToMove);
                                DeleteKolliifNoArticle(articleToMove.Kollinr);
                            }
                        }
                    }
                    else
                    {
                        // For a new parcel the original is removed first. If that empties its
                        // parcel, ResetButtons renumbers before the new parcel is numbered count +
                        // 1.
                        if (articleToMove != null)
                        {
                            var parentLayout = ((View)articleToMove).Parent as ViewGroup;
                            if (parentLayout != null)
                            {
                                parentLayout.RemoveView(articleToMove);
                                listOfArticleBtns.Remove(articleToMove);
                                DeleteKolliifNoArticle(articleToMove.Kollinr);
                            }
                        }
                        // The removed button itself is reused as the article of the new parcel, so
                        // its quantity and order data carry over unchanged.
                        CreateNewKolliFromSelectedOrderLines(null, articleToMove);
                    }
                }

                // The panel closes and the selection is cleared on every path, so the next move
                // starts from a fresh choice.
                linearlayoutMoveArtToKolli.Visibility = ViewStates.Gone;
                linearlayoutTotalKolli.Visibility = ViewStates.Visible;
                articleToMove = null;

                // The totals show the parcel count and the remaining picked quantity, summed over
                // all lines from GetArticlesLeftToPick.
                totalKolliTxt.Text = listOfKolli.Count.ToString();
                List<KolliRowModel> articlesLeftToPick = GetArticlesLeftToPick();
                totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(articlesLeftToPick.Sum(x => x.Quantity));

                SetQuantityOnKolliText();
            }
            catch (Exception ex)
            {
                Log.Error("MoveartOKBtn", ex.Message);
            }

        }

        /// <summary>
        /// Leaves merge mode without merging. The typed numbers stay in chooseKolliBtnTxt until the
        /// next merge start overwrites them.
        /// </summary>
        private void MergeKolliBtnCancel(object sender, EventArgs e)
        {
            linearLayoutchooseKolli.Visibility = ViewStates.Gone;
            linearlayoutTotalKolli.Visibility = ViewStates.Visible;
            markKolli = false;
        }

        /// <summary>
        /// Merges every parcel whose number was collected in chooseKolliBtnTxt into one of them,
        /// copying the others' articles into it and deleting those parcels.
        /// </summary>
        private void MergeKolliBtn(object sender, EventArgs e)
        {
            string nmb = chooseKolliBtnTxt.Text;
            string[] stringSeparators = new[] { "," };
            // Example: the text "3,1,3," splits into "3", "1", "3" and "".
            string[] result = nmb.Split(stringSeparators, StringSplitOptions.None);

            // This keeps the parcels whose number appears among the comma-separated entries. The
            // trailing comma gives an empty entry, which matches nothing, and a number entered
            // twice keeps its parcel once.
            List<KolliButton> KolliList = listOfKolli.SelectMany(x => result, (x, y) => new { x, y })
                    .Where(c => c.x.KolliNr.ToString() == c.y)
                    .Select(c => c.x).Distinct().ToList();

            // This collects the article buttons of every selected parcel, including the target's
            // own, before any parcel is deleted.
            List<ArticleButton> artButtons = listOfArticleBtns.SelectMany(x => KolliList, (x, y) => new { x, y })
                .Where(c => c.x.Kollinr == c.y.KolliNr)
                .Select(c => c.x).ToList();

            // The merged rows are collected here and placed by AddArticlesToKolliLayoutByKolliNr
            // below.
            selectedLines = new List<KolliRowModel>(); // to be shure it's empty

            KolliButton newKolliBtn = new KolliButton(this);
            // The first selected parcel survives as the merge target; the instance created on the
            // line above is discarded. With no valid number, the panel closes with nothing merged.
            newKolliBtn = KolliList.FirstOrDefault();
            if (newKolliBtn == null)
            {
                MergeKolliBtnCancel(sender, e);
                return;
            }
            // The target is the first match in listOfKolli order, the leftmost selected parcel,
            // not the first number typed. Example: "3,1," makes parcel 1 the target.
            KolliList.Remove(newKolliBtn);

            // Each deletion removes a parcel layout and so runs ResetButtons, which can renumber
            // the parcels to the right of it, the target among them.
            foreach (KolliButton kolliBtn in KolliList)
            {
                DeleteKollliByNr(kolliBtn.KolliNr);
            }


            foreach (ArticleButton articleBtn in artButtons)
            {
                // Articles already in the target are skipped. The others are copied as new rows,
                // while their old buttons go away together with the deleted parcels.
                if (articleBtn.Kollinr != newKolliBtn.KolliNr)
                {
                    selectedLines.Add(new KolliRowModel()
                    {
                        KolliNr = newKolliBtn.KolliNr,
                        Articlenr = articleBtn.ArticleNr,
                        isSelected = true,
                        Articlename = articleBtn.ArticleName,
                        Weight = articleBtn.Weight,
                        Quantity = articleBtn.Quantity,
                        OrderNo = articleBtn.OrderNo,
                        GalbemexRowNumber = articleBtn.GalbemexRowNumber
                    });
                }
            }

            // The target's number is read after the deletions, so it is the number ResetButtons
            // gave it, which is what the layout lookup needs.
            AddArticlesToKolliLayoutByKolliNr(newKolliBtn.KolliNr);

            // The totals are refreshed after the articles are added, so the count no longer
            // includes the deleted parcels.
            totalKolliTxt.Text = listOfKolli.Count.ToString();
            List<KolliRowModel> itemsLeft = GetArticlesLeftToPick();
            totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(itemsLeft.Sum(x => x.Quantity));
            SetQuantityOnKolliText();

            linearLayoutchooseKolli.Visibility = ViewStates.Gone;
            linearlayoutTotalKolli.Visibility = ViewStates.Visible;
            markKolli = false;
        }

        /// <summary>
        /// Reset all buttons after deleting some
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HorizontalLayout_ChildViewRemoved(object sender, ViewGroup.ChildViewRemovedEventArgs e)
        {
            ResetButtons();
        }

        /// <summary>
        /// Called when a kolli or artlickbtn is deleted. This resets it all up
        /// </summary>
        private void ResetButtons()
        {
            // Both lists are rebuilt from the views rather than patched. Example: with parcels 1,
            // 2 and 3, deleting 2 turns the old parcel 3 into parcel 2, and its articles' Kollinr
            // into 2.
            listOfKolli = new List<KolliButton>();
            listOfArticleBtns = new List<ArticleButton>();
            // Resetting the shared colour index makes colours follow position. After a delete, a
            // parcel can change colour to match its new number.
            ColorHelper.colorIndex = 0;
            int kolliCounter = 0;

            int childcount = horizontalLayout.ChildCount;
            for (int i = 0; i < childcount; i++)
            {
                // Every child of horizontalLayout is expected to be a parcel layout with the
                // scroll at child 0 and the button at child 1, as
                // SetKolliWithChildrenLayoutInParent builds it.
                KolliLayout kolliLayout = (KolliLayout)horizontalLayout.GetChildAt(i);
                KolliScroll kolliScroll = (KolliScroll)kolliLayout.GetChildAt(0);
                // Child 0 of a parcel layout is its scroll and child 1 is the parcel button,
                // following the order used in SetKolliWithChildrenLayoutInParent.
                KolliButton kolliBtn = (KolliButton)kolliLayout.GetChildAt(1);

                // A layout without a button gets no number, and its articles are not added to
                // listOfArticleBtns.
                if (kolliBtn != null)
                {
                    KolliArticlesContentLayout innerRelativeLayout = (KolliArticlesContentLayout)kolliScroll.GetChildAt(0);
                    kolliCounter++;
                    kolliLayout.KolliNr = kolliCounter;
                    kolliBtn.KolliNr = kolliCounter;
                    kolliScroll.KolliNr = kolliCounter;
                    innerRelativeLayout.KolliNr = kolliCounter;

                    // The new colour is stored on the button, so later dialogs and the header
                    // editor show the colour that matches the new position.
                    kolliBtn.btnColor = ColorHelper.GetSetNextColor();
                    listOfKolli.Add(kolliBtn);

                    // Articles are numbered with their parcel's new number, so the grouping in
                    // SaveKolli and the checks in DeleteKolliifNoArticle match them again.
                    int count = innerRelativeLayout.ChildCount;
                    for (int j = 0; j < count; j++)
                    {
                        ArticleButton article = (ArticleButton)innerRelativeLayout.GetChildAt(j);
                        article.Kollinr = kolliCounter;
                        listOfArticleBtns.Add(article);
                    }
                }
            }

            // The header editor's shown number is not updated here. If the shown parcel was
            // renumbered, SaveKolliHeadFromView would match by the old number.
            totalKolliTxt.Text = listOfKolli.Count.ToString();
            List<KolliRowModel> left = GetArticlesLeftToPick();
            totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(left.Sum(x => x.Quantity));
            SetQuantityOnKolliText();
            // kolliIndex ends equal to the parcel count, so the next new parcel gets count + 1.
            kolliIndex = kolliCounter;
        }

        /// <summary>
        /// Called at activity start to create kollies from db
        /// </summary>
        private void CreateKolliWithArticlesInScroll()
        {
            // Colours restart so each rebuilt parcel takes the next colour from the first one, in
            // the same way ResetButtons does it.
            ColorHelper.colorIndex = 0; // reset back to first index. So we get all kollies with Kollicolor 1 afterwards

            // With an empty list nothing is drawn. The order-row check at the end still runs and
            // opens the header.
            if (Globals.Instance.Kolli != null && Globals.Instance.Kolli.Any())
            {
                foreach (var kolli in Globals.Instance.Kolli)
                {
                    // kolliIndex starts at the field default of 0 here, so the first parcel is
                    // number 1.
                    kolliIndex++;

                    var KolliLayout = GetSetKolliLayout();
                    KolliLayout.KolliNr = kolliIndex;
                    KolliScroll scroll = GetSetScrollView();
                    scroll.KolliNr = kolliIndex;


                    LinearLayout newLayout = GetSetInneLayout();
                    // The model gets the number before the button is built, so its rows and its
                    // header share the number the button shows.
                    kolli.KolliNr = kolliIndex;
                    // This sets the newbtn field, which SetKolliWithChildrenLayoutInParent adds to
                    // the layout. It must come before that call.
                    newbtn = GetKolliButtonFromKolliModel(kolli);

                    foreach (var item in kolli.KolliRows)
                    {
                        // Rows with neither a name nor an article number get no button.
                        if (!string.IsNullOrEmpty(item.Articlename) || !string.IsNullOrEmpty(item.Articlenr))
                        {
                            item.KolliNr = kolli.KolliNr;
                            articleBtn = GetArticleBtn(item);
                            newLayout.AddView(articleBtn);
                            listOfArticleBtns.Add(articleBtn);
                        }
                    }
                    // The articles are added to newLayout before the parcel joins the row, so they
                    // are in place when the layout is attached.
                    SetKolliWithChildrenLayoutInParent(KolliLayout, scroll, newLayout);
                    // The button joins listOfKolli only after its layout is in the view, which
                    // keeps both lists in the same order.
                    listOfKolli.Add(newbtn);
                    totalKolliTxt.Text = listOfKolli.Count.ToString();
                    List<KolliRowModel> left = GetArticlesLeftToPick();
                    totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(left.Sum(x => x.Quantity));
                    SetQuantityOnKolliText();
                }
            }
            // Order-row mode always works with the head visible.
            if (Globals.Instance.PicklistSettingsWriteOrderRowMode == PickListSettingsWritMode.WriteToOrderRows)
            {
                KolliHeadVisible = true;
                ShowKolliHead();
            }
        }

        /// <summary>
        /// Builds the parcel column: scroll at child 0 and button at child 1. The button added is
        /// the newbtn field, not a parameter, so callers assign newbtn first.
        /// </summary>
        private void SetKolliWithChildrenLayoutInParent(LinearLayout KolliLayout, ScrollView scroll, LinearLayout newLayout)
        {
            scroll.AddView(newLayout);
            KolliLayout.AddView(scroll);
            KolliLayout.AddView(newbtn);
            horizontalLayout.AddView(KolliLayout);
            // Turning off baseline alignment stops the row from lining columns up by text
            // baseline, so columns of different content align by their gravity instead.
            horizontalLayout.BaselineAligned = false;
        }

        /// <summary>
        /// The vertical container inside each scroll that holds a parcel's article buttons. Its
        /// height wraps the buttons, so the scroll can scroll long parcels.
        /// </summary>
        private KolliArticlesContentLayout GetSetInneLayout()
        {
            var newLayout = new KolliArticlesContentLayout(this);
            newLayout.Orientation = Orientation.Vertical;
            newLayout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            newLayout.SetGravity(GravityFlags.Bottom);
            newLayout.BaselineAligned = false;
            return newLayout;
        }

        /// <summary>
        /// At exactly 4 inches the unscaled 330 px is kept.
        /// </summary>
        private KolliScroll GetSetScrollView()
        {
            var scroll = new KolliScroll(this);
            // 330 is left as raw pixels, not multiplied by density. Only a diagonal of exactly 4
            // inches keeps it.
            int scrollHeight = 330;
            if (diagonalInches > 6.5)
            {
                scrollHeight = (int)(330 * padding + 0.5f);
            }
            else if (diagonalInches > 4)
            {
                scrollHeight = (int)(220 * padding + 0.5f);
            }
            else if (diagonalInches < 4)
            {
                scrollHeight = (int)(180 * padding + 0.5f);
            }
            scroll.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, scrollHeight);
            scroll.FillViewport = true;
            return scroll;
        }

        /// <summary>
        /// Density scales dp values to px, rounding half up. Example: density 2 makes padding10 =
        /// 20. The diagonal in inches picks the size class used by all layout sizes.
        /// </summary>
        private void GetPaddingForScreen()
        {
            padding = this.Resources.DisplayMetrics.Density;
            padding10 = (int)(10 * padding + 0.5f);
            padding5 = (int)(5 * padding + 0.5f);

            // Example: 1080 × 1920 px at 440 dpi gives 2.45 × 4.36 inches and a diagonal of about
            // 5.0. At density 2.75 that is the narrow column, 150 × 2.75 + 0.5, which is 413 px.
            YInches = this.Resources.DisplayMetrics.HeightPixels / this.Resources.DisplayMetrics.Ydpi;
            XInches = this.Resources.DisplayMetrics.WidthPixels / this.Resources.DisplayMetrics.Xdpi;
            diagonalInches = Math.Sqrt((XInches * XInches) + (YInches * YInches));

            // Only screens over 6.5 inches get the wide 210 dp columns. All others, small phones
            // included, get 150 dp.
            if (diagonalInches > 6.5)
            {
                kolliwidth = (int)(210 * padding + 0.5f);
            }
            else
            {
                kolliwidth = (int)(150 * padding + 0.5f);
            }
        }

        /// <summary>
        /// Builds an empty parcel column with a bordered background. The caller adds the scroll and
        /// button through SetKolliWithChildrenLayoutInParent.
        /// </summary>
        private KolliLayout GetSetKolliLayout()
        {
            var KolliLayout = new KolliLayout(this);
            KolliLayout.Orientation = Orientation.Vertical;
            KolliLayout.SetPadding(padding5, padding5, padding5, padding5);
            KolliLayout.SetBackgroundResource(Resource.Drawable.white_transparent_bg_border);
            // The height depends on the size class. At the class borders it is 0, as
            // GetKolliLayoutHeight notes.
            int height = GetKolliLayoutHeight();

            GetKolliLayoutParameters(KolliLayout, height);

            KolliLayout.SetGravity(GravityFlags.Bottom);
            KolliLayout.BaselineAligned = false;
            return KolliLayout;
        }

        /// <summary>
        /// Sets the normal column size with a 5 dp right margin between columns. ExpandKolliView
        /// uses it to restore columns after the header is closed.
        /// </summary>
        private void GetKolliLayoutParameters(KolliLayout KolliLayout, int height)
        {
            var parameterLayout = new LinearLayout.LayoutParams(kolliwidth, height);
            parameterLayout.Gravity = GravityFlags.Bottom;
            parameterLayout.SetMargins(0, 0, (int)(5 * padding + 0.5f), 0);
            KolliLayout.LayoutParameters = parameterLayout;
        }

        /// <summary>
        /// The collapsed form keeps the column width but wraps the height, so with the scroll
        /// hidden only the parcel button remains.
        /// </summary>
        private void GetKolliLayoutParametersForShrink(KolliLayout KolliLayout)
        {
            var parameterLayout = new LinearLayout.LayoutParams(kolliwidth, ViewGroup.LayoutParams.WrapContent);
            parameterLayout.Gravity = GravityFlags.Bottom;
            parameterLayout.SetMargins(0, 0, (int)(5 * padding + 0.5f), 0);
            KolliLayout.LayoutParameters = parameterLayout;
        }

        /// <summary>
        /// At exactly 6.5 or 4 inches no branch applies and the height stays 0.
        /// </summary>
        private int GetKolliLayoutHeight()
        {
            int height = 0;
            if (diagonalInches > 6.5)
            {
                // On screens over 6.5 inches each column fills the row's height.
                height = LinearLayout.LayoutParams.MatchParent;
            }
            else if (diagonalInches < 6.5 && diagonalInches > 4)
            {
                height = (int)(300 * padding + 0.5f);
            }
            else if (diagonalInches < 4)
            {
                height = (int)(260 * padding + 0.5f);
            }

            return height;
        }

        /// <summary>
        /// Numbers the button from kolliIndex, so callers set kolliIndex first. A row gives the
        /// next colour and its order. Without one, the current dialog colour is kept and the head
        /// starts empty.
        /// </summary>
        private KolliButton GetKolliButton(KolliRowModel item)
        {
            newbtn = new KolliButton(this);
            newbtn.KolliNr = kolliIndex;
            newbtn.Text = "Kolli " + newbtn.KolliNr.ToString();
            newbtn.SetCompoundDrawablesWithIntrinsicBounds(0, 0, Resource.Drawable.bluearrow, 0);

            // With a row, the parcel takes that row's order number. SetQuantityOnKolliText later
            // copies it into the header's OrderNo.
            if (item != null)
            {
                newbtn.btnColor = ColorHelper.GetSetNextColor();
                newbtn.orderNo = item.OrderNo;
            }
            else
            {
                newbtn.btnColor = ColorHelper.GetSetCurrectColor();
                newbtn.kolliHead = new KolliModel();
            }
            // The same handler serves every parcel button. It chooses between merge selection,
            // header editing and the options dialog.
            newbtn.Click += KolliBtn_Click;
            newbtn.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            return newbtn;
        }

        /// <summary>
        /// Creates a parcel button for a stored parcel, numbered from kolliIndex and filled with
        /// defaults where fields are empty.
        /// </summary>
        private KolliButton GetKolliButtonFromKolliModel(KolliModel item)
        {
            newbtn = new KolliButton(this);
            newbtn.KolliNr = kolliIndex;
            newbtn.Text = "Kolli " + newbtn.KolliNr.ToString();
            newbtn.SetCompoundDrawablesWithIntrinsicBounds(0, 0, Resource.Drawable.bluearrow, 0);

            if (item != null)
            {
                newbtn.btnColor = ColorHelper.GetSetNextColor();
            }
            else
            {
                newbtn.btnColor = ColorHelper.GetSetCurrectColor();
            }
            newbtn.Click += KolliBtn_Click;


            // Without default settings the stored model is used as is, so its empty fields stay
            // empty.
            if (Globals.Instance.ServerGeneralSettings != null &&
                Globals.Instance.ServerGeneralSettings.KolliDefaultSettings != null)
            {
                // IsNewKolli is true here as well. A stored parcel with no gross weight is then
                // filled like a new one, with the remaining weight when a total is known.
                newbtn.kolliHead = PopulateValuesFromDefaultKolli(Globals.Instance.ServerGeneralSettings.KolliDefaultSettings, item, true);
            }
            else
            {
                newbtn.kolliHead = item; // Else we copy the item as is into the kollimodel
            }

            return newbtn;
        }

        /// <summary>
        /// Fills empty fields of an existing parcel from the defaults. With no parcel, it saves the
        /// edited head first so the weight calculation sees current values, then builds a new
        /// parcel entirely from defaults.
        /// </summary>
        private KolliModel PopulateValuesFromDefaultKolli(GetSettingsResponseKolli value, KolliModel item, bool IsNewKolli)
        {
            // A null Defaults or a missing package list makes the lines below throw. No handler is
            // present here, so the exception reaches the caller.
            GetSettingsResponseKolliDefaults DefaultKolli = value.Defaults;
            // A parcel carries its package's text, which the report looks the code up by.
            string defaultPackageType = Globals.Instance.ServerGeneralSettings.PackagesGalbemex.Where(x => x.code == DefaultKolli.PackageCode).Select(x => x.text).FirstOrDefault();
            // Only empty fields are filled, so values read from the database are kept over the
            // defaults.
            if (item != null)
            {
                if (string.IsNullOrEmpty(item.BruttoVolume))
                {
                    item.BruttoVolume = DefaultKolli.GrossVolume;
                }
                // Mode 0 copies the default gross weight text. Any other mode asks
                // GetKolliWeightPrecalculated, which can return an empty string and leave the
                // field empty.
                if (string.IsNullOrEmpty(item.BruttoWeight))
                {
                    item.BruttoWeight = value.SummarizeKolliWeightMode == 0 ? DefaultKolli.GrossWeight : GetKolliWeightPrecalculated(IsNewKolli);

                }
                if (string.IsNullOrEmpty(item.NettoVolume))
                {
                    item.NettoVolume = DefaultKolli.NetVolume;
                }
                if (string.IsNullOrEmpty(item.NettoWeight))
                {
                    item.NettoWeight = DefaultKolli.NetWeight;
                }
                if (string.IsNullOrEmpty(item.NrOfPackages))
                {
                    item.NrOfPackages = DefaultKolli.Quantity;
                }
                if (string.IsNullOrEmpty(item.Length))
                {
                    item.Length = DefaultKolli.Length;
                }
                if (string.IsNullOrEmpty(item.Width))
                {
                    item.Width = DefaultKolli.Width;
                }
                if (string.IsNullOrEmpty(item.Height))
                {
                    item.Height = DefaultKolli.Height;
                }
                if (string.IsNullOrEmpty(item.PackageType))
                {
                    item.PackageType = defaultPackageType;
                }
                if (string.IsNullOrEmpty(item.flakmeter))
                {
                    item.flakmeter = DefaultKolli.SquareMeters;
                }
            }
            else
            {
                // SaveKolliHeadFromView must come before GetKolliWeightPrecalculated, which sums
                // the BruttoWeight already stored on every parcel.
                SaveKolliHeadFromView();
                item = new KolliModel();
                item.BruttoVolume = DefaultKolli.GrossVolume;
                item.BruttoWeight = value.SummarizeKolliWeightMode == 0 ? DefaultKolli.GrossWeight : GetKolliWeightPrecalculated(IsNewKolli);
                item.NettoVolume = DefaultKolli.NetVolume;
                item.NettoWeight = DefaultKolli.NetWeight;
                item.NrOfPackages = DefaultKolli.Quantity;
                item.Length = DefaultKolli.Length;
                item.Width = DefaultKolli.Width;
                item.Height = DefaultKolli.Height;
                item.PackageType = defaultPackageType;
                item.flakmeter = DefaultKolli.SquareMeters;
            }
            return item;
        }

        /// <summary>
        /// Builds a tappable article button from a row. It copies the row's identity, quantity and
        /// weight so that later moves, merges and splits can rebuild rows from the button alone.
        /// </summary>
        private ArticleButton GetArticleBtn(KolliRowModel item)
        {
            articleBtn = new ArticleButton(this);
            articleBtn.Kollinr = item.KolliNr;
            articleBtn.ArticleNr = item.Articlenr;
            articleBtn.ArticleName = item.Articlename;
            articleBtn.Quantity = item.Quantity;
            articleBtn.Weight = item.Weight;
            // Removing the transformation keeps the text as written, instead of the capitals
            // Android buttons show by default.
            articleBtn.TransformationMethod = null;
            articleBtn.OrderNo = item.OrderNo;
            articleBtn.GalbemexRowNumber = item.GalbemexRowNumber;
            articleBtn.ArticlesScanned = item.ArticlesScanned;
            // The size borders differ from the parcel column's. Here exactly 4 inches counts as
            // small and exactly 6.5 inches as large.
            int height;
            if (diagonalInches < 6.5 && diagonalInches > 4)
            {
                height = (int)(85 * padding + 0.5f);
            }
            else if (diagonalInches <= 4)
            {
                height = (int)(70 * padding + 0.5f);
            }
            else
            {
                height = (int)(78 * padding + 0.5f);
            }

            var textlayout = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, height);
            textlayout.SetMargins(0, 0, 0, (int)(5 * padding + 0.5f));
            articleBtn.LayoutParameters = textlayout;
            // All article buttons share one fixed colour. Only parcel buttons carry the per-parcel
            // colour.
            articleBtn.btnColor = Color.ParseColor("#5a87a1");

            string articleName = articleBtn.ArticleName;

            // The name is preferred as the label, and the article number is used when there is no
            // name. With neither, the button gets no text.
            if (!string.IsNullOrEmpty(articleName))
            {
                // Names longer than 13 characters are cut to 11 plus "..", so the result fits the
                // 13 shown.
                if (articleBtn.ArticleName.Length > 13)
                {
                    // Example: "Skruvmejsel stor" has 16 characters and becomes "Skruvmejsel.." on
                    // the button.
                    articleName = articleName.Substring(0, 11) + "..";
                }
                articleBtn.Text = articleName + "\nAntal: " + SVCultureInvaraint.ToString_With_Predefinied_Decimals(articleBtn.Quantity);
            }
            else if (!string.IsNullOrEmpty(articleBtn.ArticleNr))
            {
                // The article number is shortened by the same 11 + ".." rule.
                articleName = articleBtn.ArticleNr;
                if (articleBtn.ArticleNr.Length > 13)
                {
                    articleName = articleName.Substring(0, 11) + "..";
                }
                articleBtn.Text = articleName + "\nAntal: " + SVCultureInvaraint.ToString_With_Predefinied_Decimals(articleBtn.Quantity);
            }
            // The text size uses the same unit and value as the parcel buttons set in
            // SetQuantityOnKolliText.
            articleBtn.SetTextSize(ComplexUnitType.Fraction, 15);
            articleBtn.Click += ArticleBtn_Click;

            return articleBtn;
        }

        /// <summary>
        /// Opens the options dialog for the article. In merge mode it appends the number of the
        /// article's parcel instead, so tapping an article selects its parcel.
        /// </summary>
        private void ArticleBtn_Click(object sender, EventArgs e)
        {
            ArticleButton articleBtn = sender as ArticleButton;
            if (!markKolli)
            {
                DialogOptions(sender);
            }
            else
            {
                // The cursor is moved to the end so the user can keep typing after the appended
                // number.
                chooseKolliBtnTxt.Text += articleBtn.Kollinr.ToString() + ",";
                chooseKolliBtnTxt.SetSelection(chooseKolliBtnTxt.Text.Length);
            }
        }

        /// <summary>
        /// A parcel tap means one of three things, checked in this order: merge selection, header
        /// editing, or the options dialog.
        /// </summary>
        private void KolliBtn_Click(object sender, EventArgs e)
        {
            KolliButton kolliBtn = sender as KolliButton;

            if (markKolli)
            {
                chooseKolliBtnTxt.Text += kolliBtn.KolliNr.ToString() + ",";
                chooseKolliBtnTxt.SetSelection(chooseKolliBtnTxt.Text.Length);
                return;
            }

            // The header being left is saved into its parcel before the tapped one is loaded, so
            // edits are not lost when switching parcels.
            if (KolliHeadVisible)
            {
                SaveKolliHeadFromView();
                PopulateKolli_HeadInfo_FromKolliBtn(kolliBtn);
                return;
            }

            DialogOptions(sender);
        }

        /// <summary>
        /// Fills the head editor from one parcel button.
        /// </summary>
        private void PopulateKolli_HeadInfo_FromKolliBtn(KolliButton button)
        {
            try
            {
                // Shows the given parcel's head values in the edit fields. Callers pass the first
                // or last parcel, which may be null; the catch then reports it.
                kolliHeadBtn.SetBackgroundDrawable(ColorHelper.SetColorandOvalBtn(button.btnColor));
                kolliHeadTextHeader.Text = "Kollinr: ";
                // The shown number is what SaveKolliHeadFromView and the delete button use to find
                // the parcel.
                kolliHeadKolliNrTxt.Text = button.KolliNr.ToString();
                packageIdentity.Text = button.kolliHead.PackageIdentity;
                packageQty.Text = button.kolliHead.NrOfPackages;
                bWeight.Text = button.kolliHead.BruttoWeight;
                bVolume.Text = button.kolliHead.BruttoVolume;
                nWeight.Text = button.kolliHead.NettoWeight;
                nVolume.Text = button.kolliHead.NettoVolume;
                lenght.Text = button.kolliHead.Length;
                width.Text = button.kolliHead.Width;
                height.Text = button.kolliHead.Height;
                flakmeter.Text = button.kolliHead.flakmeter;
                batchNr.Text = button.kolliHead.BatchNumber;
                // The sending date is always reset to today rather than kept from the parcel.
                sendingDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
                bestBefore.Text = button.kolliHead.BestBefore;
                // PackageType can hold either a package text, from SaveKolliHeadFromView and the
                // defaults, or a code, so both are matched below.
                string package = button.kolliHead.PackageType;

                if (package != null)
                {
                    // Example: a stored "eur" matches a package whose code is "EUR". The spinner
                    // then selects that package's text.
                    TPackageType match = Globals.Instance.ServerGeneralSettings.PackagesGalbemex.Where(x => x.text.ToUpper() == package.ToUpper() || x.code.ToUpper() == package.ToUpper()).FirstOrDefault();

                    if (match != null)
                    {
                        // If the text is not in the spinner list, IndexOf gives -1 and
                        // SetSelection receives it as is.
                        string matchingString = array_spinnerPackages.Where(x => x.ToUpper() == match.text.ToUpper()).FirstOrDefault();
                        var arrayIndex = array_spinnerPackages.IndexOf(matchingString);
                        packageType.SetSelection(arrayIndex, true);
                    }
                }

            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Populate kolli head error " + ex.Message, ToastLength.Long).Show();
                });
            }

        }

        /// <summary>
        /// In order-row mode this button reads "Ta bort kolli" and deletes the shown parcel. In
        /// parcel-row mode it reads "Stäng" and closes the editor, as HideKolliHead does.
        /// </summary>
        private void CancelKolliHeadBtn_Click(object sender, EventArgs e)
        {
            // In order-row mode the head's cancel button deletes the shown parcel and moves on to
            // the last one; in parcel-row mode it only closes the head.
            if (Globals.Instance.PicklistSettingsWriteOrderRowMode == PickListSettingsWritMode.WriteToOrderRows &&
                cancelKolliHeadBtn.Text.Equals("Ta bort kolli"))
            {
                int result = 0;
                // The parcel number is read from the header text. If the text is not a number,
                // nothing is deleted and the last parcel is still loaded.
                if (int.TryParse(kolliHeadKolliNrTxt.Text, out result))
                {
                    DeleteKollliByNr(result);
                }

                // We select last kolli in listofkolli
                if (listOfKolli != null && listOfKolli.Count > 0) // If we have kolli in list
                {
                    // The deletion has already renumbered the parcels through ResetButtons, so the
                    // last button is the one with the highest number.
                    PopulateKolli_HeadInfo_FromKolliBtn(listOfKolli.LastOrDefault());
                }
                else if (listOfKolli.Count == 0) // let's hide uit
                {
                    kolliHeadLayout.Visibility = ViewStates.Gone;
                }

            }
            else if (Globals.Instance.PicklistSettingsWriteOrderRowMode == PickListSettingsWritMode.WriteToKolliRows)
            {
                // Closing the header restores the full parcel columns and brings back the totals
                // panel.
                kolliHeadLayout.Visibility = ViewStates.Gone;
                linearlayoutTotalKolli.Visibility = ViewStates.Visible;
                ExpandKolliView();
                KolliHeadVisible = false;
                scrollToEnd = null;
            }
        }

        /// <summary>
        /// Copies the head fields back into the parcel model whose number is shown in the head.
        /// This is posted to the UI thread, so when called off it the copy runs later.
        /// </summary>
        private void SaveKolliHeadFromView()
        {
            try
            {
                // The shown parcel number, set by PopulateKolli_HeadInfo_FromKolliBtn, is the only
                // link between the editor and its parcel.
                string result = kolliHeadKolliNrTxt.Text;
                int res = 0;
                // With no number shown, nothing is saved.
                if (int.TryParse(result, out res) && listOfKolli != null)
                {
                    RunOnUiThread(() =>
                    {
                        // The lookup runs inside the posted action, so it sees listOfKolli as it
                        // is when the action runs.
                        KolliButton match = listOfKolli.Where(x => x.KolliNr == res).FirstOrDefault();
                        if (match != null)
                        {
                            match.kolliHead.NrOfPackages = packageQty.Text;

                            // The package type is stored as the display text, not the code.
                            // PopulateKolli_HeadInfo_FromKolliBtn matches it on either one.
                            match.kolliHead.PackageType = Globals.Instance.ServerGeneralSettings.PackagesGalbemex.Where(x => x.text == packageType.SelectedItem?.ToString()).Select(x => x.text).FirstOrDefault();
                            match.kolliHead.BruttoWeight = bWeight.Text;
                            match.kolliHead.BruttoVolume = bVolume.Text;
                            match.kolliHead.NettoVolume = nVolume.Text;
                            match.kolliHead.NettoWeight = nWeight.Text;
                            match.kolliHead.BatchNumber = batchNr.Text;
                            match.kolliHead.BestBefore = bestBefore.Text;
                            match.kolliHead.Length = lenght.Text;
                            match.kolliHead.Width = width.Text;
                            match.kolliHead.Height = height.Text;
                            match.kolliHead.flakmeter = flakmeter.Text;
                            match.kolliHead.PackageIdentity = packageIdentity.Text;
                            // ParseExact throws when the date text is not yyyy-MM-dd, and
                            // everything after it is then skipped.
                            match.kolliHead.SendingDate = DateTime.ParseExact(sendingDate.Text, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
                            // Example: the identity "00373500123456789012" gives the label "Kolli
                            // 2", "SSCC:", then "..9012" on the lines below.
                            string packageId = match.kolliHead.PackageIdentity;
                            if (!string.IsNullOrEmpty(packageId))
                            {
                                if (packageId.Length >= 4)
                                {
                                    // Only the last four characters of the SSCC fit on the button;
                                    // shorter values are shown whole.
                                    packageId = packageId.Substring(packageId.Length - 4);
                                }
                            }
                            // SetQuantityOnKolliText builds this same label, so the two stay
                            // alike.
                            match.Text = "Kolli " + match.KolliNr.ToString() + "\nSSCC: " + Environment.NewLine + ".." + packageId;
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Save Kolli Head From View error " + ex.Message, ToastLength.Long).Show();
                });
            }
        }

        /// <summary>
        /// Each spinner selection, including the one made by PopulateDispatcherSpinner while the
        /// screen opens, is sent to the server for the first order only.
        /// </summary>
        private async void ChangeDispachers_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (sender is Spinner)
            {
                // The adapter must be the string adapter set in PopulateDispatcherSpinner; names
                // are matched back to codes by exact text.
                var selectedItem = ((ArrayAdapter<string>)((Spinner)sender).Adapter).GetItem(e.Position);

                // The shown name is mapped back to its dispatcher code. A name with no match, or a
                // spinner without server data, returns before any call.
                string resultName = Globals.Instance.ServerGeneralSettings.Dispatchers.Where(x => x.name == selectedItem).Select(x => x.code).FirstOrDefault();

                if (resultName == null)
                {
                    return;
                }

                try
                {
                    // The first order's number must be numeric text, because Convert.ToInt64
                    // throws otherwise. That error then appears in the toast.
                    var myret = await OrderHelper2.SetOrderDispatcher(Convert.ToInt64(myorders.Select(x => x.OrderNo).FirstOrDefault()), resultName);

                    if (myret.State != LogistikService.ErrorCodes.Succeeded)
                    {
                        throw new Exception(myret.ErrorMessage);
                    }
                }
                catch (Exception ex)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Misslyckades att sätta speditör: " + ex.Message, ToastLength.Long).Show();
                    });
                }
            }
        }

        /// <summary>
        /// As with the dispatcher spinner, this runs as soon as the selection is made at start-up
        /// and only updates the first order.
        /// </summary>
        private async void WayOfDelivery_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (sender is Spinner)
            {
                var selectedItem = ((ArrayAdapter<string>)((Spinner)sender).Adapter).GetItem(e.Position);

                // The mapping is by exact name. A null or unknown name returns before any server
                // call.
                string resultName = Globals.Instance.ServerGeneralSettings.WayOfDeliveryItems.Where(x => x.Name == selectedItem).Select(x => x.Code).FirstOrDefault();

                if (resultName == null)
                {
                    return;
                }

                try
                {
                    // An unsuccessful state is thrown as an exception, so the catch below reports
                    // the server message the same way as a call failure.
                    var myret = await OrderHelper2.SetOrderWayOfDelivery(Convert.ToInt64(myorders.Select(x => x.OrderNo).FirstOrDefault()), resultName);

                    if (myret.State != LogistikService.ErrorCodes.Succeeded)
                    {
                        throw new Exception(myret.ErrorMessage);
                    }
                }
                catch (Exception ex)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Misslyckades att sätta leveranssätt: " + ex.Message, ToastLength.Long).Show();
                    });
                }
            }
        }

        /// <summary>
        /// Returns the gross weight to prefill, as text, and only does so in order-row mode. A new
        /// parcel gets the earlier computed total minus the weights already on other parcels.
        /// Without a stored total, a single order's total of weight × picked is computed and
        /// stored. Anything else gives an empty string.
        /// </summary>
        private string GetKolliWeightPrecalculated(bool newKolli)
        {
            try
            {
                if (Globals.Instance.PicklistSettingsWriteOrderRowMode == PickListSettingsWritMode.WriteToOrderRows)
                {
                    if (newKolli && defaultWeightCalculated.HasValue)
                    {
                        // Example: a total of 120 with parcels holding 50 and 30 leaves 40 for the
                        // new parcel. The new parcel is not yet in listOfKolli when this runs.
                        decimal alreadyUsedWeight = 0;
                        foreach (string weightString in listOfKolli
                                                        .Select(x => x.kolliHead)
                                                        .Select(x => x.BruttoWeight).ToList())
                        {
                            // A parcel with an empty or unparsable weight throws here, and the
                            // whole method then returns an empty string.
                            alreadyUsedWeight += Convert.ToDecimal(weightString);
                        }

                        // The remainder can go below zero when parcels hold more than the total. A
                        // negative value is returned as it is.
                        decimal remainingWeight = (defaultWeightCalculated.Value - alreadyUsedWeight);

                        // Once the total is used up, the result is empty rather than "0".
                        if (remainingWeight != 0)
                        {
                            return remainingWeight.ToString();
                        }

                        return string.Empty;
                    }
                    else if (myorders.Count <= 1 && // Only when one order is replaced
                        myorders.Count == 1)
                    {
                        // This branch runs only for exactly one order, and it always runs when
                        // newKolli is false. So it recomputes the total, and replaces the stored
                        // one, on each such call.
                        OrderModel order = myorders.FirstOrDefault();
                        decimal total_weight = 0;
                        foreach (OrderLineModel order_row in order.OrderRows)
                        {
                            // A zero article weight counts as 1, so weightless lines still add
                            // their picked count. Example: 5 picked at weight 0 gives 5.
                            decimal article_weight = order_row.Weight == 0 ? 1 : order_row.Weight;
                            total_weight += (article_weight * order_row.PickedItems);
                        }

                        // The total is stored even when it is 0. A later new parcel then gets 0
                        // minus the used weights, or an empty string.
                        defaultWeightCalculated = total_weight;

                        // Example: rows at weight 2.5 with 4 picked and weight 0 with 5 picked
                        // give 10 + 5, so "15" is returned.
                        if (total_weight == 0)
                        {
                            return string.Empty;
                        }
                        else
                        {
                            return total_weight.ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Creates and presents the top menu with buttons
        /// </summary>
        /// <param name="menu"></param>
        /// <returns></returns>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            MenuInflater.Inflate(Resource.Menu.orderpickmodule_menu, menu);
            saveMenuItemBtn = menu.FindItem(Resource.Id.orderpickmoduleitem2);
            return true;
        }

        /// <summary>
        /// Runs each time the menu is prepared. It looks up the header toggle item so it can be
        /// hidden in order-row mode.
        /// </summary>
        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            this.showHeadMenuItem = menu.FindItem(Resource.Id.popupmenu2_item2);
            // In order-row mode the header is always open, so its toggle is hidden.
            if (Globals.Instance.PicklistSettingsWriteOrderRowMode == PickListSettingsWritMode.WriteToOrderRows)
            {
                this.showHeadMenuItem.SetVisible(false);
            }

            return base.OnPrepareOptionsMenu(menu);
        }

        /// <summary>
        /// Handles the menu items. Every case falls through to the base call, whose result is
        /// returned.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // app icon in action bar clicked; goto parent activity.
                    this.OnBackPressed();
                    break;
                case Resource.Id.orderpickmoduleitem1:
                    // Passing null opens the dialog in create mode, which builds a new parcel from
                    // the selected lines.
                    AddKolliDialogInitialize(null);
                    break;
                case Resource.Id.orderpickmoduleitem2:
                    // The button is disabled before the blocking save, so a second tap cannot
                    // start another report.
                    saveMenuItemBtn.SetEnabled(false);
                    SaveKolli();
                    break;
                case Resource.Id.popupmenu2_item2:
                    if (!KolliHeadVisible)
                    {
                        // The header opens with the first parcel loaded.
                        ShowKolliHead();
                    }
                    else
                    {
                        HideKolliHead();
                    }
                    break;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Closing the header gives the columns their full height back and returns to the totals
        /// view.
        /// </summary>
        private void HideKolliHead()
        {
            kolliHeadLayout.Visibility = ViewStates.Gone;
            linearlayoutTotalKolli.Visibility = ViewStates.Visible;
            ExpandKolliView();
            KolliHeadVisible = false;
            scrollToEnd = null;
        }

        /// <summary>
        /// Opens the editor with the first parcel loaded, collapses the columns to their buttons
        /// and scrolls to the start.
        /// </summary>
        private void ShowKolliHead()
        {
            kolliHeadLayout.Visibility = ViewStates.Visible;

            // The cancel button's text doubles as the mode flag that CancelKolliHeadBtn_Click
            // checks before deleting.
            if (Globals.Instance.PicklistSettingsWriteOrderRowMode == PickListSettingsWritMode.WriteToOrderRows)
            {
                cancelKolliHeadBtn.Text = "Ta bort kolli";
            }
            else
            {
                cancelKolliHeadBtn.Text = "Stäng";
            }
            // Columns are collapsed before the first parcel is loaded. Only the parcel buttons
            // stay visible beside the editor.
            ShrinkKolliView();
            if (listOfKolli != null)
            {
                PopulateKolli_HeadInfo_FromKolliBtn(listOfKolli.FirstOrDefault());
            }
            KolliHeadVisible = true;
            scrollToEnd = null;
            // Scrolling to the start brings the loaded first parcel's button into view.
            horizontalScrollViewMain.ScrollTo(0, 0);
            linearlayoutTotalKolli.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Undoes ShrinkKolliView by showing each column's scroll and content and restoring its
        /// size-class height.
        /// </summary>
        private void ExpandKolliView()
        {
            int childcount = horizontalLayout.ChildCount;
            for (int i = 0; i < childcount; i++)
            {
                KolliLayout kolliLayout = (KolliLayout)horizontalLayout.GetChildAt(i);
                if (kolliLayout != null)
                {
                    KolliScroll kolliScroll = (KolliScroll)kolliLayout.GetChildAt(0);

                    if (kolliScroll != null)
                    {
                        KolliArticlesContentLayout tableLayout = (KolliArticlesContentLayout)kolliScroll.GetChildAt(0);
                        if (tableLayout != null)
                        {
                            tableLayout.Visibility = ViewStates.Visible;
                        }
                        kolliScroll.Visibility = ViewStates.Visible;
                    }
                    // The height is computed again from the size class, because the collapsed form
                    // replaced the layout parameters.
                    int height = GetKolliLayoutHeight();

                    GetKolliLayoutParameters(kolliLayout, height);
                }
            }
        }

        /// <summary>
        /// Hides each column's scroll and article list and wraps its height, so only the parcel
        /// buttons show while the header is open.
        /// </summary>
        private void ShrinkKolliView()
        {
            int childcount = horizontalLayout.ChildCount;
            for (int i = 0; i < childcount; i++)
            {
                KolliLayout kolliLayout = (KolliLayout)horizontalLayout.GetChildAt(i);
                if (kolliLayout != null)
                {
                    KolliScroll kolliScroll = (KolliScroll)kolliLayout.GetChildAt(0);

                    if (kolliScroll != null)
                    {
                        KolliArticlesContentLayout tableLayout = (KolliArticlesContentLayout)kolliScroll.GetChildAt(0);
                        if (tableLayout != null)
                        {
                            tableLayout.Visibility = ViewStates.Gone;
                        }
                        kolliScroll.Visibility = ViewStates.Gone;
                    }
                }           
                // Runs for every child outside the null check, and LayoutParameters on a null
                // child would throw.
                GetKolliLayoutParametersForShrink(kolliLayout);
            }
        }

        /// <summary>
        /// reports the order to galbemex. 
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        private async Task<bool> ReportOrderWithKolliToGalbemex(Context context)
        {
            // This tracks the order in progress, so the outer catch can name it.
            var currentOrderTreated = new OrderModel();
            bool isFirst = true;
            bool sendNumberCreationRequest = true;

            StringBuilder errorMessages = new StringBuilder();
            StringBuilder messageToDialog = new StringBuilder();
            try
            {
                foreach (OrderModel ord in myorders)
                {
                    try
                    {
                        currentOrderTreated = ord;
                        List<OrderLineModel> orderlines = ord.OrderRows;
                        OrderModel order = ord;
                        // Parcels are matched by order-number text. An order with no matching
                        // parcels is reported with an empty list.
                        List<KolliModel> kolliECC = Globals.Instance.Kolli.Where(x => x.OrderNo == ord.OrderNo).ToList();

                        ApplicationController MyController = new ApplicationController();

                        // Only the first order in the loop sends the number-creation request.
                        // Every later order passes false.
                        if (isFirst)
                        {
                            sendNumberCreationRequest = true;
                            isFirst = false;
                        }
                        else
                        {
                            sendNumberCreationRequest = false;
                        }

                        // A null response counts as a failure in the branches below.
                        var respo = await MyController.ReportPicklist(orderlines, order, kolliECC, context, sendNumberCreationRequest);

                        // After a successful report the order is marked finished, so leaving with
                        // the back button does not release it. The order list is flagged to
                        // reload.
                        if (respo != null && respo.State == LogistikService.ErrorCodes.Succeeded)
                        {
                            orderSucces.Add(order.OrderNo);
                            ord.IsFinished = true;
                            OOApplication.OOApplicationData.Instance.OrderPickData.AutoUpdateOrderList = true;

                            // The order's parcels, parcel rows, order items and sub-rows are
                            // deleted from the local database. A later visit in parcel-row mode
                            // then finds no stored parcels for it.
                            SQLiteController.DeleteKolliForOrder(ord.OrderNo);
                            SQLiteController.DeleteAllKolliRowsByOrderNo(Convert.ToInt32(ord.OrderNo));

                            SQLiteController.DeleteOrderItemsForOrder(ord.OrderNo);
                            SQLiteController.DeleteOrderSubModules(ord.OrderNo);
                        }
                        else if (respo != null && respo.State == LogistikService.ErrorCodes.Error_SuccededButFailedToPrint)
                        {
                            // A failed print still counts as reported; the order is listed twice
                            // in the summary, once as reported and once with the print error.
                            orderFailedToPrint.Add(ord.OrderNo ?? string.Empty);
                            orderSucces.Add(ord.OrderNo);
                            ord.IsFinished = true;
                            OOApplication.OOApplicationData.Instance.OrderPickData.AutoUpdateOrderList = true;

                            SQLiteController.DeleteKolliForOrder(ord.OrderNo);
                            SQLiteController.DeleteAllKolliRowsByOrderNo(Convert.ToInt32(ord.OrderNo));

                            SQLiteController.DeleteOrderItemsForOrder(ord.OrderNo);
                            SQLiteController.DeleteOrderSubModules(ord.OrderNo);
                        }
                        else if (respo != null && respo.State == LogistikService.ErrorCodes.Error_OrderNumberMismatch)
                        {
                            // A number mismatch is handled like any other failure. The order is
                            // released below and the save button is enabled again.
                            orderFailed.Add(ord.OrderNo);
                            saveMenuItemBtn.SetEnabled(true);
                        }
                        else
                        {
                            orderFailed.Add(ord.OrderNo);
                            saveMenuItemBtn.SetEnabled(true);
                        }
                    }
                    catch (Exception)
                    {
                        // An exception for one order is recorded as a failure and the loop goes on
                        // with the next order. The save button is not enabled again here.
                        orderFailed.Add(ord.OrderNo);
                    }
                }

                // Example: orders 1001 and 1002 reported and 1003 failed give "Återrapporterade
                // order:", then "1001,1002", then "Ej återrapporterade order:" and "1003", each on
                // its own line.
                if (orderSucces.Any() || orderFailed.Any() || orderFailedToPrint.Any())
                {
                    if (orderSucces.Any())
                    {
                        messageToDialog.Append("Återrapporterade order:" + Environment.NewLine + string.Join(",", orderSucces));
                    }
                    if (orderFailedToPrint.Any())
                    {
                        messageToDialog.Append(Environment.NewLine + "Fel vid utskrift, kunde inte skriva ut dokument för order: " + string.Join(",", orderFailedToPrint));
                    }

                    if (orderFailed.Any())
                    {
                        // The failed line ends with a newline, because AppendLine is used here
                        // where the other lines use Append.
                        messageToDialog.AppendLine(Environment.NewLine + "Ej återrapporterade order:" + Environment.NewLine + string.Join(",", orderFailed));
                    }
                }



            }
            catch (Exception ex)
            {
                // This is reached only when something outside a single order's try fails; the
                // order in progress is then added to the failures so it gets released.
                orderFailed.Add(currentOrderTreated.OrderNo);
                Log.Error("ErrorReportingOrder", ex.Message);

                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Misslyckades att återrapportera order: " + currentOrderTreated.OrderNo + " fel:" + ex.Message, ToastLength.Short).Show();
                });
            }

            // återöppnar alla ordrar som inte återrapporterades 
            try
            {
                // Failed orders are released so they can be picked again; a failed release is only
                // shown as a toast.
                if (orderFailed.Any())
                {
                    // Each failed order is released in turn. A release that returns false is shown
                    // as a toast and the loop continues.
                    foreach (var order in orderFailed)
                    {
                        if (!await ApplicationController.ReleaseOrder(order, this))
                        {
                            RunOnUiThread(() =>
                            {
                                Toast.MakeText(this, "Misslyckades att släppa ordernr: " + order, ToastLength.Short).Show();
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("RaportOrderWithKolliToGalbemex", ex.Message);
            }
            finally
            {
                // Present the dialog
                RunOnUiThread(() =>
                {
                    OrderSavedInformationDialog(messageToDialog.ToString());
                });
            }
            // false is returned on every path, as noted in SaveKolli.
            return false;
        }

        /// <summary>
        /// The OK button closes the activity; the dialog cannot be cancelled any other way.
        /// </summary>
        private void OrderSavedInformationDialog(string message)
        {
            try
            {
                // The old reference is dropped, not dismissed, before a new dialog is built.
                if (_myDialog != null)
                {
                    _myDialog = null;
                }

                AlertDialog.Builder Builder = new AlertDialog.Builder(this);
                Builder.SetTitle("Info");
                Builder.SetMessage(message);
                // Not cancellable, so the back key and outside taps do not close the summary.
                Builder.SetCancelable(false);
                Builder.SetPositiveButton("OK", (c, d) =>
                {
                    _myDialog.Dismiss();
                    Finish();
                });

                _myDialog = Builder.Create();
                _myDialog.Show();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the add dialog. A null button means create a new parcel numbered count + 1. A
        /// button means add the selected lines to that parcel.
        /// </summary>
        private void AddKolliDialogInitialize(KolliButton kollibtn)
        {

            if (myDialog != null)
            {
                myDialog = null;
            }

            // A new dialog instance is built each time, so the item-click and OK handlers below
            // belong to that instance only.
            myDialog = new Dialog(this);
            myDialog.SetContentView(Resource.Layout.picklist_dialog_createkolli);
            myDialog.Window.SetBackgroundDrawableResource(Resource.Color.dialog_head_bg);

            kollinrTxt = (TextView)myDialog.FindViewById(Resource.Id.dialogSplitKolliArticle_TextNrKolli);
            Button OkBtn = (Button)myDialog.FindViewById(Resource.Id.dialogAddKolli_btn_ok);
            Button CancelBtn = (Button)myDialog.FindViewById(Resource.Id.dialogAddKolli_btn_avbryt);
            GridView gridview = (GridView)myDialog.FindViewById(Resource.Id.dialogAddkolli_Gridview);
            TextView ordnrTxt = (TextView)myDialog.FindViewById(Resource.Id.dialogAddkolli_ordrnrTxt);
            HorizontalScrollView horizontalscroll = (HorizontalScrollView)myDialog.FindViewById(Resource.Id.dialogAddkolli_HorizontalScroll);
            LinearLayout ArticleInfoLayout = (LinearLayout)myDialog.FindViewById(Resource.Id.placeholder_articleInfoDialogSplitKolli);
            LinearLayout btnLinearlayout = (LinearLayout)myDialog.FindViewById(Resource.Id.btnlayout);
            artQtyOrdered = (TextView)myDialog.FindViewById(Resource.Id.dialogSplitKolliArticle_ArticleQtyTxt);
            artnrTxt = (TextView)myDialog.FindViewById(Resource.Id.dialogSplitKolliArticle_Txt_Artnr);
            addkolliartQty = (EditText)myDialog.FindViewById(Resource.Id.kolliwindow_InputArticleQty);
            artNameTxt = (TextView)myDialog.FindViewById(Resource.Id.dialogSplitKolliArticle_TxtArtName);


            linesThatCanBeSelected = new List<KolliRowModel>();
            // The grid lists only lines with quantity left to place, each with its remaining
            // quantity.
            List<KolliRowModel> left = GetArticlesLeftToPick();
            int count = left.Where(x => x.Quantity > 0).Count();

            // The grid's adapter keeps its own list of these rows. The click handler below reads
            // them by position from DataSource.
            ArrayAdapter adapter = new GridViewWithKolliMarks(this, Android.Resource.Layout.SimpleGridItem1, left.Where(x => x.Quantity > 0).ToList());

            gridview.Adapter = adapter;
            (gridview.Adapter as GridViewWithKolliMarks).SetCheckboxVisibile(true);


            // In order-row mode, and when nothing is left to place, the article info and quantity
            // controls are hidden. The grid itself stays visible.
            if (Globals.Instance.PicklistSettingsWriteOrderRowMode == PickListSettingsWritMode.WriteToOrderRows)
            {
                horizontalscroll.Visibility = ViewStates.Gone;
                ArticleInfoLayout.Visibility = ViewStates.Gone;
                btnLinearlayout.Visibility = ViewStates.Gone;
            }
            else if (count == 0)
            {
                horizontalscroll.Visibility = ViewStates.Gone;
                ArticleInfoLayout.Visibility = ViewStates.Gone;
                btnLinearlayout.Visibility = ViewStates.Gone;
            }



            btn1 = (Button)myDialog.FindViewById(Resource.Id.btnColor1);
            // This must run before the OK handler is used. It sets kolliIndex to the current count
            // and chooses the colour that GetKolliButton(null) later reads.
            SetValuesIfNewKOlliOrExisting(kollibtn, OkBtn);


            // The button passed in is captured, so OK either creates a new parcel or adds to that
            // one.
            OkBtn.Click += delegate
            {
                CreateNewKolliFromSelectedOrderLines(kollibtn, null);
            };

            CancelBtn.Click += CancelAddKolli_Click;
            addkolliartQty.AfterTextChanged += AddkolliartQty_AfterTextChanged;

            // Any rows left from an earlier dialog, move or merge are discarded.
            selectedLines = new List<KolliRowModel>(); // to be shure it's empty

            ((GridViewWithKolliMarks)gridview.Adapter).DataSource.ToList().ForEach(c => c.isSelected = false);

            // Each tap toggles the row's checkbox and adds or removes a copy of the row in
            // selectedLines.
            gridview.ItemClick += (sender, e) =>
            {
                if (e.View != null)
                {
                    var selectedView = e.View;
                    KolliRowModel selectedItem = ((GridViewWithKolliMarks)gridview.Adapter).DataSource[e.Position];
                    // Rows with nothing left show a toast instead of being selectable.
                    if (selectedItem.Quantity > 0)
                    {
                        CheckBox _checkBox = (CheckBox)selectedView.FindViewById(Resource.Id.check);
                        // The checkbox state is the source of truth: the row's isSelected follows
                        // it.
                        _checkBox.Checked = !_checkBox.Checked;
                        selectedItem.isSelected = _checkBox.Checked;

                        if (selectedItem.isSelected)
                        {

                            // A copy is stored so that editing the quantity does not change the
                            // grid row.
                            KolliRowModel newSelectedItem = new KolliRowModel(selectedItem);

                            // The new copy becomes the last selected line, so the quantity input
                            // edits this copy.
                            selectedLines.Add(newSelectedItem);
                            lastItemSelected = newSelectedItem;

                            artnrTxt.Text = "Artnr:  " + selectedItem.Articlenr;
                            artNameTxt.Text = selectedItem.Articlename + " | ";
                            // The number of decimals follows the article's unit, as UnitHelper
                            // gives it.
                            artQtyOrdered.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(selectedItem.Quantity, UnitHelper.NrOfDecimalsFromArticle(selectedItem));
                            addkolliartQty.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(selectedItem.Quantity, UnitHelper.NrOfDecimalsFromArticle(selectedItem));
                            addkolliartQty.SetSelection(addkolliartQty.Text.Length);
                            (gridview.Adapter as GridViewWithKolliMarks).SetGridViewOnSelect(currentColor);
                        }
                        else
                        {
                            KolliRowModel newSelectedItem = new KolliRowModel(selectedItem);
                            // Deselecting removes the first selected line with the same order and
                            // article.
                            KolliRowModel foundItem =

                                selectedLines.Where(x => x.OrderNo == selectedItem.OrderNo).Where(x => x.Articlenr == selectedItem.Articlenr)
                                .FirstOrDefault();

                            // A deselected row that has no copy in selectedLines changes nothing
                            // in the list.
                            if (foundItem != null)
                            {
                                selectedLines.Remove(foundItem);
                            }

                            // The info fields are cleared on deselect even if another row is still
                            // selected.
                            artnrTxt.Text = string.Empty;
                            artNameTxt.Text = string.Empty;
                            addkolliartQty.Text = string.Empty;
                            lastItemSelected = null;
                            (gridview.Adapter as GridViewWithKolliMarks).SetActiveBackground(null);
                        }
                    }
                    else
                    {
                        // With the grid filtered to positive quantities, this branch is reached
                        // only by rows whose quantity the dialog changed.
                        Toast.MakeText(this, "Artikel är redan färdigt plockat i kolli", ToastLength.Long).Show();
                    }
                    ((BaseAdapter)adapter).NotifyDataSetChanged();
                }
            };

            myDialog.Show();
        }

        /// <summary>
        /// Left to pick per order line = picked quantity minus the summed quantities of article
        /// buttons with the same article number. Example: 10 picked, parcels holding 4 and 3,
        /// leaves 3. Lines with nothing picked are ignored.
        /// </summary>
        private List<KolliRowModel> GetArticlesLeftToPick()
        {
            List<OrderLineModel> allOrderLines = new List<OrderLineModel>();
            foreach (OrderModel item in myorders)
            {
                // Lines with nothing picked are left out, so their articles' buttons are not
                // subtracted from anything here.
                allOrderLines.AddRange(item.OrderRows.Where(x => x.PickedItems > 0));
            }

            // An order line with no article buttons keeps its full picked quantity.
            if (allOrderLines != null && allOrderLines.Any())
            {
                // The join is on article number only, so two lines for the same article share
                // every button of that article in their subtraction.
                return allOrderLines.GroupJoin(listOfArticleBtns, p => p.ProductNo, y => y.ArticleNr,
                    (x, newGroup) => new KolliRowModel()
                    {
                        Articlenr = x.ProductNo,
                        Quantity = Convert.ToDecimal(x.PickedItems) - newGroup.Sum(z => z.Quantity),
                        Articlename = x.ProductName,
                        OrderNo = Convert.ToInt32(x.OrderNo)
                    }).ToList();
            }

            // With no picked lines the result is empty, and the totals show a sum of zero.
            return new List<KolliRowModel>();
        }

        /// <summary>
        /// Prepares the add dialog's title, parcel number and colour swatch for create mode or for
        /// edit mode.
        /// </summary>
        private void SetValuesIfNewKOlliOrExisting(KolliButton kollibtn, Button OkBtn)
        {
            Color currentColor = new Color();
            if (listOfKolli != null)
            {
                // kolliIndex is reset to the parcel count, so the next new parcel gets count + 1.
                kolliIndex = listOfKolli.Count;
            }
            // Create mode takes a fresh colour and shows the number the new parcel will get.
            if (kollibtn == null)
            {
                // This moves ColorHelper's shared colour index. GetKolliButton(null) then reads
                // the current colour, so the new parcel button gets the colour shown in the
                // dialog.
                currentColor = ColorHelper.GetSetNextColor();
                myDialog.SetTitle("Skapa kolli");
                this.currentColor = currentColor;

                // The shown number matches the one CreateNewKolliFromSelectedOrderLines will
                // assign, count + 1.
                kollinrTxt.Text = (kolliIndex + 1).ToString();
            }
            else // existing 
            {
                myDialog.SetTitle("Lägg till artiklar i kolli");
                OkBtn.Text = "OK";

                // Edit mode shows the existing parcel's own colour and number, and renames the OK
                // button.
                currentColor = kollibtn.btnColor;
                this.currentColor = currentColor;
                kollinrTxt.Text = kollibtn.KolliNr.ToString();
            }

            // The swatch shows the chosen colour as an oval button without text.
            btn1.SetBackgroundDrawable(ColorHelper.SetColorandOvalBtn(currentColor));
            btn1.Text = string.Empty;
        }

        /// <summary>
        /// Keeps the quantity of the last selected line in step with the input; other selected
        /// lines keep their full remaining quantity.
        /// </summary>
        private void AddkolliartQty_AfterTextChanged(object sender, AfterTextChangedEventArgs e)
        {
            // Edits made when nothing is selected are ignored.
            if (selectedLines.Count > 0 && lastItemSelected != null)
            {
                KolliRowModel updateItemQty =
                               selectedLines.Where(x => x.Articlenr == lastItemSelected.Articlenr && x.OrderNo == lastItemSelected.OrderNo)
                               .FirstOrDefault();
                if (updateItemQty != null)
                {
                    updateItemQty.Quantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(addkolliartQty.Text);
                }
            }
        }

        private void CancelAddKolli_Click(object sender, EventArgs e)
        {
            myDialog.Dismiss();
        }

        private void AddKolliOK_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Creates a parcel numbered count + 1 from the selected lines, or from a single moved
        /// article, or adds the selected lines to the given existing parcel.
        /// </summary>
        private void CreateNewKolliFromSelectedOrderLines(KolliButton kollibtn, ArticleButton artbtn)
        {
            if (listOfKolli != null)
            {
                // The count is used instead of the highest number; this relies on ResetButtons
                // keeping the numbers contiguous.
                kolliIndex = listOfKolli.Count;
            }
            // In this branch the new parcel always gets number count + 1.
            if (kollibtn == null) // Create new
            {
                // The new parcel's number is set on the column, scroll and content layout as well,
                // because lookups such as AddArticlesToKolliLayoutByKolliNr match on the column's
                // number.
                kolliIndex++;

                var KolliLayout = GetSetKolliLayout();
                KolliLayout.KolliNr = kolliIndex;
                KolliScroll scroll = GetSetScrollView();
                scroll.KolliNr = kolliIndex;

                KolliArticlesContentLayout newLayout = GetSetInneLayout();
                newLayout.KolliNr = kolliIndex;

                // Without a moved article, every selected line becomes an article button in the
                // new parcel. With no lines selected, the parcel is created empty.
                if (artbtn == null)
                {
                    newbtn = GetKolliButton(null);
                    foreach (KolliRowModel item in selectedLines)
                    {
                        item.KolliNr = newbtn.KolliNr;
                        // The parcel takes the order number of the last selected line.
                        newbtn.orderNo = item.OrderNo;
                        articleBtn = GetArticleBtn(item);
                        listOfArticleBtns.Add(articleBtn);
                        newLayout.AddView(articleBtn);
                    }
                }
                else
                {
                    // A moved article gives the parcel its order number and the next colour. The
                    // existing button is reused, so its quantity and weight are unchanged.
                    newbtn = GetKolliButton(new KolliRowModel() { OrderNo = artbtn.OrderNo, GalbemexRowNumber = artbtn.GalbemexRowNumber });
                    artbtn.Kollinr = newbtn.KolliNr;
                    listOfArticleBtns.Add(artbtn);
                    newLayout.AddView(artbtn);
                }
                // Passing null builds a fresh default header. It first saves the header editor, so
                // the weight remainder is computed from current values.
                newbtn.kolliHead = PopulateValuesFromDefaultKolli(Globals.Instance.ServerGeneralSettings.KolliDefaultSettings, null, true);
                SetKolliWithChildrenLayoutInParent(KolliLayout, scroll, newLayout);
                listOfKolli.Add(newbtn);

                // In order-row mode the new parcel is loaded into the header editor at once, and
                // the columns are collapsed beside it.
                if (Globals.Instance.PicklistSettingsWriteOrderRowMode == PickListSettingsWritMode.WriteToOrderRows)
                {
                    ShrinkKolliView();
                    // Simulating a click opens the new parcel's head so its details can be entered
                    // right away.
                    KolliBtn_Click(newbtn, new EventArgs());
                    kolliHeadLayout.Visibility = ViewStates.Visible;
                }
                else if (Globals.Instance.PicklistSettingsWriteOrderRowMode == PickListSettingsWritMode.WriteToKolliRows && KolliHeadVisible)
                {
                    // In parcel-row mode this happens only while the header is already open.
                    ShrinkKolliView();
                    KolliBtn_Click(newbtn, new EventArgs());
                }


                // The totals refresh only in the create branch. In the add branch,
                // AddArticlesToKolliLayoutByKolliNr refreshes them.
                totalKolliTxt.Text = listOfKolli.Count.ToString();
                List<KolliRowModel> itemsLeft = GetArticlesLeftToPick();
                totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(itemsLeft.Sum(x => x.Quantity));

                SetQuantityOnKolliText();
            }
            else // Add to existing
            {
                // Adds the selected lines as new article buttons to the existing parcel found by
                // its number.
                AddArticlesToKolliLayoutByKolliNr(kollibtn.KolliNr);
            }
            // myDialog is dismissed in both branches, even when it is a dialog that is no longer
            // showing, as on the move path.
            myDialog.Dismiss();
        }

        /// <summary>
        /// Adds a button for every selected line to the parcel with this number and scrolls to the
        /// end. An unknown number changes nothing.
        /// </summary>
        private void AddArticlesToKolliLayoutByKolliNr(int kolliNr)
        {
            int childcount = horizontalLayout.ChildCount;
            for (int i = 0; i < childcount; i++)
            {
                KolliLayout KolliLayout = (KolliLayout)horizontalLayout.GetChildAt(i);
                // The lookup is by column number, which ResetButtons and the builders keep equal
                // to the parcel button's number.
                if (KolliLayout.KolliNr == kolliNr)
                {
                    // The article container sits two levels down: column child 0 is the scroll,
                    // and scroll child 0 is the container.
                    KolliArticlesContentLayout newLayout = (KolliArticlesContentLayout)((KolliScroll)KolliLayout.GetChildAt(0)).GetChildAt(0);

                    foreach (KolliRowModel item in selectedLines)
                    {
                        // Each row takes the target's number before its button is built, so the
                        // button's Kollinr matches the parcel.
                        item.KolliNr = kolliNr;
                        articleBtn = GetArticleBtn(item);
                        listOfArticleBtns.Add(articleBtn);
                        newLayout.AddView(articleBtn);
                    }

                    scrollToEnd = true;
                    // The view scrolls to the end of the row whatever parcel was changed.
                    horizontalScrollViewMain.ScrollTo(horizontalLayout.Width, 0);
                    horizontalLayout.Invalidate();

                    totalKolliTxt.Text = listOfKolli.Count.ToString();
                    List<KolliRowModel> itemsLeft = GetArticlesLeftToPick();
                    totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(itemsLeft.Sum(x => x.Quantity));
                    SetQuantityOnKolliText();
                    // Only the first column with this number is changed.
                    break;
                }
            }
        }

        /// <summary>
        /// Opens the options dialog for a parcel or article button. Each handler captures that
        /// button and acts on it.
        /// </summary>
        private void DialogOptions(object buttonsender)
        {

            // The old reference is dropped, not dismissed, before a new dialog is built.
            if (myDialog != null)
            {
                myDialog = null;
            }

            myDialog = new Dialog(this);
            myDialog.SetTitle("Vad vill du göra?");
            myDialog.SetContentView(Resource.Layout.picklist_dialog_open);
            myDialog.Window.SetBackgroundDrawableResource(Resource.Color.dialog_head_bg);

            Button deleteArticleBtn = (Button)myDialog.FindViewById(Resource.Id.OpenDialogDeleteArticle);
            Button ToCreateManyBtn = (Button)myDialog.FindViewById(Resource.Id.OpenDialogCreateBranch);
            Button deleteKolliBtn = (Button)myDialog.FindViewById(Resource.Id.OpenDialogDeleteKolli);
            Button editKolliKolliBtn = (Button)myDialog.FindViewById(Resource.Id.OpenDialogEditKolli);
            Button moveArtToKolli = (Button)myDialog.FindViewById(Resource.Id.OpenDialogMoveArticleToKolli);
            LinearLayout qtyPerKolli = (LinearLayout)myDialog.FindViewById(Resource.Id.LayoutQtyPerKolli);
            Button markKolliBtn = (Button)myDialog.FindViewById(Resource.Id.OpenDialogMerge);
            Button toSplitArticleByWeightBtn = (Button)myDialog.FindViewById(Resource.Id.OpenDialogSplitWeight);
            Button btnCancel1 = (Button)myDialog.FindViewById(Resource.Id.OpenDialogCancel);
            Button btnCancel2 = (Button)myDialog.FindViewById(Resource.Id.OpenDialogCancel2);
            LinearLayout layout1 = (LinearLayout)myDialog.FindViewById(Resource.Id.OpenDialogLayout1);
            LinearLayout layout2 = (LinearLayout)myDialog.FindViewById(Resource.Id.OpenDialogLayout2);

            // The quantity-per-parcel area is always hidden here. Splitting uses the separate
            // dialog in ArticlesActionDialog.
            qtyPerKolli.Visibility = ViewStates.Gone;
            // A parcel tap shows only the parcel actions in layout1, and an article tap shows only
            // the article actions in layout2.
            if (buttonsender is KolliButton)
            {
                layout2.Visibility = ViewStates.Gone;
            }
            else if (buttonsender is ArticleButton)
            {
                layout1.Visibility = ViewStates.Gone;
            }

            deleteArticleBtn.Click += delegate (object sender, EventArgs e)
            {
                // sender is replaced by the tapped parcel or article button, because the click
                // sender is the dialog's own button.
                sender = buttonsender;
                ArticleButton articlebtn = sender as ArticleButton;
                ViewGroup articleLayout = articlebtn.Parent as ViewGroup;
                if (articleLayout != null)
                {
                    articleLayout.RemoveView(articlebtn);
                    listOfArticleBtns.Remove(articlebtn);
                    // The totals are refreshed here only when the parcel still exists; deleting a
                    // parcel removes its layout, which triggers ResetButtons and refreshes them
                    // there.
                    if (DeleteKolliifNoArticle(articlebtn.Kollinr) > 0)
                    {
                        // Going up from the article container passes the scroll and reaches the
                        // parcel column, whose width is used as the scroll target.
                        ViewGroup kolliLayout = articleLayout.Parent.Parent as ViewGroup;
                        if (kolliLayout != null)
                        {
                            scrollToEnd = true;
                            horizontalScrollViewMain.ScrollTo(kolliLayout.Width, 0);
                        }
                        totalKolliTxt.Text = listOfKolli.Count.ToString();
                        List<KolliRowModel> itemsLeft = GetArticlesLeftToPick();
                        totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(itemsLeft.Sum(x => x.Quantity));
                        SetQuantityOnKolliText();
                    }
                }
                myDialog.Dismiss();
            };

            // Opens the split dialog in quantity mode for the tapped article.
            ToCreateManyBtn.Click += delegate (object sender, EventArgs e)
            {
                sender = buttonsender;
                ArticleButton articlebtn = sender as ArticleButton;
                myDialog.Dismiss();
                ArticlesActionDialog(articlebtn, SplitArticlesBy.Quantity);
            };

            // Opens the split dialog in weight mode. The quantity per parcel is then derived from
            // the article's weight.
            toSplitArticleByWeightBtn.Click += delegate (object sender, EventArgs e)
            {
                sender = buttonsender;
                ArticleButton articlebtn = sender as ArticleButton;
                myDialog.Dismiss();
                ArticlesActionDialog(articlebtn, SplitArticlesBy.Weight);
            };

            // Reopens the add dialog in edit mode for the tapped parcel, so more lines can be
            // added to it.
            editKolliKolliBtn.Click += delegate (object sender, EventArgs e)
            {
                sender = buttonsender;
                KolliButton kollibtn = sender as KolliButton;
                myDialog.Dismiss();
                AddKolliDialogInitialize(kollibtn);
            };

            // Deletes the whole parcel, articles included. The remaining parcels are renumbered by
            // ResetButtons.
            deleteKolliBtn.Click += delegate (object sender, EventArgs e)
            {
                sender = buttonsender;
                KolliButton kollibtn = sender as KolliButton;
                myDialog.Dismiss();
                DeleteKollliByNr(kollibtn.KolliNr);
            };

            btnCancel1.Click += delegate
            {
                myDialog.Dismiss();
            };

            btnCancel2.Click += delegate
            {
                myDialog.Dismiss();
            };

            // Starts merge mode with the tapped parcel already listed. Later parcel or article
            // taps append further numbers.
            markKolliBtn.Click += delegate (object sender, EventArgs e)
            {
                sender = buttonsender;
                KolliButton kolliBtn = sender as KolliButton;

                // The text is replaced here, so numbers from an earlier merge are dropped.
                chooseKolliBtnTxt.Text = kolliBtn.KolliNr.ToString() + ",";
                chooseKolliBtnTxt.SetSelection(chooseKolliBtnTxt.Text.Length);

                linearLayoutchooseKolli.Visibility = ViewStates.Visible;
                linearlayoutTotalKolli.Visibility = ViewStates.Gone;
                markKolli = true;
                myDialog.Dismiss();
            };

            // Opens the move panel for the tapped article and prepares a single row that copies it
            // for AddArticlesToKolliLayoutByKolliNr.
            moveArtToKolli.Click += delegate (object sender, EventArgs e)
            {
                sender = buttonsender;
                ArticleButton articlebtn = sender as ArticleButton;
                articleToMove = articlebtn;

                linearlayoutMoveArtToKolli.Visibility = ViewStates.Visible;
                linearlayoutTotalKolli.Visibility = ViewStates.Gone;

                // The spinner lists the other parcels plus "Nytt kolli".
                PopulateSpinnerWithKolliNr(articleToMove);

                arInfoMoveToKolliTxt.Text = string.Format("Artnamn: {0} | Artnr: {1} | Kollinr: {2} ", articlebtn.ArticleName, articlebtn.ArticleNr, articlebtn.Kollinr.ToString());

                // KolliNr -1 marks this row as not yet placed; AddArticlesToKolliLayoutByKolliNr
                // overwrites it with the target parcel number.
                selectedLines = new List<KolliRowModel>
                {
                    new KolliRowModel()
                    {
                        KolliNr = -1,
                        Articlenr = articlebtn.ArticleNr,
                        isSelected = true,
                        Articlename = articlebtn.ArticleName,
                        Weight = articlebtn.Weight,
                        Quantity = articlebtn.Quantity,
                        OrderNo = articlebtn.OrderNo,
                        GalbemexRowNumber =   articlebtn.GalbemexRowNumber
                    }
                };
                myDialog.Dismiss();
            };
            // Nothing happens until one of the dialog buttons is tapped.
            myDialog.Show();
        }

        private void PopulateSpinnerWithKolliNr(ArticleButton artbtn)
        {
            // The parcel the article is already in is left out. "Nytt kolli" is always added last
            // so a new parcel can be chosen; MoveartOkBtn_Click compares against this exact text.
            List<string> list = listOfKolli.Where(x => x.KolliNr != artbtn.Kollinr).Select(x => x.KolliNr.ToString()).ToList();
            list.Add("Nytt kolli");

            ArrayAdapter<string> adapter = new ArrayAdapter<string>(this, Resource.Layout.picklist_item_spinner, list);
            adapter.SetDropDownViewResource(Resource.Layout.picklist_spinner_dropdown_item);
            spinnerMoveArtToKolli.Adapter = adapter;
        }

        /// <summary>
        /// Deletes the parcel once it has no articles left. Returns how many articles remain, 0
        /// meaning the parcel was deleted.
        /// </summary>
        private int DeleteKolliifNoArticle(int kollinr)
        {
            // The count uses listOfArticleBtns, so the removed button must be taken out of that
            // list before this call.
            List<ArticleButton> temp = listOfArticleBtns.Where(x => x.Kollinr == kollinr).ToList();
            if (temp.Any())
            {
                return temp.Count();
            }
            else
            {
                DeleteKollliByNr(kollinr);
                return 0;
            }
        }

        /// <summary>
        /// Removes the button and then its whole parcel layout. The list is updated through
        /// ResetButtons, so the counts set here can still include the deleted parcel.
        /// </summary>
        private void DeleteKollliByNr(int kollinr)
        {
            try
            {
                // The number must match a button in listOfKolli, which ResetButtons keeps equal to
                // the view order.
                KolliButton kolliButton = listOfKolli.Where(x => x.KolliNr == kollinr).FirstOrDefault();

                if (kolliButton != null)
                {
                    // The button's parent is its parcel column. Removing the button first leaves
                    // the column without child 1.
                    ViewGroup kolliLayout = kolliButton.Parent as ViewGroup;

                    if (kolliLayout != null)
                    {
                        kolliLayout.RemoveView(kolliButton);
                        totalKolliTxt.Text = listOfKolli.Count.ToString();

                        ViewGroup wrapperLayout = kolliLayout.Parent as ViewGroup;

                        if (wrapperLayout != null)
                        {
                            // Removing the column from horizontalLayout raises ChildViewRemoved,
                            // which rebuilds the lists and renumbers before this method continues.
                            wrapperLayout.RemoveView(kolliLayout);
                        }
                    }
                }

                // After the column is removed, ResetButtons has already rebuilt listOfKolli, so
                // this count no longer includes the deleted parcel.
                totalKolliTxt.Text = listOfKolli.Count.ToString();

                List<KolliRowModel> itemsLeft = GetArticlesLeftToPick();
                totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(itemsLeft.Sum(x => x.Quantity));
                SetQuantityOnKolliText();

            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
        }

        private void DeleteArticleBtn_Click(object sender, EventArgs e)
        {
            if (sender is ArticleButton)
            {
                ArticleButton button = sender as ArticleButton;
                Toast.MakeText(this, "delete art " + button.ArticleNr + " from Kolli" + button.Kollinr.ToString(), ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Opens the split dialog for one article, by quantity or by weight. Its start button hands
        /// the per-parcel quantity to CreateKolliByQtyPerKolli.
        /// </summary>
        private void ArticlesActionDialog(object buttonsender, SplitArticlesBy split)
        {
            try
            {


                // Callers pass an article button. Any other sender leaves this null, and the lines
                // below then fail into the catch.
                ArticleButton artButton = buttonsender as ArticleButton;

                if (myDialog != null)
                {
                    myDialog = null;
                }

                myDialog = new Dialog(this);
                myDialog.SetTitle("Dela artikel i flera kolli");
                myDialog.SetContentView(Resource.Layout.picklist_dialog_splitqty);
                myDialog.Window.SetBackgroundDrawableResource(Resource.Color.dialog_head_bg);

                TextView arthead = (TextView)myDialog.FindViewById(Resource.Id.TxtHeadArt);
                TextView artqtyTopHead = (TextView)myDialog.FindViewById(Resource.Id.TxtTopQty);
                TextView artWeightTopHead = (TextView)myDialog.FindViewById(Resource.Id.TxtWeightTop);
                TextView textInfoArticle = (TextView)myDialog.FindViewById(Resource.Id.TextInfoArticle);
                TextView artqtyLowHead = (TextView)myDialog.FindViewById(Resource.Id.TxtHeadQty);

                LinearLayout layout1 = (LinearLayout)myDialog.FindViewById(Resource.Id.LayoutSplitQty);
                LinearLayout layout2 = (LinearLayout)myDialog.FindViewById(Resource.Id.LayoutSplitWeight);

                Button startProcessBtn = (Button)myDialog.FindViewById(Resource.Id.startprocessBtn);
                Button cancel1 = (Button)myDialog.FindViewById(Resource.Id.cancelBtn);
                EditText articleQtyPerKolli = (EditText)myDialog.FindViewById(Resource.Id.NrOfArtPerKolli);
                EditText articleWeightPerKolli = (EditText)myDialog.FindViewById(Resource.Id.LayoutSplitWeight_weight);


                arthead.Text = artButton.ArticleName + " | " + artButton.ArticleNr;
                textInfoArticle.Text = artButton.ArticleName + " | " + artButton.ArticleNr;
                artqtyLowHead.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(artButton.Quantity);
                artqtyTopHead.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(artButton.Quantity);
                // The total weight is shown only for articles with a known weight, as quantity ×
                // weight.
                if (artButton.Weight > 0)
                {
                    artWeightTopHead.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(artButton.Quantity * artButton.Weight);
                }

                // Each mode hides the other mode's input and focuses its own, with the keyboard
                // shown.
                switch (split)
                {
                    case SplitArticlesBy.Quantity:
                        layout2.Visibility = ViewStates.Gone;
                        articleQtyPerKolli.RequestFocus();
                        ShowHideKeyboard.ShowKeyboard(articleQtyPerKolli, this);
                        break;
                    case SplitArticlesBy.Weight:
                        layout1.Visibility = ViewStates.Gone;
                        articleWeightPerKolli.RequestFocus();
                        ShowHideKeyboard.ShowKeyboard(articleWeightPerKolli, this);
                        break;
                    default:
                        break;
                }

                // The start button can be tapped again while the dialog stays open. A zero
                // quantity per parcel leaves it open.
                startProcessBtn.Click += delegate
                {
                    // By weight, the weight per kolli over the article's weight gives the quantity
                    // per kolli.
                    string qtyPerKolli = articleQtyPerKolli.Text;
                    // Example: 12 per parcel for an article weighing 2.5 gives 4.8 per parcel. A
                    // quantity of 10 then yields two parcels of 4.8 and one of 0.4.
                    if (split == SplitArticlesBy.Weight && artButton.Weight > 0)
                    {
                        qtyPerKolli = (SVCultureInvaraint.ConvertToDecimalCultureInfo(articleWeightPerKolli.Text) / artButton.Weight).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                    CreateKolliByQtyPerKolli(artButton, qtyPerKolli);
                };

                cancel1.Click += delegate
                {
                    // This only returns from the handler and leaves the dialog open.
                    return;
                };

                myDialog.Show();
            }
            catch (Exception ex)
            {
                Log.Error("OrderSplitKolliBy", ex.Message);
            }

        }

        /// <summary>
        /// Replaces the article's parcel with full parcels of the given quantity plus one parcel
        /// for any remainder. This is allowed only when the article is alone in its parcel.
        /// </summary>
        private void CreateKolliByQtyPerKolli(ArticleButton artButton, string artQtyPerKolliTxt)
        {
            // Quantities are scaled by 100 so the split works on hundredths. Example: quantity 10
            // and 3 per parcel give 1000 / 300, which is 3 full parcels, and 1000 % 300 = 100,
            // which is a remainder of 1.00 for one more parcel.
            decimal scaledQuantity = artButton.Quantity * 100;
            decimal qtyPerKolli = SVCultureInvaraint.ConvertToDecimalCultureInfo(artQtyPerKolliTxt) * 100;
            // A zero quantity per parcel returns at once, before any change, and the split dialog
            // stays open.
            if (qtyPerKolli == 0)
            {
                return;
            }
            // The number of full parcels: the quotient without its fraction.
            int hele = (int)decimal.Truncate(scaledQuantity / qtyPerKolli);
            // The remainder is turned back into whole units; a value above zero adds one extra
            // parcel holding just that remainder.
            decimal restQuantity = Convert.ToInt32(scaledQuantity % qtyPerKolli) / (decimal)100;
            // From here qtyPerKolli holds the per-parcel quantity in normal units again and is used as
            // the quantity of each new parcel.
            qtyPerKolli /= 100;

            // The count of articles that share the article's parcel decides whether a split is
            // allowed.
            List<ArticleButton> artsInKolli = listOfArticleBtns.Where(x => x.Kollinr == artButton.Kollinr).ToList();

            // A split is only allowed when the article is alone in its parcel, because the old
            // parcel is deleted as a whole before the new parcels are built.
            if (artsInKolli.Count == 1)
            {
                // With no full parcel, as when the size exceeds the quantity, the original parcel
                // is kept and nothing is built.
                if (hele > 0)
                {
                    // The old parcel is removed first. New numbers then continue from the last
                    // remaining parcel, so they never reuse a number still in the list.
                    DeleteKollliByNr(artButton.Kollinr); // Delete old
                    // If the deleted parcel was the only one, kolliIndex keeps its old value, so
                    // the new parcels continue from it.
                    if (listOfKolli != null && listOfKolli.Any())
                    {
                        kolliIndex = listOfKolli.LastOrDefault().KolliNr;
                    }

                    // Each full parcel is built like a new parcel: column, scroll and content
                    // layout with the new number, one article row and a default header.
                    for (int i = 0; i < hele; i++)
                    {
                        kolliIndex++;

                        var KolliLayout = GetSetKolliLayout();
                        KolliLayout.KolliNr = kolliIndex;
                        KolliScroll scroll = GetSetScrollView();
                        scroll.KolliNr = kolliIndex;

                        KolliArticlesContentLayout newLayout = GetSetInneLayout();
                        newLayout.KolliNr = kolliIndex;

                        // Each new row copies the article's identity, weight and order, with the
                        // per-parcel quantity.
                        KolliRowModel artBtn = new KolliRowModel() { Articlenr = artButton.ArticleNr, Quantity = qtyPerKolli, Weight = artButton.Weight, Articlename = artButton.ArticleName, KolliNr = kolliIndex, OrderNo = artButton.OrderNo, GalbemexRowNumber = artButton.GalbemexRowNumber };
                        // The row gives the parcel button its order number and the next colour.
                        newbtn = GetKolliButton(artBtn);
                        articleBtn = GetArticleBtn(artBtn);
                        // The default header is built through PopulateValuesFromDefaultKolli with
                        // null, as for any new parcel.
                        newbtn.kolliHead = PopulateValuesFromDefaultKolli(Globals.Instance.ServerGeneralSettings.KolliDefaultSettings, null, true);
                        listOfArticleBtns.Add(articleBtn);
                        newLayout.AddView(articleBtn);

                        SetKolliWithChildrenLayoutInParent(KolliLayout, scroll, newLayout);
                        listOfKolli.Add(newbtn);
                    }
                }

                // The remainder parcel follows the full parcels only; splitting by a size larger
                // than the quantity leaves the parcel as it is.
                if (hele > 0 && restQuantity > 0)
                {
                    kolliIndex++;

                    var KolliLayout = GetSetKolliLayout();
                    KolliLayout.KolliNr = kolliIndex;
                    KolliScroll scroll = GetSetScrollView();
                    scroll.KolliNr = kolliIndex;

                    KolliArticlesContentLayout newLayout = GetSetInneLayout();
                    newLayout.KolliNr = kolliIndex;
                    KolliRowModel artBtn = new KolliRowModel() { Articlenr = artButton.ArticleNr, Quantity = restQuantity, Weight = artButton.Weight, Articlename = artButton.ArticleName, KolliNr = kolliIndex, OrderNo = artButton.OrderNo, GalbemexRowNumber = artButton.GalbemexRowNumber };
                    newbtn = GetKolliButton(artBtn);
                    articleBtn = GetArticleBtn(artBtn);

                    listOfArticleBtns.Add(articleBtn);
                    newbtn.kolliHead = PopulateValuesFromDefaultKolli(Globals.Instance.ServerGeneralSettings.KolliDefaultSettings, null, true);
                    newLayout.AddView(articleBtn);

                    SetKolliWithChildrenLayoutInParent(KolliLayout, scroll, newLayout);
                    listOfKolli.Add(newbtn);
                }
            }
            else if (artsInKolli.Count > 1)
            {
                Toast.MakeText(this, "Det går inte att dela när kolli har flera artiklar", ToastLength.Short).Show();
            }

            // The totals refresh on every path that reaches here, including a split that changed
            // nothing.
            totalKolliTxt.Text = listOfKolli.Count.ToString();
            List<KolliRowModel> itemsLeft = GetArticlesLeftToPick();
            totalNotPickedArticles.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(itemsLeft.Sum(x => x.Quantity));
            SetQuantityOnKolliText();
            // The split dialog closes once the split, or the refusal, is done.
            myDialog.Dismiss();
        }

        /// <summary>
        /// Relabels every parcel button and copies its number and order number into its header
        /// model. SaveKolli relies on these when matching article rows to parcels.
        /// </summary>
        private void SetQuantityOnKolliText()
        {
            // Runs over listOfKolli, so only parcels that ResetButtons or the builders have added
            // are updated.
            foreach (KolliButton kolliButton in listOfKolli)
            {
                if (kolliButton.kolliHead == null)
                {
                    kolliButton.kolliHead = new KolliModel();
                }

                string packageId = kolliButton.kolliHead.PackageIdentity;
                // This throws when PackageIdentity is null, unlike the same code in
                // SaveKolliHeadFromView, which checks for empty first.
                if (packageId.Length >= 4)
                {
                    packageId = packageId.Substring(packageId.Length - 4);
                }
                kolliButton.Text = "Kolli " + kolliButton.KolliNr.ToString() + "\nSSCC: " + Environment.NewLine + ".." + packageId;
                // The header's number follows the button's current number, so renumbering by
                // ResetButtons reaches the models on the next refresh.
                kolliButton.kolliHead.KolliNr = kolliButton.KolliNr;
                // The head's order number follows the button's, which is set from the first
                // article or from the selected lines.
                kolliButton.kolliHead.OrderNo = kolliButton.orderNo.ToString();
                kolliButton.SetTextSize(ComplexUnitType.Fraction, 15);
            }
        }

        private void DismissProgressDialog()
        {
            if (progressDialog != null && progressDialog.IsShowing)
            {
                RunOnUiThread(() =>
                {
                    progressDialog.Dismiss();
                });
            }

        }

        private void StartProgressDialog(string message)
        {
            if (progressDialog != null)
            {
                progressDialog = null;
            }

            // This instance is replaced at once by ProgressDialog.Show.
            progressDialog = new ProgressDialog(this, 1);

            progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", message, true);
            progressDialog.KeyPress += progressDialog_KeyPress;
        }

        private void progressDialog_KeyPress(object sender, DialogKeyEventArgs e)
        {
            // Back dismisses the progress dialog through the UI thread.
            if (e.KeyCode == Keycode.Back)
            {
                if (progressDialog != null)
                {
                    new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                    {
                        RunOnUiThread(() =>
                        {
                            progressDialog.Dismiss();
                        });
                    })).Start();
                }
            }
        }
    }

}

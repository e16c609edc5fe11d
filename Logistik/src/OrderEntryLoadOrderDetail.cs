/*
 * Shows one stored order as an editable list in portrait or a grid in landscape, and lets the user
 * scan articles onto it, edit quantities and text rows, copy the order and send it to the server.
 * OnCreate picks the order id, either the active one from app data or one stored from the intent
 * by CreateOrderFromIntent, then loads its lines from the local database into
 * Globals.Instance.CurrentOrderLines_OOrderEntry and the view's adapter. A scan goes through
 * FindBarcode and VerifyBarcodeTypes to a server search, and then to the multi-match picker, the
 * article info screen, or a direct add or update of a line. Edits mark
 * Globals.Instance.IsDataChanged, and SaveAllCurrentOrderLinesSQLite writes the global list to the
 * database only while that flag is set. UpdateOrder sends the stored order to the server and runs
 * the print and email steps, with alreadyworking keeping a second run out.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Logistik.Activities;
using Logistik.Activities.OrderEntry;
using Logistik.Helpers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Logistik.Adapters;
using Logistik.Controllers;
using Logistik.Models;
using Logistik.Models.OrderEntry;
using Logistik.Models.OrderEntry.View;
using Article = Logistik.Models.OrderEntry.View.Article;
using Newtonsoft.Json;
using SE.DPAB.ScannerLib;
using static Logistik.Controllers.OrderEntryController;
using Logistik.Barcode;
using System.Threading;
using OO4Service;
using OrderLine = Logistik.Models.OrderEntry.View.Order.OrderLine;

namespace Logistik
{
    /// <summary>
    /// The class builds on BarcodeActivity, whose OnBarcode event delivers every scan that this
    /// screen handles.
    /// </summary>
    [Activity(Label = "Order")]
    public class OrderEntryLoadOrderDetail : BarcodeActivity
    {
        #region Member variables

        /// <summary>
        /// Item layout id given to every OOrderEntryGridViewAdapter and OOrderEntryListViewAdapter
        /// created in this class, so rows in both orientations use the same item resource.
        /// </summary>
        private const int OrderLineItemResourceId = 2131231662;

        /// <summary>
        /// Local database id of the order on screen. It is set in OnCreate or CreateOrderFromIntent
        /// and used by every load, save, delete, copy and server update in this class.
        /// </summary>
        private int loadedOrderId;
        /// <summary>
        /// Chooses the preview load in RefreshViewFromDB and the quantity-filtered refresh in
        /// RefreshViewLocalData. It is kept across recreation through OnSaveInstanceState and
        /// OnRestoreInstanceState.
        /// </summary>
        private bool preorderMode;
        //RELATIVE LAYOUTS
        private RelativeLayout informationLayout;
        //TextViews
        TextView customerName;
        /// <summary>
        /// The customer number and its label are filled on every load but hidden by
        /// InitalizeCommonComponents.
        /// </summary>
        TextView customerNumber;
        TextView customerNrLabel;
        /// <summary>
        /// Fields of the edit panel (editProdLayout), filled by PopulateEditLayoutWithNewData for
        /// the selected line.
        /// </summary>
        TextView artNr_PopUpTxt;
        TextView art_nr_Label_Txt;
        TextView artNamePopUpTxt;
        TextView artPrice_PopUpTxt;
        /// <summary>
        /// These two are only looked up in landscape, and are hidden right away there.
        /// </summary>
        TextView artTextRowLabel;
        TextView artTextRowText;
        TextView artUnit_PopUpTxt;
        TextView artValutaPopUpTxt;
        TextView artTotalPrice_PopUpTxt;
        TextView orderNrLabel;
        TextView orderNrText;
        TextView discountTxt;
        /// <summary>
        /// Footer totals written by SetOrdersTotalCountAndPrice.
        /// </summary>
        TextView ordersArticleCountTxt;
        TextView orderTotalPriceTxt;
        TextView orderTotalCurrenctTxt;

        /// <summary>
        /// Plus and minus buttons of the edit panel. Each press steps the selected line's quantity
        /// by one.
        /// </summary>
        ImageButton addQtyBtn;
        ImageButton removeQtyBtn;

        #region ViewSpecific

        /// <summary>
        /// Only one of gridViewarticles and listViewarticles is looked up, depending on the
        /// orientation in OnCreate, and the other stays null; code that touches both checks for
        /// null or branches on orientation first.
        /// </summary>
        GridView gridViewarticles;
        ListView listViewarticles;
        /// <summary>
        /// Portrait-only list that PerformSearch fills with search hits while it hides
        /// listViewarticles.
        /// </summary>
        ListView tempartListView;

        /// <summary>
        /// Favorite checkbox inside the quantity dialog built by ShowarticleQtyDialog. SaveScanned
        /// reads it.
        /// </summary>
        CheckBox favorite;

        /// <summary>
        /// Quantity field of the edit panel. Its AfterTextChanged handler writes the typed value
        /// back into the selected line.
        /// </summary>
        EditText artQty_PopUpTxt;
        /// <summary>
        /// Quantity field of the dialog from ShowarticleQtyDialog. SaveScanned parses it.
        /// </summary>
        EditText myarticleQtyDialog;
        LinearLayout editProdLayout;
        LinearLayout totalPriceLayout;
        LinearLayout layoutnew;
        LinearLayout priceLayout;

        IMenuItem cartItem;
        IMenuItem searchItem;
        IMenuItem favoritesItem;
        IMenuItem homeItem;

        /// <summary>
        /// Shared slot for whichever small dialog was opened last. Every builder method replaces
        /// it, so only the newest dialog can be reached through it.
        /// </summary>
        Dialog myDialog;
        ActionBar actionBar;
        #endregion
        /// <summary>
        /// Parsed form of the barcode being handled. VerifyBarcodeTypes creates a new one for each
        /// scan. Later steps read its BCType and its QUANTITY item, and send it as JSON to the info
        /// screen.
        /// </summary>
        ScannerBuffer scannerBuffer;

        /// <summary>
        /// Out targets of the barcode helpers in VerifyBarcodeTypes, overwritten by each
        /// verification.
        /// </summary>
        EANParser ep;
        AiParser ai;

        /// <summary>
        /// Article being added or updated, from a scan, a picker choice or the quantity dialog.
        /// </summary>
        private Article scannedarticle;
        /// <summary>
        /// Grid adapter kept whenever RefreshGridView or RefreshGridViewPreorderMode creates one.
        /// </summary>
        private OOrderEntryGridViewAdapter orderentryadapter;
        ApplicationController aController;
        private OrderEntryController oController;

        /// <summary>
        /// Orientation as last read by getScreenOrientationGlobal. Several methods re-read it
        /// before they branch.
        /// </summary>
        OrderEntryController.ScreenOrientation orientation;

        /// <summary>
        /// Checkbox inside the copy-order dialog. Both copy handlers read its Checked state.
        /// </summary>
        private CheckBox copyPricesAlso;
        /// <summary>
        /// Rows of the multi-match picker as (article number, description, stock place).
        /// ListView_ItemClicked uses the first item of the clicked row to find the article in
        /// dialogArticlesList.
        /// </summary>
        List<Tuple<string, string, string>> items;
        /// <summary>
        /// Multi-match picker dialog. FindBarcode's finally block checks whether it is showing
        /// before it turns scanning back on.
        /// </summary>
        public Dialog dialog;
        public List<Article> dialogArticlesList;
        /// <summary>
        /// AI codes from the scan that opened the picker, passed to the quantity setting in
        /// ListView_ItemClicked.
        /// </summary>
        private AiCode pickerAiCodes;
        /// <summary>
        /// Scan gate. FindBarcode clears it on entry and sets it again when done, so a barcode that
        /// arrives mid-lookup only shows a toast and is not queued.
        /// </summary>
        private bool allowscan = true;
        /// <summary>
        /// Guards UpdateOrder and the create-order button against a second run while a server
        /// update is in progress.
        /// </summary>
        private bool alreadyworking = false;

        /// <summary>
        /// Spinner shown during UpdateOrder. DismissProgressDialog closes it.
        /// </summary>
        private ProgressDialog progressDialog;

        #endregion
        #region Activity Lifecycle
        /// <summary>
        /// Builds the screen in a fixed order: controllers, then the order id, then the layout for
        /// the current orientation, then the view events, the first load from the local database,
        /// and finally the scan subscription.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // A window feature has to be requested before content is set, so this runs before
            // either SetContentView call below.
            RequestWindowFeature(WindowFeatures.ActionBar);
            var rotation = WindowManager.DefaultDisplay.Rotation;

            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            // Both controllers are created before any load, since CreateOrderFromIntent and
            // RefreshViewFromDB call into oController.
            oController = new OrderEntryController();
            aController = new ApplicationController();

            //Get the Order to save
            if (OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.ActiveOrderId != null)
                loadedOrderId = (int)OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.ActiveOrderId;
            else if (Intent.Extras.ContainsKey(Defs.INPUT_ORDERENTRY_ORDER))
            {
                // Reached only when no active order id is set in app data: the serialized order in
                // the intent is stored as a new local order, and its id becomes loadedOrderId.
                CreateOrderFromIntent(Intent);
            }
            else
            {
                // With neither an active id nor intent data, loadedOrderId keeps its default 0,
                // and the database load below finds no order to show.
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Ingen orderdata.", ToastLength.Long).Show();
                });
            }
            // getScreenOrientationGlobal also stores the orientation in Globals, which
            // RefreshViewFromDB and RefreshViewLocalData read instead of asking the system.
            orientation = getScreenOrientationGlobal();
            if (orientation == ScreenOrientation.Landscape)
            {
                // Landscape uses the grid layout. InitalizeCommonComponents must come after
                // SetContentView, because every lookup it makes targets this inflated layout.
                SetContentView(Resource.Layout.OrderEntryOrderGrid);
                InitalizeCommonComponents();
                artTextRowLabel = FindViewById<TextView>(Resource.Id.artTextRowLabel);
                artTextRowText = FindViewById<TextView>(Resource.Id.artTextRowText);
                // In landscape the text-row fields and the layoutnew block start hidden, and
                // PopulateEditLayoutWithNewData keeps layoutnew hidden for grid rows as well.
                artTextRowLabel.Visibility = ViewStates.Gone;
                artTextRowText.Visibility = ViewStates.Gone;
                layoutnew.Visibility = ViewStates.Gone;
                gridViewarticles = FindViewById<GridView>(Resource.Id.OrderEntryOrderLinesGridView);
                // A tap selects a line for the edit panel; a long press opens the text-row editor
                // through GridView_LongItemClick.
                gridViewarticles.ItemClick += GridViewOrderEntryOrderLines_ItemClick;

                gridViewarticles.ItemLongClick += GridView_LongItemClick;
            }


            else if (orientation == ScreenOrientation.Portrait)
            {
                // Portrait uses the list layout, with the same shared lookups.
                SetContentView(Resource.Layout.OrderEntryOrderList);
                InitalizeCommonComponents();
                tempartListView = FindViewById<ListView>(Resource.Id.templistView);
                // The search-result list starts hidden until PerformSearch swaps it in.
                tempartListView.Visibility = ViewStates.Gone;
                listViewarticles = FindViewById<ListView>(Resource.Id.OrderEntryOrderLinesListView);
                listViewarticles.ItemClick += ListView_Item_Click;
                listViewarticles.ItemLongClick += ListView_LongItemClick;


            }

            // -1 means no scroll target. The load writes the customer name, order number and
            // adapter, so it must follow the view lookups above.
            RefreshViewFromDB(-1);
            //Register to global events.
            OnBarcode += OrderEntryBarcode;
        }

        /// <summary>
        /// Looks up the views that both layouts share, hides everything that depends on a selected
        /// line, and attaches the quantity, button and menu-independent click handlers.
        /// </summary>
        private void InitalizeCommonComponents()
        {
            //init mandatory fields for both orientations
            customerName = FindViewById<TextView>(Resource.Id.textViewOrderEntryOrderEntryCustomerName);
            customerNumber = FindViewById<TextView>(Resource.Id.textViewOrderEntryOrderEntryCustomerNr);
            customerNrLabel = FindViewById<TextView>(Resource.Id.textView_customer_nr_Label);

            editProdLayout = FindViewById<LinearLayout>(Resource.Id.editProdLayout);

            //Relative Layouts
            totalPriceLayout = FindViewById<LinearLayout>(Resource.Id.totalPriceLayout);

            //TextViews
            //fields for amount and prices
            artQty_PopUpTxt = FindViewById<EditText>(Resource.Id.artCountTxt_popup);
            artPrice_PopUpTxt = FindViewById<TextView>(Resource.Id.artPriceTxt_popup);
            artValutaPopUpTxt = FindViewById<TextView>(Resource.Id.artValutaTxt);
            artUnit_PopUpTxt = FindViewById<TextView>(Resource.Id.artUnitTxt);
            discountTxt = FindViewById<TextView>(Resource.Id.artDiscountTxt);
            artTotalPrice_PopUpTxt = FindViewById<TextView>(Resource.Id.artTotalPriceTxt);

            //fields for info
            addQtyBtn = FindViewById<ImageButton>(Resource.Id.addQty);
            removeQtyBtn = FindViewById<ImageButton>(Resource.Id.removeQty);

            //Layouts
            layoutnew = FindViewById<LinearLayout>(Resource.Id.layoutnew);
            priceLayout = FindViewById<LinearLayout>(Resource.Id.priceLayout);


            ordersArticleCountTxt = FindViewById<TextView>(Resource.Id.OrderEntryOrderArticlesCount);
            orderTotalPriceTxt = FindViewById<TextView>(Resource.Id.OrderEntryOrderTotalPrice);
            orderTotalCurrenctTxt = FindViewById<TextView>(Resource.Id.OrderEntryOrderTotalCountAndPriceCurrency);

            Button createOrder = FindViewById<Button>(Resource.Id.buttonOrderEntryOrderCreateOrder);

            Button artInfoButton = FindViewById<Button>(Resource.Id.btnInformation);
            Button kollilBtn = FindViewById<Button>(Resource.Id.btnKolli);
            Button printBtn = FindViewById<Button>(Resource.Id.btnPrint);
            informationLayout = FindViewById<RelativeLayout>(Resource.Id.informationLayout);

            art_nr_Label_Txt = FindViewById<TextView>(Resource.Id.art_nr_Label);
            artNamePopUpTxt = FindViewById<TextView>(Resource.Id.artNamePopUpTxt);
            artNr_PopUpTxt = FindViewById<TextView>(Resource.Id.artNrPopUpTxt);

            ImageButton articleInfoButton = FindViewById<ImageButton>(Resource.Id.articleInfoButton);

            orderNrLabel = FindViewById<TextView>(Resource.Id.lblref);
            orderNrText = FindViewById<TextView>(Resource.Id.orderNrsText);
            //Init keyboardHidden
            InputMethodManager imm = (InputMethodManager)GetSystemService(InputMethodService);

            //fix for samsung problem
            RunOnUiThread(() =>
            {
                // Posted through RunOnUiThread so that the keyboard the quantity field could raise
                // is hidden after the layout pass.
                imm.HideSoftInputFromWindow(artQty_PopUpTxt.WindowToken, 0);
            });

            // Without focus on the quantity field, the keyboard is not raised when the screen
            // opens.
            artQty_PopUpTxt.ClearFocus();

            // Panels for the selected line start hidden. PopulateEditLayoutWithNewData shows them
            // when a row is picked.
            editProdLayout.Visibility = ViewStates.Gone;
            informationLayout.Visibility = ViewStates.Gone;
            priceLayout.Visibility = ViewStates.Gone;
            totalPriceLayout.Visibility = ViewStates.Gone;

            customerNumber.Visibility = ViewStates.Gone;
            customerNrLabel.Visibility = ViewStates.Gone;

            // AfterTextChanged fires on typing and also when code sets the text. The plus and
            // minus buttons and PopulateEditLayoutWithNewData therefore also run
            // QuantityChanged_Txt.
            artQty_PopUpTxt.AfterTextChanged += QuantityChanged_Txt;
            addQtyBtn.Click += addQuantityBtn_Click;
            removeQtyBtn.Click += removeQuantityBtn_Click;


            //--------------- Register onClick to buttons ------------
            artInfoButton.Click += (object sender, System.EventArgs args) =>
            {
                // Opens the order head screen with the current customer as JSON, tagged as the
                // load-order flow.
                Intent intent = new Intent(this, typeof(OrderEntryOrderHeadInfo));
                string jsonCustomer = JsonConvert.SerializeObject(OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer);
                intent.PutExtra(Defs.INPUT_ORDERENTRYORDER_CUSTOMER, jsonCustomer);
                intent.PutExtra("OrderActionState", Defs.OrderEntryActivities.LoadOrder.ToString());
                StartActivity(intent);
            };

            createOrder.Click += (object sender, System.EventArgs args) =>
            {
                // The flag is checked here and again inside UpdateOrder, so a tap during an update
                // only plays the fail sound.
                if (alreadyworking == false)
                {
                    // UpdateOrder runs on a thread-pool task, so all of its view work goes through
                    // RunOnUiThread.
                    Task.Run((Func<Task>) (() => { return UpdateOrder(); }));
                }
                else
                    PlaySoundFail();
            };

            kollilBtn.Click += (object sender, System.EventArgs args) =>
            {
                // Opens the contacts screen for the load-order flow.
                Intent intent = new Intent(this, typeof(OrderEntryContacts));
                intent.PutExtra("OrderActionState", Defs.OrderEntryActivities.LoadOrder.ToString());
                StartActivity(intent);
            };

            printBtn.Click += (object sender, System.EventArgs args) =>
            {
                // The active id is sent as a string. A nullable int with no value gives an empty
                // string here.
                Intent intent = new Intent(this, typeof(OrderEntryPrinting));
                intent.PutExtra("orderId",
                    OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.ActiveOrderId.ToString());
                StartActivity(intent);

            };

            articleInfoButton.Click += (object sender, System.EventArgs args) =>
            {
                // Opens the article info for the line currently selected in the edit panel
                // (Globals.Instance.CurrentOrder_OOrderEntry) through GetarticleInfo.
                GetarticleInfo(Globals.Instance.CurrentOrder_OOrderEntry.Id, Globals.Instance.CurrentOrder_OOrderEntry.ArtNr);
            };


        }

        /// <summary>
        /// Back works in two steps. While the edit panel is open, it closes the panel and clears
        /// the row highlight; only when the panel is closed does it ask about leaving the order.
        /// </summary>
        public override void OnBackPressed()
        {
            if (editProdLayout.Visibility == ViewStates.Visible)
            {
                editProdLayout.Visibility = ViewStates.Gone;

                // Re-read here because the highlight call needs whichever adapter matches the
                // current layout.
                var orientation = getScreenOrientationGlobal();

                if (orientation == ScreenOrientation.Landscape)
                {
                    RunOnUiThread(() =>
                    {
                        (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).SetActiveBackground(null);
                    });
                }
                else if (orientation == ScreenOrientation.Portrait)
                {
                    RunOnUiThread(() =>
                    {
                        (listViewarticles.Adapter as OOrderEntryListViewAdapter).SetActiveBackground(null);
                    });
                }
            }
            else
            {
                // The intent is passed to ConfirmNavigation. Its leave button dismisses the local
                // order and finishes this screen.
                var intent_ = new Intent(this, typeof(Logistik.Activities.OrderEntrySearchCustomer));
                
                ConfirmNavigation(intent_);
            }

            // A progress dialog still showing from UpdateOrder is closed on any back press.
            if (progressDialog != null)
            {
                DismissProgressDialog();
            }
        }

        /// <summary>
        /// Reloads the lines from the local database each time the screen comes to the foreground,
        /// replacing the global list, and then recomputes the footer totals.
        /// </summary>
        protected override void OnResume()
        {
            // The panel is closed because the line it showed is no longer the object held in the
            // reloaded list.
            if (editProdLayout.Visibility == ViewStates.Visible)
            {
                editProdLayout.Visibility = ViewStates.Gone;
            }
            RefreshViewFromDB(-1);
            SetOrdersTotalCountAndPrice();

            base.OnResume();

        }

        /// <summary>
        /// Stores the preview flag and writes pending line changes to the local database before
        /// Android may destroy the activity.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            outState.PutBoolean("preordermode", preorderMode);
            SaveAllCurrentOrderLinesSQLite();
            base.OnSaveInstanceState(outState);
        }

        /// <summary>
        /// Only the flag is restored here. OnResume runs after this and reloads the lines in the
        /// restored mode, replacing the normal-mode load from OnCreate.
        /// </summary>
        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            orientation = getScreenOrientationGlobal();
            preorderMode = savedInstanceState.GetBoolean("preordermode");
        }
        #endregion

        #region barcode
        /// <summary>
        /// Bridge from BarcodeActivity's OnBarcode event to FindBarcode. FindBarcode is async void,
        /// so it catches its own exceptions.
        /// </summary>
        public void OrderEntryBarcode(object sender, BarcodeEventArgs e)
        {
            FindBarcode(e);
        }

        /// <summary>
        /// Handles one scan. It parses the barcode into scannerBuffer, searches the server by
        /// barcode, and then acts on the hit count: none gives a toast, several open the picker,
        /// one is handled here. When showScanningDialog is Always, the info screen decides the
        /// quantity. Otherwise an existing line with the same article number gets the scanned
        /// quantity added, and a new article becomes a new line stored in the database.
        /// </summary>
        public async void FindBarcode(BarcodeEventArgs e)
        {

        
            // The gate is cleared before the first await below, so a barcode that arrives while a
            // lookup runs lands here and is dropped.
            if (allowscan == false)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Aktiv scanning", ToastLength.Short).Show();
                });
            }
            else if (allowscan == true)
            {

                // The finally block of this try decides when scanning is allowed again.
                try
                {
                    // Cleared before any await, so overlapping scans see the gate closed.
                    allowscan = false;

                    // No network means no search. A toast is shown, and the finally block reopens
                    // scanning.
                    if (WifiHelper.VerifyConnectionState(this))
                    {
                        OOrderEntryGridViewAdapter gridViewAdapter = null;
                        OOrderEntryListViewAdapter listViewAdapter = null;
                        List<OrderLine> orderLinesInView = new List<OrderLine>();
                        OrderLine match = null;
                        // -1 until a matching line in the view gives a real index.
                        int positionScanned = -1;
                        AiCode aicodes = null;

                        // Rebuilds scannerBuffer for this barcode. It returns the GS1 AI codes, or
                        // null for any other barcode type.
                        aicodes = VerifyBarcodeTypes(e, aicodes);
                        // Searches with the normalized key in scannerBuffer, not the raw scan: the
                        // GTIN for GS1, or the rebuilt article key for weight EANs.
                        var result = await new ApplicationController().SearchArticlesAsync(scannerBuffer.OriginalParsedBarcode.Trim(), SearchArticleFields.Barcode);
                        // Zero hits end the scan here; the return still runs the finally block,
                        // which reopens scanning.
                        if (result == null || result.Count() == 0)
                        {
                            RunOnUiThread(() =>
                            {
                                Toast.MakeText(this, "Ingen artikel hittades.", ToastLength.Long).Show();
                            });
                            return;
                        }

                        else if (result.Count() > 1)
                        {
                            // More than one article shares the barcode: the user picks one in a
                            // dialog, and ListView_ItemClicked continues from there. scannerBuffer
                            // is still read there, so it must not be replaced before the pick.
                            // The AI codes are kept for the picker path, which passes them to
                            // SetQuantity_By_Settings_OrderOnline.
                            pickerAiCodes = aicodes;
                            PopulateDialogListView(result.ToList());
                        }
                        //Only one article found- check earlier code to see if this kind of article is allready added once

                        else if (result.Count() == 1)
                        {
                            // Exactly one hit: this article is used directly, with no picker.
                            Article _article = result.First<Article>();
                            scannedarticle = new Article();
                            scannedarticle = _article;
                            //Set quantity according to bartype + settings
                            if (scannerBuffer.BCType == BCType.GS1)
                            {
                                // A GS1 quantity comes from the AI codes and the settings. Weight
                                // EANs keep the quantity that VerifyBarcodeTypes took from the
                                // code. Every other type uses the configured increase step. The
                                // value is stored as text with the article's decimal count.
                                scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(OrderHelper.SetQuantity_By_Settings_OrderOnline(aicodes, scannedarticle), UnitHelper.NrOfDecimalsFromArticle(scannedarticle));
                            }
                            else if (scannerBuffer.BCType == BCType.EAN_WEIGHT)
                            {
                                //DO nothing
                            }
                            else
                            {
                                scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(OrderHelper.GetQuantity_Settings_IncreaseMode(), UnitHelper.NrOfDecimalsFromArticle(scannedarticle));
                            }


                            //Search in article list if article is already available
                            //Set orderLInesInView from adapeter
                            //Set scanned article and find match in Gridview


                            if (SQLiteController.SearchIfFavorite(_article.ArtNr, (int)Globals.Instance.CurrentOrderTemplate) != null)
                                scannedarticle.Favorite = true;


                            // Orientation is re-read because the matching and the view updates use
                            // the adapter of the current layout.
                            orientation = getScreenOrientationGlobal();
                            if (orientation == ScreenOrientation.Portrait)
                            {
                                // Uses the attached adapter, or an empty one if none is attached.
                                // The line list, however, is read straight from listViewarticles'
                                // adapter.
                                listViewAdapter = GetSetListViewAdapter();
                                orderLinesInView = OrderLinesForListViewFromAdapter();
                                // Null means no matching line, either because none exists or
                                // because the duplicate mode setting is not 0, in which case every
                                // scan makes a new line.
                                match = SearchScannedArticleInView(orderLinesInView);
                                if (match != null)
                                {
                                    // Index of the matched line in the adapter, used later to
                                    // replace, scroll to and highlight that row.
                                    positionScanned = listViewAdapter.GetPosition(match);
                                    // The matched line's quantity and id are copied onto the
                                    // article, so the info screen gets the line's current state.
                                    scannedarticle.Quantity = Convert.ToDecimal(match.QuantityOrdered);
                                    //Set Id, if there is a match previously
                                    scannedarticle.Id = match.Id;
                                }
                                //If no previously match, do not set any Id
                                else
                                    scannedarticle.Id = -1;

                            }
                            else if (orientation == ScreenOrientation.Landscape)
                            {
                                gridViewAdapter = GetSetGridViewAdapter();
                                orderLinesInView = OrderLinesForGridViewFromAdapter(gridViewAdapter);
                                match = SearchScannedArticleInView(orderLinesInView);
                                if (match != null)
                                {
                                    positionScanned = gridViewAdapter.GetPosition(match);
                                    scannedarticle.Quantity = Convert.ToDecimal(match.QuantityOrdered);
                                    //Set Id, if there is a match previously
                                    scannedarticle.Id = match.Id;
                                }
                                //If no previously match, do not set any Id
                                else
                                    scannedarticle.Id = -1;
                            }


                            #region distinguish add or update
                            //--------------Are we selecting a product for editing or are we adding(through scanning) a new product to the order

                            if (OOApplication.OOApplicationData.Instance.SettingsOO4.showScanningDialog == ShowScanningDialogActivity.Always)
                            {
                                //If showing dialog, and the articles is already added in orderline, Fund artinfo in server again to compare the price
                                Article articleInfo = await ApplicationController.GetArticle(result.First<Article>().ArtNr);
                                // Info-screen path: the article is fetched again from the server,
                                // the stored line's prices are refreshed, and the article, line
                                // and scanner buffer go to OrderEntryArticleInfoQuantity as JSON.
                                // No line is saved here.
                                Intent goToInformation = new Intent(this, typeof(OrderEntryArticleInfoQuantity));

                                if (match != null)
                                {

                                    // Re-reads the line from the local database by id, instead of
                                    // using the adapter's copy.
                                    var selectedOrderLine = SQLiteController.GetOrderLine(match.Id);
                                    if (selectedOrderLine != null)
                                    {
                                        //the price has changed, we save the new price from server if it is not a custom price
                                        if (articleInfo.Price != selectedOrderLine.GalbemexPrice)
                                        {
                                            // The server price is always recorded, but the line's
                                            // own price follows only when it has none, so a price
                                            // set by hand stays. Example: server price 12.50,
                                            // stored server price 10.00 and line price null make
                                            // both prices 12.50; a line price of 9.00 stays 9.00.
                                            selectedOrderLine.GalbemexPrice = articleInfo.Price;
                                            if (selectedOrderLine.Price == null)
                                            {
                                                selectedOrderLine.CalculatedPrice = articleInfo.Price;
                                                selectedOrderLine.Price = articleInfo.Price;
                                            }
                                        }

                                        var selectedOrderLineinjson = JsonConvert.SerializeObject(selectedOrderLine);
                                        goToInformation.PutExtra("orderLine", selectedOrderLineinjson);
                                    }
                                   
                                    else
                                    {
                                        // An empty string tells the info screen that no stored
                                        // line was found. When match is null, no orderLine extra
                                        // is added at all.
                                        goToInformation.PutExtra("orderLine", string.Empty);
                                    }
                                       
                                }


                                // Stock, unit, weight and price fields are taken from the fresh
                                // server article, not from the search result.
                                scannedarticle.Unit = articleInfo.Unit;
                                scannedarticle.Weight = articleInfo.Weight;
                                scannedarticle.Currency = articleInfo.Currency;
                                scannedarticle.QuantityInStock = articleInfo.QuantityInStock;
                                scannedarticle.QuantityOrderedInStock = articleInfo.QuantityOrderedInStock;
                                scannedarticle.QuantityAvailable = articleInfo.QuantityAvailable;
                                scannedarticle.Price = articleInfo.Price;

                                scannedarticle.PriceList = articleInfo.PriceList;
                                var articleinjson = JsonConvert.SerializeObject(scannedarticle);
                                goToInformation.PutExtra("articleInfo", articleinjson);
                                // Sent as an int extra, unlike the string used for the printing
                                // screen.
                                goToInformation.PutExtra("orderId", loadedOrderId);
                                goToInformation.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(scannerBuffer));
                                StartActivity(goToInformation);
                                // Returning here still runs the finally block, and since no picker
                                // is showing, scanning is allowed again.
                                return;
                            }
                            else
                            {
                                //Fetch article without progress
                                var articleInfo = Task.Run(async () =>
                                {
                                    // The article is fetched here by waiting on the task's Result
                                    // before any line is written.
                                    return await ApplicationController.GetArticle(result.First<Article>().ArtNr);
                                }).Result;

                                if (orientation == ScreenOrientation.Landscape)
                                {
                                    //LANDSCAPE

                                    if (match != null)
                                    {
                                        // Adds the scanned quantity to the existing one; for
                                        // example, 3 ordered plus a step of 1 gives 4. The text is
                                        // parsed with the same culture helper that wrote it.
                                        match.QuantityOrdered = match.QuantityOrdered + Logistik.Helpers.SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
                                        // Marks data as changed so that
                                        // SaveAllCurrentOrderLinesSQLite below actually writes the
                                        // lines.
                                        Globals.Instance.IsDataChanged = true;
                                        //refresh the orderLines from SQLite for saving
                                        Globals.Instance.CurrentOrderLines_OOrderEntry = orderLinesInView;
                                        // Writes the single updated line to the database right
                                        // away, before the bulk save that follows.
                                        oController.UpdateOrderLineInDatabase(match);
                                        RunOnUiThread(() =>
                                        {
                                            // The view changes are posted to the UI thread: the
                                            // row is replaced in place, redrawn, scrolled to and
                                            // highlighted.
                                            gridViewAdapter.DataSource[positionScanned] = match;
                                            gridViewAdapter.NotifyDataSetChanged();
                                            gridViewarticles.SmoothScrollToPosition(positionScanned);
                                            (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).SetActiveBackground(positionScanned);
                                            // An open edit panel is refilled from the updated
                                            // line, which also makes it the selected line.
                                            if (editProdLayout.Visibility == ViewStates.Visible)
                                            {
                                                PopulateEditLayoutWithNewData(positionScanned);
                                            }
                                        });
                                    }
                                    else
                                    {
                                        //Set scannedArticle quality from sannerbuffer 
                                        scannedarticle.Quantity = Logistik.Helpers.SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);

                                        //Temp fix to avoid saving emtpy propertieas

                                        scannedarticle.Unit = articleInfo.Unit;
                                        scannedarticle.Weight = articleInfo.Weight;
                                        scannedarticle.Currency = articleInfo.Currency;
                                        scannedarticle.QuantityInStock = articleInfo.QuantityInStock;
                                        scannedarticle.QuantityOrderedInStock = articleInfo.QuantityOrderedInStock;
                                        scannedarticle.QuantityAvailable = articleInfo.QuantityAvailable;
                                        scannedarticle.Price = articleInfo.Price;
                                        scannedarticle.PriceList = articleInfo.PriceList;
                                        // AddarticleToOrder inserts the line and reloads the view
                                        // from the database. The grid refresh that follows then
                                        // highlights the last row, which is the new one.
                                        AddarticleToOrder(scannedarticle);
                                        Globals.Instance.IsDataChanged = true;
                                        RunOnUiThread(() =>
                                        {
                                            gridViewAdapter.NotifyDataSetChanged();
                                            // Count is read when the posted action runs, after the
                                            // reload; its last index, Count - 1, is the new row.
                                            gridViewarticles.SmoothScrollToPosition(gridViewAdapter.Count);
                                            (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).SetActiveBackground(gridViewAdapter.Count - 1);
                                        });

                                    }
                                    //save OrderlinesLocaly in database- update or ADDING an new one some where

                                    SaveAllCurrentOrderLinesSQLite();
                                }
                                else
                                {
                                    //PORTRAIT

                                    if (match != null)
                                    {
                                        // Portrait counterpart of the landscape update: the
                                        // quantity is added, the line is written and the list row
                                        // is refreshed.
                                        match.QuantityOrdered += Logistik.Helpers.SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
                                        Globals.Instance.IsDataChanged = true;
                                        //refresh the orderLines from SQLite for saving
                                        Globals.Instance.CurrentOrderLines_OOrderEntry = orderLinesInView;
                                        oController.UpdateOrderLineInDatabase(match);
                                        RunOnUiThread(() =>
                                        {
                                            listViewAdapter.DataSource[positionScanned] = match;
                                            listViewAdapter.NotifyDataSetChanged();
                                            listViewarticles.SmoothScrollToPosition(positionScanned);
                                            (listViewarticles.Adapter as OOrderEntryListViewAdapter).SetActiveBackground(positionScanned);
                                            if (editProdLayout.Visibility == ViewStates.Visible)
                                            {
                                                PopulateEditLayoutWithNewData(positionScanned);
                                            }
                                        });
                                    }
                                    else
                                    {
                                        //Set scannedArticle quality from sannerbuffer 

                                        scannedarticle.Quantity = Logistik.Helpers.SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
                                        scannedarticle.Quantity = Logistik.Helpers.SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);

                                        //Temp fix to avoid saving emtpy properties

                                        scannedarticle.Unit = articleInfo.Unit;
                                        scannedarticle.Weight = articleInfo.Weight;
                                        scannedarticle.Currency = articleInfo.Currency;
                                        scannedarticle.QuantityInStock = articleInfo.QuantityInStock;
                                        scannedarticle.QuantityOrderedInStock = articleInfo.QuantityOrderedInStock;
                                        scannedarticle.QuantityAvailable = articleInfo.QuantityAvailable;
                                        scannedarticle.Price = articleInfo.Price;
                                        scannedarticle.PriceList = articleInfo.PriceList;

                                        // As in landscape, the new article is inserted and the
                                        // list reloaded from the database.
                                        AddarticleToOrder(scannedarticle);
                                        Globals.Instance.IsDataChanged = true;
                                        RunOnUiThread(() =>
                                        {
                                            listViewAdapter.NotifyDataSetChanged();
                                            listViewarticles.SmoothScrollToPosition(listViewAdapter.Count);
                                            (listViewarticles.Adapter as OOrderEntryListViewAdapter).SetActiveBackground(listViewAdapter.Count - 1);
                                        });
                                    }
                                    //save OrderlinesLocaly in database- update or ADDING an new one some where
                                    SaveAllCurrentOrderLinesSQLite();
                                }

                                RunOnUiThread(() =>
                                {
                                    // The footer totals are recomputed from the global line list
                                    // after either kind of change.
                                    SetOrdersTotalCountAndPrice();
                                });
                            }
                            #endregion

                        }
                    }
                    else
                    {
                        // No network connection: only a toast is shown, and no search is made.
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Ingen nätverksanslutning", ToastLength.Short).Show();
                        });
                    }
                }
                catch (Exception ex)
                {
                    // Any failure is logged and shown; the finally block below still reopens
                    // scanning.
                    Log.Error("OrderEntryLoadOrderDetail.FindBarcode", ex.Message);
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    });
                }
                finally
                {
                    // Runs on every exit, including the early return for no hit and the path that
                    // opens the info screen. While the picker is open, scanning stays off until a
                    // choice is made or the picker is cancelled.
                    if (dialog == null || !dialog.IsShowing)
                    {
                        allowscan = true;
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the raw scan into a barcode type and creates a new scannerBuffer for it, setting
        /// OriginalParsedBarcode to the text used for the article search. GS1 is tried first, then
        /// EAN, and anything else is kept as is with type NONE. It returns the GS1 AI codes, or the
        /// aicodes argument unchanged for other types.
        /// </summary>
        private AiCode VerifyBarcodeTypes(BarcodeEventArgs e, AiCode aicodes)
        {
            // ai is an out field, so every call overwrites it.
            if (BarcodeHelper.AiParserVerifyBarcode(e, out ai))
            {
                aicodes = ai.GetAiCode();
                scannerBuffer = ScannerBuffer.newInstance(BCType.GS1, Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline);

                //Check the identfied Barcode
                if (!string.IsNullOrEmpty(aicodes.GTIN) || !string.IsNullOrEmpty(aicodes.GTINorContent))
                {
                    // The GTIN wins over GTINorContent; when neither is set, the whole raw code is
                    // used as the search key.
                    var _originalparsedbarcode = string.IsNullOrEmpty(aicodes.GTIN) ? aicodes.GTINorContent : aicodes.GTIN;
                    
                    scannerBuffer.OriginalParsedBarcode = _originalparsedbarcode;
                }
                else
                {
                    scannerBuffer.OriginalParsedBarcode = e.Barcode;
                }
            }
            else if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out ep))
            {
                var eanBarcode = ep.GetBarcode(e.Barcode);
                // The EAN kind decides the buffer type, which FindBarcode uses to pick how the
                // quantity is set.
                if (eanBarcode.TypeOfBarcode == EanBarcode.BarcodeType.GENERAL_GOODS)
                {
                    scannerBuffer = ScannerBuffer.newInstance(BCType.EAN13, Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline);
                    scannerBuffer.OriginalParsedBarcode = e.Barcode;
                }
                else if (eanBarcode.TypeOfBarcode == EanBarcode.BarcodeType.WEIGHT)

                {
                    scannerBuffer = ScannerBuffer.newInstance(BCType.EAN_WEIGHT, Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline);
                    // For weight barcodes the search key is rebuilt from the article part with a
                    // fixed prefix and zero padding, and the quantity embedded in the code goes
                    // into the QUANTITY item. FindBarcode leaves that quantity as it is.
                    scannerBuffer.OriginalParsedBarcode = "20" + eanBarcode.CompositeArtno + "00000";
                    scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(eanBarcode.Quantity);

                }
                else if (eanBarcode.TypeOfBarcode == EanBarcode.BarcodeType.PRICE)
                {
                    // Price EANs are searched by the raw code, and their quantity later comes from
                    // the increase-mode setting.
                    scannerBuffer = ScannerBuffer.newInstance(BCType.EAN_PRICE, Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline);
                    scannerBuffer.OriginalParsedBarcode = e.Barcode;
                }
                else
                {
                    // EAN kinds not listed above are treated like an unknown code.
                    scannerBuffer = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline);
                    scannerBuffer.OriginalParsedBarcode = e.Barcode;
                }
            }
            else
            {
                scannerBuffer = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline);
                scannerBuffer.OriginalParsedBarcode = e.Barcode;
            }

            return aicodes;
        }

        //Get the gridViewAdapter from grid Layout, or the listViewAdapter from list Layout
        private OOrderEntryGridViewAdapter GetSetGridViewAdapter()
        {
            // When the grid has no adapter, the new empty one is returned but not attached to
            // gridViewarticles.
            OOrderEntryGridViewAdapter gridViewAdapter = null;
            //Setting adapter for gridview
            if (gridViewarticles.Adapter != null)
            {
                gridViewAdapter = gridViewarticles.Adapter as OOrderEntryGridViewAdapter;
            }

            else
            {
                // Same item layout id as every other adapter in this class.
                gridViewAdapter = new OOrderEntryGridViewAdapter(this, OrderLineItemResourceId, new List<OrderLine>());
            }

            return gridViewAdapter;
        }
        /// <summary>
        /// List counterpart of GetSetGridViewAdapter: when no adapter is attached, the new one is
        /// only returned.
        /// </summary>
        private OOrderEntryListViewAdapter GetSetListViewAdapter()
        {
            OOrderEntryListViewAdapter listViewAdapter = null;
            //Setting adapter for listview
            if (listViewarticles.Adapter != null)
            {
                listViewAdapter = listViewarticles.Adapter as OOrderEntryListViewAdapter;
            }

            else
            {
                listViewAdapter = new OOrderEntryListViewAdapter(this, OrderLineItemResourceId, new List<OrderLine>());
            }

            return listViewAdapter;
        }
        //From the gridview we just search thru adpater.articles
        private OrderLine SearchScannedArticleInView(List<OrderLine> myorderLines)
        {
            // Returns the first line with the scanned article number when
            // ORDER_DUPLICATE_ARTICLE_MODE is 0 or unset. For any other mode it returns null, so
            // each scan becomes its own line. Needs scannedarticle to be set first.
            OrderLine match = null;
            //Pick the first article which happends to be the match from the Lambda query
            if (OOApplication.OOApplicationData.Instance.SettingsOO4.ORDER_DUPLICATE_ARTICLE_MODE.GetValueOrDefault(0) == 0)
                match = myorderLines.Where(x => x.ArtNr == scannedarticle.ArtNr).FirstOrDefault();

            return match;
        }

        /// <summary>
        /// Returns the adapter's live list, not a copy, so changes to its lines show up in the
        /// adapter.
        /// </summary>
        private List<OrderLine> OrderLinesForGridViewFromAdapter(OOrderEntryGridViewAdapter gridadapter)
        {
            return (gridadapter.DataSource);
        }

        /// <summary>
        /// Reads the list from the adapter attached to listViewarticles, not from the one
        /// GetSetListViewAdapter returned.
        /// </summary>
        private List<OrderLine> OrderLinesForListViewFromAdapter()
        {
            return (listViewarticles.Adapter as OOrderEntryListViewAdapter).DataSource;
        }

        /// <summary>
        /// Opens a quantity dialog for an article. The OK button or Enter in the quantity field
        /// calls SaveScanned, which adds scannedarticle to the order.
        /// </summary>
        private void ShowarticleQtyDialog(Article article)
        {
            // The earlier dialog is only dropped from the field; it is not dismissed here.
            if (myDialog != null)
                myDialog = null;

            myDialog = new Dialog(this);
            myDialog.SetContentView(Resource.Layout.CreateQtyArticle);

            TextView pNameTxt = myDialog.FindViewById<TextView>(Resource.Id.searchArtItemDescriptionEdit);
            myarticleQtyDialog = myDialog.FindViewById<EditText>(Resource.Id.orderEntryartQty);
            favorite = myDialog.FindViewById<CheckBox>(Resource.Id.favoriteCheckBoxCreateQty);
            myDialog.SetTitle("Lägg till på order");
            pNameTxt.Text = "ArtNr: " + article.ArtNr + " | " + article.Description;

            Button saveOrderLineButton = myDialog.FindViewById<Button>(Resource.Id.createQtyButton);
            Button cancelButton = myDialog.FindViewById<Button>(Resource.Id.cancelQtyButton);
            // Asks for the soft keyboard to be visible when the dialog window opens.
            myDialog.Window.SetSoftInputMode(SoftInput.StateVisible);

            myarticleQtyDialog.RequestFocus();

            if (article.Favorite)
                favorite.Checked = true;

            // Handlers are attached after Show; a tap cannot arrive before this method returns on
            // the UI thread.
            myDialog.Show();

            saveOrderLineButton.Click += saveOrderLineButton_Click;
            cancelButton.Click += cancelCreateOrderLine_Click;

            myarticleQtyDialog.KeyPress += (object sender, View.KeyEventArgs e) =>
            {
                e.Handled = false;
                // Only the key-down of Enter saves. Handled is reset to false first, so the key-up
                // and every other key reach the field as usual.
                if (e.Event.Action == KeyEventActions.Down && e.KeyCode == Keycode.Enter)
                {
                    SaveScanned();
                    e.Handled = true;
                }
            };
        }

        //For textrow
        private bool showTextRowsDialog(AdapterView.ItemLongClickEventArgs e)
        {
            // Opens an editor for the text-row note of the long-pressed line, taken from the
            // adapter of the current orientation. Saving writes the note into that line, makes it
            // the selected line and marks data as changed, so the next bulk save stores it. It
            // always returns true.
            OrderLine myorderLine = new OrderLine();
            var getorientation = getScreenOrientationGlobal();
            switch (getorientation)
            {
                case ScreenOrientation.Portrait:
                    myorderLine = (listViewarticles.Adapter as OOrderEntryListViewAdapter).DataSource[e.Position];
                    break;
                case ScreenOrientation.Landscape:
                    myorderLine = (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).DataSource[e.Position];
                    break;
                default:
                    break;
            }


            if (myDialog != null)
                myDialog = null;

            myDialog = new Dialog(this);
            myDialog.SetTitle("artikel info");
            myDialog.SetContentView(Resource.Layout.CreateTextRowOrder);

            Button modifyBtn_TextRow = myDialog.FindViewById<Button>(Resource.Id.OkButtonTextRow);
            Button CancelBtn_TextRow = myDialog.FindViewById<Button>(Resource.Id.buttonCancelDialog);

            TextView productDescritionTxt = myDialog.FindViewById<TextView>(Resource.Id.searchArtItemDescriptionEdit);
            TextView artNrTxtFromEditProd = myDialog.FindViewById<TextView>(Resource.Id.searchArtItemArtNrEdit);
            EditText textRowTxt = myDialog.FindViewById<EditText>(Resource.Id.textrow);

            productDescritionTxt.Text = myorderLine.Description;
            artNrTxtFromEditProd.Text = myorderLine.ArtNr;
            // A null note shows as an empty field.
            textRowTxt.Text = string.IsNullOrEmpty(myorderLine.TextRow) ? string.Empty : myorderLine.TextRow;

            CancelBtn_TextRow.Click += (object sender, EventArgs eaa) =>
            {
                myDialog.Dismiss();
            };

            //save text row
            modifyBtn_TextRow.Click += (object sender, EventArgs eaa) =>
            {
                // Uses the orientation captured when the dialog opened, not the one at the time of
                // saving.
                if (getorientation == ScreenOrientation.Portrait)
                {
                    OOrderEntryListViewAdapter myadapter = listViewarticles.Adapter as OOrderEntryListViewAdapter;
                    myadapter.DataSource[e.Position].TextRow = textRowTxt.Text;
                    Globals.Instance.CurrentOrder_OOrderEntry = myadapter.DataSource[e.Position];
                    // The global list becomes the adapter's list object, so later saves write
                    // exactly what the adapter shows.
                    Globals.Instance.CurrentOrderLines_OOrderEntry = myadapter.DataSource;
                    Globals.Instance.IsDataChanged = true;
                    myadapter.NotifyDataSetChanged();
                    myDialog.Dismiss();
                }
                else if (getorientation == ScreenOrientation.Landscape)
                {
                    OOrderEntryGridViewAdapter myadapter = gridViewarticles.Adapter as OOrderEntryGridViewAdapter;
                    myadapter.DataSource[e.Position].TextRow = textRowTxt.Text;
                    Globals.Instance.CurrentOrder_OOrderEntry = myadapter.DataSource[e.Position];
                    Globals.Instance.CurrentOrderLines_OOrderEntry = myadapter.DataSource;
                    Globals.Instance.IsDataChanged = true;
                    myadapter.NotifyDataSetChanged();
                    myDialog.Dismiss();
                    // The programmatic click goes through GridViewOrderEntryOrderLines_ItemClick,
                    // which saves the previously selected line and shows this one in the edit
                    // panel.
                    gridViewarticles.PerformItemClick(gridViewarticles, e.Position, e.Id);
                }
            };

            myDialog.Show();
            return true;
        }

        /// <summary>
        /// Adds a free-text row to the end of the order. It updates whichever of listViewarticles
        /// and gridViewarticles is bound for the current layout.
        /// </summary>
        private void ShowTextRowDialog()
        {
            // The previous dialog is disposed and dropped. Errors from disposing are ignored.
            if (myDialog != null)
            {
                try
                {
                    myDialog.Dispose();
                }
                catch { }
                myDialog = null;
            }
            myDialog = new Dialog(this);
            myDialog.SetTitle("Infoga textrad");
            myDialog.SetContentView(Resource.Layout.CreateOrAddTextRow);

            Button modifyBtn_TextRow = myDialog.FindViewById<Button>(Resource.Id.OkButtonTextRow);
            Button CancelBtn_TextRow = myDialog.FindViewById<Button>(Resource.Id.buttonCancelDialog);

            EditText textRowTxt = myDialog.FindViewById<EditText>(Resource.Id.textrow);

            CancelBtn_TextRow.Click += (object sender, EventArgs eaa) =>
            {
                myDialog.Dismiss();
                try
                {
                    myDialog.Dispose();
                }
                catch { }
            };

            modifyBtn_TextRow.Click += (object sender, EventArgs eaa) =>
            {
                // Null-conditional access, because only the view of the current layout exists.
                var myadapter = listViewarticles?.Adapter as OOrderEntryListViewAdapter;
                var mygridadapter = gridViewarticles?.Adapter as OOrderEntryGridViewAdapter;

                // Empty text adds nothing, yet the adapters are still rebound and the data is
                // still marked as changed below.
                if (!string.IsNullOrEmpty(textRowTxt.Text))
                {
                    // A free-text row has no article number and belongs to the loaded order.
                    var orderline = new OrderLine
                    {
                        Description = textRowTxt.Text,
                        RowType = Defs.TypeOfRow.Text,
                        OrderId = loadedOrderId
                    };

                    // Inserted into the database first to get its id, then appended to the end of
                    // the global list.
                    int id = this.oController.AddOrderLineToOrderInDatabase(orderline);
                    orderline.Id = id;
                    Globals.Instance.CurrentOrderLines_OOrderEntry.Add(orderline);
                }
                
                if (myadapter != null)
                {
                    // Both adapters are pointed at the global list object itself, so the new row
                    // appears last.
                    myadapter.DataSource = Globals.Instance.CurrentOrderLines_OOrderEntry;
                    myadapter.NotifyDataSetChanged();
                }
                if (mygridadapter != null)
                {
                    mygridadapter.DataSource = Globals.Instance.CurrentOrderLines_OOrderEntry;
                    mygridadapter.NotifyDataSetChanged();
                }
                Globals.Instance.IsDataChanged = true;
                myDialog.Dismiss();
                try
                {
                    myDialog.Dispose();
                }
                catch { }
            };

            // The keyboard is shown for the text field before the dialog opens.
            ShowHideKeyboard.ShowKeyboard(textRowTxt, this);
            myDialog.Show();
        }

        /// <summary>
        /// Shows the message from a failed update. The positive button only closes the dialog; the
        /// negative one deletes the local order and leaves the screen. It always returns true.
        /// </summary>
        private bool displayOrderStatusdialog(string title, string message)
        {
            var builder = new AlertDialog.Builder(this);

            TextView myMsg = new TextView(this);
            myMsg.Text = title;

            // A custom TextView is used as the title, to set its text size in dip.
            myMsg.SetTextSize(Android.Util.ComplexUnitType.Dip, 18);
            builder.SetCustomTitle(myMsg);

            builder.SetMessage(message)
            .SetPositiveButton("Tillbaka till order", showOrder)
            .SetNegativeButton("Lämna order", deleteOrder);

            if (myDialog != null)
                myDialog = null;

            myDialog = builder.Create();
            myDialog.Show();

            return true;
        }

        private void showOrder(object sender, DialogClickEventArgs e)
        {           
            myDialog.Dismiss();
        }
        /// <summary>
        /// Removes the order from the local database, then finishes the activity and closes the
        /// dialog.
        /// </summary>
        private void deleteOrder(object sender, DialogClickEventArgs e)
        {
            DismissOrder();
            Finish();
            myDialog.Dismiss();
        }
        #endregion
        #region buttons

        /// <summary>
        /// Reads the quantity dialog and adds scannedarticle to the order. A valid number replaces
        /// its quantity; an invalid one shows a toast, and the article is still added with the
        /// quantity it already had. A checked favorite is stored locally. The dialog is dismissed
        /// and disposed in finally.
        /// </summary>
        void SaveScanned()
        {

            try
            {

                if (myDialog != null)
                {
                    decimal quantity;
                    // Parsing uses Defs.LOCALE and allows only a decimal point, with no sign or
                    // thousands separator, so a value like -1 fails.
                    if (decimal.TryParse(myarticleQtyDialog.Text, NumberStyles.AllowDecimalPoint, Defs.LOCALE, out quantity))
                        scannedarticle.Quantity = quantity;
                    else  RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Ogiltigt värde.", ToastLength.Long).Show();
                    });

                    if (favorite.Checked)
                    {
                        scannedarticle.Favorite = true;
                        oController.AddorUpdateFavoriteToSqlite(scannedarticle);
                    }

                    // The current template id is attached before the line is inserted.
                    scannedarticle.Template = (int)Globals.Instance.CurrentOrderTemplate;
                    AddarticleToOrder(scannedarticle);
                }
            }
            catch (Exception e)
            {
                Log.Error("save scanned article in orderlist", e.Message);
            }
            finally
            {
                myDialog.Dismiss();
                myDialog.Dispose();
            }
        }
        #endregion
        #region Events
        void saveOrderLineButton_Click(object sender, System.EventArgs e)
        {
            SaveScanned();
        }




        /// <summary>
        /// The cancel button closes the dialog without adding anything.
        /// </summary>
        void cancelCreateOrderLine_Click(object sender, EventArgs e)
        {
            if (myDialog != null)
            {
                myDialog.Dismiss();
                myDialog.Dispose();
            }
        }
        #endregion
        #region Create Dialogs

        /// <summary>
        /// Binds lines to listViewarticles: either it replaces the data of the attached adapter or
        /// it creates and attaches a new one. A position of -1 means no scroll.
        /// </summary>
        void RefreshListView(List<OrderLine> myOrderLines, int position)
        {
            if (listViewarticles.Adapter != null)
            {
                (listViewarticles.Adapter as OOrderEntryListViewAdapter).DataSource = myOrderLines;
                // Scrolling follows the data swap, so the target index refers to the new lines.
                if (position != -1)
                    listViewarticles.SmoothScrollToPosition(position);

            }

            if (listViewarticles.Adapter == null)
            {
                var orderentryadapter = new OOrderEntryListViewAdapter(this, OrderLineItemResourceId, myOrderLines);
                listViewarticles.Adapter = orderentryadapter;
                if (position != -1)
                    listViewarticles.SmoothScrollToPosition(position);
            }
        }

        /// <summary>
        /// Grid counterpart of RefreshListView. A newly created adapter is also kept in
        /// orderentryadapter.
        /// </summary>
        void RefreshGridView(List<OrderLine> myOrderLines, int position)
        {
            if (gridViewarticles.Adapter == null)
            {
                orderentryadapter = new OOrderEntryGridViewAdapter(this, OrderLineItemResourceId, myOrderLines);
                gridViewarticles.Adapter = orderentryadapter;
                if (position != -1)
                    gridViewarticles.SmoothScrollToPosition(position);
            }
            else
            {
                (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).DataSource = myOrderLines;
                if (position != -1)
                    gridViewarticles.SmoothScrollToPosition(position);
            }
        }
        /// <summary>
        /// Preview binding for the grid that shows only lines with a quantity above zero. Null
        /// quantities fail the comparison too. Example: quantities 2, 0, null and -1 leave only the
        /// line with 2.
        /// </summary>
        void RefreshGridViewPreorderMode(List<OrderLine> myOrderLines)
        {
            // ToList makes a separate filtered list, so the global list keeps all lines.
            var mylines = myOrderLines.Where(x => x.QuantityOrdered > 0).ToList();

            if (gridViewarticles.Adapter == null)
            {
                orderentryadapter = new OOrderEntryGridViewAdapter(this, OrderLineItemResourceId, mylines);
                gridViewarticles.Adapter = orderentryadapter;
            }
            else
            {
                (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).DataSource = mylines;
            }
        }
        /// <summary>
        /// List counterpart of RefreshGridViewPreorderMode, with the same quantity above zero
        /// filter.
        /// </summary>
        void RefreshListViewPreorderMode(List<OrderLine> myOrderLines)
        {

            if (listViewarticles.Adapter != null)
            {
                (listViewarticles.Adapter as OOrderEntryListViewAdapter).DataSource = myOrderLines.Where(x => x.QuantityOrdered > 0).ToList();
            }

            if (listViewarticles.Adapter == null)
            {
                var orderentryadapter = new OOrderEntryListViewAdapter(this, OrderLineItemResourceId, myOrderLines.Where(x => x.QuantityOrdered > 0).ToList());
                listViewarticles.Adapter = orderentryadapter;
            }
        }

        #endregion

        #region helpmethods

        /// <summary>
        /// Re-binds the view to the global lines in memory without touching the database. The
        /// orientation comes from Globals, as last stored by getScreenOrientationGlobal.
        /// </summary>
        private void RefreshViewLocalData()
        {
            var getorientation = Globals.Instance.ScreenOrientation;
            switch (getorientation)
            {
                case ScreenOrientation.Portrait:
                    if (!preorderMode)
                    {
                        RefreshListView((Globals.Instance.CurrentOrderLines_OOrderEntry), -1);

                    }
                    else
                        RefreshListViewPreorderMode((Globals.Instance.CurrentOrderLines_OOrderEntry));
                    break;
                case ScreenOrientation.Landscape:

                    if (!preorderMode)
                        RefreshGridView((Globals.Instance.CurrentOrderLines_OOrderEntry), -1);
                    else
                        RefreshGridViewPreorderMode((Globals.Instance.CurrentOrderLines_OOrderEntry));
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Reloads from the local database. Normal mode loads the header and every line, and
        /// preview mode loads only lines whose save state is NotSaved or DecideForMe.
        /// </summary>
        private void RefreshViewFromDB(int position)
        {
            var getorientation = Globals.Instance.ScreenOrientation;
            switch (getorientation)
            {
                case ScreenOrientation.Portrait:
                    if (!preorderMode)
                    {
                        PopulateOrderFromDbPortrait(loadedOrderId, position);
                    }
                    else
                        PopulateListViewPreviewOrder_Portrait(position);
                    break;
                case ScreenOrientation.Landscape:

                    if (!preorderMode)
                    {
                        PopulateOrderFromDbLandscape(loadedOrderId, position);
                    }
                    else
                        PopulateListViewPreviewOrder_Landscape(position);
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Maps the Android configuration orientation to the controller's enum and stores it in
        /// Globals. Any other value, such as undefined, leaves the stored value as it was, and that
        /// value is returned.
        /// </summary>
        private ScreenOrientation getScreenOrientationGlobal()
        {
            var orientation1 = this.Resources.Configuration.Orientation;

            if (orientation1 == Android.Content.Res.Orientation.Portrait)
                Globals.Instance.ScreenOrientation = OrderEntryController.ScreenOrientation.Portrait;
            else if (orientation1 == Android.Content.Res.Orientation.Landscape)
                Globals.Instance.ScreenOrientation = OrderEntryController.ScreenOrientation.Landscape;

            return Globals.Instance.ScreenOrientation;
        }
        #endregion

        #region edit_order_line_layout_events
        /// <summary>
        /// Adds one to the selected line's quantity. Setting the field text runs
        /// QuantityChanged_Txt, which updates the global list and the view; this method then writes
        /// the parsed value into the line too. Example: 2.5 with one decimal becomes the text 3.5.
        /// </summary>
        void addQuantityBtn_Click(object sender, EventArgs e)
        {
            var quantity = 1;
            OrderLine myorderline = new OrderLine();
            myorderline = Globals.Instance.CurrentOrder_OOrderEntry;
            // A null quantity plus one stays null, and then the field text is left untouched.
            decimal? articleQty = myorderline.QuantityOrdered + quantity;

            // The number of decimals comes from the line's unit, so whole-unit articles show no
            // decimals.
            if(articleQty!=null)
                artQty_PopUpTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(articleQty, UnitHelper.NrOfDecimalsFromArticle(Globals.Instance.CurrentOrder_OOrderEntry));
            if (!string.IsNullOrEmpty(artQty_PopUpTxt.Text)) {
                myorderline.QuantityOrdered = SVCultureInvaraint.ConvertToDecimalCultureInfo(artQty_PopUpTxt.Text);
                Globals.Instance.CurrentOrder_OOrderEntry = new OrderLine();
                Globals.Instance.CurrentOrder_OOrderEntry = myorderline;
            }
                Globals.Instance.IsDataChanged = true;
        }

        /// <summary>
        /// Subtracts one from the selected line's quantity with no lower limit, so 0 becomes -1.
        /// The field update runs QuantityChanged_Txt just as the plus button does.
        /// </summary>
        void removeQuantityBtn_Click(object sender, EventArgs e)
        {
            OrderLine myorderline = Globals.Instance.CurrentOrder_OOrderEntry;
            // Unlike the plus button, the result is formatted even when it is null.
            decimal? articleQty = myorderline.QuantityOrdered - 1;
            artQty_PopUpTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(articleQty, UnitHelper.NrOfDecimalsFromArticle(myorderline));
            if (!string.IsNullOrEmpty(artQty_PopUpTxt.Text))
            {
                myorderline.QuantityOrdered = SVCultureInvaraint.ConvertToDecimalCultureInfo(artQty_PopUpTxt.Text);
                Globals.Instance.CurrentOrder_OOrderEntry = new OrderLine();
                Globals.Instance.CurrentOrder_OOrderEntry = myorderline;

            }
            Globals.Instance.IsDataChanged = true;
        }

        /// <summary>
        /// Runs after each edit of the quantity field. If the text differs from the selected line's
        /// quantity, the parsed value goes into the selected line and into the matching global
        /// line, that row's total is recalculated and the view is rebound. An empty field sets the
        /// quantity to 0. The footer is refreshed each time, and exceptions such as unparseable
        /// text are only logged.
        /// </summary>
        void QuantityChanged_Txt(object sender, EventArgs e)
        {
            try
            {
                if (Globals.Instance.CurrentOrder_OOrderEntry != null)
                {
                    if (!string.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.ArtNr))
                    {
                        // When the field is filled from the same value, as
                        // PopulateEditLayoutWithNewData does, the quantities are equal and nothing
                        // changes.
                        if (Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered != SVCultureInvaraint.ConvertToDecimalCultureInfo((artQty_PopUpTxt.Text)))
                        {
                            Globals.Instance.IsDataChanged = true;
                            if (!string.IsNullOrEmpty(artQty_PopUpTxt.Text))
                            {
                                Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered = SVCultureInvaraint.ConvertToDecimalCultureInfo(artQty_PopUpTxt.Text);
                                // The global line must match on article number, id and row number.
                                // If none matches, the next line throws, and the catch below logs
                                // it.
                                OrderLine updateorderlinematchigningOrderId = Globals.Instance.CurrentOrderLines_OOrderEntry.Where(x => x.ArtNr == Globals.Instance.CurrentOrder_OOrderEntry.ArtNr && x.Id == Globals.Instance.CurrentOrder_OOrderEntry.Id && x.GalbemexRowNumber == Globals.Instance.CurrentOrder_OOrderEntry.GalbemexRowNumber).FirstOrDefault();
                                updateorderlinematchigningOrderId.QuantityOrdered = Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered;
                                // The row total is recalculated by OrderHelper from the selected
                                // line and the new quantity.
                                updateorderlinematchigningOrderId.TotalSumma = OrderHelper.CalcRowTotalAfterChanged(Globals.Instance.CurrentOrder_OOrderEntry, Convert.ToDecimal(updateorderlinematchigningOrderId.QuantityOrdered));
                                RefreshViewLocalData();
                            }
                            else {
                                // An empty field counts as quantity 0, the default decimal value.
                                Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered = default(decimal);
                                // The empty-field lookup matches only on article number and id,
                                // not on row number.
                                OrderLine updateorderlinematchigningOrderId = Globals.Instance.CurrentOrderLines_OOrderEntry.Where(x => x.ArtNr == Globals.Instance.CurrentOrder_OOrderEntry.ArtNr && x.Id == Globals.Instance.CurrentOrder_OOrderEntry.Id).FirstOrDefault();
                                updateorderlinematchigningOrderId.QuantityOrdered = default(decimal);
                                RefreshViewLocalData();
                            }
                        }

                    }

                    // The footer is recomputed even when no quantity changed.
                    RunOnUiThread(() =>
                    {
                        SetOrdersTotalCountAndPrice();
                    });
                }
            }
            catch (Exception ee)
            {
                Log.Error("QuantityEditTextChanged ", ee.Message);
            }
        }

        /// <summary>
        /// Opens the article info screen for one line. It fetches the article from the server,
        /// gives it the selected line's quantity and id, and sends it together with the stored line
        /// and a new NONE-type scanner buffer that holds the article's barcode. A null article
        /// gives a toast.
        /// </summary>
        private async Task GetarticleInfo(int lineid, string artnr)
        {
            // A new buffer replaces the one from the last scan, so the info screen does not see
            // old scan data.
            scannerBuffer = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline);
            var article = await ApplicationController.GetArticle(artnr);

            if (article == null)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Ingen artikel hittades.", ToastLength.Long).Show();
                });
                return;
            }

            Intent intent = new Intent(this, typeof(OrderEntryArticleInfoQuantity));

            var scannedarticle = article;
            scannerBuffer.OriginalParsedBarcode = scannedarticle.Barcode;
            scannedarticle.Quantity = Convert.ToDecimal(Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered);
            scannedarticle.Id = Globals.Instance.CurrentOrder_OOrderEntry.Id;
            // Serialized before the stored line is read, so the Id set from that line below does
            // not reach this JSON.
            var articleinjson = JsonConvert.SerializeObject(scannedarticle);

            var orderline = SQLiteController.GetOrderLine(lineid);
            if (orderline != null)
            {
                scannedarticle.Id = orderline.Id;
                //the price has changed, we save the new price from server if it is not a custom price
                if (scannedarticle.Price != orderline.GalbemexPrice)
                {
                    // Same price rule as in the scan path: the server price is always recorded,
                    // and the line price follows only when it is null.
                    orderline.GalbemexPrice = scannedarticle.Price;
                    if (orderline.Price == null)
                    {
                        orderline.Price = scannedarticle.Price;
                        orderline.CalculatedPrice = scannedarticle.Price;
                    }

                }

                //a customized price is used as the calculated price
                if (orderline.Price != orderline.GalbemexPrice)
                {
                    // A price set by hand becomes the calculated price. Example: line price 9.00
                    // against server price 10.00 gives a calculated price of 9.00.
                    orderline.CalculatedPrice = orderline.Price;
                }

                var orderLineinJson = JsonConvert.SerializeObject(orderline);
                intent.PutExtra("orderLine", orderLineinJson);
            }
            else
            {
                intent.PutExtra("orderLine", string.Empty);
            }

          

            intent.PutExtra("articleInfo", articleinjson);
            intent.PutExtra("orderId", loadedOrderId);
            intent.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(scannerBuffer));
            this.StartActivity(intent);
        }

        /// <summary>
        /// Launches an external scanner app through its SCAN action, limited to the listed formats,
        /// with request code 0. If nothing handles the intent, the exception message is shown in a
        /// toast.
        /// </summary>
        void textViewOrderEntryOrderStarScan_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An implicit intent, resolved by whichever installed app declares this action.
                Intent intent = new Intent("com.google.zxing.client.android.SCAN");
                intent.PutExtra("SCAN_FORMATS", "EAN13, CODE_39,CODE_93,CODE_128,DATA_MATRIX,ITF,CODABAR");
                StartActivityForResult(intent, 0);
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Misslyckades att starta kamera / scanner: " + ex.Message, ToastLength.Long).Show();
                });
            }
        }
        #endregion

        /// <summary>
        /// Inserts a line for the article with its quantity into the local order, then reloads the
        /// view from the database.
        /// </summary>
        private void AddarticleToOrder(Article art)
        {            
            // The line goes to the database first; the view is then rebuilt from what was stored.
            oController.AddToOrderLineInDatabase(art, loadedOrderId, art.Quantity);

            // The count before the reload equals the new row's index, so it is used as the scroll
            // target; -1 when no adapter is attached means no scroll.
            var pos = GetAdapterCount();
            RunOnUiThread(() =>
            {
                RefreshViewFromDB(pos);
            });
        }

        /// <summary>
        /// Sets the id on the first line in the current adapter that has the article's number. It
        /// throws if no line has that number.
        /// </summary>
        private void SetIdToOrderLIne(int id, Article art)
        {
            if (orientation == ScreenOrientation.Landscape)
            {
                (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).DataSource.Where(x => x.ArtNr == art.ArtNr).FirstOrDefault().Id = id;
            }
            else if (orientation == ScreenOrientation.Portrait)
                (listViewarticles.Adapter as OOrderEntryListViewAdapter).DataSource.Where(x => x.ArtNr == art.ArtNr).FirstOrDefault().Id = id;
        }

        /// <summary>
        /// Counts the lines of the adapter for the current orientation.
        /// </summary>
        private int GetAdapterCount()
        {
            // -1 stands for no attached adapter, which RefreshViewFromDB passes on as no scroll.
            int count = -1;
            orientation = getScreenOrientationGlobal();
            if (orientation == ScreenOrientation.Portrait)
            {
                if (listViewarticles.Adapter != null)
                    count = (listViewarticles.Adapter as OOrderEntryListViewAdapter).DataSource.Count;
            }
            else
            {
                if (gridViewarticles.Adapter != null)
                    count = (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).DataSource.Count;
            }
            return count;
        }
        /// <summary>
        /// Builds an article line for the active order, with -1 when no order is active and row
        /// number -1, and inserts it into the database. The view is not refreshed here. A failure
        /// shows a toast and is logged.
        /// </summary>
        private void PerformarticleSelection(Article article)
        {
            try
            {
                // Fields come from the article as it stands; the price is copied but the
                // calculated price is not set.
                var newOrderLine = new OrderLine
                {
                    ArtNr = article.ArtNr,
                    OrderId = OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.ActiveOrderId ?? -1,
                    RowNumber = -1,
                    RowType = Defs.TypeOfRow.art,
                    Unit = article.Unit,
                    Weight = article.Weight,
                    QuantityOrdered = article.Quantity,
                    Description = article.Description,
                    Price = article.Price,
                    TextRow = article.TextRow
                };

                int id = oController.AddOrderLineToOrderInDatabase(newOrderLine);
                newOrderLine.Id = id;
            }
            catch (Exception ee)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, string.Format("Kunde inte lägga till orderrad."), ToastLength.Long).Show();
                });
                Log.Error("OrderEntryarticleSearch.HandlearticleOnclick", ee.Message);
            }
        }

        #region Options menu
        /// <summary>
        /// A reused instance gets the new Intent here. The Activity's Intent is replaced with the
        /// new one, and the order is created from it.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            // The base call comes first; then Intent is replaced, so later reads of Intent see the
            // new extras.
            base.OnNewIntent(intent);
            // The new order from these extras is stored and becomes loadedOrderId, but the view is
            // reloaded only in OnResume.
            Intent = intent;
            CreateOrderFromIntent(intent);
        }
        /// <summary>
        /// Inflates the order menu and keeps references to the items that are changed later.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            MenuInflater.Inflate(Resource.Menu.ordersmenu, menu);
            searchItem = menu.FindItem(Resource.Id.search_orderArticles_ordersmenu);
            favoritesItem = menu.FindItem(Resource.Id.favorites_orderArticles_ordersmenu);
            homeItem = menu.FindItem(Resource.Id.homepage_orderArticles_ordersmenu);
            // The home item is always hidden on this screen.
            homeItem.SetVisible(false);
            return true;
            
        }


        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            return base.OnPrepareOptionsMenu(menu);
        }
        /// <summary>
        /// Handles menu choices. Choices that open another screen with this order first write the
        /// changed lines to the database. It always returns true, so every press counts as handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The base result is ignored; every choice is handled by the switch below.
            base.OnOptionsItemSelected(item);
            var id = item.ItemId;

            switch (id)
            {


                // Lines are saved first, so the next screen sees the current quantities in the
                // database.
                case Resource.Id.favorites_orderArticles_ordersmenu:
                    SaveAllCurrentOrderLinesSQLite();
                    var FavoriteIntent = new Intent(this, typeof(OrderEntrySortarticles));
                    StartActivity(FavoriteIntent);
                    break;


                case Resource.Id.search_orderArticles_ordersmenu:
                    SaveAllCurrentOrderLinesSQLite();
                    var searchIntents = new Intent(this, typeof(OrderEntryarticleSearch));
                    searchIntents.PutExtra("ActionClickState", "ActionClickState.AddToOrder");
                    searchIntents.PutExtra("OrderActionState", Defs.OrderEntryActivities.LoadOrder.ToString());
                    StartActivity(searchIntents);
                    break;



                case Resource.Id.action_getKolliorder_createOrder:
                    // Started without awaiting; GetKolliForOrder shows its own result or toast.
                    GetKolliForOrder();
                    break;

                case Resource.Id.action_about_ordersmenu:
                    Intent aboutInfo = new Intent(this, typeof(Logistik.Activities.About));
                    StartActivity(aboutInfo);
                    break;

                case Resource.Id.action_userSettings_orderentry:
                    Intent userSettings = new Intent(this, typeof(UserSettings));
                    StartActivity(userSettings);
                    break;
                case Resource.Id.homepage_orderArticles_ordersmenu:
                    // Picks the start screen from the server's app status flags. With neither flag
                    // set, nothing happens.
                    if (Globals.Instance.ServerGeneralSettings.LogistikAppStatus)
                    {
                        var intent = new Intent(this, typeof(MainActivity));
                        StartActivity(intent);
                    }
                    else if (Globals.Instance.ServerGeneralSettings.OrderOnlineAppStatus)
                    {
                        var intent = new Intent(this, typeof(OrderEntryMainView));
                        StartActivity(intent);
                    }
                    break;

                case Resource.Id.action_EnterTextRow:
                    ShowTextRowDialog();
                    break;

                // The up arrow behaves exactly like the back button, including the two-step panel
                // handling.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;

                case Resource.Id.action_createOrder_copy_order:
                    ShowCopyOrderDialog();
                    break;
            }
            return true;
        }

        /// <summary>
        /// Asks whether to copy the order to the same customer or a new one; the checkbox decides
        /// whether prices are copied. The Dialog created first is replaced by the one the builder
        /// creates.
        /// </summary>
        private void ShowCopyOrderDialog()
        {
            if (myDialog != null)
            {
                try
                {
                    myDialog.Dispose();
                }
                catch { }
                myDialog = null;
            }
            myDialog = new Dialog(this);
            AlertDialog.Builder builder = new AlertDialog.Builder(this);

            //Custom checkbox kopiera inställningar från orign

            copyPricesAlso= new CheckBox(this);
            // Text comes from a string resource; copyPricesAlso is read later by both button
            // handlers.
            copyPricesAlso.SetText(Resource.String.orderentry_copy_prices_from_original_order);

            builder.SetTitle("Kopiera order");
            builder.SetView(copyPricesAlso);
            builder.SetPositiveButton("Samma kund", CreateOrderSameCustomerBtn_Click);
            builder.SetNegativeButton("Ny kund", CreateOrderNewCustoemrBtn_Click);

            myDialog = builder.Create();
            myDialog.Show();
        }
        /// <summary>
        /// Copies the loaded order on the server for the same customer, sets the new id as the
        /// active order id and opens the create-order screen. Finish runs in finally, so this
        /// screen closes even when the copy fails.
        /// </summary>
        private async void CreateOrderSameCustomerBtn_Click(object sender, EventArgs e)
        {
            //Create a new order to Galbemex
            try
            {
                var newOrderIntent = new Intent(this, typeof(OrderEntryCreateOrder));
                // The order is read from the local database, so lines that were not saved there
                // are not part of the copy.
                Models.OrderEntry.View.Order orderData = oController.Get_Loaded_Order_FromDatabase(loadedOrderId);
                OrderHelper.CopyOrder orderCopyHelper = new OrderHelper.CopyOrder
                {
                    OrderToCopy = orderData,
                    CopyOrderMode = OrderHelper.CopyOrderMode.SameCustomer
                    , CopyPrices = copyPricesAlso.Checked
                    , CurrentCustomer=OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.CurrentOOCustomer
                };
                // A failure here jumps to the catch block: its toast is shown and the screen still
                // finishes.
                var orderIdnew = await oController.CreateOrder_From_Copying_OrderGalbemex(orderCopyHelper);

                //If creation of new order worked fine
                OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId = orderIdnew;

                newOrderIntent.PutExtra("newOrderType", "CopyOrder");
                StartActivity(newOrderIntent);
            }

            catch (Exception ee)
            {
                Toast.MakeText(this, ee.Message, ToastLength.Short).Show();
            }
            finally
            {
                // Runs on success and on failure alike.
                Finish();
            }
        }

        /// <summary>
        /// Leaves the copy request in app data as CurrentOrderToCopy and opens customer search with
        /// newOrderType CopyOrder. No server call is made here, and this screen finishes in every
        /// case.
        /// </summary>
        private void CreateOrderNewCustoemrBtn_Click(object sender, EventArgs e)
        {
            //Create a new order to Galbemex
            try
            {
                var intent = new Intent(this, typeof(Logistik.Activities.OrderEntrySearchCustomer));
                Models.OrderEntry.View.Order orderData = oController.Get_Loaded_Order_FromDatabase(loadedOrderId);
               
                OrderHelper.CopyOrder orderCopyHelper = new OrderHelper.CopyOrder
                {
                    OrderToCopy = orderData,
                    CopyOrderMode = OrderHelper.CopyOrderMode.NewCustomer,
                    CopyPrices = copyPricesAlso.Checked
                };
                // The request is handed over through shared app data, not through the intent.
                OOApplication.OOApplicationData.Instance.OrderData.CurrentOrderToCopy = orderCopyHelper;
                intent.PutExtra("newOrderType", "CopyOrder");
                StartActivity(intent);
            }

            catch (Exception ee)
            {
                Toast.MakeText(this, ee.Message, ToastLength.Short).Show();
            }
            finally
            {
                Finish();
            }
        }

        /// <summary>
        /// Asks the server for the kolli lines of the order number shown in orderNrText. When there
        /// are any, they and the current lines are stored in Globals and OrderEntryKolli is opened;
        /// otherwise a toast names the order number.
        /// </summary>
        private async Task GetKolliForOrder()
        {
            // The order number is taken from the view, as filled by the last database load.
            List<OrderLine> kolliSummary = await ApplicationController.GetKolliForOrder(orderNrText.Text);
            if (kolliSummary != null && kolliSummary.Count > 0)
            {
                Globals.Instance.ListOfArticlesPerKOlli = kolliSummary;
                Globals.Instance.PreviewArticlesForKolli = Globals.Instance.CurrentOrderLines_OOrderEntry;

                var intent = new Intent(this, typeof(Logistik.Activities.OrderEntry.OrderEntryKolli));
                StartActivity(intent);
            }
            else
            {
                Toast.MakeText(this, "Det finns ingen kolli för order" + orderNrText.Text, ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Asks before leaving the order, with a message that depends on IsDataChanged. Leaving
        /// calls DismissOrder, which deletes the local order, so changes not yet sent are lost;
        /// staying only closes the dialog.
        /// </summary>
        private void ConfirmNavigation(Intent intent)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            builder.SetTitle("Info");
            builder.SetIcon(Resource.Drawable.infoicon);
            // The flag picks between the two exit messages; it does not change what either button
            // does.
            if (Globals.Instance.IsDataChanged)
                builder.SetMessage(Resources.GetString(Resource.String.orderentry_exit_message_with_changes));
            else
                builder.SetMessage(Resources.GetString(Resource.String.orderentry_exit_message_without_changes));
            builder.SetNegativeButton("Lämna order", delegate (object sender, DialogClickEventArgs args)
            {
                try
                {
                    DismissOrder();
                    Finish();
                    builder.Dispose();
                }
                catch (Exception e)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Problem vid navigering.", ToastLength.Long).Show();
                    });
                    Log.Error("OrderEntryOrder.ConfirmTrash", e.Message);
                }
            });

            builder.SetPositiveButton("Tillbaka till order", delegate (object sender, DialogClickEventArgs args)
            {
                builder.Dispose();
            });
            builder.Create().Show();
        }

        /// <summary>
        /// Switches between the full order and the preview. It writes pending changes, closes the
        /// edit panel, swaps the cart icon and reloads in the other mode, flipping preorderMode.
        /// </summary>
        private void PreviewOrder()
        {
            SaveAllCurrentOrderLinesSQLite();

            if (editProdLayout.Visibility == ViewStates.Visible)
            {
                editProdLayout.Visibility = ViewStates.Gone;
            }

            var getorientation = getScreenOrientationGlobal();
            switch (getorientation)
            {
                case ScreenOrientation.Portrait:
                    if (!preorderMode)
                    {
                        cartItem.SetIcon(Resource.Drawable.baseline_shopping_cart_24);
                        PopulateListViewPreviewOrder_Portrait(-1);
                        preorderMode = true;
                    }
                    else if (preorderMode)
                    {
                        cartItem.SetIcon(Resource.Drawable.baseline_shopping_cart_white_24);
                        PopulateOrderFromDbPortrait(loadedOrderId, -1);
                        preorderMode = false;
                    }
                    break;
                case ScreenOrientation.Landscape:
                    if (!preorderMode)
                    {
                        preorderMode = true;

                        cartItem.SetIcon(Resource.Drawable.baseline_shopping_cart_24);
                        PopulateListViewPreviewOrder_Landscape(-1);
                    }
                    else if (preorderMode)
                    {
                        cartItem.SetIcon(Resource.Drawable.baseline_shopping_cart_white_24);
                        PopulateOrderFromDbLandscape(loadedOrderId, -1);
                        preorderMode = false;
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Clears the active order id, then deletes the order and its head from the local database
        /// and drops the kolli data held in Globals.
        /// </summary>
        private void DismissOrder()
        {
            //Remove local order id
            OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.ActiveOrderId = null;
            // Deleting by loadedOrderId, which still holds the id after the active id has been
            // cleared.
            oController.RemoveOrderFromDatabase(loadedOrderId);
            SQLiteController.DeleteOrderHeadByOrderId(loadedOrderId);
            Globals.Instance.ListOfArticlesPerKOlli = null;
            Globals.Instance.PreviewArticlesForKolli = null;
        }

        #endregion

        #region general methods

        /// <summary>
        /// Popuplate the normal dialog
        /// </summary>
        /// <param name="products"></param>

        private void PopulateDialogListView(List<Article> products)
        {
            // Any exception here is swallowed, so a failure leaves no picker; FindBarcode's
            // finally then sees no dialog showing and reopens scanning.
            try
            {
                dialogArticlesList = products;
                items = new List<Tuple<string, string, string>>();
                ListView modeList = new ListView(this);

                // With one article or fewer the picker is not built or shown.
                if (products.Count > 1)
                {
                    foreach (var product in products)
                    {
                        items.Add(new Tuple<string, string, string>(product.ArtNr, product.Description, product.StockPlace));
                    }

                    // modeList was created just above, so it has no adapter yet and a new
                    // InventoryAdapter is always made.
                    if (modeList.Adapter == null)
                    {
                        modeList.Adapter = new InventoryAdapter(this, items);
                    }

                    else
                    {
                        (modeList.Adapter as InventoryAdapter).DataSource = items;
                    }

                    CreateDialog(modeList);
                    dialog.Show();
                    // The click handler is attached after Show, before any tap can be handled on
                    // the UI thread.
                    modeList.ItemClick += ListView_ItemClicked;
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Create Dialog method, for write in articleNo
        /// </summary>
        /// <param name="modeList"></param>
        private void CreateDialog(ListView modeList)
        {
            // The previous picker is dropped without being dismissed.
            if (dialog != null)
            {

                dialog = null;
            }

            dialog = new Dialog(this);
            AlertDialog.Builder mode = new AlertDialog.Builder(this);
            mode.SetTitle("Välj artikel");
            mode.SetView(modeList);
            dialog = mode.Create();
            // Cancelling with back or an outside tap reopens scanning. A pick reopens it in
            // ListView_ItemClicked's finally block.
            dialog.CancelEvent += (s, a) => allowscan = true;
        }

        /// <summary>
        /// Continues a multi-match scan once the user has picked an article. It mirrors FindBarcode
        /// from the quantity step on, with the AI codes kept from the scan, but the article details
        /// are not refreshed from the server on the direct add path.
        /// </summary>
        private async void ListView_ItemClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                List<OrderLine> orderLinesInView = new List<OrderLine>();
                OrderLine match = null;
                int positionScanned = -1;
                // AI codes saved by FindBarcode; they are null when the scan was not GS1.
                AiCode aicodes = pickerAiCodes;


                OOrderEntryGridViewAdapter gridViewAdapter = null;
                OOrderEntryListViewAdapter listViewAdapter = null;
                
                // items and dialogArticlesList are built in the same order, but the article is
                // found by number, so with repeated numbers the first article wins.
                var item = items[e.Position];
                var productAttributs = new ProductInfoModel();
                // scannerBuffer is still the one from the scan that opened this picker.
                Article _article = dialogArticlesList.Where(x => x.ArtNr == item.Item1).FirstOrDefault();

                scannedarticle = new Article();
                scannedarticle = _article;
                //Set quantity according to bartype + settings
                if (scannerBuffer.BCType == BCType.GS1)
                {
                    // Same quantity rule as in FindBarcode: GS1 from the AI codes, weight EANs
                    // keep their embedded quantity, and the rest use the increase step.
                    scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(OrderHelper.SetQuantity_By_Settings_OrderOnline(aicodes, scannedarticle), UnitHelper.NrOfDecimalsFromArticle(scannedarticle));
                }
                else if (scannerBuffer.BCType == BCType.EAN_WEIGHT)
                {
                    //DO nothing
                }
                else
                {
                    scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(OrderHelper.GetQuantity_Settings_IncreaseMode(), UnitHelper.NrOfDecimalsFromArticle(scannedarticle));
                }

                if (SQLiteController.SearchIfFavorite(_article.ArtNr, (int)Globals.Instance.CurrentOrderTemplate) != null)
                    scannedarticle.Favorite = true;

                //Check if article already exists in cart
                //Search in article list if article is already available
                //Set orderLInesInView from adapeter
                //Set scanned article and find match in Gridview


                orientation = getScreenOrientationGlobal();
                if (orientation == ScreenOrientation.Portrait)
                {
                    // Matching against the current lines follows FindBarcode, including the
                    // duplicate mode rule.
                    listViewAdapter = GetSetListViewAdapter();
                    orderLinesInView = OrderLinesForListViewFromAdapter();
                    match = SearchScannedArticleInView(orderLinesInView);
                    if (match != null)
                    {
                        positionScanned = listViewAdapter.GetPosition(match);
                        scannedarticle.Quantity = Convert.ToDecimal(match.QuantityOrdered);
                        //Set Id, if there is a match previously
                        scannedarticle.Id = match.Id;
                    }
                    //If no previously match, do not set any Id
                    else
                        scannedarticle.Id = -1;

                }
                else if (orientation == ScreenOrientation.Landscape)
                {
                    gridViewAdapter = GetSetGridViewAdapter();
                    orderLinesInView = OrderLinesForGridViewFromAdapter(gridViewAdapter);
                    match = SearchScannedArticleInView(orderLinesInView);
                    if (match != null)
                    {
                        positionScanned = gridViewAdapter.GetPosition(match);
                        scannedarticle.Quantity = Convert.ToDecimal(match.QuantityOrdered);
                        scannedarticle.Id = match.Id;
                    }
                    else
                        scannedarticle.Id = -1;
                }
                // Info-screen path, as in FindBarcode: prices are refreshed and the article, line
                // and buffer are sent as JSON, with nothing saved here.
                if (OOApplication.OOApplicationData.Instance.SettingsOO4.showScanningDialog == ShowScanningDialogActivity.Always)
                {
                    //If showing dialog, and the articles is already added in orderline, Fund artinfo in server again to compare the price
                    Article articleInfo = await ApplicationController.GetArticle(_article.ArtNr);
                    Intent goToInformation = new Intent(this, typeof(OrderEntryArticleInfoQuantity));

                    if (match != null)
                    {

                        var selectedOrderLine = SQLiteController.GetOrderLine(match.Id);
                        if (selectedOrderLine != null)
                        {
                            //the price has changed, we save the new price from server if it is not a custom price
                            if (articleInfo.Price != selectedOrderLine.GalbemexPrice)
                            {
                                selectedOrderLine.GalbemexPrice = articleInfo.Price;
                                if (selectedOrderLine.Price == null)
                                {
                                    selectedOrderLine.CalculatedPrice = articleInfo.Price;
                                    selectedOrderLine.Price = articleInfo.Price;
                                }
                            }

                            var selectedOrderLineinjson = JsonConvert.SerializeObject(selectedOrderLine);
                            goToInformation.PutExtra("orderLine", selectedOrderLineinjson);
                        }
                        else
                        {
                            goToInformation.PutExtra("orderLine", string.Empty);
                        }
                    }
                        


                    scannedarticle.Unit = articleInfo.Unit;
                    scannedarticle.Weight = articleInfo.Weight;
                    scannedarticle.Currency = articleInfo.Currency;
                    scannedarticle.QuantityInStock = articleInfo.QuantityInStock;
                    scannedarticle.QuantityOrderedInStock = articleInfo.QuantityOrderedInStock;
                    scannedarticle.QuantityAvailable = articleInfo.QuantityAvailable;
                    scannedarticle.Price = articleInfo.Price;

                    scannedarticle.PriceList = articleInfo.PriceList;
                    var articleinjson = JsonConvert.SerializeObject(scannedarticle);
                    goToInformation.PutExtra("articleInfo", articleinjson);
                    goToInformation.PutExtra("orderId", loadedOrderId);
                    goToInformation.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(scannerBuffer));

                    StartActivity(goToInformation);
                    return;
                }
                else
                {
                    if (orientation == ScreenOrientation.Landscape)
                    {
                        //LANDSCAPE

                        if (match != null)
                        {
                            // The scanned quantity is added to the matched line and written at
                            // once.
                            match.QuantityOrdered = match.QuantityOrdered + SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
                            Globals.Instance.IsDataChanged = true;
                            //refresh the orderLines from SQLite for saving
                            Globals.Instance.CurrentOrderLines_OOrderEntry = orderLinesInView;
                            this.oController.UpdateOrderLineInDatabase(match);
                            RunOnUiThread(() =>
                            {
                                gridViewAdapter.DataSource[positionScanned] = match;
                                gridViewAdapter.NotifyDataSetChanged();
                                gridViewarticles.SmoothScrollToPosition(positionScanned);
                                (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).SetActiveBackground(positionScanned);
                                if (editProdLayout.Visibility == ViewStates.Visible)
                                {
                                    PopulateEditLayoutWithNewData(positionScanned);
                                }
                            });
                        }
                        else
                        {
                            //Set scannedArticle quality from sannerbuffer 
                            scannedarticle.Quantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
                            // The picked article is added from its search-result fields, then the
                            // view is reloaded from the database.
                            AddarticleToOrder(scannedarticle);
                            Globals.Instance.IsDataChanged = true;
                            RunOnUiThread(() =>
                            {
                                gridViewAdapter.NotifyDataSetChanged();
                                gridViewarticles.SmoothScrollToPosition(gridViewAdapter.Count);
                                (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).SetActiveBackground(gridViewAdapter.Count - 1);
                            });

                        }
                        //save OrderlinesLocaly in database- update or ADDING an new one some where

                        SaveAllCurrentOrderLinesSQLite();
                    }
                    else
                    {
                        //PORTRAIT

                        if (match != null)
                        {
                            match.QuantityOrdered += SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
                            Globals.Instance.IsDataChanged = true;
                            //refresh the orderLines from SQLite for saving
                            Globals.Instance.CurrentOrderLines_OOrderEntry = orderLinesInView;
                            this.oController.UpdateOrderLineInDatabase(match);
                            RunOnUiThread(() =>
                            {
                                listViewAdapter.DataSource[positionScanned] = match;
                                listViewAdapter.NotifyDataSetChanged();
                                listViewarticles.SmoothScrollToPosition(positionScanned);
                                (listViewarticles.Adapter as OOrderEntryListViewAdapter).SetActiveBackground(positionScanned);
                                if (editProdLayout.Visibility == ViewStates.Visible)
                                {
                                    PopulateEditLayoutWithNewData(positionScanned);
                                }
                            });
                        }
                        else
                        {
                            //Set scannedArticle quality from sannerbuffer 

                            scannedarticle.Quantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
                            AddarticleToOrder(scannedarticle);

                            Globals.Instance.IsDataChanged = true;
                            RunOnUiThread(() =>
                            {
                                listViewAdapter.NotifyDataSetChanged();
                                listViewarticles.SmoothScrollToPosition(listViewAdapter.Count);
                                (listViewarticles.Adapter as OOrderEntryListViewAdapter).SetActiveBackground(listViewAdapter.Count - 1);
                            });
                        }
                        //save OrderlinesLocaly in database- update or ADDING an new one some where
                        SaveAllCurrentOrderLinesSQLite();
                    }
                }
                RunOnUiThread(() =>
                {
                    SetOrdersTotalCountAndPrice();
                });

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
                // The picker is dismissed and scanning reopened on every exit, including the
                // info-screen return.
                dialog.Dismiss();
                allowscan = true;
            }
        }
        #region ProgressDialog

        /// <summary>
        /// Perform the whole thing to update order to galbemex, and show progressbar
        /// </summary>
        /// <returns></returns>
        public async Task UpdateOrder()
        {

            // The flag is set before any await, so a second call skips the whole block and reaches
            // the fail sound at the end. The success path returns without clearing it, so later
            // taps only play that sound.
            if (alreadyworking == false)
            {
                // Every failure path below clears the flag again before it returns.
                alreadyworking = true;
                try
                {
                    StringBuilder sb = new StringBuilder();
                    List<PrintingModel> listPrintModel = new List<PrintingModel>();
                    // Pending edits are written first, so the server update and the check below
                    // read the stored lines.
                    if (Globals.Instance.IsDataChanged)
                        SaveAllCurrentOrderLinesSQLite();

                    //Check if the info is on the current object is the same as in the sqlite and activeOrderId

                    Models.OrderEntry.View.Order currentOrder = oController.Get_Loaded_Order_FromDatabase(loadedOrderId);

                    // A missing local order is raised as an exception, which the outer catch
                    // shows.
                    if (currentOrder == null)
                    {
                        alreadyworking = false;
                        throw new Exception("No order was loaded for id" + loadedOrderId);
                    }
                    // The global list is replaced with the stored lines, so the quantity check
                    // sees what was saved.
                    var PreviousSavedOrderline = currentOrder.OrderLines;
                    if (PreviousSavedOrderline != null)
                        Globals.Instance.CurrentOrderLines_OOrderEntry = PreviousSavedOrderline.ToList();

                    // At least one line with a nonzero quantity is needed; lines that are all 0 or
                    // null are rejected with a toast.
                    if (Globals.Instance.CurrentOrderLines_OOrderEntry.Where(x => x.QuantityOrdered > 0 || x.QuantityOrdered < 0).Any())
                    {
                        if (WifiHelper.VerifyConnectionState(this))
                        {
                            RunOnUiThread(() =>
                            {
                                StartProgressDialog("Behandlar order...");
                            });
                            var custmessage = "";
                            var ordermessage = "";
                            try
                            {
                                // The server update is made by local order id. It counts as
                                // successful when State is not -1 and no error message came back.
                                var galbemexOrder = await ApplicationController.UpdateOrder(loadedOrderId);
                                // Any other result dismisses the spinner and shows the status
                                // dialog with the order number.
                                if (galbemexOrder.State != -1 && string.IsNullOrEmpty(galbemexOrder.ErrorMessage))
                                {
                                    ordermessage = "Order " + galbemexOrder.Nr.ToString() + " är uppdaterad ";
                                    sb.AppendLine(ordermessage);
                                    RunOnUiThread(() => { progressDialog.SetMessage(sb.ToString()); });
                                    // The customer is updated only when it is flagged for that,
                                    // and the flag is cleared after either result.
                                    if (OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.UpdateCustomerWithOrderSave)
                                    {
                                        var updates = await ApplicationController.UpdateCustomer(currentOrder.OrderHead);
                                        if (updates.State != -1)
                                        {
                                            custmessage = "Uppdatera kund -" + updates.Message;
                                            sb.AppendLine("Uppdatera kund -" + updates.Message);
                                        }
                                        else
                                        {
                                            custmessage = "Det gick inte att uppatera kund -" + updates.Message;
                                            sb.AppendLine("Det gick inte att uppatera kund -" + updates.Message);
                                        }
                                        RunOnUiThread(() => { progressDialog.SetMessage(sb.ToString()); });
                                        // Cleared so the next save does not send the customer
                                        // again.
                                        OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.UpdateCustomerWithOrderSave = false;

                                    }

                                    // Each print or email step appends its status to sb and may
                                    // add entries to listPrintModel; the spinner text is refreshed
                                    // after each step.
                                    await OrderHelper.OrderAckPrint(currentOrder, sb, listPrintModel);
                                    RunOnUiThread(() => { progressDialog.SetMessage(sb.ToString()); });
                                    await OrderHelper.OrderAckEmail(currentOrder, sb, listPrintModel);
                                    RunOnUiThread(() => { progressDialog.SetMessage(sb.ToString()); });
                                    await OrderHelper.DeliveryNotePrint(currentOrder, sb, listPrintModel);
                                    RunOnUiThread(() => { progressDialog.SetMessage(sb.ToString()); });
                                    await OrderHelper.DeliveryNoteEmail(currentOrder, sb, listPrintModel);
                                    RunOnUiThread(() => { progressDialog.SetMessage(sb.ToString()); });
                                    await OrderHelper.PicklistPrint(currentOrder, sb, listPrintModel);
                                    RunOnUiThread(() => { progressDialog.SetMessage(sb.ToString()); });
                                    await OrderHelper.PicklistEmail(currentOrder, sb, listPrintModel);
                                    RunOnUiThread(() => { progressDialog.SetMessage(sb.ToString()); });
                                    RunOnUiThread(() =>
                                    {
                                        DismissProgressDialog();
                                    });
                                    // The summary dialog shows the order and customer messages
                                    // with the print and email results.
                                    PrintAndEmailDialogHelper helper = new PrintAndEmailDialogHelper();
                                    RunOnUiThread(() =>
                                    {
                                        helper.DisplayPrintEmailDialog(this, currentOrder, listPrintModel, ordermessage, custmessage);
                                    });
                                    // Returning here still runs the finally block, which asks for
                                    // the spinner to close again; the null check in
                                    // DismissProgressDialog allows that.
                                    return;
                                }
                                else
                                {
                                    RunOnUiThread(() =>
                                    {
                                        DismissProgressDialog();
                                    });
                                    // The order number is appended to the failure text shown by
                                    // displayOrderStatusdialog.
                                    sb.Append("Något gick fel,kunde inte uppdatera order " + galbemexOrder.Nr.ToString());
                                    alreadyworking = false;
                                    RunOnUiThread(() =>
                                    {
                                        displayOrderStatusdialog("Info", sb.ToString());
                                    });
                                    return;
                                }

                            }
                            catch (Exception e)
                            {
                                RunOnUiThread(() =>
                                {
                                    Toast.MakeText(this, e.Message, ToastLength.Short).Show();
                                });
                                // A server exception is shown as a toast, and the guard is cleared
                                // so the user can try again.
                                alreadyworking = false;
                                return;
                            }
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                Toast.MakeText(this, "Kunde inte spara order i Galbemex, anslutningen kunde inte upprättas.", ToastLength.Long).Show();
                            });

                            alreadyworking = false;
                            return;
                        }
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Välj antal för artiklar innan du väljer att spara order.", ToastLength.Long).Show();
                        });
                        alreadyworking = false;
                        return;
                    }
                }
                catch (Exception e)
                {
                    alreadyworking = false;
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, string.Format("Fel uppstod när order skulle sparas: {0}", e.Message), ToastLength.Long).Show();
                    });
                    Log.Error("OrderEntryOrder.SaveOrderToGalbemex", e.Message);
                    return;
                }
                finally
                {
                    // Runs on every path inside the guarded block, including the early returns.
                    this.DismissProgressDialog();
                }
            }
            // Reached only when alreadyworking was already set on entry.
            PlaySoundFail();
        }
        /// <summary>
        /// Replaces any earlier reference with a new indeterminate spinner.
        /// </summary>
        private void StartProgressDialog(string message)
        {
            if (progressDialog != null)
                progressDialog = null;

            //Show new progressbar
            progressDialog = new ProgressDialog(this, 1);
            // ProgressDialog.Show creates and shows its own instance, which replaces the one
            // constructed just before.
            progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", message, true);
        }

        /// <summary>
        /// Closes the spinner from any thread.
        /// </summary>
        private void DismissProgressDialog()
        {
            if (progressDialog != null)
                new System.Threading.Thread(new ThreadStart(() =>
                {
                    // The dismiss goes through a new thread and then RunOnUiThread, so it always
                    // runs later on the UI thread.
                    RunOnUiThread(() => { progressDialog.Dismiss(); });
                })).Start();
        }
        #endregion
        //Populate loaded order from OrderEntryDatabase
        private void PopulateEditLayoutWithNewData(int position)
        {
            // Shows the edit panel for the line at the given position in the current adapter.
            // Article lines become the selected line and show name, number, quantity and, when
            // priced, price, discount and unit. Portrait text rows show their description across
            // the full width with the article fields cleared; in landscape, other rows leave the
            // panel as it was.
            OrderLine myArticle;
            if (orientation == ScreenOrientation.Portrait)
            {
                myArticle = (listViewarticles.Adapter as OOrderEntryListViewAdapter).DataSource[position];
                if (myArticle != null)
                {
                    // Only article rows become the selected line here; the text-row branch reads
                    // the selected line that the click handlers set before calling this.
                    if (myArticle.RowType == Defs.TypeOfRow.art)
                    {
                        Globals.Instance.CurrentOrder_OOrderEntry = new OrderLine();
                        Globals.Instance.CurrentOrder_OOrderEntry = myArticle;
                        editProdLayout.Visibility = ViewStates.Visible;
                        layoutnew.Visibility = ViewStates.Visible;
                        artNamePopUpTxt.Visibility = ViewStates.Visible;
                        art_nr_Label_Txt.Text = "Artnr:";
                        var artnamelayoutParams = artNamePopUpTxt.LayoutParameters;
                        artnamelayoutParams.Width = ViewGroup.LayoutParams.WrapContent;
                        artnamelayoutParams.Height = ViewGroup.LayoutParams.WrapContent;
                        artNamePopUpTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 18);
                        artNamePopUpTxt.LayoutParameters = artnamelayoutParams;
                        artNamePopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.Description;
                        artNr_PopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.ArtNr;
                        // Setting this text runs QuantityChanged_Txt, but the value equals the
                        // line's quantity, so nothing changes.
                        artQty_PopUpTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered, UnitHelper.NrOfDecimalsFromArticle(Globals.Instance.CurrentOrder_OOrderEntry));

                        if (Globals.Instance.CurrentOrder_OOrderEntry.Price != null)
                        {
                            priceLayout.Visibility = ViewStates.Visible;
                            // Prices always show two decimals, whatever the unit.
                            artPrice_PopUpTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.Price, 2);

                            // Portrait shows the discount whenever it has a value, even 0; the
                            // landscape branch requires it to be above 0. A NewPrice discount is
                            // never shown as a discount.
                            if (Globals.Instance.CurrentOrder_OOrderEntry.Discount != null && Globals.Instance.CurrentOrder_OOrderEntry.DiscountType != OrderHelper.DiscountModel.DiscountType.NewPrice)
                            {
                                StringBuilder discountTxtBuilder = new StringBuilder();
                                //discountText
                                discountTxtBuilder.Append("| Rabatt:");
                                //discountText or procenttegn
                                discountTxtBuilder.Append(SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.Discount, 2));
                                var discounttype = Globals.Instance.CurrentOrder_OOrderEntry.DiscountType;
                                switch (discounttype)
                                {
                                    case OrderHelper.DiscountModel.DiscountType.Percent:
                                        // Example: a discount of 10 with Percent shows the label,
                                        // then 10 with two decimals and a percent sign.
                                        discountTxtBuilder.Append("%");
                                        break;
                                    case OrderHelper.DiscountModel.DiscountType.Currency:
                                        discountTxtBuilder.Append("(valuta)");
                                        break;
                                    default:
                                        break;
                                }
                                discountTxt.Text = discountTxtBuilder.ToString();
                            }
                            else
                                discountTxt.Text = string.Empty;

                            if (!string.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.Unit))
                                artUnit_PopUpTxt.Text = " /" + Globals.Instance.CurrentOrder_OOrderEntry.Unit;

                            // The currency field stays hidden; only the unit follows the price.
                            artValutaPopUpTxt.Visibility = ViewStates.Gone;
                        }
                        else
                        {
                            // An unpriced line hides both price rows.
                            priceLayout.Visibility = ViewStates.Gone;
                            totalPriceLayout.Visibility = ViewStates.Gone;
                        }
                    }
                    else
                    {
                        // Text rows reuse the panel only to show their description.
                        editProdLayout.Visibility = ViewStates.Visible;

                        var artnamelayoutParams = artNamePopUpTxt.LayoutParameters;
                        artnamelayoutParams.Width = ViewGroup.LayoutParams.MatchParent;
                        artnamelayoutParams.Height = ViewGroup.LayoutParams.WrapContent;
                        artNamePopUpTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 16);
                        artNamePopUpTxt.LayoutParameters = artnamelayoutParams;

                        // The trailing newline adds one blank line under the text in the
                        // full-width field.
                        artNamePopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.Description + "\n";

                        artNr_PopUpTxt.Text = string.Empty;

                        art_nr_Label_Txt.Text = string.Empty;

                        layoutnew.Visibility = ViewStates.Gone;
                        priceLayout.Visibility = ViewStates.Gone;
                        totalPriceLayout.Visibility = ViewStates.Gone;
                    }
                }
            }
            else
            {
                myArticle = (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).DataSource[position];
                if (myArticle != null)
                {
                    // The landscape branch has no else case, so selecting a text row there does
                    // not change the panel.
                    if (myArticle.RowType == Defs.TypeOfRow.art)
                    {
                        Globals.Instance.CurrentOrder_OOrderEntry = new OrderLine();
                        Globals.Instance.CurrentOrder_OOrderEntry = myArticle;
                        editProdLayout.Visibility = ViewStates.Visible;
                        layoutnew.Visibility = ViewStates.Gone;

                        artNamePopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.Description;
                        artNr_PopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.ArtNr;
                        artQty_PopUpTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered, UnitHelper.NrOfDecimalsFromArticle(Globals.Instance.CurrentOrder_OOrderEntry));

                        if (Globals.Instance.CurrentOrder_OOrderEntry.Price != null)
                        {
                            priceLayout.Visibility = ViewStates.Visible;

                            artPrice_PopUpTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.Price, 2);

                            // Landscape requires a discount above zero before it shows one.
                            if (Globals.Instance.CurrentOrder_OOrderEntry.Discount > 0 && Globals.Instance.CurrentOrder_OOrderEntry.DiscountType != OrderHelper.DiscountModel.DiscountType.NewPrice)
                            {
                                StringBuilder discountTxtBuilder = new StringBuilder();
                                //discountText
                                discountTxtBuilder.Append("| Rabatt:");
                                //discountText or procenttegn
                                discountTxtBuilder.Append(SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.Discount, 2));
                                var discounttype = Globals.Instance.CurrentOrder_OOrderEntry.DiscountType;
                                switch (discounttype)
                                {
                                    case OrderHelper.DiscountModel.DiscountType.Percent:
                                        discountTxtBuilder.Append("%");
                                        break;
                                    case OrderHelper.DiscountModel.DiscountType.Currency:
                                        discountTxtBuilder.Append("(valuta)");
                                        break;
                                    default:
                                        break;
                                }
                                discountTxt.Text = discountTxtBuilder.ToString();
                            }
                            else
                                discountTxt.Text = string.Empty;

                            if (!string.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.Unit))
                                artUnit_PopUpTxt.Text = " /" + Globals.Instance.CurrentOrder_OOrderEntry.Unit;

                            artValutaPopUpTxt.Visibility = ViewStates.Gone;
                        }
                        else
                        {
                            priceLayout.Visibility = ViewStates.Gone;
                            totalPriceLayout.Visibility = ViewStates.Gone;
                        }
                    }
                }
            }



        }
        //Save the current Order line in sqlite after being saved
        private void SaveOrderLineinSQLiteAfterChanged()
        {

            // Runs only while IsDataChanged is set. Article lines are written to the database,
            // which clears the flag. In every case the selected line's quantity, text and total
            // are then copied into the matching global line.
            if (Globals.Instance.IsDataChanged)
            {
                if (Globals.Instance.CurrentOrder_OOrderEntry != null && !string.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.ArtNr))
                {

                    // Text rows have no article number, so they skip this write, but the copy
                    // below still runs for them.
                    oController.UpdateOrderLineInDatabase(Globals.Instance.CurrentOrder_OOrderEntry);
                    Globals.Instance.IsDataChanged = false;
                }
                //Update changed to the Orderlines
                OrderLine currentmatchingorderline = Globals.Instance.CurrentOrderLines_OOrderEntry.Where(x => x.ArtNr == Globals.Instance.CurrentOrder_OOrderEntry.ArtNr && x.GalbemexRowNumber == Globals.Instance.CurrentOrder_OOrderEntry.GalbemexRowNumber && x.Id == Globals.Instance.CurrentOrder_OOrderEntry.Id).FirstOrDefault();
                // The global line must match on article number, row number and id; when none
                // matches, this throws to the caller's catch.
                currentmatchingorderline.QuantityOrdered = Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered;
                currentmatchingorderline.TextRow = Globals.Instance.CurrentOrder_OOrderEntry.TextRow;
                currentmatchingorderline.TotalSumma = Globals.Instance.CurrentOrder_OOrderEntry.TotalSumma;
            }
        }

        //Save all orderlines in Database
        private void SaveAllCurrentOrderLinesSQLite()
        {
            // Writes the whole global list when it has changed. The flag is cleared afterwards, or
            // set again on failure so the next call retries.
            try
            {
                if (Globals.Instance.IsDataChanged)
                    oController.UpdateOrderLineInDatabases(Globals.Instance.CurrentOrderLines_OOrderEntry);

                // Cleared on both paths, so a call with nothing changed also leaves it false.
                Globals.Instance.IsDataChanged = false;
            }
            catch (Exception e)
            {
                Log.Error("Error while saving orderLines in SQLite", e.Message);
                // A failed write keeps the changes pending for the next save.
                Globals.Instance.IsDataChanged = true;
            }
        }
        #endregion

        #region ListView/GridView clicked & Loadings
        //EventHandler for picking a product from the predefined orderlist
        private void ListView_Item_Click(object sender, AdapterView.ItemClickEventArgs e)
        {
            // A tap first saves edits to the previously selected line if that line belongs to this
            // order, then makes the tapped line the selected one and fills the panel.
            int pos;
            try
            {
                pos = e.Position;
                RunOnUiThread(() =>
                {
                    (listViewarticles.Adapter as OOrderEntryListViewAdapter).SetActiveBackground(pos);
                });

                OrderLine anOrderLine = (listViewarticles.Adapter as OOrderEntryListViewAdapter).DataSource[e.Position];

                //Save if there has been changes in previous selected product- Art/Qty
                if (Globals.Instance.CurrentOrder_OOrderEntry != null && Globals.Instance.CurrentOrder_OOrderEntry.OrderId == loadedOrderId)
                    SaveOrderLineinSQLiteAfterChanged();
                // The tapped line is set here so that the panel and the text-row path read it.
                Globals.Instance.CurrentOrder_OOrderEntry = anOrderLine;
                PopulateEditLayoutWithNewData(e.Position);
            }
            catch (Exception ee)
            {
                Log.Error("", ee.Message);
            }
        }

        private void ListView_LongItemClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
        }

        //EventHandler for picking a product from the predefined orderlist
        private void GridViewOrderEntryOrderLines_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Grid counterpart of ListView_Item_Click, with the same save-then-select order.
            int pos;
            try
            {
                pos = e.Position;
                RunOnUiThread(() =>
                {
                    (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).SetActiveBackground(pos);
                });

                OrderLine anOrderLine = (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).DataSource[e.Position];

                //Save if there has been changes in previous selected product- Art/Qty
                if (Globals.Instance.CurrentOrder_OOrderEntry != null && Globals.Instance.CurrentOrder_OOrderEntry.OrderId == loadedOrderId)
                    SaveOrderLineinSQLiteAfterChanged();
                Globals.Instance.CurrentOrder_OOrderEntry = anOrderLine;
                PopulateEditLayoutWithNewData(e.Position);
            }
            catch (Exception ee)
            {
                Log.Error("", ee.Message);
            }
        }

        //EventHandler for LongPressClick for editing the text row
        private void GridView_LongItemClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            // Opens the text-row editor for the long-pressed grid line.
            try
            {
                RunOnUiThread(() =>
                {
                    // The returned value is discarded, so this handler does not mark the long
                    // press as handled.
                    bool result = showTextRowsDialog(e);
                });
            }
            catch (Exception ee)
            {
                Log.Error("GridViewLOngClick", ee.Message);
            }
        }

        private void tempListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Preview for the grid. It reads the order from the local database and shows copies of the
        /// lines whose save state is NotSaved or DecideForMe, while the global list receives every
        /// line, so in preview the view and the global list differ.
        /// </summary>
        private void PopulateListViewPreviewOrder_Landscape(int position)
        {
            //Populate orderlines from SQLITE
            Models.OrderEntry.Order order = SQLiteController.GetOrder(loadedOrderId);

            //Filter without "compare save states
            var mylist = order.OrderLines.Where(x => x.LineSaveState == Defs.LineSaveStates.NotSaved || x.LineSaveState == Defs.LineSaveStates.DecideForMe).ToList();

            // Fresh OrderLine objects are built, so edits in the preview do not touch the stored
            // rows.
            List<OrderLine> mylines = new List<OrderLine>();
            foreach (var row in order.OrderLines)
            {
                if (row.LineSaveState == Defs.LineSaveStates.NotSaved || row.LineSaveState == Defs.LineSaveStates.DecideForMe)
                {
                    // The copies leave out the save state and any field not listed here.
                    mylines.Add(new OrderLine
                    {
                        Id = row.Id,
                        OrderId = row.OrderId,
                        ArtNr = row.ArtNr,
                        Description = row.Description,
                        QuantityOrdered = row.QuantityOrdered,
                        CalculatedPrice = row.CalculatedPrice,
                        Price = row.Price,
                        Unit = row.Unit,
                        TextRow = row.TextRow,
                        RowType = row.RowType,
                        Currency = row.Currency,
                        GroupNr = row.GroupNr,
                        GroupName = row.GroupName,
                        Weight = row.Weight,
                        KolliNr = row.KolliNr
                    });
                }
            }

            // The global list is rebuilt from all lines before the grid shows the filtered ones.
            RepopulateGlobalOrderLines(order);
            RefreshGridView(mylines, position);
        }

        /// <summary>
        /// List counterpart of the landscape preview, with the same state filter and the same
        /// global rebuild.
        /// </summary>
        private void PopulateListViewPreviewOrder_Portrait(int position)
        {
            //Populate orderlines from SQLITE
            Models.OrderEntry.Order order = SQLiteController.GetOrder(loadedOrderId);

            //Filter without "compare save states
            var mylist = order.OrderLines.Where(x => x.LineSaveState == Defs.LineSaveStates.NotSaved || x.LineSaveState == Defs.LineSaveStates.DecideForMe).ToList();

            List<OrderLine> mylines = new List<OrderLine>();
            foreach (var row in order.OrderLines)
            {
                if (row.LineSaveState == Defs.LineSaveStates.NotSaved || row.LineSaveState == Defs.LineSaveStates.DecideForMe)
                {
                    mylines.Add(new OrderLine
                    {
                        Id = row.Id,
                        OrderId = row.OrderId,
                        ArtNr = row.ArtNr,
                        Description = row.Description,
                        QuantityOrdered = row.QuantityOrdered,
                        Price = row.Price,
                        CalculatedPrice = row.CalculatedPrice,
                        Unit = row.Unit,
                        TextRow = row.TextRow,
                        RowType = row.RowType,
                        Currency = row.Currency,
                        GroupNr = row.GroupNr,
                        GroupName = row.GroupName,
                        Weight = row.Weight,
                        KolliNr = row.KolliNr
                    });
                }
            }

            RepopulateGlobalOrderLines(order);
            RefreshListView(mylines, position);
        }
        /// <summary>
        /// Rebuilds the global list with new OrderLine objects from the stored order. These copies
        /// do not carry GalbemexRowNumber or TotalSumma, so matches on row number and summed totals
        /// see default values afterwards.
        /// </summary>
        private static void RepopulateGlobalOrderLines(Models.OrderEntry.Order o)
        {
            //Populate orderlines from SQLITE   
            Globals.Instance.CurrentOrderLines_OOrderEntry = new List<OrderLine>();
            // Every stored line is copied, whatever its save state, and OrderId is taken from the
            // order, not from the line.
            foreach (var row in o.OrderLines)
            {
                Globals.Instance.CurrentOrderLines_OOrderEntry.Add(new OrderLine
                {
                    ArtNr = row.ArtNr,
                    Description = row.Description,
                    Price = row.Price,
                    CalculatedPrice = row.CalculatedPrice,
                    QuantityOrdered = row.QuantityOrdered,
                    Unit = row.Unit,
                    OrderId = o.Id,
                    Id = row.Id,
                    TextRow = row.TextRow,
                    RowType = row.RowType,
                    Currency = row.Currency,
                    GroupNr = row.GroupNr,
                    GroupName = row.GroupName,
                    Weight = row.Weight,
                    KolliNr = row.KolliNr

                });
            }
        }
        #endregion
        #region Landscape Events
        /// <summary>
        /// Loads the order header and lines from the local database into the list. A missing order
        /// shows a toast and finishes the activity. It sets the active order id and clears
        /// IsDataChanged, since the view now matches what is stored.
        /// </summary>
        private void PopulateOrderFromDbPortrait(int orderid, int position)
        {
            // Reads by the given id; callers here always pass loadedOrderId.
            var myorder = oController.Get_Loaded_Order_FromDatabase(orderid);

            // Finish is called from here, so a screen with no valid order closes as soon as it
            // loads.
            if (myorder == null)
            {
                Toast.MakeText(this, "No order was loaded for id" + loadedOrderId, ToastLength.Short).Show();
                Finish();
                return;
            }


            customerName.Text = myorder.CustomerName;
            customerNumber.Text = myorder.CustomerNumber;
            orderNrText.Text = myorder.OrderNr;

            // A null line list leaves both the global list and the view as they were.
            var mylines = myorder.OrderLines;
            if (mylines != null)
            {
                // The global list is a ToList copy, while the adapter gets the order's own list
                // object.
                Globals.Instance.CurrentOrderLines_OOrderEntry = mylines.ToList();
                RefreshListView(mylines, position);
            }

            // The id read back from the database becomes the active order id in app data.
            OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.ActiveOrderId = myorder.Id;
            Globals.Instance.IsDataChanged = false;

        }

        /// <summary>
        /// Grid counterpart of PopulateOrderFromDbPortrait, with the same handling of a missing
        /// order. Here both the global list and the adapter get their own ToList copies.
        /// </summary>
        private void PopulateOrderFromDbLandscape(int orderId, int position)
        {
            var myOrder = oController.Get_Loaded_Order_FromDatabase(orderId);

            if (myOrder == null)
            {
                Toast.MakeText(this, "No order was loaded for id" + loadedOrderId, ToastLength.Short).Show();
                Finish();
                return;
            }

            customerName.Text = myOrder.CustomerName;
            customerNumber.Text = myOrder.CustomerNumber;
            orderNrText.Text = myOrder.OrderNr;

            var mylines = myOrder.OrderLines;
            if (mylines != null)
            {
                Globals.Instance.CurrentOrderLines_OOrderEntry = mylines.ToList();
                // The adapter gets a second, separate copy of the lines.
                RefreshGridView(mylines.ToList(), position);
            }
            OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.ActiveOrderId = myOrder.Id;
            Globals.Instance.IsDataChanged = false;
        }

        /// <summary>
        /// Rebinds the list from the global lines and marks the data as unchanged, without saving
        /// anything.
        /// </summary>
        private void PopulateView_Portrait_LocalData()
        {

            RefreshListView((Globals.Instance.CurrentOrderLines_OOrderEntry), -1);
            Globals.Instance.IsDataChanged = false;

        }

        /// <summary>
        /// Grid counterpart: it rebinds from the global lines and clears the flag.
        /// </summary>
        private void PopulateView_Landscape_LocalData()
        {
            RefreshGridView((Globals.Instance.CurrentOrderLines_OOrderEntry), -1);
            Globals.Instance.IsDataChanged = false;
        }
        #endregion


        #region OOrder 4+ region

        /// <summary>
        /// Fills the footer: the sum of quantities, shown with the largest decimal count among the
        /// rows, and the sum of row totals, where null counts as 0, shown with two decimals.
        /// Example: quantities 2 and 1.5 with totals 100 and null show 3.5 and 100.00.
        /// </summary>
        private void SetOrdersTotalCountAndPrice()
        {
            // Sum skips null quantities, so lines without one add nothing.
            ordersArticleCountTxt.Text = (SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrderLines_OOrderEntry.Sum(x => x.QuantityOrdered), GetMaxDecimalsFromRows()));
            // The currency label stays hidden; the total is shown without a currency.
            orderTotalPriceTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrderLines_OOrderEntry.Sum(x => x.TotalSumma ?? (0)), 2);
            orderTotalCurrenctTxt.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Delegates to UnitHelper, which picks the decimal count across all global lines.
        /// </summary>
        private int GetMaxDecimalsFromRows()
        {
            return Logistik.Helpers.UnitHelper.GetMaxDecimalsFromRows(Globals.Instance.CurrentOrderLines_OOrderEntry);
        }
        /// <summary>
        /// Searches articles by number or description and shows the hits in tempartListView, hiding
        /// the order list. It returns 1 after showing results, or 0 when offline or on error. It
        /// needs the portrait layout, where both lists exist.
        /// </summary>
        public async Task<int> PerformSearch(string val)
        {
            try
            {
                if (WifiHelper.VerifyConnectionState(this))
                {
                    SearchArticleFields searchArticleFields;
                    searchArticleFields = SearchArticleFields.ArtNrOrDescription;
                    var searchResult = await aController.SearchArticlesAsync(val, searchArticleFields);
                    // The order list is hidden while the results show.
                    tempartListView.Visibility = ViewStates.Visible;
                    listViewarticles.Visibility = ViewStates.Gone;
                    OOrderEntryRowWithButtonsAdapter help = new OOrderEntryRowWithButtonsAdapter(this, Resource.Layout.OrderEntryOrderArtCountRowLayout, searchResult.ToList());
                    tempartListView.Adapter = help;
                    tempartListView.ItemsCanFocus = true;
                    // Returns as soon as the results are bound; the offline and error paths fall
                    // through to 0.
                    return 1;

                }

                else
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Ingen nätverksanslutning aktiv!", ToastLength.Long).Show();
                    });
            }
            catch (Exception e)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Problem med att söka artiklar", ToastLength.Long).Show();
                });
                Log.Error("OrderEntryarticleSearch.PerformSearch", e.Message);
            }
            // Reached after the offline toast or an error.
            return 0;
        }


        /// <summary>
        /// Reads the order and customer JSON from the intent, copies header fields into the order,
        /// stores the customer and the lines in shared state, saves the order locally and makes the
        /// returned id both loadedOrderId and the active id. Missing order data or any failure is
        /// logged and shown as a toast, and loadedOrderId keeps its value.
        /// </summary>
        private void CreateOrderFromIntent(Intent intent)
        {
            try
            {
               
                var jsonOrder = intent.GetStringExtra(Defs.INPUT_ORDERENTRY_ORDER);
                var jsonCustomer = intent.GetStringExtra(Defs.INPUT_ORDERENTRYORDER_CUSTOMER);
                Models.OrderEntry.View.Customer selectedCustomer = Models.OrderEntry.View.Customer.CreateFromJSON(jsonCustomer);
                // Both JSON strings are parsed before the null check, so a parse error goes
                // straight to the catch.
                var order = Models.OrderEntry.View.Order.CreateFromJSON(jsonOrder);



                if (order != null)
                {
                    // The header fields levdatum, kundnamn and kundnr fill the delivery date,
                    // customer name and customer number that the view shows.
                    order.DeliveryDate = order.OrderHead.levdatum;
                    order.CustomerName = order.OrderHead.kundnamn;
                    order.CustomerNumber = order.OrderHead.kundnr;

                    OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer = selectedCustomer;
                    Globals.Instance.CurrentOrderLines_OOrderEntry = order.OrderLines;
                    // The controller's storing strategy decides the local id; that id, not one
                    // from the JSON, becomes loadedOrderId.
                    var id=oController.SaveLoadedOrderInDatabaseUsingStrategy(order);
                    loadedOrderId = id;
                    OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.ActiveOrderId = id;
                }
                else
                {
                    // A null order is raised as an exception, so it takes the same log-and-toast
                    // path as any other failure.
                    throw new Exception("Saknar uppgifter för att skapa order");
                }
            }
            catch (Exception e)
            {
                Log.Error("OrderEntryOrder.CreateOrderFromIntent", e.Message);

                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Kunde inte skapa order", ToastLength.Long).Show();
                });
            }
        }
        #endregion
    }
}

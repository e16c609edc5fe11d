/*
 * Builds one customer order in local SQLite, line by line, then sends it to the server and runs
 * the print and e-mail steps. OnCreate resolves the order id, either the application's active
 * order id or a new order made from the customer in the intent, then loads the lines into
 * Globals.Instance.CurrentOrderLines_OOrderEntry and into a list view in portrait or a grid view
 * in landscape. Scans from the hand scanner or the camera scanner go through FindBarcode, which
 * classifies the barcode and searches the article on the server. It then merges the quantity into
 * a matching line, adds a new line, offers a choice dialog or opens the quantity screen. Row taps
 * fill an edit panel whose quantity field writes straight back to the selected line.
 * Globals.Instance.IsDataChanged marks unsaved in-memory edits: SaveAllCurrentOrderLinesSQLite
 * writes them before any step that leaves the screen or reloads, and OnResume reloads from SQLite
 * after other screens return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Android.App;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.OS;
using Android.Util;
using Logistik.Models;
using Logistik.Controllers;
using Newtonsoft.Json;
using Logistik.Adapters;
using Android.Views.InputMethods;
using Logistik.Models.OrderEntry;
using Logistik.Barcode;
using Logistik.Helpers;
using static Logistik.Helpers.OrderHelper.DiscountModel;
using SE.DPAB.ScannerLib;
using static Logistik.Defs;

namespace Logistik
{
    /// <summary>
    /// Activity that hosts both layouts. Views found in only one layout stay null in the other:
    /// gridViewarticles, artTextRowLabel and artTextRowText exist only in landscape, and
    /// listViewarticles and tempartListView only in portrait. They may therefore be used only in
    /// the matching orientation, which is why the view code keeps branching on the orientation.
    /// </summary>
    [Activity(Label = "Skapa order")]
    public class OrderEntryCreateOrder : BarcodeActivity
    {
        /// <summary>
        /// Gate for scans, checked first in FindBarcode. It is false from the start of a lookup
        /// until that lookup ends. When the choice dialog opens, it stays false until the dialog is
        /// cancelled or a row in it is chosen, so no second scan can replace scannerBuffer in the
        /// meantime.
        /// </summary>
        private bool allowscan = true;
        
        /// <summary>
        /// Id of the SQLite order being edited, or -1 when none was found or created. SQLite reads
        /// and writes of lines, the quantity screen's extras, the text row insert and the server
        /// save all use it as the order key.
        /// </summary>
        int loadedOrderId;
        /// <summary>
        /// True while the preview (cart) view is on. RefreshViewFromDB then loads only lines whose
        /// save state is Saved or DecideForMe, and PopulateEditLayoutWithNewData reads rows from
        /// the adapter's filtered list instead of the global list. The value survives recreation
        /// through the instance state bundle.
        /// </summary>
        bool preorderMode;

        TextView customerName, customerNumber;
        TextView customerLabel;
        /// <summary>
        /// Views of the edit panel for the selected row. NormalModeLayoutEdit and the two preview
        /// variants fill them, and the quantity field among them writes back to the line.
        /// </summary>
        TextView art_nr_Label_Txt, artNr_PopUpTxt, artNamePopUpTxt, artPrice_PopUpTxt, artTextRowLabel, artTextRowText, artUnit_PopUpTxt, artValutaPopUpTxt, artTotalPrice_PopUpTxt;
        TextView orderNrLabel, orderNrText, discountTxt, ordersArticleCountTxt, orderTotalPriceTxt, orderTotalCurrenctTxt;
        
        /// <summary>
        /// Step the selected line's quantity by one, by writing the new number into the panel's
        /// quantity field.
        /// </summary>
        ImageButton addQtyBtn, removeQtyBtn;

        /// <summary>
        /// Landscape only; it stays null in portrait, where the list view is used instead.
        /// </summary>
        GridView gridViewarticles;
        /// <summary>
        /// Portrait only; both stay null in landscape. tempartListView holds online search results
        /// from PerformSearch and is hidden until that search shows it.
        /// </summary>
        ListView listViewarticles, tempartListView;
        CheckBox favorite;
        /// <summary>
        /// artQty_PopUpTxt is the edit panel's quantity field. Any change to its text, whether
        /// typed or set in code, runs QuantityChanged_Txt.
        /// </summary>
        EditText artQty_PopUpTxt, myarticleQtyDialog;

        /// <summary>
        /// editProdLayout is the edit panel. Its visibility also acts as state: back closes it
        /// before anything else, OnResume and the preview toggle hide it, and a scan refills it
        /// only while it is visible.
        /// </summary>
        LinearLayout editProdLayout, totalPriceLayout, layoutnew, priceLayout;

        /// <summary>
        /// Kept from OnCreateOptionsMenu so that PreviewOrder and OnPrepareOptionsMenu can swap the
        /// cart icon to show the preview state.
        /// </summary>
        IMenuItem cartItem, searchItem, favoritesItem, homeItem;

        /// <summary>
        /// Shared slot for the text row, row info and question dialogs. Each opener replaces it,
        /// and each close handler dismisses it, disposes it and sets it to null, so only the latest
        /// of these dialogs is tracked at a time.
        /// </summary>
        Dialog myDialog;

        // article we have scanned 
        Models.OrderEntry.View.Article scannedarticle;
        /// <summary>
        /// Set only when RefreshGridView or RefreshGridViewPreorderMode creates a new grid adapter.
        /// The rest of the code reaches the adapter through gridViewarticles.Adapter.
        /// </summary>
        OOrderEntryGridViewAdapter orderentryadapter;

        /// <summary>
        /// aController serves PerformSearch; the scan and save paths create their own
        /// ApplicationController or call its static members.
        /// </summary>
        ApplicationController aController;
        /// <summary>
        /// oController does the SQLite reads and writes of orders and order lines.
        /// </summary>
        OrderEntryController oController;
        /// <summary>
        /// Last orientation read through getScreenOrientationGlobal. The scan paths read it again
        /// before choosing which adapter to update, and the preview edit panel and
        /// IncreaseQuantityValue_WithoutDialog branch on it.
        /// </summary>
        OrderEntryController.ScreenOrientation orientation;

        /// <summary>
        /// Parsed form of the latest scan. VerifyBarcodeTypes builds a new one on each scan, and
        /// GetarticleInfo builds one for the info button. OriginalParsedBarcode is the article
        /// search key, and Items[DataType.QUANTITY] holds the quantity to add as text. The whole
        /// buffer is serialized into the quantity screen's extras.
        /// </summary>
        ScannerBuffer scannerBuffer;
        /// <summary>
        /// Both parsers are filled as out parameters while VerifyBarcodeTypes tests the barcode.
        /// </summary>
        SE.DPAB.ScannerLib.EANParser ep;
        SE.DPAB.ScannerLib.AiParser ai;

        /// <summary>
        /// Empty-order notice. It is shown when a load finds no lines and hidden on resume, on a
        /// found scan and when the preview is toggled from the menu.
        /// </summary>
        RelativeLayout informationLayout;

        // Dialog 
        List<Tuple<string, string, string>> items;
        /// <summary>
        /// AI codes of the scan that opened the choice dialog. They are kept so that
        /// ListView_ItemClicked can apply the same GS1 quantity rule after FindBarcode has already
        /// returned.
        /// </summary>
        private AiCode dialogAiCodes;
        /// <summary>
        /// Article choice dialog for scans with several hits. While it is showing, FindBarcode's
        /// finally block leaves scanning blocked.
        /// </summary>
        public Dialog dialog;
        /// <summary>
        /// Search results behind the choice dialog. The chosen row is matched back to its article
        /// by ArtNr.
        /// </summary>
        public List<Logistik.Models.OrderEntry.View.Article> dialogArticlesList;
        /// <summary>
        /// Tap counter for the save button. It rises on each tap and is set back to 0 on every
        /// failure path of the save, but not after the order was created, so later taps only play
        /// the fail sound. Example: the first tap goes from 0 to 1 and saves, and a second tap
        /// during the save makes 2 and is turned away.
        /// </summary>
        public int nr_of_clicks_count;

        /// <summary>
        /// Progress dialog of the server save. Its message is replaced by the growing step report
        /// after each step.
        /// </summary>
        ProgressDialog progressDialog;

        /// <summary>
        /// Resolves the order id, picks the layout for the current orientation, wires its views,
        /// loads the lines with -1 (no scroll) and subscribes to the base scanner event, which
        /// Finish removes again. preorderMode is still false here, since Android restores it later,
        /// so this first load always shows the whole order. Any exception ends in a toast and
        /// leaves the screen partly set up.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Window features have to be requested before SetContentView, which runs further down.
            this.RequestWindowFeature(WindowFeatures.ActionBar);

            this.ActionBar.SetHomeButtonEnabled(true);
            // The up arrow arrives in OnOptionsItemSelected as Android.Resource.Id.Home and goes
            // to OnBackPressed.
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);

            var rotation = this.WindowManager.DefaultDisplay.Rotation;

            //inti controller
            oController = new OrderEntryController();
            aController = new ApplicationController();

            // Each creation starts on the default favorites template, which the scan paths use
            // when checking whether an article is a favorite.
            try
            {
                // set default favorites template to global variable
                Globals.Instance.CurrentOrderTemplate = OrderEntryController.OrderFavoritesTemplate.DefaultTemplate;

                // init orderLoaded to -1 to indicate that no order is loaded
                loadedOrderId = -1;

                // check if we have an active orderid, otherwise load through intent
                if (OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId != null)
                {
                    // The active id wins over the intent. The populate methods store the loaded
                    // order's id there, so when the activity is recreated, for example on
                    // rotation, it reopens the same order instead of creating another one from the
                    // intent's customer extra. Leaving the order clears the active id.
                    loadedOrderId = OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId.Value;
                }
                else if (Intent.Extras.ContainsKey(Defs.INPUT_ORDERENTRYORDER_CUSTOMER))
                {
                    // Creates the SQLite order and sets both loadedOrderId and the active id; on
                    // failure loadedOrderId stays -1.
                    CreateOrderFromIntent(Intent);
                }
                else
                { 
                    // Neither source is present, so loadedOrderId stays -1 and the load further
                    // down runs with that id.
                    RunOnUiThread(() => Toast.MakeText(this, "Ingen orderdata.", ToastLength.Long).Show()); 
                }
                
                // init screenorientation
                orientation = getScreenOrientationGlobal();

                // init componentes for portrait/landscape
                if (orientation == OrderEntryController.ScreenOrientation.Landscape)
                {
                    // The orientation was just read from the configuration and also stored in
                    // Globals.Instance.ScreenOrientation, which RefreshViewFromDB and
                    // RefreshViewLocalData read.
                    SetContentView(Resource.Layout.order_entry_packing_order_landscape);
                    // Has to follow SetContentView, because its lookups search the layout that was
                    // just set.
                    InitalizeCommonComponents();

                    // orders text views label and content
                    artTextRowLabel = FindViewById<TextView>(Resource.Id.orderentry_packing_order_landscape_artinfo_textrow_label);
                    artTextRowText = FindViewById<TextView>(Resource.Id.orderentry_packing_order_landscape_artinfo_textrow);
                    // The text row views stay hidden until a selected line carries a text row; the
                    // landscape edit panel code shows them then.
                    artTextRowLabel.Visibility = ViewStates.Gone;
                    artTextRowText.Visibility = ViewStates.Gone;

                    // init additional  contructors for landscape
                    layoutnew.Visibility = ViewStates.Gone;
                    // Landscape shows the customer number and its label and does not use
                    // layoutnew; the landscape edit panel code hides layoutnew again.
                    customerLabel.Visibility = ViewStates.Visible;
                    customerNumber.Visibility = ViewStates.Visible;

                    // grid view articles
                    gridViewarticles = FindViewById<GridView>(Resource.Id.gridViewArticles);
                    // A tap selects a line and fills the edit panel; a long press opens the text
                    // row and remove dialog.
                    gridViewarticles.ItemClick += GridViewOrderEntryOrderLines_ItemClick;
                    gridViewarticles.ItemLongClick += GridView_LongItemClick;

                }
                else if (orientation == OrderEntryController.ScreenOrientation.Portrait)
                {
                    SetContentView(Resource.Layout.order_entry_packing_order_portrait);
                    InitalizeCommonComponents();
                    // Portrait has no room for the customer number, so it and its label are
                    // hidden.
                    customerLabel.Visibility = ViewStates.Gone;
                    customerNumber.Visibility = ViewStates.Gone;

                    tempartListView = FindViewById<ListView>(Resource.Id.orderentry_packing_portrait_search_artNr_Descr_LV);
                    // The search results list stays hidden until PerformSearch shows it in place
                    // of the order list.
                    tempartListView.Visibility = ViewStates.Gone;

                    // list view articles
                    listViewarticles = FindViewById<ListView>(Resource.Id.listView);
                    listViewarticles.ItemClick += ListView_Item_Click;
                    listViewarticles.ItemLongClick += ListView_LongItemClick;
                    tempartListView.ItemClick += tempListItemClick;
                }

                // populate the articles from database
                RefreshViewFromDB(-1);

                // set the barcode Event from base
                OnBarcode += OrderEntryBarcode;
            }
            catch (System.Exception e)
            {
                RunOnUiThread(() => Toast.MakeText(this, "Misslyckades att visa aktivitet. " + e.Message, ToastLength.Long).Show());
            }
        }

        /// <summary>
        /// Finds the views both layouts share, hides the header, empty notice, total sum row and
        /// edit panel, and wires the buttons. It searches the content view, so it has to run right
        /// after SetContentView.
        /// </summary>
        private void InitalizeCommonComponents()
        {
            //// Common components
            customerName = FindViewById<TextView>(Resource.Id.edit_customer_name);
            customerNumber = FindViewById<TextView>(Resource.Id.edit_customer_nr);
            customerLabel = FindViewById<TextView>(Resource.Id.order_entry_edit_customer_label);


            editProdLayout = FindViewById<LinearLayout>(Resource.Id.howtoEditProdLayout);
            totalPriceLayout = FindViewById<LinearLayout>(Resource.Id.totalPriceLayout);
            // init pop up label components
            artNamePopUpTxt = FindViewById<TextView>(Resource.Id.orderentry_create_order_previewarticle_Name_Txt);
            artNr_PopUpTxt = FindViewById<TextView>(Resource.Id.orderentry_create_order_previewarticle_nr_Txt);
            artQty_PopUpTxt = FindViewById<EditText>(Resource.Id.orderentry_create_order_previewarticle_qty_Txt);
            artPrice_PopUpTxt = FindViewById<TextView>(Resource.Id.orderentry_create_order_previewarticle_sek_Txt);
            artValutaPopUpTxt = FindViewById<TextView>(Resource.Id.orderentry_create_order_sek_label);
            artUnit_PopUpTxt = FindViewById<TextView>(Resource.Id.orderentry_create_order_style_styck_txt);
            artTotalPrice_PopUpTxt = FindViewById<TextView>(Resource.Id.orderentry_create_order_previewarticle_totalPrice_Txt);
            discountTxt = FindViewById<TextView>(Resource.Id.orderentry_create_order_totalPrice_discount_Txt);
            addQtyBtn = FindViewById<ImageButton>(Resource.Id.orderEntry_create_order_increaseQty_Btn);
            removeQtyBtn = FindViewById<ImageButton>(Resource.Id.orderEntry_create_order_decreaseQty_Btn);
            layoutnew = FindViewById<LinearLayout>(Resource.Id.new_linear_Layout);
            priceLayout = FindViewById<LinearLayout>(Resource.Id.price_layout);

            ordersArticleCountTxt = FindViewById<TextView>(Resource.Id.orderentry_create_order_ordersNumbrOfarticles_Txt);
            orderTotalPriceTxt = FindViewById<TextView>(Resource.Id.orderentry_create_order_ordersTotalPrice_Txt);
            orderTotalCurrenctTxt = FindViewById<TextView>(Resource.Id.orderentry_create_order_ordersTotalPrice_label);

            // init buttons
            var contactsBtn = FindViewById<Button>(Resource.Id.orderEntry_create_order_cancelEditLine_Btn);
            var editOrderBtn = FindViewById<Button>(Resource.Id.orderEntry_create_order_editOrder_Btn);
            var printOrderBtn = FindViewById<Button>(Resource.Id.orderEntry_create_order_printOrder_Btn);
            var saveOrderBtn = FindViewById<Button>(Resource.Id.orderEntry_create_order_saveOrder_btn);

            var articleInfoBtn = FindViewById<ImageButton>(Resource.Id.orderEntry_create_order_articleInfo_Btn);

            //
            informationLayout = FindViewById<RelativeLayout>(Resource.Id.orderentry_informationLayout);

            art_nr_Label_Txt = FindViewById<TextView>(Resource.Id.textview_packing_portrait_artlist_prodinfo_art_nr_txt_label);
            var TotalSumRow = FindViewById<RelativeLayout>(Resource.Id.orderentry_totalSumRow);

            View TotalSumDevider = FindViewById<View>(Resource.Id.orderentry_totalSumDivider);

            // order header info
            orderNrLabel = FindViewById<TextView>(Resource.Id.order_entry_edit_order_label);
            orderNrText = FindViewById<TextView>(Resource.Id.edit_order_nr);

            orderNrText.Visibility = ViewStates.Gone;
            informationLayout.Visibility = ViewStates.Gone;
            orderNrLabel.Visibility = ViewStates.Gone;
            TotalSumRow.Visibility = ViewStates.Gone;
            TotalSumDevider.Visibility = ViewStates.Gone;

            InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
            // Keeps the soft keyboard closed for the panel's quantity field until the user taps
            // it.
            RunOnUiThread(() => imm.HideSoftInputFromWindow(artQty_PopUpTxt.WindowToken, 0));
            artQty_PopUpTxt.ClearFocus();

            // edit
            editProdLayout.Visibility = ViewStates.Gone;
            totalPriceLayout.Visibility = ViewStates.Gone;

            // AfterTextChanged also fires for text set in code, so the +/- buttons and the edit
            // panel fill go through QuantityChanged_Txt as typing does.
            artQty_PopUpTxt.AfterTextChanged += QuantityChanged_Txt;
            artQty_PopUpTxt.ImeOptions = Android.Views.InputMethods.ImeAction.Done;
            
            // lisener for increase/decrease quantity
            addQtyBtn.Click += addQuantityBtn_Click;
            removeQtyBtn.Click += removeQuantityBtn_Click;

            // listener for customer contacts button
            contactsBtn.Click += (c, d) =>
            {
                // This button, found under the cancelEditLine id, opens the contacts screen in
                // new-order state.
                var intent = new Intent(this, typeof(OrderEntryContacts));
                intent.PutExtra("OrderActionState", Defs.OrderEntryActivities.NewOrder.ToString());
                StartActivity(intent);
            };

            // listener for edit order head button
            editOrderBtn.Click += (c, e) =>
            {
                // start the edit order head and add customer intent
                var intent = new Intent(this, typeof(OrderEntryOrderHeadInfo));
                // Sent under the same extra key that OnCreate reads, so the head info screen
                // receives the current customer as JSON.
                String jsoncustomer = JsonConvert.SerializeObject(OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer);
                intent.PutExtra(Defs.INPUT_ORDERENTRYORDER_CUSTOMER, jsoncustomer);
                intent.PutExtra("OrderActionState", Defs.OrderEntryActivities.NewOrder.ToString());
                StartActivity(intent);
            };
              // listener for save order button
            saveOrderBtn.Click += async (c, e) =>
            {
                // The counter is raised before the save starts, so a second tap during the save is
                // turned away by SaveOrderToGalbemex.
                nr_of_clicks_count++;

                // The save method catches the exceptions of its body and reports them in a toast.
                await SaveOrderToGalbemex();

            };

            //listener for print order
            printOrderBtn.Click += (c, e) =>
            {
                // ActiveOrderId is nullable; a null id becomes an empty string in the extra.
                var intent = new Intent(this, typeof(OrderEntryPrinting));
                intent.PutExtra("orderId", OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId.ToString());
                StartActivity(intent);

            };

            // the camera scan (a barcode-scanner app) adds articles as the hand scanner does
            FindViewById<TextView>(Resource.Id.textViewOrderEntryOrderStarScan).Click += textViewOrderEntryOrderStarScan_Click;

            // listener for article info of the selected line
            articleInfoBtn.Click += async (c, e) =>
            {
                // Works on the line last selected in the list or grid, so
                // Globals.Instance.CurrentOrder_OOrderEntry has to be set by a row tap first.
                await GetarticleInfo(Globals.Instance.CurrentOrder_OOrderEntry.ArtNr);
            };
        }

        /// <summary>
        /// Back first closes the edit panel and clears the row highlight. Only when the panel is
        /// already closed does it ask whether to leave the order. The up arrow comes through here
        /// as well.
        /// </summary>
        public override void OnBackPressed()
        {
            if (editProdLayout.Visibility == ViewStates.Visible)
            {
                editProdLayout.Visibility = ViewStates.Gone;
                
                //clear out active color
                var orientation = getScreenOrientationGlobal();
                if (orientation == OrderEntryController.ScreenOrientation.Landscape)
                {
                    RunOnUiThread(() => (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).SetActiveBackground(null));
                }
                else if (orientation == OrderEntryController.ScreenOrientation.Portrait)
                {
                    RunOnUiThread(() => (listViewarticles.Adapter as OOrderEntryListViewAdapter).SetActiveBackground(null));
                }
            }
            else
            {
                // Asks before leaving; ConfirmNavigation's leave button saves the lines and clears
                // the active order.
                ConfirmNavigation(new Intent(this, typeof(Activities.OrderEntrySearchCustomer)));
            }
            
        }
        

        /// <summary>
        /// Runs on first start and whenever another screen returns, for example the quantity,
        /// search or sort screens. The reload brings in what is in SQLite, and the edit panel
        /// closes because its line may no longer match the reloaded rows.
        /// </summary>
        protected override void OnResume()
        {
            if (editProdLayout.Visibility == ViewStates.Visible)
            {
                editProdLayout.Visibility = ViewStates.Gone;
            }
            informationLayout.Visibility = ViewStates.Gone;

            RefreshViewFromDB(-1);
            RunOnUiThread(() => SetOrdersTotalCountAndPrice());
            base.OnResume();

        }


        /// <summary>
        /// Detaches the scan handler so that base scanner events no longer reach this activity; a
        /// failure while detaching is ignored so that finishing goes ahead.
        /// </summary>
        public override void Finish()
        {
            try
            {
                OnBarcode -= OrderEntryBarcode;
            }
            catch (System.Exception)
            {
            }
            
            base.Finish();
        }

        #region View_Methods

        /// <summary>
        /// Leave-order question. The positive button keeps the user on the order. The neutral
        /// button writes changed lines to SQLite, clears the active order id and finishes; an error
        /// there only shows a toast and a log entry.
        /// </summary>
        private void ConfirmNavigation(Intent intent)
        {
            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
            builder.SetTitle("Info");
            builder.SetMessage("Vill du lämna order?");
            builder.SetPositiveButton("Tillbaka till order", delegate (System.Object sender, DialogClickEventArgs args)
            {
                builder.Dispose();
            });
            builder.SetNeutralButton("Lämna order", delegate (System.Object sender, DialogClickEventArgs args)
            {
                // The active order id is cleared so that the next OnCreate does not reopen this
                // order but reads the customer from its own intent.
                try
                {
                    // save the orderline in db
                    SaveAllCurrentOrderLinesSQLite();

                    // clear out active order id from
                    OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId = null;

                    Finish();
                    builder.Dispose();
                }
                catch (System.Exception e)
                {
                    this.RunOnUiThread(() => Toast.MakeText(this, "Problem vid navigering.", ToastLength.Long).Show());
                    Log.Error("OrderEntryOrder.ConfirmTrash", e.Message);
                }
            });
            builder.Create().Show();
        }

        /// <summary>
        /// The activity may be destroyed after this, as on rotation, so changed lines are written
        /// to SQLite and the preview flag goes into the bundle.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            outState.PutBoolean("preordermode", preorderMode);
            // save all current orderlines in sqlite before showing new activity
            SaveAllCurrentOrderLinesSQLite();
            base.OnSaveInstanceState(outState);
        }

        /// <summary>
        /// Android calls this after OnCreate and before OnResume, so OnCreate's first load ran in
        /// normal mode and the OnResume reload shows the restored preview mode.
        /// </summary>
        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            orientation = getScreenOrientationGlobal();
            preorderMode = savedInstanceState.GetBoolean("preordermode");

        }


        /// <summary>
        /// Base scanner event handler; FindBarcode does the work and is not awaited here.
        /// </summary>
        public void OrderEntryBarcode(object sender, BarcodeEventArgs e)
        {
            FindBarcode(e);
        }


        /// <summary>
        /// Handles one scan from start to finish. allowscan blocks scans that arrive while an
        /// earlier one is still being looked up. The finally block sets it back to true, even on
        /// the early returns after no match or a lookup error, unless the article choice dialog
        /// is open. That dialog sets it back when a choice is made or the dialog is cancelled.
        /// </summary>
        public async void FindBarcode(BarcodeEventArgs e)
        {
            // A second scan during a lookup, or while the choice dialog is open, only gets a short
            // notice.
            if (!allowscan)
            {
                RunOnUiThread(() => Toast.MakeText(this, "Aktiv scanning", ToastLength.Short).Show());
                return;
            }

            try
            {
                allowscan = false;

                // The article search needs the server, so without a connection a scan only shows a
                // toast.
                if (Helpers.WifiHelper.VerifyConnectionState(this))
                {
                    OOrderEntryGridViewAdapter gridViewAdapter = null;
                    OOrderEntryListViewAdapter listViewAdapter = null;
                    List<Logistik.Models.OrderEntry.View.Order.OrderLine> orderLinesInView = new List<Logistik.Models.OrderEntry.View.Order.OrderLine>();
                    Logistik.Models.OrderEntry.View.Order.OrderLine match = null;

                    // Stays null unless VerifyBarcodeTypes, called next, recognises a GS1 code.
                    // VerifyBarcodeTypes also replaces scannerBuffer for this scan, while
                    // orderLinesInView is still the empty list created above.
                    AiCode aicodes = null;
                    // Position of the matching shown line, -1 until one is found.
                    int positionScanned = -1;

                    //Verify which barcode
                    aicodes = VerifyBarcodeTypes(e, orderLinesInView, aicodes);

                    // search articles
                    Models.OrderEntry.View.Article[] artarray = await new ApplicationController().SearchArticlesAsync(scannerBuffer.OriginalParsedBarcode.Trim(), OO4Service.SearchArticleFields.ArtNr);

                    // The search used scannerBuffer.OriginalParsedBarcode on the article number
                    // field, for example the GTIN taken from a GS1 code. Returning here still runs
                    // the finally block, which lets the next scan in.
                    if (artarray == null || artarray.Count() == 0)
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Ingen artikel hittades.", ToastLength.Long).Show();
                        });

                        return;
                    }

                    //create a dialog only if the items to be popup is more than one
                    if (artarray.Count() > 1)
                    {
                        // With several hits the user picks one, and ListView_ItemClicked continues
                        // from there. Because the dialog is showing when this method ends,
                        // scanning stays blocked until a pick or a cancel.
                        dialogAiCodes = aicodes;
                        PopulateDialogListView(artarray.ToList());
                    }

                    // Exactly one hit: the rest of the scan runs here.
                    if (artarray.Count() == 1) //do this chit chat if we only get 1 result, otherwise make pop up with all the choises or select default
                    {
                        // scannedarticle becomes the search result object itself; the following
                        // steps fill in currency, quantity to add, favorite flag and line id on
                        // it.
                        Models.OrderEntry.View.Article art = artarray.First();
                        scannedarticle = new Models.OrderEntry.View.Article();
                        scannedarticle = art;

                        // In some cases we need the article currency.
                        scannedarticle.Currency = OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer.Currency;

                        // Quantity to add. For GS1 it comes from the AI codes and the order
                        // settings. A weight barcode keeps the weight VerifyBarcodeTypes stored.
                        // Every other type uses the increase-mode quantity from the settings. The
                        // number is stored as text with the article's number of decimals.
                        if (scannerBuffer.BCType == BCType.GS1)
                        {

                            scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(OrderHelper.SetQuantity_By_Settings_OrderOnline(aicodes, scannedarticle), UnitHelper.NrOfDecimalsFromArticle(scannedarticle));
                        }
                        else if (scannerBuffer.BCType != BCType.EAN_WEIGHT)
                        {
                            scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(OrderHelper.GetQuantity_Settings_IncreaseMode(), UnitHelper.NrOfDecimalsFromArticle(scannedarticle));
                        }

                        // Extended data such as price, unit and stock. It can be null; both
                        // follow-up paths check for that.
                        Models.OrderEntry.View.Article artdetails = await ApplicationController.GetArticle(artarray.First().ArtNr);


                        // Marks the article as a favorite when SQLite holds it as one for the
                        // current template.
                        if (SQLiteController.SearchIfFavorite(scannedarticle.ArtNr, (int)Globals.Instance.CurrentOrderTemplate) != null)
                        {
                            scannedarticle.Favorite = true;
                        }

                        // Read again so that the adapter of the layout on screen is the one
                        // updated.
                        orientation = getScreenOrientationGlobal();

                        if (orientation == OrderEntryController.ScreenOrientation.Portrait)
                        {
                            // Portrait: look for a line with the same article among those shown.
                            // With a match, its position, quantity and id are carried on the
                            // article; without one, Id -1 marks a new line.
                            listViewAdapter = GetSetListViewAdapter();
                            orderLinesInView = OrderLinesForListViewFromAdapter();

                            match = SearchScannedArticleInView(orderLinesInView);
                            if (match != null)
                            {
                                positionScanned = listViewAdapter.GetPosition(match);
                                scannedarticle.Quantity = Convert.ToDecimal(match.QuantityOrdered);
                                scannedarticle.Id = match.Id;
                            }
                            else
                            {
                                scannedarticle.Id = -1;
                            }
                        }
                        else if (orientation == OrderEntryController.ScreenOrientation.Landscape)
                        {
                            // Landscape does the same lookup in the grid adapter's list.
                            gridViewAdapter = SetGridViewAdapter();
                            orderLinesInView = OrderLinesForGridViewFromAdapter(gridViewAdapter);

                            match = SearchScannedArticleInView(orderLinesInView);
                            if (match != null)
                            {
                                positionScanned = gridViewAdapter.GetPosition(match);
                                scannedarticle.Quantity = Convert.ToDecimal(match.QuantityOrdered);
                                scannedarticle.Id = match.Id;

                            }
                            else
                            {
                                scannedarticle.Id = -1;
                            }
                        }

                        // A line is about to be added or changed, so the empty-order notice goes
                        // away.
                        if (informationLayout.Visibility == ViewStates.Visible)
                        {
                            RunOnUiThread(() => informationLayout.Visibility = ViewStates.Gone);
                        }
                        // The settings choose between opening the quantity screen on every scan
                        // and adding the quantity in place.
                        if (OOApplication.OOApplicationData.Instance.SettingsOO4.showScanningDialog == Models.OrderEntry.ShowScanningDialogActivity.Always)
                        {
                            StartActivityDialog(artdetails);
                        }
                        else
                        {
                            IncreaseQuantityValue_WithoutDialog(gridViewAdapter, listViewAdapter, orderLinesInView, match, positionScanned, artdetails);
                        }
                    }

                }
                else
                {
                    RunOnUiThread(() => Toast.MakeText(this, "Ingen nätverksanslutning", ToastLength.Short).Show());
                }
            }
            catch (System.Exception ex)
            {
                RunOnUiThread(() => Toast.MakeText(this, "Error while scanning: " + ex.Message, ToastLength.Long).Show());
            }
            finally
            {
                // Scanning stays blocked only while the choice dialog is up; the dialog's cancel
                // event and ListView_ItemClicked open it again.
                if (dialog == null || !dialog.IsShowing)
                {
                    allowscan = true;
                }
            }
        }

        /// <summary>
        /// Classifies the barcode and builds a new scannerBuffer for it. GS1 is tried first, then
        /// EAN, and anything else is kept as a raw code of type NONE. The search key is the GTIN,
        /// else GTINorContent, else the raw barcode for GS1; a rebuilt code for EAN weight
        /// barcodes; the raw barcode otherwise. Only the GS1 branch sets the returned AI codes;
        /// other types return the incoming value unchanged.
        /// </summary>
        private AiCode VerifyBarcodeTypes(BarcodeEventArgs e, List<Logistik.Models.OrderEntry.View.Order.OrderLine> orderLinesInView, AiCode aicodes)
        {
            if (Helpers.BarcodeHelper.AiParserVerifyBarcode(e, out ai))
            {
                aicodes = ai.GetAiCode();

                scannerBuffer = ScannerBuffer.newInstance(BCType.GS1, Activity_Request_ScannerBuffer_Settings.OrderOnline);

                if (!string.IsNullOrEmpty(aicodes.GTIN) || !string.IsNullOrEmpty(aicodes.GTINorContent))
                {
                    var art = string.IsNullOrEmpty(aicodes.GTIN) ? aicodes.GTINorContent : aicodes.GTIN;
                    scannerBuffer.OriginalParsedBarcode = art;
                }
                else
                {
                    scannerBuffer.OriginalParsedBarcode = e.Barcode;
                }
            }
            else if (Helpers.BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out ep))
            {
                EanBarcode eanBarcode = ep.GetBarcode(e.Barcode);

                if (eanBarcode.TypeOfBarcode == EanBarcode.BarcodeType.Article)
                {
                    scannerBuffer = ScannerBuffer.newInstance(BCType.EAN13, Activity_Request_ScannerBuffer_Settings.OrderOnline);
                    scannerBuffer.OriginalParsedBarcode = e.Barcode;
                }
                else if (eanBarcode.TypeOfBarcode == EanBarcode.BarcodeType.Weight)
                {
                    scannerBuffer = ScannerBuffer.newInstance(BCType.EAN_WEIGHT, Activity_Request_ScannerBuffer_Settings.OrderOnline);
                    // A weight barcode carries a composite article number; the search key is
                    // rebuilt from it with fixed digits before and after, and the weight read from
                    // the barcode becomes the quantity to add, with decimals taken from the passed
                    // lines.
                    scannerBuffer.OriginalParsedBarcode = "20" + eanBarcode.CompositeArtno + "00000";
                    scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals((decimal?)Convert.ToDecimal(eanBarcode.Quantity), UnitHelper.NrOfDecimalsFromArticle(orderLinesInView));
                }
                else if (eanBarcode.TypeOfBarcode == EanBarcode.BarcodeType.Price)
                {
                    scannerBuffer = ScannerBuffer.newInstance(BCType.EAN_PRICE, Activity_Request_ScannerBuffer_Settings.OrderOnline);
                    scannerBuffer.OriginalParsedBarcode = e.Barcode;
                }
                else
                {
                    scannerBuffer = ScannerBuffer.newInstance(BCType.NONE, Activity_Request_ScannerBuffer_Settings.OrderOnline);
                    scannerBuffer.OriginalParsedBarcode = e.Barcode;
                }
            }
            else
            {
                scannerBuffer = ScannerBuffer.newInstance(BCType.NONE, Activity_Request_ScannerBuffer_Settings.OrderOnline);
                scannerBuffer.OriginalParsedBarcode = e.Barcode;
            }

            return aicodes;
        }

        /// <summary>
        /// Fills and shows the choice dialog for several search hits. items keeps the rows in the
        /// same order as the list, so the clicked position indexes it directly in
        /// ListView_ItemClicked. Exceptions are swallowed; if the dialog was never shown,
        /// FindBarcode's finally block opens scanning again.
        /// </summary>
        private void PopulateDialogListView(List<Logistik.Models.OrderEntry.View.Article> products)
        {
            try
            {
                dialogArticlesList = products;

                items = new List<Tuple<string, string, string>>();
                var modeList = new ListView(this);

                if (products.Count > 1)
                {
                    foreach (var product in products)
                    {
                        // Row texts are the article number, the description and the stock place.
                        items.Add(new Tuple<string, string, string>(product.ArtNr, product.Description, product.StockPlace));
                    }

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

                    modeList.ItemClick += ListView_ItemClicked;
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Wraps the list in a titled AlertDialog and stores it in dialog. A cancel, by back or by
        /// touching outside, sets allowscan back, because FindBarcode left it false while the
        /// dialog was up.
        /// </summary>
        private void CreateDialog(ListView modeList)
        {
            if (dialog != null)
            {
                dialog = null;
            }

            dialog = new Dialog(this);
            var modebuilder = new Android.App.AlertDialog.Builder(this);
            modebuilder.SetTitle("Välj artikel");

            modebuilder.SetView(modeList);

            dialog = modebuilder.Create();
            dialog.CancelEvent += (s, a) => allowscan = true;
        }

        /// <summary>
        /// Runs the single-hit part of FindBarcode for the article the user chose. It reuses the
        /// scannerBuffer and the AI codes of the scan that opened the dialog; no newer scan can
        /// have replaced them, since scanning is blocked while the dialog shows. The finally block
        /// closes the dialog and opens scanning whether or not the add worked.
        /// </summary>
        private async void ListView_ItemClicked(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            try
            {


                // Dock för att vi inte helt kan lita på vår OrientationDetermintation
                OOrderEntryGridViewAdapter gridViewAdapter = null;
                OOrderEntryListViewAdapter listViewAdapter = null;
                List<Logistik.Models.OrderEntry.View.Order.OrderLine> orderLinesInView = new List<Logistik.Models.OrderEntry.View.Order.OrderLine>();
                Logistik.Models.OrderEntry.View.Order.OrderLine match = null;
                // aicodes holds the AI codes of the scan that opened the dialog.
                AiCode aicodes = dialogAiCodes;
                int positionScanned = -1;

                // items and the list share their order, so e.Position selects the chosen tuple.
                var itemSelected = items[e.Position];

                ProductInfoModel pimodel = new ProductInfoModel();

                // Matched by article number; if two hits share one, the first of them is taken.
                Models.OrderEntry.View.Article artitem = dialogArticlesList.Where(x => x.ArtNr == itemSelected.Item1).FirstOrDefault();

                scannedarticle = new Models.OrderEntry.View.Article();
                scannedarticle = artitem;
                // In some cases we need the article currency.
                scannedarticle.Currency = OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer.Currency;

                // Same quantity rule as for a single hit in FindBarcode.
                if (scannerBuffer.BCType == BCType.GS1)
                {
                    scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(OrderHelper.SetQuantity_By_Settings_OrderOnline(aicodes, scannedarticle), UnitHelper.NrOfDecimalsFromArticle(scannedarticle));
                }
                else if (scannerBuffer.BCType != BCType.EAN_WEIGHT)
                {
                    scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(OrderHelper.GetQuantity_Settings_IncreaseMode(), UnitHelper.NrOfDecimalsFromArticle(scannedarticle));
                }

                Models.OrderEntry.View.Article artdetails = await ApplicationController.GetArticle(artitem.ArtNr);

                if (SQLiteController.SearchIfFavorite(scannedarticle.ArtNr, (int)Globals.Instance.CurrentOrderTemplate) != null)
                {
                    scannedarticle.Favorite = true;
                }

                orientation = getScreenOrientationGlobal();

                //check out current orientation
                if (orientation == OrderEntryController.ScreenOrientation.Portrait)
                {
                    listViewAdapter = GetSetListViewAdapter();
                    orderLinesInView = OrderLinesForListViewFromAdapter();

                    match = SearchScannedArticleInView(orderLinesInView);
                    if (match != null)
                    {
                        positionScanned = listViewAdapter.GetPosition(match);
                        scannedarticle.Quantity = Convert.ToDecimal(match.QuantityOrdered);
                        scannedarticle.Id = match.Id;

                    }
                    else
                    {
                        scannedarticle.Id = -1;
                    }
                }
                else if (orientation == OrderEntryController.ScreenOrientation.Landscape)
                {
                    gridViewAdapter = SetGridViewAdapter();
                    orderLinesInView = OrderLinesForGridViewFromAdapter(gridViewAdapter);

                    match = SearchScannedArticleInView(orderLinesInView);
                    if (match != null)
                    {
                        positionScanned = gridViewAdapter.GetPosition(match);
                        scannedarticle.Quantity = Convert.ToDecimal(match.QuantityOrdered);
                        scannedarticle.Id = match.Id;

                    }
                    else
                    {
                        scannedarticle.Id = -1;
                    }
                }



                if (informationLayout.Visibility == ViewStates.Visible)
                {
                    RunOnUiThread(() => informationLayout.Visibility = ViewStates.Gone);
                }

                if (OOApplication.OOApplicationData.Instance.SettingsOO4.showScanningDialog == Models.OrderEntry.ShowScanningDialogActivity.Always)
                {
                    StartActivityDialog(artdetails);
                }
                else
                {
                    IncreaseQuantityValue_WithoutDialog(gridViewAdapter, listViewAdapter, orderLinesInView, match, positionScanned, artdetails);
                }

            }
            catch (System.Exception ex)
            {
                RunOnUiThread(() => Toast.MakeText(this, ex.Message, ToastLength.Long).Show());
            }
            finally
            {
                dialog.Dismiss();
                allowscan = true;
            }


        }

        /// <summary>
        /// Applies a scan in place. When the duplicate mode is 0 (a null setting counts as 0) and a
        /// line for the article is shown, that line's quantity grows and the row is updated in
        /// SQLite and on screen. Otherwise a new line is inserted through AddarticleToOrder. The
        /// landscape and portrait halves do the same on the grid or the list adapter. Changed lines
        /// are written at the end and the order totals redrawn.
        /// </summary>
        private void IncreaseQuantityValue_WithoutDialog(OOrderEntryGridViewAdapter gridViewAdapter, OOrderEntryListViewAdapter listViewAdapter, List<Logistik.Models.OrderEntry.View.Order.OrderLine> orderLinesInView, Logistik.Models.OrderEntry.View.Order.OrderLine match, int positionScanned, Models.OrderEntry.View.Article artdetails)
        {
            if (orientation == OrderEntryController.ScreenOrientation.Landscape)
            {
                // Duplicate mode 0 merges scans of one article into one line; any other value adds
                // a line per scan.
                if ((OOApplication.OOApplicationData.Instance.SettingsOO4.ORDER_DUPLICATE_ARTICLE_MODE ?? 0) == 0)
                
                {
                    // match is the shown line with the scanned article, found by
                    // SearchScannedArticleInView.
                    if (match != null)
                    {
                        // Vi måste skicka över priset, är tyvärr en bugg.
                        if (artdetails != null)
                        {
                            // In some cases if special price, this is working for post price changes.
                            if (artdetails.Price != match.GalbemexPrice)
                            {
                                // Price rule: only a fetched price that differs from the one
                                // stored on the line is applied. The line's own Price is filled
                                // only while it is empty, so a price set on the line is kept.
                                // Example: Price 12, stored fetched price 10, new fetched price
                                // 11: the stored fetched price becomes 11 and Price stays 12.
                                match.GalbemexPrice = artdetails.Price;
                                if (match.Price == null)
                                {
                                    match.CalculatedPrice = artdetails.Price;
                                    match.Price = artdetails.Price;
                                }
                            }
                        }


                        // Adds the scanned quantity. Example: a line at 3 and buffer text 2 give
                        // 5, and the row total is recomputed for 5. A line with no quantity stays
                        // null, since adding to a null decimal? yields null, and its total is then
                        // computed for 0.
                        match.QuantityOrdered += SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
                        match.TotalSumma = OrderHelper.CalcRowTotalAfterChanged(match, match.QuantityOrdered ?? 0);
                        // In some cases we need the artickle currency.
                        match.Currency = scannedarticle.Currency;


                        Globals.Instance.IsDataChanged = true;
                        // The global list becomes the adapter's own list object, so both hold the
                        // merged line.
                        Globals.Instance.CurrentOrderLines_OOrderEntry = orderLinesInView;
                        // The line is written to SQLite at once; the write at the end of the
                        // method writes all lines again because IsDataChanged is set.
                        oController.UpdateOrderLineInDatabase(match);

                        RunOnUiThread(() =>
                        {
                            // match already is the element at positionScanned, so the assignment
                            // keeps the same object, and the notify redraws it.
                            gridViewAdapter.DataSource[positionScanned] = match;
                            gridViewAdapter.NotifyDataSetChanged();
                            gridViewarticles.SmoothScrollToPosition(positionScanned);
                            (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).SetActiveBackground(positionScanned);

                            if (editProdLayout.Visibility == ViewStates.Visible)
                            {
                                // The open panel may be showing this line, so it is refilled with
                                // the new quantity.
                                PopulateEditLayoutWithNewData(positionScanned);
                            }
                        });
                    }
                    else
                    {
                        // Vi måste skicka över priset, är tyvärr en bugg.
                        if (artdetails != null)
                        {
                            // Price and price list come from the extended data when that was
                            // fetched.
                            scannedarticle.Price = artdetails.Price;
                            scannedarticle.PriceList = artdetails.PriceList;
                        }

                        // A new line starts at the scanned quantity, parsed back from the buffer
                        // text.
                        scannedarticle.Quantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
                        // Inserts the line in SQLite and reloads the view from SQLite.
                        AddarticleToOrder(scannedarticle);
                        Globals.Instance.IsDataChanged = true;

                        RunOnUiThread(() =>
                        {
                            gridViewAdapter.NotifyDataSetChanged();
                            // Count - 1 is the last row of the adapter after the reload; it gets
                            // the highlight.
                            gridViewarticles.SmoothScrollToPosition(gridViewAdapter.Count);
                            (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).SetActiveBackground(gridViewAdapter.Count - 1);
                        });
                    }
                }
                else
                {
                    // Vi måste skicka över priset, är tyvärr en bugg.
                    if (artdetails != null)
                    {
                        scannedarticle.Price = artdetails.Price;
                        scannedarticle.PriceList = artdetails.PriceList;
                    }

                    scannedarticle.Quantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
                    AddarticleToOrder(scannedarticle);
                    Globals.Instance.IsDataChanged = true;

                    RunOnUiThread(() =>
                    {
                        gridViewAdapter.NotifyDataSetChanged();
                        gridViewarticles.SmoothScrollToPosition(gridViewAdapter.Count);
                        (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).SetActiveBackground(gridViewAdapter.Count - 1);
                    });
                }

                // Writes any changed lines so that SQLite matches the screen.
                SaveAllCurrentOrderLinesSQLite();
            }
            else
            {
                // Portrait half: the same steps on the list adapter.
                if ((OOApplication.OOApplicationData.Instance.SettingsOO4.ORDER_DUPLICATE_ARTICLE_MODE ?? 0) == 0)
                {
                    if (match != null)
                    {
                        // Vi måste skicka över priset, är tyvärr en bugg.
                        if (artdetails != null)
                        {
                            // In some cases if special price, this is working for post price changes.
                            if (artdetails.Price != match.GalbemexPrice)
                            {
                                match.GalbemexPrice = artdetails.Price;
                                if (match.Price == null)
                                {
                                    match.CalculatedPrice = artdetails.Price;
                                    match.Price = artdetails.Price;
                                }
                            }
                        }


                        match.QuantityOrdered += SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
                        match.TotalSumma = OrderHelper.CalcRowTotalAfterChanged(match, Convert.ToDecimal(match.QuantityOrdered));
                        // In some cases we need the artickle currency.
                        match.Currency = scannedarticle.Currency;


                        Globals.Instance.IsDataChanged = true;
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
                        // Vi måste skicka över priset, är tyvärr en bugg.
                        if (artdetails != null)
                        {
                            scannedarticle.Price = artdetails.Price;
                            scannedarticle.PriceList = artdetails.PriceList;
                        }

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

                }
                else
                {
                    // Vi måste skicka över priset, är tyvärr en bugg.
                    if (artdetails != null)
                    {
                        scannedarticle.Price = artdetails.Price;
                        scannedarticle.PriceList = artdetails.PriceList;
                    }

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

                SaveAllCurrentOrderLinesSQLite();
            }


            // The order totals are recomputed from the global list.
            RunOnUiThread(() => { SetOrdersTotalCountAndPrice(); });
        }

        /// <summary>
        /// Hands the scan to the quantity screen (OrderEntryArticleInfoQuantity): the article as
        /// JSON, the existing line if one is found, the order id and the scan buffer. That screen
        /// takes over from here, and this activity reloads from SQLite in OnResume.
        /// </summary>
        private void StartActivityDialog(Models.OrderEntry.View.Article artdetails)
        {
            Models.OrderEntry.Order.OrderLine orderline = null;
            // With duplicate mode 0 the existing line is looked up; with any other mode orderline
            // stays null and the quantity screen gets no line.
            if ((OOApplication.OOApplicationData.Instance.SettingsOO4.ORDER_DUPLICATE_ARTICLE_MODE ?? 0) == 0)

            {
                // The line is looked up by the scanned article's number, so this also works when
                // GetArticle returned null.
                orderline = SQLiteController.GetOrderLineByartNr(scannedarticle.ArtNr, loadedOrderId.ToString());
            }

            // With extended data the article is enriched with unit, currency, stock, weight, price
            // and price list before it is serialized.
            if (artdetails != null)
            {
                // In some cases if special price, this is working for post
                // price changes.

                if (orderline != null)
                {
                    // This follows the same price rule as the in-place add: GalbemexPrice is
                    // refreshed, and the line's own price is set only if it was empty.
                    if (artdetails.Price != orderline.GalbemexPrice)
                    {
                        orderline.GalbemexPrice = artdetails.Price;
                        if (orderline.Price == null)
                        {
                            orderline.CalculatedPrice = artdetails.Price;
                            orderline.Price = artdetails.Price;
                        }
                    }

                }

                scannedarticle.Unit = artdetails.Unit;

                // In some cases we need the artickle currency.
                scannedarticle.Currency = artdetails.Currency;
                scannedarticle.QuantityInStock = artdetails.QuantityInStock;
                scannedarticle.QuantityOrderedInStock = artdetails.QuantityOrderedInStock;
                scannedarticle.QuantityAvailable = artdetails.QuantityAvailable;
                scannedarticle.Weight = artdetails.Weight;

                // Vi måste skicka över priset, är tyvärr en bugg.
                scannedarticle.Price = artdetails.Price;
                scannedarticle.PriceList = artdetails.PriceList;

                String scanneditem = JsonConvert.SerializeObject(scannedarticle);

                var intent = new Intent(this, typeof(OrderEntryArticleInfoQuantity));

                if (orderline != null)
                {
                    String orderlineSerialized = JsonConvert.SerializeObject(orderline);
                    intent.PutExtra("orderLine", orderlineSerialized);
                }
                else
                {
                    // An empty string is sent when there is no existing line.
                    intent.PutExtra("orderLine", string.Empty);
                }

                intent.PutExtra("articleInfo", scanneditem);
                // The order id goes as an int extra.
                intent.PutExtra("orderId", loadedOrderId);

                // scannerBuffer is modified in case of keypad input
                intent.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(scannerBuffer));

                StartActivity(intent);
            }
            else
            {
                // Without extended data the article goes as the search found it. A missing line is
                // sent here as the JSON text null, not as an empty string, since the serializer
                // writes a null object that way.
                RunOnUiThread(() => Toast.MakeText(this, "Misslyckades att hämta utökad artikelinformation...", ToastLength.Short).Show());
                String scanneditem = JsonConvert.SerializeObject(scannedarticle);
                String orderlineSerialized = JsonConvert.SerializeObject(orderline);

                var intent = new Intent(this, typeof(OrderEntryArticleInfoQuantity));
                intent.PutExtra("articleInfo", scanneditem);
                intent.PutExtra("orderId", loadedOrderId);
                intent.PutExtra("orderLine", orderlineSerialized);

                // scannerBuffer is modified in case of keypad input
                intent.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(scannerBuffer));

                StartActivity(intent);
            }
        }


        /// <summary>
        /// Returns the grid's attached adapter, or else a new empty adapter that is not attached to
        /// the grid. Callers read and change that adapter's DataSource.
        /// </summary>
        private OOrderEntryGridViewAdapter SetGridViewAdapter()
        {
            OOrderEntryGridViewAdapter myAdapter;

            //assign or update the adapter with new item
            if (gridViewarticles.Adapter != null)
            {
                myAdapter = gridViewarticles.Adapter as OOrderEntryGridViewAdapter;
            }
            else
            {
                myAdapter = new OOrderEntryGridViewAdapter(this, Resource.Id.orderentry_packing_order_listview_content, new List<Logistik.Models.OrderEntry.View.Order.OrderLine>());
            }

            return myAdapter;
        }

        /// <summary>
        /// Returns the list view's attached adapter, or else a new empty adapter that is not
        /// attached to the view.
        /// </summary>
        private OOrderEntryListViewAdapter GetSetListViewAdapter()
        {
            OOrderEntryListViewAdapter myAdapter;

            //assign or update the adapter with new item
            if (listViewarticles.Adapter != null)
            {
                myAdapter = listViewarticles.Adapter as OOrderEntryListViewAdapter;
            }
            else
            {
                myAdapter = new OOrderEntryListViewAdapter(this, Resource.Id.orderentry_packing_order_listview_content, new List<Logistik.Models.OrderEntry.View.Order.OrderLine>());
            }

            return myAdapter;
        }

        /// <summary>
        /// Returns the first line with the scanned article's number, or null. With a duplicate mode
        /// other than 0 it returns null every time, so each scan adds its own line.
        /// </summary>
        private Logistik.Models.OrderEntry.View.Order.OrderLine SearchScannedArticleInView(List<Logistik.Models.OrderEntry.View.Order.OrderLine> myorderLines)
        {
            Models.OrderEntry.View.Order.OrderLine order = null;

            if ((OOApplication.OOApplicationData.Instance.SettingsOO4.ORDER_DUPLICATE_ARTICLE_MODE ?? 0) == 0)
            {
                order = myorderLines.Where(x => x.ArtNr == scannedarticle.ArtNr).FirstOrDefault();
            }

            return order;
        }

        /// <summary>
        /// Returns the adapter's own list, not a copy, so changes to its items show in the grid
        /// after a notify.
        /// </summary>
        private List<Logistik.Models.OrderEntry.View.Order.OrderLine> OrderLinesForGridViewFromAdapter(OOrderEntryGridViewAdapter gridadapter)
        {
            return gridadapter.DataSource;
        }

        /// <summary>
        /// Reads the list view's attached adapter and returns the very list the view shows.
        /// </summary>
        private List<Logistik.Models.OrderEntry.View.Order.OrderLine> OrderLinesForListViewFromAdapter()
        {
            return (listViewarticles.Adapter as OOrderEntryListViewAdapter).DataSource;
        }

        private void ShowarticleQtyDialog(Logistik.Models.OrderEntry.View.Article article)
        {
            if (myDialog != null)
            {
                myDialog = null;
            }


            myDialog = new Dialog(this);
            myDialog.SetContentView(Resource.Layout.orderentry_create_order_qty_dialog);
            TextView artinfo = myDialog.FindViewById<TextView>(Resource.Id.orderentry_create_order_qty_dialog_artinfo_txt);
            myarticleQtyDialog = myDialog.FindViewById<EditText>(Resource.Id.orderentry_create_order_qty_dialog_quantity_txt);
            favorite = myDialog.FindViewById<CheckBox>(Resource.Id.check_order_to_favorites);

            myDialog.SetTitle("Lägg till på order");
            artinfo.Text = "ArtNr: " + article.ArtNr + " | " + article.Description;
            Button myqtyokbtn = myDialog.FindViewById<Button>(Resource.Id.orderentry_create_order_qty_dialog_okbtn);
            Button mycancelqtybtn = myDialog.FindViewById<Button>(Resource.Id.orderentry_create_order_qty_dialog_cancelbtn);

            myDialog.Window.SetSoftInputMode(SoftInput.StateVisible);

            myarticleQtyDialog.RequestFocus();

            if (article.Favorite == true)
            {
                //tickmark checkbox
                favorite.Checked = true;
            }

            myDialog.Show();


            myqtyokbtn.Click += saveOrderLineButton_Click;   // save pressed, do the save method
            mycancelqtybtn.Click += cancelCreateOrderLine_Click;  //cancel dialog
            myarticleQtyDialog.KeyPress += (object sender, View.KeyEventArgs e) =>
            {
                e.Handled = false;

                if (e.Event.Action == Android.Views.KeyEventActions.Down && e.KeyCode == Keycode.Enter)
                {
                    SaveScanned();
                    e.Handled = true;
                }
            };    // if enter key pressed, do the save method
        }

        /// <summary>
        /// Long-press dialog for one row, which becomes the current line as soon as the dialog
        /// opens. For an article row the field edits its text row; for a text row it edits the
        /// description. Update writes the change into the adapter's list, makes that list the
        /// global list, sets IsDataChanged and writes to SQLite. Remove deletes the row from the
        /// global list and from SQLite by Id. It returns true.
        /// </summary>
        private bool showTextRowsWithArticleDialog(Android.Widget.AdapterView.ItemLongClickEventArgs e)
        {
            try
            {
                Logistik.Models.OrderEntry.View.Order.OrderLine myarticle = new Logistik.Models.OrderEntry.View.Order.OrderLine();

                var getorientation = getScreenOrientationGlobal();
                // The orientation is read once; the update and remove handlers use this value, not
                // a later one.
                switch(getorientation)
                {
                    case OrderEntryController.ScreenOrientation.Portrait:
                        myarticle = (listViewarticles.Adapter as OOrderEntryListViewAdapter).DataSource[e.Position];
                        Globals.Instance.CurrentOrder_OOrderEntry = myarticle;
                        break;
                    case OrderEntryController.ScreenOrientation.Landscape:
                        myarticle = (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).DataSource[e.Position];
                        Globals.Instance.CurrentOrder_OOrderEntry = myarticle;
                        break;
                }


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
                myDialog.SetTitle("Artikel info");
                myDialog.SetContentView(Resource.Layout.orderentry_create_order_qty_dialog_orderline_info);

                Button mypopupupdatebtn = myDialog.FindViewById<Button>(Resource.Id.orderentry_create_order_qty_dialog_orderline_info_updatebtn);
                Button myqtyokbtn = myDialog.FindViewById<Button>(Resource.Id.orderentry_create_order_qty_dialog_orderline_info_cancelbtn);
                Button myremoveorderlinebtn = myDialog.FindViewById<Button>(Resource.Id.order_entry_create_layout_updatebutton);

                TextView myRightTopArtDescription = myDialog.FindViewById<TextView>(Resource.Id.edit_artDescription_txt);
                TextView myRigthTopArtnr = myDialog.FindViewById<TextView>(Resource.Id.edit_art_number_txt);
                EditText textRowTxt = myDialog.FindViewById<EditText>(Resource.Id.orderentry_create_order_qty_dialog_orderline_info_quantity_txt);
         
                // Other row types open with an empty field.
                if(myarticle.RowType == Defs.TypeOfRow.art)
                {
                    myRightTopArtDescription.Text = myarticle.Description;
                    myRigthTopArtnr.Text = myarticle.ArtNr;
                    textRowTxt.Text = string.IsNullOrEmpty(myarticle.TextRow) ? string.Empty : myarticle.TextRow;
                    // Puts the cursor at the end of the existing text.
                    textRowTxt.SetSelection(textRowTxt.Text.Length);
                }
                else if(myarticle.RowType == Defs.TypeOfRow.Text)
                {
                    textRowTxt.Text = myarticle.Description;
                }
                
                // The button under the cancelbtn id only closes the dialog.
                myqtyokbtn.Click += (c, d) =>
                {
                    myDialog.Dismiss();
                    try
                    {
                        myDialog.Dispose();
                    }
                    catch { }
                    myDialog = null;
                };


                mypopupupdatebtn.Click += (c, d) =>
                {
                    //show the textrows if we are in portrait mode
                    if (getorientation == OrderEntryController.ScreenOrientation.Portrait)
                    {
                        if (myarticle.RowType == Defs.TypeOfRow.art)
                        {
                            var myorderentryadapter = (listViewarticles.Adapter as OOrderEntryListViewAdapter);
                            myorderentryadapter.DataSource[e.Position].TextRow = textRowTxt.Text;
                            // In preview mode the adapter's list is the filtered one, so the
                            // global list and the write below hold only the rows the preview
                            // shows.
                            Globals.Instance.CurrentOrderLines_OOrderEntry = myorderentryadapter.DataSource;
                            Globals.Instance.CurrentOrder_OOrderEntry = myorderentryadapter.DataSource[e.Position];
                            Globals.Instance.IsDataChanged = true;
                            myorderentryadapter.NotifyDataSetChanged();

                            myDialog.Dismiss();
                            try
                            {
                                myDialog.Dispose();
                            }
                            catch { }
                            myDialog = null;
                        }
                        else if(myarticle.RowType == Defs.TypeOfRow.Text)
                        {
                            //set the new value to description
                            var myorderentryadapter = (listViewarticles.Adapter as OOrderEntryListViewAdapter);
                            myorderentryadapter.DataSource[e.Position].Description = textRowTxt.Text;
                            Globals.Instance.CurrentOrderLines_OOrderEntry = myorderentryadapter.DataSource;
                            Globals.Instance.CurrentOrder_OOrderEntry = myorderentryadapter.DataSource[e.Position];
                            Globals.Instance.IsDataChanged = true;
                            myorderentryadapter.NotifyDataSetChanged();

                            myDialog.Dismiss();
                            try
                            {
                                myDialog.Dispose();
                            }
                            catch { }
                            myDialog = null;
                        }

                        // IsDataChanged was just set, so this writes the global list to SQLite.
                        SaveAllCurrentOrderLinesSQLite();
                    }
                    //show the textrows if we are in landscape mode
                    else if(getorientation == OrderEntryController.ScreenOrientation.Landscape)
                    {
                        if(myarticle.RowType == Defs.TypeOfRow.art)
                        {
                            var myorderentryadapter = (gridViewarticles.Adapter as OOrderEntryGridViewAdapter);
                            myorderentryadapter.DataSource[e.Position].TextRow = textRowTxt.Text;
                            Globals.Instance.CurrentOrderLines_OOrderEntry = myorderentryadapter.DataSource;
                            Globals.Instance.CurrentOrder_OOrderEntry = myorderentryadapter.DataSource[e.Position];
                            Globals.Instance.IsDataChanged = true;
                            myorderentryadapter.NotifyDataSetChanged();

                            myDialog.Dismiss();
                            try
                            {
                                myDialog.Dispose();
                            }
                            catch { }
                            myDialog = null;
                            // Clicks the row so that the grid's click handler refills the edit
                            // panel; only the landscape panel shows the text row.
                            gridViewarticles.PerformItemClick(gridViewarticles, e.Position, e.Id);
                        }
                        else if(myarticle.RowType == Defs.TypeOfRow.Text)
                        {
                            //set the new value to description
                            var myorderentryadapter = (gridViewarticles.Adapter as OOrderEntryGridViewAdapter);
                            myorderentryadapter.DataSource[e.Position].Description = textRowTxt.Text;
                            Globals.Instance.CurrentOrderLines_OOrderEntry = myorderentryadapter.DataSource;
                            Globals.Instance.CurrentOrder_OOrderEntry = myorderentryadapter.DataSource[e.Position];
                            Globals.Instance.IsDataChanged = true;
                            myorderentryadapter.NotifyDataSetChanged();

                            myDialog.Dismiss();
                            try
                            {
                                myDialog.Dispose();
                            }
                            catch { }
                            myDialog = null;
                        }
        
                        SaveAllCurrentOrderLinesSQLite();
                    }
                    // Hides the keyboard that the dialog opened on the field.
                    Helpers.ShowHideKeyboard.HideKeyboard(textRowTxt, this);
                };

                myremoveorderlinebtn.Click += (c, d) =>
                {

                    // The row is removed from the in-memory list and from SQLite by Id. In preview
                    // mode the adapter keeps its filtered list without the row. Otherwise it gets
                    // the global list back.
                    var removedId = Globals.Instance.CurrentOrder_OOrderEntry.Id;
                    Globals.Instance.CurrentOrderLines_OOrderEntry.RemoveAll(x => x.Id == removedId);
                    SQLiteController.RemoveOrderLine(removedId);
                    Globals.Instance.CurrentOrder_OOrderEntry = null;

                    if (getorientation == OrderEntryController.ScreenOrientation.Portrait)
                    {
                        var myorderentryadapter = (listViewarticles.Adapter as OOrderEntryListViewAdapter);
                        myorderentryadapter.DataSource = preorderMode ? myorderentryadapter.DataSource.Where(x => x.Id != removedId).ToList() : Globals.Instance.CurrentOrderLines_OOrderEntry;
                        Globals.Instance.IsDataChanged = true;

                        myorderentryadapter.NotifyDataSetChanged();

                        myDialog.Dismiss();
                        try
                        {
                            myDialog.Dispose();
                        }
                        catch { }
                        myDialog = null;
                    }
                    else if (getorientation == OrderEntryController.ScreenOrientation.Landscape)
                    {
                        var myorderentryadapter = (gridViewarticles.Adapter as OOrderEntryGridViewAdapter);
                        myorderentryadapter.DataSource = preorderMode ? myorderentryadapter.DataSource.Where(x => x.Id != removedId).ToList() : Globals.Instance.CurrentOrderLines_OOrderEntry;
                        Globals.Instance.IsDataChanged = true;

                        myorderentryadapter.NotifyDataSetChanged();

                        myDialog.Dismiss();
                        try
                        {
                            myDialog.Dispose();
                        }
                        catch { }
                        myDialog = null;
                    }
                };
                
                
                myDialog.Show();
                // Opens the keyboard on the field right after the dialog shows.
                Helpers.ShowHideKeyboard.ShowKeyboard(textRowTxt, this);
            }
            catch (System.Exception es)
            {

                RunOnUiThread(() => Toast.MakeText(this, es.Message, ToastLength.Short).Show());
            }
            return true;
        }

        /// <summary>
        /// Dialog that adds a free text row at the end of the order. The text row is saved to
        /// SQLite first, so it has a database Id before it joins the in-memory list. It uses the
        /// adapter of whichever view the current layout has.
        /// </summary>
        private void ShowTextRowDialog()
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
            myDialog.SetTitle("Infoga textrad");
            myDialog.SetContentView(Resource.Layout.orderentry_create_order_custom_textrow_dialog);

            Button mypopupupdatebtn = myDialog.FindViewById<Button>(Resource.Id.orderentry_create_order_qty_dialog_orderline_info_updatebtn);
            Button myqtyokbtn = myDialog.FindViewById<Button>(Resource.Id.orderentry_create_order_qty_dialog_orderline_info_cancelbtn);

            EditText textRowTxt =  myDialog.FindViewById<EditText>(Resource.Id.orderentry_create_order_qty_dialog_orderline_info_quantity_txt);

            // Cancel closes the dialog without adding a row.
            myqtyokbtn.Click += (c, d) =>
            {
                myDialog.Dismiss();
                try
                {
                    myDialog.Dispose();
                }
                catch { }
            };

            // add the typed textrow
            mypopupupdatebtn.Click += (c, d) =>
            {
            // Only the view of the current layout exists, so the null-conditional reads leave the
            // other adapter null and the branch below picks the right one.
            var orderentryadapter = (listViewarticles?.Adapter as OOrderEntryListViewAdapter);
            var gridadapter = (gridViewarticles?.Adapter as OOrderEntryGridViewAdapter);
            // Empty text adds no row, but the adapter is still reset to the global list and
            // IsDataChanged is set.
            if (!string.IsNullOrEmpty(textRowTxt.Text))
                    {
                        var orderline = new Logistik.Models.OrderEntry.View.Order.OrderLine()
                    { Description = textRowTxt.Text, RowType = Defs.TypeOfRow.Text, OrderId = loadedOrderId};
                    
                    // The insert returns the new row's database Id.
                    int insertedorderLine = oController.AddOrderLineToOrderInDatabase(orderline);
                    orderline.Id = insertedorderLine;
                    // Appended to the global list, so the text row shows last.
                    Globals.Instance.CurrentOrderLines_OOrderEntry.Add(orderline);
                    }
                    Globals.Instance.IsDataChanged = true;
                    if (orderentryadapter != null)
                    {
                        // The adapter shows the full global list afterwards, in preview mode too.
                        orderentryadapter.DataSource = Globals.Instance.CurrentOrderLines_OOrderEntry;
                        orderentryadapter.NotifyDataSetChanged();
                    }
                    else if (gridadapter != null)
                    {
                        gridadapter.DataSource = Globals.Instance.CurrentOrderLines_OOrderEntry;
                        gridadapter.NotifyDataSetChanged();
                    }

                    myDialog.Dismiss();
                    try
                    {
                        myDialog.Dispose();
                    }
                    catch { }
                };

                Helpers.ShowHideKeyboard.ShowKeyboard(textRowTxt, this);
                myDialog.Show();
        }

        /// <summary>
        /// Opens the quantity screen for the selected line's article. It fetches the article, looks
        /// up this order's line by article number in SQLite, and sends the article with the
        /// selected line's quantity and Id so that the screen edits that line. Without a fetched
        /// article it only shows a toast.
        /// </summary>
        private async Task GetarticleInfo(string nr)
        {
            // No scan is involved, so the buffer starts with type NONE; the article's own barcode
            // becomes its search key below.
            scannerBuffer = ScannerBuffer.newInstance(BCType.NONE, Activity_Request_ScannerBuffer_Settings.OrderOnline);

            // send the search request
            Models.OrderEntry.View.Article artdetails = await ApplicationController.GetArticle(nr);

            if (artdetails == null)
            {
                RunOnUiThread(() => Toast.MakeText(this, "Ingen artikel hittades.", ToastLength.Long).Show());
                return;
            }

            Models.OrderEntry.Order.OrderLine orderline = SQLiteController.GetOrderLineByartNr(artdetails.ArtNr, loadedOrderId.ToString());
            Models.OrderEntry.View.Article artdetailsObj = artdetails;


            scannerBuffer.OriginalParsedBarcode = artdetails.Barcode;
            // Quantity and Id come from the selected line, which has to be set.
            artdetailsObj.Quantity = Convert.ToDecimal(Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered);
            artdetailsObj.Id = Globals.Instance.CurrentOrder_OOrderEntry.Id;

            string artinfo = JsonConvert.SerializeObject(artdetailsObj);
            var intent = new Intent(this, typeof(OrderEntryArticleInfoQuantity));
            intent.PutExtra("articleInfo", artinfo);

            // Extended price rule: after a new fetched price, an empty Price takes it together
            // with CalculatedPrice, and a Price that differs from the new fetched price becomes
            // CalculatedPrice. Example: Price 12 and a new fetched price 11 give CalculatedPrice
            // 12. These changes go only into the serialized line; nothing here writes them to
            // SQLite.
            if (orderline != null)
            {
                // In some cases if special price, this is working for post
                // price changes.
                // Vi måste skicka över priset, är tyvärr en bugg.
                if (artdetailsObj.Price != orderline.GalbemexPrice)
                {
                    orderline.GalbemexPrice = artdetailsObj.Price;
                    if (orderline.Price == null)
                    {
                        orderline.Price = artdetailsObj.Price;
                        orderline.CalculatedPrice = artdetailsObj.Price;
                    }
                    else if (orderline.Price != orderline.GalbemexPrice)
                    {
                        orderline.CalculatedPrice = orderline.Price;
                    }
                }


                string artinfo2 = JsonConvert.SerializeObject(orderline);
                intent.PutExtra("orderLine", artinfo2);
            }
            else
            {
                intent.PutExtra("orderLine", string.Empty);
            }

            intent.PutExtra("orderId", loadedOrderId);

            // scannerBuffer is modified in case of keypad input
            intent.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(scannerBuffer));
            StartActivity(intent);
        }

        //utility method to create dialog box
        private bool displayDialogQuestions(string title, string message)
        {

            // Question shown after a failed save, with the report as its body. Staying keeps the
            // order open; leaving writes lines, clears the active order id and finishes, as the
            // leave question on back does.
            Android.App.AlertDialog.Builder builder = new AlertDialog.Builder(this);
            TextView tv = new TextView(this);
            // new for change to title
            tv.Text = title;
            // A custom title view at 18 dip.
            tv.SetTextSize(Android.Util.ComplexUnitType.Dip, 18);
            builder.SetCustomTitle(tv);
            builder.SetMessage(message);
            builder.SetPositiveButton("Tillbaka till order", showOrder);
            builder.SetNeutralButton("Lämna order", closeDialogBox);

            if (myDialog != null)
            {
                myDialog = null;
            }

            myDialog = builder.Create();
            myDialog.Show();
            return true;
        }

        // methods transferred from previous version
        private void deleteOrder(object sender, DialogClickEventArgs e)
        {
            DismissOrder();
            Finish();
            myDialog.Dismiss();
            try
            {
                myDialog.Dispose();
            }
            catch { }
            myDialog = null;
        }

        /// <summary>
        /// Leave handler: the same steps as ConfirmNavigation's leave button, then the question is
        /// closed.
        /// </summary>
        private void closeDialogBox(object sender, DialogClickEventArgs e)
        {
            // save all current orderlines in sqlite and reset the datachanged
            SaveAllCurrentOrderLinesSQLite();
            OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId = null;
            Finish();
            myDialog.Dismiss();
            try
            {
                myDialog.Dispose();
            }
            catch { }
            myDialog = null;
        }

        /// <summary>
        /// Stay handler: only closes the question.
        /// </summary>
        private void showOrder(object sender, DialogClickEventArgs e)
        {
            myDialog.Dismiss();
            try
            {
                myDialog.Dispose();
            }
            catch { }
            myDialog = null;
        }

        private void saveOrderLineButton_Click(object sender, System.EventArgs e)
        {
            SaveScanned();
        }

        private void SaveScanned()
        {
            try
            {
                if (myDialog != null)
                {
                    if (decimal.TryParse(myarticleQtyDialog.Text, System.Globalization.NumberStyles.AllowDecimalPoint, Defs.LOCALE, out decimal tmpVal))
                    {
                        scannedarticle.Quantity = tmpVal;
                    }
                    else
                    {
                        RunOnUiThread(() => Toast.MakeText(this, "Ogiltigt värde.", ToastLength.Long).Show());
                    }

                    if (favorite.Checked == true)
                    {
                        scannedarticle.Favorite = true;
                        oController.AddorUpdateFavoriteToSqlite(scannedarticle);
                    }

                    scannedarticle.Template = (int)Globals.Instance.CurrentOrderTemplate;
                    // add selected article to order in sqlite
                    AddarticleToOrder(scannedarticle);
                }
            }
            catch (System.Exception ex)
            {
                Log.Error("save scanned article in orderlist", ex.Message);
            }
            finally
            {
                myDialog.Dismiss();

                try
                {
                    myDialog.Dispose();
                }
                catch { }

                myDialog = null;
            }
        }

        private void cancelCreateOrderLine_Click(object sender, System.EventArgs e)
        {
            if (myDialog != null)
            {
                myDialog.Dismiss();
                try
                {
                    myDialog.Dispose();
                }
                catch { }

                myDialog = null;
            }
        }

        /// <summary>
        /// Inserts the article as a line with its Quantity through the controller, then reloads
        /// from SQLite and scrolls to the old row count. Example: 4 rows before the insert give
        /// position 4, the fifth row after the reload. Without an adapter the count is -1 and the
        /// reload does not scroll. Called on the UI thread, RunOnUiThread runs the reload at once,
        /// so the caller's notify and highlight that follow see the reloaded list.
        /// </summary>
        private void AddarticleToOrder(Logistik.Models.OrderEntry.View.Article art)
        {
            // this calls the method in controller to add the articles to a orderline
            oController.AddToOrderLineInDatabase(art, loadedOrderId, art.Quantity);

            // get correct position to smooth scroll to
            // update the adapter and scroll down
            int pos = GetAdapterCount();

            // run on UI-thread to prevent exception
            RunOnUiThread(() => RefreshViewFromDB(pos));
        }

        /// <summary>
        /// Gives the list view a new list: it replaces the DataSource of the attached adapter, or
        /// it creates and attaches the adapter. position -1 means no scroll.
        /// </summary>
        private void RefreshListView(List<Logistik.Models.OrderEntry.View.Order.OrderLine> myOrderLines, int position)
        {
            if (listViewarticles.Adapter != null)
            {
                (listViewarticles.Adapter as OOrderEntryListViewAdapter).DataSource = myOrderLines;
                if (position != -1)
                {
                    listViewarticles.SmoothScrollToPosition(position);
                }
            }

            if (listViewarticles.Adapter == null)
            {
                OOrderEntryListViewAdapter itemList = new OOrderEntryListViewAdapter(this, Resource.Id.orderentry_packing_order_listview_content, myOrderLines);
                listViewarticles.Adapter = itemList;
                if (position != -1)
                {
                    listViewarticles.SmoothScrollToPosition(position);
                }
            }
        }

        /// <summary>
        /// The same for the grid; a new adapter is also kept in orderentryadapter.
        /// </summary>
        private void RefreshGridView(List<Logistik.Models.OrderEntry.View.Order.OrderLine> myOrderLines, int position)
        {

            if (gridViewarticles.Adapter == null)
            {
                this.orderentryadapter = new OOrderEntryGridViewAdapter(this, Resource.Id.orderentry_packing_order_listview_content, myOrderLines);
                // assign new adapter
                gridViewarticles.Adapter = orderentryadapter;
                if (position != -1)
                {
                    gridViewarticles.SmoothScrollToPosition(position);
                }
            }
            else
            {
                (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).DataSource = myOrderLines;
                if (position != -1)
                {
                    gridViewarticles.SmoothScrollToPosition(position);
                }
            }
        }

        /// <summary>
        /// Preview grid: only lines with a quantity above 0 are shown. Zero, negative and null
        /// quantities drop out, because a null compared with &gt; is false. Example: quantities 2,
        /// 0, null and -1 leave one row.
        /// </summary>
        private void RefreshGridViewPreorderMode(List<Logistik.Models.OrderEntry.View.Order.OrderLine> myOrderLines)
        {
            // filter out the articles that have been selected for removal
            List<Logistik.Models.OrderEntry.View.Order.OrderLine> myorders = myOrderLines.Where(x => x.QuantityOrdered > 0).ToList();

            if (gridViewarticles.Adapter == null)
            {
                this.orderentryadapter = new OOrderEntryGridViewAdapter(this, Resource.Id.orderentry_packing_order_listview_content, myorders);
                // assign new adapter
                gridViewarticles.Adapter = orderentryadapter;
            }
            else
            {
                (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).DataSource = myorders;
            }
        }

        /// <summary>
        /// The same filter for the preview list.
        /// </summary>
        private void RefreshListViewPreorderMode(List<Logistik.Models.OrderEntry.View.Order.OrderLine> myOrderLines)
        {
            // filter out the articles that have been selected for removal
            List<Logistik.Models.OrderEntry.View.Order.OrderLine> myorders = myOrderLines.Where(x => x.QuantityOrdered > 0).ToList();

            if (listViewarticles.Adapter != null)
            {
                (listViewarticles.Adapter as OOrderEntryListViewAdapter).DataSource = myorders;
            }

            if (listViewarticles.Adapter == null)
            {
                OOrderEntryListViewAdapter itemList = new OOrderEntryListViewAdapter(this, Resource.Id.orderentry_packing_order_listview_content, myorders);
                listViewarticles.Adapter = itemList;
            }
        }

        /// <summary>
        /// Redraws from the in-memory global list without reading SQLite; QuantityChanged_Txt uses
        /// it after quantity edits. It takes the orientation stored in Globals instead of reading
        /// it again.
        /// </summary>
        private void RefreshViewLocalData()
        {
            var orientation = Globals.Instance.ScreenOrientation;

            if (orientation == OrderEntryController.ScreenOrientation.Portrait)
            {
                if (!preorderMode)
                {
                    RefreshListView(Globals.Instance.CurrentOrderLines_OOrderEntry, -1);
                }
                else
                {
                    RefreshListViewPreorderMode(Globals.Instance.CurrentOrderLines_OOrderEntry);
                }
            }
            else if (orientation == OrderEntryController.ScreenOrientation.Landscape)
            {
                if (!preorderMode)
                {
                    RefreshGridView(Globals.Instance.CurrentOrderLines_OOrderEntry, -1);
                }
                else
                {
                    RefreshGridViewPreorderMode(Globals.Instance.CurrentOrderLines_OOrderEntry);
                }
            }
        }

        /// <summary>
        /// Reloads lines from SQLite into the view of the current layout: the whole order in normal
        /// mode, or the Saved and DecideForMe lines in preview mode. position is passed through for
        /// scrolling, -1 for none.
        /// </summary>
        private void RefreshViewFromDB(int position)
        {
            var orientation = Globals.Instance.ScreenOrientation;
            if (orientation == OrderEntryController.ScreenOrientation.Portrait)
            {
                if (!preorderMode)
                {
                    PopulateOrderFromDbPortrait(loadedOrderId, position);
                }
                else
                {
                    PopulateListViewPreviewOrder_Portrait(position);
                }
            }
            else if (orientation == OrderEntryController.ScreenOrientation.Landscape)
            {
                if (!preorderMode)
                {
                    PopulateOrderFromDbLandscape(loadedOrderId, position);
                }
                else
                {
                    PopulateListViewPreviewOrder_Landscape(position);
                }
            }
        }

        /// <summary>
        /// Gets the screen orientation by loaded config and also verifies in what oreitation we are have been using the device.
        /// </summary>
        /// <returns></returns>
        private OrderEntryController.ScreenOrientation getScreenOrientationGlobal()
        {
            var orientationConfig = Resources.Configuration.Orientation;

            switch (orientationConfig)
            {
                case Android.Content.Res.Orientation.Portrait:
                    Globals.Instance.ScreenOrientation = OrderEntryController.ScreenOrientation.Portrait;
                    break;
                case Android.Content.Res.Orientation.Landscape:
                    Globals.Instance.ScreenOrientation = OrderEntryController.ScreenOrientation.Landscape;
                    break;
                // Other configuration values keep the last stored orientation, so the method
                // returns the previous one.
                default:
                    break;
            }
            return Globals.Instance.ScreenOrientation;
        }

        /// <summary>
        /// Adds 1 to the selected line by writing the new number into the panel's quantity field;
        /// the field's change handler then updates the list entry, the row total and SQLite.
        /// Example: 2 becomes 3, shown with the line's number of decimals. A null quantity stays
        /// null, since null plus 1 is null, and the field keeps its text.
        /// </summary>
        private void addQuantityBtn_Click(object sender, System.EventArgs e)
        {
            int clicknr = 1;
            {
                // Update the edittextbox
                var line = new Logistik.Models.OrderEntry.View.Order.OrderLine();
                // fetch order item from the top edit text element
                line = Globals.Instance.CurrentOrder_OOrderEntry;
                decimal? d = line.QuantityOrdered + clicknr;

                 if (d != null)
                {
                    string s = SVCultureInvaraint.ToString_With_Predefinied_Decimals(d.Value, UnitHelper.NrOfDecimalsFromArticle(line));
                    // From a click handler on the UI thread this runs at once, so the text is
                    // already set when it is read back below.
                    RunOnUiThread(() => artQty_PopUpTxt.Text = s);
                }

                if (!string.IsNullOrEmpty(artQty_PopUpTxt.Text))
                {
                    // Reads the formatted value back into the line.
                    line.QuantityOrdered = SVCultureInvaraint.ConvertToDecimalCultureInfo(artQty_PopUpTxt.Text);

                    // save the current updated line to the Globals saving state!
                    Globals.Instance.CurrentOrder_OOrderEntry = new Logistik.Models.OrderEntry.View.Order.OrderLine();
                    Globals.Instance.CurrentOrder_OOrderEntry = line;
                }
            }

            Globals.Instance.IsDataChanged = true;
        }

        /// <summary>
        /// Subtracts 1, treating a null quantity as 0. There is no lower limit: 0 becomes -1, and
        /// the save check counts negative lines as lines with a quantity.
        /// </summary>
        private void removeQuantityBtn_Click(object sender, System.EventArgs e)
        {
            var line = Globals.Instance.CurrentOrder_OOrderEntry;
            decimal? d = line.QuantityOrdered ?? 0;
            decimal? dtemp = line.QuantityOrdered ?? 0;

            RunOnUiThread(() => artQty_PopUpTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(dtemp.Value - 1, UnitHelper.NrOfDecimalsFromArticle(line)));

            if (!string.IsNullOrEmpty(artQty_PopUpTxt.Text))
            {
                line.QuantityOrdered = SVCultureInvaraint.ConvertToDecimalCultureInfo(artQty_PopUpTxt.Text);

                // save the current updated line to the Globals saving state!
                Globals.Instance.CurrentOrder_OOrderEntry = new Logistik.Models.OrderEntry.View.Order.OrderLine();
                Globals.Instance.CurrentOrder_OOrderEntry = line;
            }

            Globals.Instance.IsDataChanged = true;
        }

        /// <summary>
        /// Runs on every change of the panel's quantity text. For a selected line with an article
        /// number, which text rows lack, a new value is stored on the current line and on the
        /// global list entry with the same ArtNr and Id. The row total is then recomputed, the view
        /// redrawn from memory and the line written to SQLite. An empty field counts as 0. Text
        /// that does not parse throws, and the catch logs it without storing anything.
        /// </summary>
        private void QuantityChanged_Txt(object sender, System.EventArgs e)
        {
            try
            {
                if (Globals.Instance.CurrentOrder_OOrderEntry != null && !string.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.ArtNr))
                {
                    // When the field is set to the value the line already has, as the edit panel
                    // fill does, the write is skipped and only the order totals refresh.
                    decimal? oldquantity = Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered;
                    decimal newquantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(artQty_PopUpTxt.Text);

                    // if difference
                    if (oldquantity != newquantity)
                    {
                        Globals.Instance.IsDataChanged = true;

                        // if something is added in textbox - convert to onlyNumbers, otherwise set to 0
                        if (!string.IsNullOrEmpty(artQty_PopUpTxt.Text))
                        {
                            Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered = SVCultureInvaraint.ConvertToDecimalCultureInfo(artQty_PopUpTxt.Text);
                            // update totalSumrow
                            var item = (Globals.Instance.CurrentOrderLines_OOrderEntry.Where(x => x.ArtNr == Globals.Instance.CurrentOrder_OOrderEntry.ArtNr).Where(x => x.Id == Globals.Instance.CurrentOrder_OOrderEntry.Id)).FirstOrDefault();
                            item.QuantityOrdered = Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered;

                            // Example: typing 4 on a line at 3 gives quantity 4 and a row total
                            // computed for 4.
                            item.TotalSumma = OrderHelper.CalcRowTotalAfterChanged(Globals.Instance.CurrentOrder_OOrderEntry, Convert.ToDecimal(item.QuantityOrdered));

                            // refresh the screen
                            RefreshViewLocalData();
                        }
                        else
                        {
                            Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered = 0;
                            // update totalSumrow
                            var item = (Globals.Instance.CurrentOrderLines_OOrderEntry.Where(x => x.ArtNr == Globals.Instance.CurrentOrder_OOrderEntry.ArtNr).Where(x => x.Id == Globals.Instance.CurrentOrder_OOrderEntry.Id)).FirstOrDefault();
                            item.QuantityOrdered = 0;

                            // refresh the screen
                            RefreshViewLocalData();
                        }

                        oController.UpdateOrderLineInDatabase(Globals.Instance.CurrentOrder_OOrderEntry);
                    }

                    RunOnUiThread(() => { SetOrdersTotalCountAndPrice(); });
                }
            }
            catch (System.Exception ex)
            {
                Log.Error("QuantityEditTextChanged ", ex.Message);
            }
        }

        /// <summary>
        /// Starts an external barcode scanner app through an implicit intent with request code 0.
        /// With no app to handle the intent, the start throws and a toast reports it. The result
        /// arrives in OnActivityResult.
        /// </summary>
        private void textViewOrderEntryOrderStarScan_Click(object sender, System.EventArgs e)
        {
            try
            {
                var intent = new Intent("com.google.zxing.client.android.SCAN");
                intent.PutExtra("SCAN_FORMATS", "EAN13, CODE_39,CODE_93,CODE_128,DATA_MATRIX,ITF,CODABAR");
                StartActivityForResult(intent, 0);
            }
            catch (System.Exception ex)
            {
                RunOnUiThread(() => Toast.MakeText(this, "Misslyckades att starta kamera / scanner: " + ex.Message, ToastLength.Long).Show());
            }
        }

        /// <summary>
        /// The camera scan's answer (request 0): its SCAN_RESULT goes the hand scanner's way.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == 0 && resultCode == Result.Ok && data != null)
            {
                BarcodeRead(data.GetStringExtra("SCAN_RESULT"), data.GetStringExtra("SCAN_RESULT_FORMAT"));
            }
        }

        /// <summary>
        /// Footer totals from the global list. The quantity sum skips null quantities and uses the
        /// largest number of decimals any row needs; the money sum counts a null row total as 0.
        /// Example: quantities 2, 1.5 and null sum to 3.5. The currency label stays hidden.
        /// </summary>
        private void SetOrdersTotalCountAndPrice()
        {
            ordersArticleCountTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrderLines_OOrderEntry.Sum(x => x.QuantityOrdered), GetMaxDecimalsFromRows());
            orderTotalPriceTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrderLines_OOrderEntry.Sum(x => x.TotalSumma ?? 0), null);
            orderTotalCurrenctTxt.Visibility = ViewStates.Gone;
        }

        private int GetMaxDecimalsFromRows()
        {
            return UnitHelper.GetMaxDecimalsFromRows(Globals.Instance.CurrentOrderLines_OOrderEntry);
        }

        /// <summary>
        /// Row count of the adapter on screen, or -1 when it has none. Any orientation other than
        /// portrait reads the grid.
        /// </summary>
        private int GetAdapterCount()
        {
            int i = -1;
            //check out current orientation
            orientation = getScreenOrientationGlobal();


            if (orientation == OrderEntryController.ScreenOrientation.Portrait)
            {
                if (listViewarticles.Adapter != null)
                {
                    i = (listViewarticles.Adapter as OOrderEntryListViewAdapter).DataSource.Count;
                }
            }
            else if (gridViewarticles.Adapter != null)
            {
                i = (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).DataSource.Count;
            }

            return i;
        }

        /// <summary>
        /// handles the button click event from listview search elements
        /// </summary>
        private void PerformarticleSelection(Logistik.Models.OrderEntry.View.Article article)
        {
            try
            {
                var art = article;
                var orderLineToSave = new Logistik.Models.OrderEntry.View.Order.OrderLine()
                {
                    ArtNr = art.ArtNr,
                    OrderId = OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId ?? -1,
                    RowNumber = -1,
                    RowType = Defs.TypeOfRow.art,
                    Unit = art.Unit,
                    QuantityOrdered = art.Quantity,
                    Description = art.Description,
                    Price = art.Price,
                    TextRow = art.TextRow,
                    Weight = art.Weight
                };

                int orderLineId = oController.AddOrderLineToOrderInDatabase(orderLineToSave);

                orderLineToSave.Id = orderLineId;
            }
            catch (System.Exception ex)
            {
                RunOnUiThread(() => Toast.MakeText(this, string.Format("Kunde inte lägga till orderrad."), ToastLength.Long).Show());
                Log.Error("OrderEntryarticleSearch.HandlearticleOnclick", ex.Message);
            }
        }
        #endregion

        #region MENU
        /// <summary>
        /// Keeps references to the menu items that change later; the home item is hidden.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            MenuInflater.Inflate(Resource.Menu.top_right_menu_portrait_edit_text_row, menu);
            cartItem = menu.FindItem(Resource.Id.topmenu_preoreview_order);
            searchItem = menu.FindItem(Resource.Id.topmenu_create_order_search_articles);
            favoritesItem = menu.FindItem(Resource.Id.topmenu_sort_articles);
            homeItem = menu.FindItem(Resource.Id.topmenu_homebutton);
            homeItem.SetVisible(false);
            return true;
        }

        /// <summary>
        /// Android calls this after the menu exists, so cartItem is set; the icon shows the preview
        /// state.
        /// </summary>
        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            //Modify for perview_order.
            if (preorderMode)
            {
                cartItem.SetIcon(Resource.Drawable.cart50);
            }
            else
            {
                cartItem.SetIcon(Resource.Drawable.cart_empty);
            }

            return base.OnPrepareOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);

            switch (item.ItemId)
            {
                case Resource.Id.topmenu_sort_articles:
                    // Changed lines are written first so that SQLite holds them while another
                    // screen is in front; OnResume reloads them when this screen returns.
                    SaveAllCurrentOrderLinesSQLite();
                    var intent = new Intent(this, typeof(OrderEntrySortarticles));
                    StartActivity(intent);
                    break;

                case Resource.Id.topmenu_create_order_search_articles:
                    SaveAllCurrentOrderLinesSQLite();
                    var intentsearch = new Intent(this, typeof(Activities.OrderEntryarticleSearch));
                    intentsearch.PutExtra("ActionClickState", "ActionClickState.AddToOrder");
                    intentsearch.PutExtra("OrderActionState", Defs.OrderEntryActivities.NewOrder.ToString());
                    StartActivity(intentsearch);
                    break;
                case Resource.Id.topmenu_preoreview_order:
                    informationLayout.Visibility = ViewStates.Gone;
                    // Toggles between the whole order and the preview.
                    PreviewOrder();
                    break;
                case Resource.Id.topmenu_create_order_about:
                    {
                        var intentoadialog = new Intent(this, typeof(Logistik.Activities.About));
                        StartActivity(intentoadialog);
                    }
                    break;
                case Resource.Id.topmenu_create_order_settings:
                    {
                        var intentsettingsdialog = new Intent(this, typeof(UserSettings));
                        StartActivity(intentsettingsdialog);
                    }
                    break;
                case Resource.Id.topmenu_create_order_entertext:
                    ShowTextRowDialog();
                    break;

                // The hidden home item picks the main screen by the server's app status flags;
                // with neither flag set nothing happens.
                case Resource.Id.topmenu_homebutton:
                    if (Globals.Instance.ServerGeneralSettings.LogistikAppStatus)
                    {
                        Intent m = new Intent(this, typeof(MainActivity));
                        StartActivity(m);
                    }
                    else if (Globals.Instance.ServerGeneralSettings.OrderOnlineAppStatus)
                    {
                        var m = new Intent(this, typeof(OrderEntryMainView));
                        StartActivity(m);
                    }
                    break;

                // The up arrow behaves like back.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Toggles the preview. It writes changed lines first so that the SQLite reload shows
        /// current quantities, closes the edit panel, swaps the cart icon and reloads either the
        /// filtered preview or the whole order. The populate methods do not read preorderMode, so
        /// setting it before or after them gives the same result.
        /// </summary>
        private void PreviewOrder()
        {
            // save all current orderlines in sqlite on each btn click event
            SaveAllCurrentOrderLinesSQLite();
          
            if (editProdLayout.Visibility == ViewStates.Visible)
            {
                editProdLayout.Visibility = ViewStates.Gone;
            }

            var orientation = getScreenOrientationGlobal();
            if (orientation == OrderEntryController.ScreenOrientation.Portrait)
            {
                if (!preorderMode)
                {
                    cartItem.SetIcon(Resource.Drawable.cart50);
                    PopulateListViewPreviewOrder_Portrait(-1);
                    preorderMode = true;
                }
                else if (preorderMode)
                {
                    cartItem.SetIcon(Resource.Drawable.cart_empty);
                    PopulateOrderFromDbPortrait(loadedOrderId, -1);
                    preorderMode = false;
                }
            }
            else if (orientation == OrderEntryController.ScreenOrientation.Landscape)
            {
                if (!preorderMode)
                {
                    preorderMode = true;
                    cartItem.SetIcon(Resource.Drawable.cart50);
                    PopulateListViewPreviewOrder_Landscape(-1);
                }
                else if (preorderMode)
                {
                    cartItem.SetIcon(Resource.Drawable.cart_empty);
                    PopulateOrderFromDbLandscape(loadedOrderId, -1);
                    preorderMode = false;
                }
            }
        }

        /// <summary>
        /// Sends the loaded order to the server and then runs the print and e-mail steps. The tap
        /// counter must be 1 or less, a connection must exist, the order must load from SQLite and
        /// at least one line needs a nonzero quantity. A progress dialog then shows, changed lines
        /// are written, the order is created remotely and the customer is updated if asked. The
        /// save ends with the print and e-mail result dialog, or with the failure question.
        /// </summary>
        private async Task<int> SaveOrderToGalbemex()
        {
            bool orderCreated = false;
            try
            {
                // Example: the first tap raised the counter to 1 and passes; a tap during the save
                // raises it to 2 and only plays the fail sound.
                if (nr_of_clicks_count <= 1)
                {
                    List<Logistik.Models.OrderEntry.View.PrintingModel> listPrintModel = new List<Logistik.Models.OrderEntry.View.PrintingModel>();

                    StringBuilder newline = new StringBuilder();

                    if (Helpers.WifiHelper.VerifyConnectionState(this))
                    {
                        Logistik.Models.OrderEntry.View.Order o = oController.Get_Loaded_Order_FromDatabase(loadedOrderId);

                        // The counter is cleared before the throw so that another tap can try
                        // again.
                        if (o == null) { nr_of_clicks_count = 0; throw new System.Exception("No order loaded for id " + loadedOrderId); }

                        // A null quantity passes neither test, so an order of only text rows, or
                        // with all quantities at zero, is refused.
                        if (Globals.Instance.CurrentOrderLines_OOrderEntry.Where(x => x.QuantityOrdered > 0 || x.QuantityOrdered < 0).Any())
                        {
                            //Creating the progressdialog.
                            RunOnUiThread(() => StartProgressDialog("Sparar order till Galbemex..."));

                            // save the clicked row
                            if (Globals.Instance.IsDataChanged)
                            {
                                SaveAllCurrentOrderLinesSQLite();
                            }
                            string ordermessage = string.Empty;
                            string custmessage = string.Empty;

                            ApplicationController aController = new ApplicationController();

                            OO4Service.CreateOrderResponse response = await aController.CreateNewOrderGalbemex(loadedOrderId);

                            // A response Nr of -1, or no response, means the server did not create
                            // the order.
                            if (response != null && (response.Nr != -1))
                            {
                                ordermessage = "Skapade order " + response.Nr;
                                orderCreated = true;

                                newline.AppendLine(ordermessage);

                                //Check for any multiple error messages from Galbemex during normal save.
                                if (!string.IsNullOrEmpty(response.ErrorMessage))
                                {
                                    newline.AppendLine("Fel - " + response.ErrorMessage);
                                    ordermessage = newline.ToString();
                                }

                                //Update Progressbar In process
                                RunOnUiThread(() => progressDialog.SetMessage(newline.ToString()));

                                //Update the customer info
                                if (OOApplication.OOApplicationData.Instance.OrderData.UpdateCustomerWithOrderSave == true)
                                {
                                    // The customer update runs once; the flag is cleared after it,
                                    // whatever its result.
                                    OO4Service.UpdateCustomerResponse res = await ApplicationController.UpdateCustomer(o.OrderHead);

                                    if (res.State != -1)
                                    {
                                        custmessage = "Kund " + OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer.Nr + " - " + res.Message;
                                        newline.AppendLine("Kund " + OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer.Nr + " - " + res.Message);
                                    }
                                    else
                                    {
                                        custmessage = "Det gick inte att uppatera kund -" + res.Message;
                                        newline.AppendLine("Det gick inte att uppatera kund -" + res.Message);
                                    }

                                    //Update Progressbar In process
                                    RunOnUiThread(() => progressDialog.SetMessage(newline.ToString()));
                                    OOApplication.OOApplicationData.Instance.OrderData.UpdateCustomerWithOrderSave = false;
                                }


                                // important to send the ordernr back, otherwise the customer will also be updated wrong
                                o.OrderHead.ordernr = Convert.ToInt32(response.Nr);

                                // The helpers run in this order, and each appends its outcome to
                                // newline, which becomes the progress message after each step.
                                // listPrintModel collects the entries handed to the final print
                                // and e-mail dialog.
                                await Helpers.OrderHelper.OrderAckPrint(o, newline, listPrintModel);

                                //Update Progressbar In process
                                RunOnUiThread(() => progressDialog.SetMessage(newline.ToString()));

                                await Helpers.OrderHelper.OrderAckEmail(o, newline, listPrintModel);

                                //Update Progressbar In process
                                RunOnUiThread(() => progressDialog.SetMessage(newline.ToString()));

                                await Helpers.OrderHelper.DeliveryNotePrint(o, newline, listPrintModel);

                                //Update Progressbar In process
                                RunOnUiThread(() => progressDialog.SetMessage(newline.ToString()));

                                await Helpers.OrderHelper.DeliveryNoteEmail(o, newline, listPrintModel);

                                //Update Progressbar In process
                                RunOnUiThread(() => progressDialog.SetMessage(newline.ToString()));

                                await Helpers.OrderHelper.PicklistPrint(o, newline, listPrintModel);

                                //Update Progressbar In process
                                RunOnUiThread(() => progressDialog.SetMessage(newline.ToString()));

                                await Helpers.OrderHelper.PicklistEmail(o, newline, listPrintModel);

                                //Update Progressbar In process
                                RunOnUiThread(() => progressDialog.SetMessage(newline.ToString()));
                                //Dismissing the dialog.
                                RunOnUiThread(() => DismissProgressDialog());

                                Helpers.PrintAndEmailDialogHelper newoh = new Helpers.PrintAndEmailDialogHelper();
                                RunOnUiThread(() => newoh.DisplayPrintEmailDialog(this, o, listPrintModel, ordermessage, custmessage));
                            }
                            else
                            {
                                //Update Progressbar In process
                                newline.Append("Något gick fel,kunde inte spara order- " + (response == null ? string.Empty : response.ErrorMessage));
                                //Dismissing the dialog.
                                RunOnUiThread(() => DismissProgressDialog());

                                RunOnUiThread(() => displayDialogQuestions("Info", newline.ToString()));
                                // Nothing was created, so another tap may try again.
                                nr_of_clicks_count = 0;
                            }
                        }
                        else
                        {
                            nr_of_clicks_count = 0;
                            Toast.MakeText(this, "Välj antal för artiklar innan du väljer att spara ordern", ToastLength.Long).Show();
                        }
                    }
                    else
                    {
                        nr_of_clicks_count = 0;
                        RunOnUiThread(() => Toast.MakeText(this, "Kunde inte spara order i Galbemex, anslutningen kunde inte upprättas.", ToastLength.Long).Show());
                    }
                }
                else
                {
                    PlaySoundFail();
                }
            }
            catch (System.Exception ex)
            {
                // Once the order exists remotely the counter stays up, so an error in a later
                // print or e-mail step cannot lead to a second order from another tap.
                if (!orderCreated)
                {
                    nr_of_clicks_count = 0;
                }
                RunOnUiThread(() => DismissProgressDialog());
                RunOnUiThread(() => Toast.MakeText(this, "Error " + ex.Message, ToastLength.Long).Show());
            }
            return 0;
        }

        private void DismissOrder()
        {
            oController.RemoveOrderFromDatabase(loadedOrderId);
            OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId = null;
        }

        /// <summary>
        /// Disposes any earlier progress dialog, then shows an indeterminate one with the given
        /// message.
        /// </summary>
        private void StartProgressDialog(string message)
        {
            if (this.progressDialog != null)
            {
                try
                {
                    progressDialog.Dispose();
                }
                catch { }

                progressDialog = null;
            }

            progressDialog = new ProgressDialog(this, AlertDialog.ThemeTraditional);

            progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", message, true);
        }

        /// <summary>
        /// Dismisses and disposes the progress dialog. The dismiss is posted from a new thread, so
        /// RunOnUiThread queues it instead of running it inline, and it runs after the current UI
        /// callback finishes.
        /// </summary>
        private void DismissProgressDialog()
        {
            if (progressDialog != null)
            {
                new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                {
                    RunOnUiThread(() =>
                    {
                        progressDialog.Dismiss();

                        try
                        {
                            progressDialog.Dispose();
                        }
                        catch { }

                        progressDialog = null;
                    });
                })).Start();
            }
        }

        /// <summary>
        /// Fills the edit panel for the row at position. In normal mode the position indexes the
        /// global list, whose order matches the adapter. In preview mode the adapter shows a
        /// filtered list, so the row is read from the adapter instead.
        /// </summary>
        private void PopulateEditLayoutWithNewData(int position)
        {
            if (!preorderMode)
            {
                NormalModeLayoutEdit(position);
            }
            else
            {
                if (orientation == OrderEntryController.ScreenOrientation.Portrait)
                {
                    PreoredMode_Portrait_LayoutEdit(position);
                }
                else
                {
                    PreorderMode_Landscape_LayoutEdit(position);
                }
            }
        }

        /// <summary>
        /// Preview panel for the grid. An article row becomes the current line and shows name,
        /// number, quantity, price, discount, unit and, in landscape, the text row; a text row
        /// shows only its description across the panel.
        /// </summary>
        private void PreorderMode_Landscape_LayoutEdit(int position)
        {
            //only feed it number if it is the right instance type
            Logistik.Models.OrderEntry.View.Order.OrderLine item = (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).DataSource[position];
            if (item != null)
            {
                if (item.RowType == Defs.TypeOfRow.art)
                {
                    Globals.Instance.CurrentOrder_OOrderEntry = new Logistik.Models.OrderEntry.View.Order.OrderLine();
                    Globals.Instance.CurrentOrder_OOrderEntry = item;
                    editProdLayout.Visibility = ViewStates.Visible;
                    this.layoutnew.Visibility = ViewStates.Gone;

                    this.artNamePopUpTxt.Visibility = ViewStates.Visible;

                    // set the values of labels/text
                    ViewGroup.LayoutParams param = this.artNamePopUpTxt.LayoutParameters;
                    // Articles use a wrapped 18 dip name and text rows a full-width 16 dip one;
                    // each branch sets both size and layout, so switching between row types leaves
                    // nothing behind.
                    param.Width = ViewGroup.LayoutParams.WrapContent;
                    param.Height = ViewGroup.LayoutParams.WrapContent;
                    this.artNamePopUpTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 18);
                    this.artNamePopUpTxt.LayoutParameters = param;

                    art_nr_Label_Txt.Text = "Artnr:";
                    this.artNamePopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.Description;
                    this.artNr_PopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.ArtNr;
                    // Setting this text runs QuantityChanged_Txt; the value equals the current
                    // line's quantity, so only the totals refresh.
                    this.artQty_PopUpTxt.Text = Logistik.Helpers.SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered, Helpers.UnitHelper.NrOfDecimalsFromArticle(Globals.Instance.CurrentOrder_OOrderEntry));


                    // om vi inte har fått in priser för detta kund - dölj pris och valuta respektive rabatt och totalpris
                    if (Globals.Instance.CurrentOrder_OOrderEntry.Price != null)
                    {

                        this.priceLayout.Visibility = ViewStates.Visible;

                        // Price with two decimals; the price layout is hidden when the line has no
                        // price.
                        this.artPrice_PopUpTxt.Text = Logistik.Helpers.SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.Price, 2);

                        // om rabatt
                        if (Globals.Instance.CurrentOrder_OOrderEntry.Discount != null && Globals.Instance.CurrentOrder_OOrderEntry.DiscountType != DiscountType.NewPrice)
                        {
                            StringBuilder myrowtext = new StringBuilder(); ;

                            // Discount text for percent and currency discounts; a NewPrice
                            // discount shows none. Example: Discount 10 of type Percent gives the
                            // Rabatt label, 10 with two decimals and a percent sign.
                            myrowtext.Append("| Rabatt:");
                            myrowtext.Append(Logistik.Helpers.SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.Discount, 2));

                            switch (Globals.Instance.CurrentOrder_OOrderEntry.DiscountType)
                            {
                                case DiscountType.Percent:
                                    myrowtext.Append("%");
                                    break;

                                case DiscountType.Currency:

                                    myrowtext.Append("(valuta)");
                                    break;
                                default:
                                    break;
                            }

                            this.discountTxt.Text = myrowtext.ToString();
                        }
                        else
                        {
                            this.discountTxt.Text = string.Empty;
                        }

                        if (!string.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.Unit))
                        {
                            this.artUnit_PopUpTxt.Text = " /" + Globals.Instance.CurrentOrder_OOrderEntry.Unit;
                        }

                        this.artValutaPopUpTxt.Visibility = ViewStates.Gone;

                    }
                    else
                    {
                        this.priceLayout.Visibility = ViewStates.Gone;

                    }

                    if (orientation == OrderEntryController.ScreenOrientation.Landscape)
                    {
                        if (string.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.TextRow))
                        {
                            this.artTextRowLabel.Visibility = ViewStates.Gone;
                            this.artTextRowText.Visibility = ViewStates.Gone;
                        }
                        else
                        {
                            this.artTextRowText.Text = Globals.Instance.CurrentOrder_OOrderEntry.TextRow;
                            this.artTextRowLabel.Visibility = ViewStates.Visible;
                            this.artTextRowText.Visibility = ViewStates.Visible;
                        }
                    }

                }
                else
                {
                    // Text row: the caller has already made the clicked row current, so its
                    // description is shown.
                    editProdLayout.Visibility = ViewStates.Visible;

                    // set the values of labels/text
                    ViewGroup.LayoutParams param = this.artNamePopUpTxt.LayoutParameters;
                    param.Width = ViewGroup.LayoutParams.MatchParent;
                    param.Height = ViewGroup.LayoutParams.WrapContent;
                    this.artNamePopUpTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 16);
                    this.artNamePopUpTxt.LayoutParameters = param;

                    this.artNamePopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.Description + "\n";
                    this.artNr_PopUpTxt.Text = string.Empty;
                    this.art_nr_Label_Txt.Text = string.Empty;
                    this.layoutnew.Visibility = ViewStates.Gone;
                    this.priceLayout.Visibility = ViewStates.Gone;
                    this.totalPriceLayout.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// The same fill for the list in preview mode. layoutnew is shown, and the text row views,
        /// which the portrait layout does not have, are not touched.
        /// </summary>
        private void PreoredMode_Portrait_LayoutEdit(int position)
        {
            Logistik.Models.OrderEntry.View.Order.OrderLine item = (listViewarticles.Adapter as OOrderEntryListViewAdapter).DataSource[position];
            if (item != null)
            {
                if (item.RowType == Defs.TypeOfRow.art)
                {
                    Globals.Instance.CurrentOrder_OOrderEntry = new Logistik.Models.OrderEntry.View.Order.OrderLine();
                    Globals.Instance.CurrentOrder_OOrderEntry = item;
                    editProdLayout.Visibility = ViewStates.Visible;
                    this.layoutnew.Visibility = ViewStates.Visible;
                    this.artNamePopUpTxt.Visibility = ViewStates.Visible;

                    art_nr_Label_Txt.Text = "Artnr:";

                    // set the values of labels/text
                    ViewGroup.LayoutParams param = this.artNamePopUpTxt.LayoutParameters;
                    param.Width = ViewGroup.LayoutParams.WrapContent;
                    param.Height = ViewGroup.LayoutParams.WrapContent;
                    this.artNamePopUpTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 18);
                    this.artNamePopUpTxt.LayoutParameters = param;
                    this.artNamePopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.Description;
                    this.artNr_PopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.ArtNr;

                    this.artQty_PopUpTxt.Text = Logistik.Helpers.SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered, Helpers.UnitHelper.NrOfDecimalsFromArticle(Globals.Instance.CurrentOrder_OOrderEntry));

                    // om vi inte har fått in priser för detta kund - dölj pris och valuta respektive rabatt och totalpris
                    if (Globals.Instance.CurrentOrder_OOrderEntry.Price != null)
                    {
                        this.priceLayout.Visibility = ViewStates.Visible;

                        // create strings from the decimal values
                        this.artPrice_PopUpTxt.Text = Logistik.Helpers.SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.Price, 2);

                        if (Globals.Instance.CurrentOrder_OOrderEntry.Discount != null && Globals.Instance.CurrentOrder_OOrderEntry.DiscountType != DiscountType.NewPrice)
                        {
                            StringBuilder myrowtext = new StringBuilder(); ;

                            myrowtext.Append("| Rabatt:");
                            myrowtext.Append(Logistik.Helpers.SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.Discount, 2));

                            switch (Globals.Instance.CurrentOrder_OOrderEntry.DiscountType)
                            {
                                case DiscountType.Percent:
                                    myrowtext.Append("%");
                                    break;

                                case DiscountType.Currency:

                                    myrowtext.Append("(valuta)");
                                    break;
                                default:
                                    break;
                            }

                            this.discountTxt.Text = myrowtext.ToString();
                        }
                        else
                        {
                            this.discountTxt.Text = string.Empty;
                        }

                        if (!string.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.Unit))
                        {
                            this.artUnit_PopUpTxt.Text = " /" + Globals.Instance.CurrentOrder_OOrderEntry.Unit;
                        }

                        this.artValutaPopUpTxt.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        this.priceLayout.Visibility = ViewStates.Gone;
                    }
                }
                else
                {
                    editProdLayout.Visibility = ViewStates.Visible;

                    // set the values of labels/text
                    ViewGroup.LayoutParams param = this.artNamePopUpTxt.LayoutParameters;
                    param.Width = ViewGroup.LayoutParams.MatchParent;
                    param.Height = ViewGroup.LayoutParams.WrapContent;
                    this.artNamePopUpTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 16);
                    this.artNamePopUpTxt.LayoutParameters = param;
                    this.artNamePopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.Description + "\n";
                    this.artNr_PopUpTxt.Text = string.Empty;
                    this.art_nr_Label_Txt.Text = string.Empty;
                    this.layoutnew.Visibility = ViewStates.Gone;
                    this.priceLayout.Visibility = ViewStates.Gone;
                    this.totalPriceLayout.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Panel fill in normal mode. The global list and the adapter list are separate lists of
        /// the same line objects in the same order, so the position picks the clicked line, and
        /// edits to it show in both.
        /// </summary>
        private void NormalModeLayoutEdit(int position)
        {
            // set the current item that was clicked on
            Globals.Instance.CurrentOrder_OOrderEntry = new Logistik.Models.OrderEntry.View.Order.OrderLine();
            Globals.Instance.CurrentOrder_OOrderEntry = Globals.Instance.CurrentOrderLines_OOrderEntry[position];

            if (Globals.Instance.CurrentOrder_OOrderEntry.RowType == Defs.TypeOfRow.art)
            {
                this.editProdLayout.Visibility = ViewStates.Visible;
                this.layoutnew.Visibility = ViewStates.Visible;
                this.artNamePopUpTxt.Visibility = ViewStates.Visible;

                art_nr_Label_Txt.Text = "Artnr:";

                ViewGroup.LayoutParams param = this.artNamePopUpTxt.LayoutParameters;
                param.Width = ViewGroup.LayoutParams.WrapContent;
                param.Height = ViewGroup.LayoutParams.WrapContent;
                this.artNamePopUpTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 18);
                this.artNamePopUpTxt.LayoutParameters = param;
                this.artNamePopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.Description;
                this.artNr_PopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.ArtNr;

                this.artQty_PopUpTxt.Text = Logistik.Helpers.SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered, Helpers.UnitHelper.NrOfDecimalsFromArticle(Globals.Instance.CurrentOrder_OOrderEntry));

                // om vi inte har fått in priser för detta kund - dölj pris och valuta respektive rabatt och totalpris
                if (Globals.Instance.CurrentOrder_OOrderEntry.Price != null)
                {
                    this.priceLayout.Visibility = ViewStates.Visible;

                    // create strings from the decimal values
                    this.artPrice_PopUpTxt.Text = Logistik.Helpers.SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.Price, 2);

                    // om rabatt
                    if (Globals.Instance.CurrentOrder_OOrderEntry.Discount != null && Globals.Instance.CurrentOrder_OOrderEntry.DiscountType != DiscountType.NewPrice)
                    {
                        StringBuilder myrowtext = new StringBuilder(); ;

                        myrowtext.Append("| Rabatt:");
                        myrowtext.Append(Logistik.Helpers.SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.Discount, 2));

                        switch (Globals.Instance.CurrentOrder_OOrderEntry.DiscountType)
                        {
                            case DiscountType.Percent:
                                myrowtext.Append("%");
                                break;

                            case DiscountType.Currency:

                                myrowtext.Append("(valuta)");
                                break;
                            default:
                                break;
                        }

                        this.discountTxt.Text = myrowtext.ToString();
                    }
                    else
                    {
                        this.discountTxt.Text = string.Empty;
                    }

                    if (!string.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.Unit))
                    {
                        this.artUnit_PopUpTxt.Text = " /" + Globals.Instance.CurrentOrder_OOrderEntry.Unit;
                    }

                    this.artValutaPopUpTxt.Visibility = ViewStates.Gone;
                }
                else
                {
                    this.priceLayout.Visibility = ViewStates.Gone;
                }

                // Landscape adds the text row views and hides layoutnew.
                if (orientation == OrderEntryController.ScreenOrientation.Landscape)
                {
                    if (string.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.TextRow))
                    {
                        this.artTextRowLabel.Visibility = ViewStates.Gone;
                        this.artTextRowText.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        this.artTextRowText.Text = Globals.Instance.CurrentOrder_OOrderEntry.TextRow;
                        this.artTextRowLabel.Visibility = ViewStates.Visible;
                        this.artTextRowText.Visibility = ViewStates.Visible;
                    }

                    this.layoutnew.Visibility = ViewStates.Gone;
                }

            }
            else
            {
                editProdLayout.Visibility = ViewStates.Visible;

                // set the values of labels/text
                ViewGroup.LayoutParams param = this.artNamePopUpTxt.LayoutParameters;
                param.Width = ViewGroup.LayoutParams.MatchParent;
                param.Height = ViewGroup.LayoutParams.WrapContent;
                this.artNamePopUpTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 16);
                this.artNamePopUpTxt.LayoutParameters = param;
                this.artNamePopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.Description + "\n";
                this.art_nr_Label_Txt.Text = string.Empty;
                this.artNr_PopUpTxt.Text = string.Empty;
                this.layoutnew.Visibility = ViewStates.Gone;
                this.priceLayout.Visibility = ViewStates.Gone;
                this.totalPriceLayout.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// When IsDataChanged is set, writes the current line to SQLite and copies its quantity and
        /// text row to the global list entry with the same ArtNr and Id. The row tap handlers make
        /// the tapped row current before calling it, so the tapped row is the one written.
        /// </summary>
        private void SaveOrderLineinSQLiteAfterChanged()
        {
            if (Globals.Instance.IsDataChanged == true)
            {
                // save the edited orderline
                if (Globals.Instance.CurrentOrder_OOrderEntry != null && !string.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.ArtNr))
                {
                    oController.UpdateOrderLineInDatabase(Globals.Instance.CurrentOrder_OOrderEntry);
                    // The flag is cleared only when a line with an article number was written.
                    Globals.Instance.IsDataChanged = false;
                }

                var item = (Globals.Instance.CurrentOrderLines_OOrderEntry.Where(x => x.ArtNr == Globals.Instance.CurrentOrder_OOrderEntry.ArtNr).Where(x => x.Id == Globals.Instance.CurrentOrder_OOrderEntry.Id)).FirstOrDefault();
                item.QuantityOrdered = Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered;
                item.TextRow = Globals.Instance.CurrentOrder_OOrderEntry.TextRow;
            }
        }

        /// <summary>
        /// Writes every line of the global list to SQLite when IsDataChanged is set, then clears
        /// the flag. If the write throws, the flag is set again so that the next call retries.
        /// </summary>
        private void SaveAllCurrentOrderLinesSQLite()
        {
            try
            {
               
                if (Globals.Instance.IsDataChanged == true)
                {
                    // do the update method to database
                    oController.UpdateOrderLineInDatabases(Globals.Instance.CurrentOrderLines_OOrderEntry);
                }
                    // reset the datachanged
                    Globals.Instance.IsDataChanged = false;
                
            }
            catch (System.Exception e)
            {
                Android.Util.Log.Error("Error while saving orderLines in SQLite", e.Message);
                Globals.Instance.IsDataChanged = true;
            }
        }

        /// <summary>
        /// Row tap in portrait: highlight the row, make it current, write it when data changed, and
        /// fill the edit panel.
        /// </summary>
        private void ListView_Item_Click(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // wrap the stored position
                var pos = e.Position;                
                RunOnUiThread(() => (listViewarticles.Adapter as OOrderEntryListViewAdapter).SetActiveBackground(pos));

                Models.OrderEntry.View.Order.OrderLine item = (listViewarticles.Adapter as OOrderEntryListViewAdapter).DataSource[e.Position];
                Globals.Instance.CurrentOrder_OOrderEntry = item;

                SaveOrderLineinSQLiteAfterChanged();


                RunOnUiThread(() => PopulateEditLayoutWithNewData(e.Position));
            }
            catch (System.Exception ex)
            {
                Android.Util.Log.Error("", ex.Message);
            }
        }

        /// <summary>
        /// A long press in portrait opens the text row and remove dialog.
        /// </summary>
        private void ListView_LongItemClick(object sender, Android.Widget.AdapterView.ItemLongClickEventArgs e)
        {
            try
            {
                //show the dialog for adding textrows at a specific position
                showTextRowsWithArticleDialog(e);
            }
            catch (System.Exception ex)
            {
                Android.Util.Log.Error("", ex.Message);
            }
        }

        /// <summary>
        /// Row tap in landscape: the same steps on the grid adapter.
        /// </summary>
        private void GridViewOrderEntryOrderLines_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // wrap the stored position
                var pos = e.Position;
                RunOnUiThread(() => (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).SetActiveBackground(pos));

                Models.OrderEntry.View.Order.OrderLine item = (gridViewarticles.Adapter as OOrderEntryGridViewAdapter).DataSource[e.Position];
                Globals.Instance.CurrentOrder_OOrderEntry = item;

                SaveOrderLineinSQLiteAfterChanged();
                
                RunOnUiThread(() => PopulateEditLayoutWithNewData(e.Position));
            }
            catch (System.Exception ex)
            {
                Android.Util.Log.Error("", ex.Message);
            }
        }

        /// <summary>
        /// A long press in landscape opens the same dialog, queued on the UI thread.
        /// </summary>
        private void GridView_LongItemClick(object sender, Android.Widget.AdapterView.ItemLongClickEventArgs e)
        {
            try
            {
                //show the dialog for adding textrows at a specific position
                RunOnUiThread(() =>showTextRowsWithArticleDialog(e));
            }
            catch (System.Exception ex)
            {
                Android.Util.Log.Error("GridViewLOngClick", ex.Message);
            }
        }

        private void tempListItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Preview load for the grid. It reads the order from SQLite, copies the lines whose save
        /// state is Saved or DecideForMe into view lines and shows the notice when none qualify.
        /// Then it rebuilds the global list from all lines and gives the grid the filtered copy.
        /// Example: three lines, one in another save state, show two rows while the global list
        /// holds three.
        /// </summary>
        private void PopulateListViewPreviewOrder_Landscape(int position)
        {
            Logistik.Models.OrderEntry.Order o = Logistik.Controllers.SQLiteController.Get_Loaded_Order(loadedOrderId);
            List<Logistik.Models.OrderEntry.Order.OrderLine> myModel = o.OrderLines.Where(x => x.LineSaveState == Defs.LineSaveStates.Saved || x.LineSaveState == Defs.LineSaveStates.DecideForMe).ToList();
            //show informationtext if no articles in list
            List<Logistik.Models.OrderEntry.View.Order.OrderLine> myorderLines = new List<Logistik.Models.OrderEntry.View.Order.OrderLine>();

            foreach (var line in o.OrderLines)
            {
                if (line.LineSaveState == Defs.LineSaveStates.Saved || line.LineSaveState == Defs.LineSaveStates.DecideForMe)
                {
                    myorderLines.Add(new Logistik.Models.OrderEntry.View.Order.OrderLine() 
                    {    Id = line.Id,
                        OrderId = line.OrderId,
                        ArtNr = line.ArtNr,
                        Description = line.Description,
                        QuantityOrdered = line.QuantityOrdered,
                        Price = line.Price,
                        GalbemexPrice = line.GalbemexPrice,
                        CalculatedPrice = line.CalculatedPrice,
                        TotalSumma = line.TotalSumma,
                        Discount = line.Discount,
                        DiscountType = line.DiscountType,
                        Unit = line.Unit,
                        TextRow = line.TextRow,
                        GroupNr = line.GroupNr,
                        GroupName = line.GroupName,
                        Weight = line.Weight,
                        KolliNr = line.KolliNr
                    });
                }
            }

            if (myorderLines.Count == 0)
            {
                informationLayout.Visibility = ViewStates.Visible;
            }

            // update also our global order variable so the the view has correct item
            RepopulateGlobalOrderLines(o);

            RefreshGridView(myorderLines, position);
        }

        /// <summary>
        /// Preview load for the list, with the same filter and the same split between the filtered
        /// rows and the full global list.
        /// </summary>
        private void PopulateListViewPreviewOrder_Portrait(int position)
        {
            Logistik.Models.OrderEntry.Order o = Logistik.Controllers.SQLiteController.Get_Loaded_Order(loadedOrderId);
            List<Logistik.Models.OrderEntry.Order.OrderLine> myModel = o.OrderLines.Where(x => x.LineSaveState == Defs.LineSaveStates.Saved || x.LineSaveState == Defs.LineSaveStates.DecideForMe).ToList();
            //show informationtext if no articles in list
            List<Logistik.Models.OrderEntry.View.Order.OrderLine> myorderLines = new List<Logistik.Models.OrderEntry.View.Order.OrderLine>();

            foreach (var line in o.OrderLines)
            {
                if (line.LineSaveState == Defs.LineSaveStates.Saved || line.LineSaveState == Defs.LineSaveStates.DecideForMe)
                {
                    myorderLines.Add(new Logistik.Models.OrderEntry.View.Order.OrderLine()
                    {
                        Id = line.Id,
                        OrderId = line.OrderId,
                        ArtNr = line.ArtNr,
                        Description = line.Description,
                        QuantityOrdered = line.QuantityOrdered,
                        Price = line.Price,
                        CalculatedPrice = line.CalculatedPrice,
                        TotalSumma = line.TotalSumma,
                        Discount = line.Discount,
                        DiscountType = line.DiscountType,
                        Unit = line.Unit,
                        TextRow = line.TextRow,
                        Currency = line.Currency,
                        GroupNr = line.GroupNr,
                        GroupName = line.GroupName,
                        Weight = line.Weight,
                        KolliNr = line.KolliNr
                    });
                }
            }

            if (myorderLines.Count == 0)
            {
                informationLayout.Visibility = ViewStates.Visible;
            }

            // update also our global order variable so the the view has correct item
            RepopulateGlobalOrderLines(o);

            RefreshListView(myorderLines, position);
        }

        /// <summary>
        /// Rebuilds the global list as fresh view-line copies of every line of the order, whatever
        /// its save state, with OrderId taken from the order. The copies are separate objects from
        /// the preview rows.
        /// </summary>
        private static void RepopulateGlobalOrderLines(Logistik.Models.OrderEntry.Order o)
        {
            // update also our global order variable so the the view has correct item
            Globals.Instance.CurrentOrderLines_OOrderEntry = new List<Logistik.Models.OrderEntry.View.Order.OrderLine>();
            foreach (var line in o.OrderLines)
            {
                Globals.Instance.CurrentOrderLines_OOrderEntry.Add(new Logistik.Models.OrderEntry.View.Order.OrderLine() { ArtNr = line.ArtNr, Description = line.Description, Price = line.Price, GalbemexPrice = line.GalbemexPrice, CalculatedPrice = line.CalculatedPrice, TotalSumma = line.TotalSumma, Discount = line.Discount, DiscountType = line.DiscountType, QuantityOrdered = line.QuantityOrdered, Unit = line.Unit, OrderId = o.Id, Id = line.Id, TextRow = line.TextRow, Currency = line.Currency, GroupNr = line.GroupNr, GroupName = line.GroupName, Weight = line.Weight, KolliNr=line.KolliNr});
            }
        }

        /// <summary>
        /// Normal load for the list. It reads the order through the controller, fills customer name
        /// and number, stores a copy of the line list globally and hands the original list to the
        /// list view. It then makes this order the active one and clears IsDataChanged, because the
        /// view now matches SQLite. A missing order ends in a toast.
        /// </summary>
        private void PopulateOrderFromDbPortrait(int orderid, int position)
        {
            try
            {
                // fetch the order
                var 
                    order = oController.Get_Loaded_Order_FromDatabase(orderid);

                if (order == null) { throw new System.Exception("No order has been loaded for id " + orderid); }

                // populate header views
                customerName.Text = order.CustomerName;
                customerNumber.Text = order.CustomerNumber;

                // load articles
                var orderlines = order.OrderLines;

                if (orderlines != null)
                {
                    // update also our global order variable so the the view has correct item
                    Globals.Instance.CurrentOrderLines_OOrderEntry = orderlines.ToList();

                    RefreshListView(orderlines, position);
                }

                if (orderlines.Count == 0 || orderlines == null)
                {
                    informationLayout.Visibility = ViewStates.Visible;
                }

                // This is the id OnCreate reuses when the activity is recreated.
                OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId = order.Id;
                Globals.Instance.IsDataChanged = false;
            }
            catch (System.Exception ex)
            {
                RunOnUiThread(() => Toast.MakeText(this, " Populate order from sqlite: " + (ex.Message), ToastLength.Long).Show());
            }
        }

        /// <summary>
        /// Normal load for the grid: the same steps, with the grid given its own copy of the line
        /// list.
        /// </summary>
        private void PopulateOrderFromDbLandscape(int orderId, int position)
        {
            try
            {
                Logistik.Models.OrderEntry.View.Order order = oController.Get_Loaded_Order_FromDatabase(orderId);

                if (order == null) { throw new System.Exception("No order was loaded for id" + orderId); }
                // Populate Header views
                customerName.Text = order.CustomerName;
                customerNumber.Text = order.CustomerNumber;

                var orderlines = order.OrderLines;

                if (orderlines != null)
                {

                    // update also our global order variable so the the view has correct item
                    Globals.Instance.CurrentOrderLines_OOrderEntry = orderlines.ToList();

                    RefreshGridView(orderlines.ToList(), position);
                }

                if (orderlines.Count == 0 || orderlines == null)
                {
                    informationLayout.Visibility = ViewStates.Visible;
                }

                OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId = order.Id;
                Globals.Instance.IsDataChanged = false;
            }
            catch (System.Exception ex)
            {
                RunOnUiThread(() => Toast.MakeText(this, ex.Message, ToastLength.Short).Show());
            }
        }

        private void PopulateView_Portrait_LocalData()
        {
            // update also our global order variable so the the view has correct item
            RefreshListView(Globals.Instance.CurrentOrderLines_OOrderEntry, -1);

            Globals.Instance.IsDataChanged = false;
        }

        private void PopulateView_Landscape_LocalData()
        {

            // update also our global order variable so the the view has correct item
            RefreshGridView(Globals.Instance.CurrentOrderLines_OOrderEntry, -1);


            Globals.Instance.IsDataChanged = false;
        }

        /// <summary>
        /// Reads the customer JSON from the intent, stores the customer for later screens, creates
        /// the order in SQLite and makes its id both the loaded and the active order. A missing
        /// customer or a failure leaves loadedOrderId at -1 with a logged error and a toast.
        /// </summary>
        private void CreateOrderFromIntent(Intent intent)
        {
            try
            {
                // fetch the customer param from previous view (List)
                Logistik.Models.OrderEntry.View.Customer myCustomer = Logistik.Models.OrderEntry.View.Customer.CreateFromJSON(intent.GetStringExtra(Defs.INPUT_ORDERENTRYORDER_CUSTOMER));

                if (myCustomer != null)
                {
                    // store the currentCustomer for later use.
                    OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer = myCustomer;

                    var strategy = oController.CreateOrderInDatabaseUsingStrategy(myCustomer);
                    loadedOrderId = strategy;

                    // reset the activeidnr to our current loaded
                    OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId = strategy;
                }
                else
                {
                    throw new System.Exception("Saknar kunduppgifter för att skapa order");
                }
            }
            catch (System.Exception e)
            {
                Log.Error("OrderEntryOrder.CreateOrderFromIntent", e.Message);
                RunOnUiThread(() => Toast.MakeText(this, "Kunde inte skapa order, fel:" + e.Message, ToastLength.Long).Show());
            }
        }

        /// <summary>
        /// performs the online search
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public async Task<int> PerformSearch(string val)
        {
            // Searches articles on all fields and shows the hits in the portrait search list in
            // place of the order list. It returns 1 when the results were shown, and 0 without a
            // connection or after an error.
            try
            {
                // check wifi status
                if (Helpers.WifiHelper.VerifyConnectionState(this))
                {
                    OO4Service.SearchArticleFields myEnum = OO4Service.SearchArticleFields.All;

                    Models.OrderEntry.View.Article[] myitems = await aController.SearchArticlesAsync(val, myEnum);
                    tempartListView.Visibility = ViewStates.Visible;
                    listViewarticles.Visibility = ViewStates.Gone;

                    OOrderEntryRowWithButtonsAdapter adapter = new OOrderEntryRowWithButtonsAdapter(this, Resource.Layout.orderentry_article_search_list_with_buttons_item, myitems.ToList<Logistik.Models.OrderEntry.View.Article>());
                    tempartListView.Adapter = adapter;
                    tempartListView.ItemsCanFocus = true;
                    return 1;
                }
                else
                {
                    RunOnUiThread(() => Toast.MakeText(this, "Ingen nätverksanslutning aktiv!", ToastLength.Long).Show());
                }
            }
            catch (System.Exception ex)
            {
                RunOnUiThread(() => Toast.MakeText(this, "Problem med att söka artiklar", ToastLength.Long).Show());

                Log.Error("OrderEntryarticleSearch.PerformSearch", ex.Message);
            }

            return 0;
        }
        #endregion
    }
}

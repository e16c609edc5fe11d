/*
 * Runs a landscape order-entry screen where lines are picked by article group and their quantities
 * are split into numbered packages (kolli). OnCreate either reopens the active order id or creates
 * a new local order from the customer JSON in the intent. OnResume then reloads the kolli rows and
 * order lines from SQLite and draws the group grid; tapping a group fills the article grid, and
 * tapping a line opens the edit panel. The panel's text handlers update shared state in
 * Globals.Instance (current line, line list, kolli rows, totals list) and set IsDataChanged, which
 * decides whether lines are flushed to SQLite before navigation, preview, the kolli screen or
 * sending. Scans are handled on a background thread, and the save button creates or updates the
 * order on the server, then sends kolli rows, an optional customer update and print and email
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Globalization;
using System.Threading.Tasks;
using System.Threading;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Util;
using Android.Graphics;
using Android.Content.PM;

using Newtonsoft.Json;

using Logistik;
using Logistik.Activities;
using Logistik.Adapters;
using Logistik.Barcode;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;
using Logistik.Models.OrderEntry;
using Logistik.Models.OrderEntry.View;

using Article = Logistik.Models.OrderEntry.View.Article;
using OrderLine = Logistik.Models.OrderEntry.View.Order.OrderLine;

using SE.DPAB.ScannerLib;

using OO4Service;



namespace Logistik
{
    /// <summary>
    /// The activity is registered with a fixed landscape orientation and the given title label.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Landscape, Label = "Skapa order")]
    public class OrderEntryCreateOrderGroupedArticles : BarcodeActivity
    {
        /// <summary>
        /// Kept as a field because SaveOrderToGalbemex disables it while an order is being created
        /// and decides afterwards whether to enable it again.
        /// </summary>
        Button orderSaveToGalbemexBtn;


        /// <summary>
        /// Set by AddKolliBtn_Click just before it empties the per-kolli quantity box, so the
        /// empty-text event that follows does not remove the line's kolli row; QuantityChanged_Txt
        /// sets it back to false when it sees that event.
        /// </summary>
        bool newKolliPressedNow = false;
        /// <summary>
        /// Starts at -1 and is set in OnCreate, either from the active order id or from the order
        /// that CreateOrderFromIntent creates; it keys every SQLite order and kolli lookup and
        /// every server call here.
        /// </summary>
        int loadedOrderId;
        /// <summary>
        /// True while the preview is shown, which lists only lines with a quantity. PreviewOrder
        /// toggles it, RefreshViewFromDB forces it on for orders loaded from the server, and it
        /// survives recreation through the instance-state bundle.
        /// </summary>
        bool preorderMode = false;
        TextView customerName, customerNumber;
        TextView discountTypeTxt, artNr_PopUpTxt, artNamePopUpTxt, artTextRowLabel, artTextRowText, artUnit_PopUpTxt,
                            artValutaPopUpTxt, artTotalPrice_PopUpTxt, orderNrLabel, orderNrText, informationText,
                            ordersArticleCountTxt, orderTotalPriceTxt, orderTotalCurrenctTxt;

        /// <summary>
        /// Label of the read-only total quantity field; clicking it twice clears both quantity
        /// fields (see ArtQtyTotal_label_Click).
        /// </summary>
        TextView artQtyTotal_label;

        ImageButton addQtyBtn;
        ImageButton removeQtyBtn;
        GridView gridViewArticles, gridViewGroups;
        ListView listViewarticles, tempartListView;
        CheckBox favorite;
        Button backBtn, kolliBtn;

        /// <summary>
        /// artQtyPerKolli_PopUpTxt holds the current article's quantity in the current kolli; every
        /// change to its text, typed or set in code, runs QuantityChanged_Txt and so rewrites the
        /// kolli rows.
        /// </summary>
        EditText artQtyPerKolli_PopUpTxt, myarticleQtyDialog, artPrice_PopUpTxt, discountPopUp_Txt;
        EditText artQtyTotal_PopUpTxt;

        LinearLayout editProdLayout, totalPriceLayout, priceLayout, discountLayout;
        /// <summary>
        /// Captured in OnCreateOptionsMenu; only cartItem changes later, switching its icon with
        /// preorderMode.
        /// </summary>
        IMenuItem cartItem, searchItem, favoritesItem, homeItem;

        /// <summary>
        /// One field is shared by the quantity dialog, the text-row dialog and the question dialog,
        /// so opening one of them replaces the reference to the one before.
        /// </summary>
        Dialog myDialog;
        /// <summary>
        /// Rebuilt for each scan in FindBarcode and in GetarticleInfo, then sent to the quantity
        /// activity as JSON.
        /// </summary>
        ScannerBuffer scannerBuffer;

        EANParser ep;
        AiParser ai;

        /// <summary>
        /// The article found by the last scan; FindBarcode sets it and SaveScanned later reads it.
        /// </summary>
        Article scannedarticle;
        OOrderEntryGridViewAdapter orderentryadapter;

        private ApplicationController aController = null;
        private OrderEntryController oController = null;
        private RelativeLayout informationLayout;

        /// <summary>
        /// A copy of the current line, taken by AddKolliBtn_Click when a new kolli starts while
        /// that line already has a quantity.
        /// </summary>
        OrderLine currentOrderLine_lastKolliChanged;

        /// <summary>
        /// Counts clicks on the total-quantity label; the second click clears the fields and resets
        /// it to 0.
        /// </summary>
        private int qtyReset = 0;
        /// <summary>
        /// Highest kolli number in use. GetKolliFromDb, AddKolliBtn_Click and CreateOrderFromIntent
        /// set it, and it is shown on kolliBtn.
        /// </summary>
        private int kolliCount;
        /// <summary>
        /// Each article fetched when a line is tapped is appended here; the list is created on
        /// first use and never cleared in this class.
        /// </summary>
        private List<Article> ListOfARticlesSelected;
        private ProgressDialog progressDialog;


        /// <summary>
        /// The views are bound first because CreateOrderFromIntent already writes to kolliBtn. The
        /// order template is set before any database read, since PopulateArticleGroupsFromDb and
        /// the favorite lookup in FindBarcode both select by it. Order lines are not loaded here;
        /// OnResume does that on every return to the screen.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Window features must be requested before SetContentView, otherwise Android throws.
            RequestWindowFeature(WindowFeatures.ActionBar);
            SetContentView(Resource.Layout.to_from_articletable_grouped);
            this.ActionBar.SetHomeButtonEnabled(true);
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
            InitalizeComponents();

            var rotation = WindowManager.DefaultDisplay.Rotation;

            oController = new OrderEntryController();

            aController = new ApplicationController();


            try
            {
                // Marks the grouped-articles template as current for the favorite and
                // template-article lookups made later.
                Globals.Instance.CurrentOrderTemplate = OrderEntryController.OrderFavoritesTemplate.ArticleGroupsTemplate;
                loadedOrderId = -1;
                // An order that is already active (for example one that
                // PopulateOrderFromDbLandscape or CreateOrderFromIntent marked on an earlier
                // visit) is reopened instead of a second one being created.
                if (OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId.HasValue)
                {
                    loadedOrderId = (int)OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId;
                }
                else
                {
                    // A new order can only be built from the customer JSON extra; without it a
                    // toast is shown and loadedOrderId stays -1.
                    if (Intent.Extras.ContainsKey(Defs.INPUT_ORDERENTRYORDER_CUSTOMER))
                    {
                        CreateOrderFromIntent(Intent);
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Ingen orderdata.", ToastLength.Long).Show();
                        });
                    }
                }
                // Scans are only wired when setup gets this far without an exception; Finish
                // removes the handler again.
                OnBarcode += OrderEntryBarcode;
            }
            catch (Exception e)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Misslyckades att visa aktivett. " + e.Message, ToastLength.Long).Show();
                });
            }
        }
        /// <summary>
        /// Binds every view, hides all but the group grid and the totals bar, wires the handlers,
        /// and sets the title and header from the load status. It must run before anything can
        /// raise those handlers, since they read the fields bound here.
        /// </summary>
        private void InitalizeComponents()
        {

            artTextRowLabel = FindViewById<TextView>(Resource.Id.to_from_article_table_artTextRowLabelGrouped);
            artTextRowText = FindViewById<TextView>(Resource.Id.to_from_article_table_artTextRowGrouped);
            backBtn = FindViewById<Button>(Resource.Id.to_from_article_table_backBtnGrouped);
            gridViewArticles = FindViewById<GridView>(Resource.Id.to_from_article_table_artListGrouped);
            gridViewGroups = FindViewById<GridView>(Resource.Id.to_from_article_table_articleGroup);
            customerName = FindViewById<TextView>(Resource.Id.to_from_article_table_intCustomer);
            customerNumber = FindViewById<TextView>(Resource.Id.to_from_article_table_extCustomer);
            editProdLayout = FindViewById<LinearLayout>(Resource.Id.to_from_article_table_editProdLayoutGrouped);
            totalPriceLayout = FindViewById<LinearLayout>(Resource.Id.to_from_article_table_totalPriceLayout);

            artNamePopUpTxt = FindViewById<TextView>(Resource.Id.to_from_article_table_artNamePopUpTxtGrouped);
            artNr_PopUpTxt = FindViewById<TextView>(Resource.Id.to_from_article_table_artNr_PopUpTxtGrouped);
            artQtyPerKolli_PopUpTxt = FindViewById<EditText>(Resource.Id.to_from_article_table_artQtyPopUpTxtGrouped);
            artQtyTotal_PopUpTxt = FindViewById<EditText>(Resource.Id.to_from_article_table_totalArtQty_PopUpTxt);
            artQtyTotal_label = FindViewById<TextView>(Resource.Id.to_from_article_table_totalArtQtyLabel);


            artPrice_PopUpTxt = FindViewById<EditText>(Resource.Id.to_from_article_table_artPricePopUpTxtGrouped);
            discountPopUp_Txt = FindViewById<EditText>(Resource.Id.to_from_article_table_discountPopUpTxt);

            artValutaPopUpTxt = FindViewById<TextView>(Resource.Id.to_from_article_table_artValutaPopUpTxtGrouped);
            artUnit_PopUpTxt = FindViewById<TextView>(Resource.Id.to_from_article_table_artUnitPopUpTxtGrouped);
            artTotalPrice_PopUpTxt = FindViewById<TextView>(Resource.Id.to_from_article_table_artTotalPricePopUpGrouped);
            discountTypeTxt = FindViewById<TextView>(Resource.Id.to_from_article_table_artDiscountSummaTxtGrouped);

                addQtyBtn = FindViewById<ImageButton>(Resource.Id.to_from_article_table_artQtyPopUpPlusBtnGrouped);
            removeQtyBtn = FindViewById<ImageButton>(Resource.Id.to_from_article_table_artQtyPopUpMinusBtnGrouped);

            priceLayout = FindViewById<LinearLayout>(Resource.Id.orderEntryNewCustomer_BottomLayout);

            discountLayout = FindViewById<LinearLayout>(Resource.Id.discountLayout);

            ordersArticleCountTxt = FindViewById<TextView>(Resource.Id.to_from_article_table_artTotalQtyGrouped);
            orderTotalPriceTxt = FindViewById<TextView>(Resource.Id.to_from_article_table_artTotalPriceGrouped);
            orderTotalCurrenctTxt = FindViewById<TextView>(Resource.Id.to_from_article_table_artTotalPriceValutaGrouped);

            Button backBtnHeadInfo = FindViewById<Button>(Resource.Id.to_from_article_table_headBtnGrouped);
            orderSaveToGalbemexBtn = FindViewById<Button>(Resource.Id.to_from_article_table_saveOrder);
            Button contactinfobtn = FindViewById<Button>(Resource.Id.to_from_article_table_directivesListGrouped);
            Button orderprintBtn = FindViewById<Button>(Resource.Id.to_from_article_table_printOrder);
            ImageButton scanBtn = FindViewById<ImageButton>(Resource.Id.to_from_article_table_addarticleBtnGrouped);

            RelativeLayout custinfoLayout = FindViewById<RelativeLayout>(Resource.Id.to_from_article_table_custinfolayoutGrouped);
            View viewseperator = FindViewById<View>(Resource.Id.to_from_article_table_viewSeperator2);

            RelativeLayout headinfolayout = FindViewById<RelativeLayout>(Resource.Id.to_from_article_table_addarticlelayoutGrouped);
            informationLayout = FindViewById<RelativeLayout>(Resource.Id.to_from_article_table_errorLoadingLayoutGrouped);
            informationText = FindViewById<TextView>(Resource.Id.to_from_article_table_informationTxtGrouped);
            orderNrLabel = FindViewById<TextView>(Resource.Id.to_from_article_table_artTiteOrderNrText);
            orderNrText = FindViewById<TextView>(Resource.Id.to_from_article_table_artOrderNrNrText);

            kolliBtn = FindViewById<Button>(Resource.Id.to_from_article_table_artQtyTotalTxtGrouped);
            Button addKolliBtn = FindViewById<Button>(Resource.Id.to_from_article_table_artPlusBtnGrouped);

            // kolliBtn opens the kolli screen, and addKolliBtn starts a new kolli number for the
            // current article.
            kolliBtn.Click += KolliBtn_Click;

            addKolliBtn.Click += AddKolliBtn_Click;

            // Until a group is tapped, only the group grid is shown; the article grid, back
            // button, editor and discount row stay hidden.
            orderNrText.Visibility = ViewStates.Gone;
            orderNrLabel.Visibility = ViewStates.Gone;
            informationLayout.Visibility = ViewStates.Gone;
            custinfoLayout.Visibility = ViewStates.Gone;
            viewseperator.Visibility = ViewStates.Gone;

            artTextRowLabel.Visibility = ViewStates.Gone;
            artTextRowText.Visibility = ViewStates.Gone;
            backBtn.Visibility = ViewStates.Gone;
            gridViewArticles.Visibility = ViewStates.Gone;
            discountLayout.Visibility = ViewStates.Gone;

            // Discount is display-only on this screen; it is filled by
            // PopulateEditLayoutWithNewData but cannot be edited.
            discountPopUp_Txt.Enabled = false;



            artQtyPerKolli_PopUpTxt.ClearFocus();

            editProdLayout.Visibility = ViewStates.Gone;
            totalPriceLayout.Visibility = ViewStates.Gone;

            
            // AfterTextChanged also fires when the text is set in code (by AddKolliBtn_Click, the
            // plus and minus buttons or PopulateEditLayoutWithNewData), so every such set runs
            // QuantityChanged_Txt too.
            artQtyPerKolli_PopUpTxt.AfterTextChanged += QuantityChanged_Txt;
            
            // The total is never typed; SetTotalQuantityFromKolli writes it from the kolli rows,
            // and that write runs ArtTotaQty_PopUpTxt_AfterTextChanged, which stores it on the
            // line.
            artQtyTotal_PopUpTxt.Enabled = false;
            artQtyTotal_label.Click += ArtQtyTotal_label_Click;
            artQtyTotal_PopUpTxt.AfterTextChanged += ArtTotaQty_PopUpTxt_AfterTextChanged;
            artPrice_PopUpTxt.AfterTextChanged += ArtPrice_PopUpTxt_AfterTextChanged;
            // Leaving the price field saves the open line; see ArtPrice_PopUpTxt_FocusChange.
            artPrice_PopUpTxt.FocusChange += ArtPrice_PopUpTxt_FocusChange;


            gridViewGroups.ItemClick += GridViewGroupes_ItemClick;

            gridViewArticles.ItemClick += GridViewOrderEntryOrderLines_ItemClick;
            gridViewArticles.ItemLongClick += GridView_LongItemClick;
            addQtyBtn.Click += addQuantityBtn_Click;
            removeQtyBtn.Click += removeQuantityBtn_Click;


            // An order loaded from the server shows its customer block and order number; a locally
            // created order keeps them hidden and gets the create title.
            if (Globals.Instance.OrderOnline_LoadOrderStatus == Defs.OrderOnlineLoadOrderStatus.LoadedOrderGalbemex)
            {
                SetTitle(Resource.String.OrderEntry_LoadOrder);
                custinfoLayout.Visibility = ViewStates.Visible;
                viewseperator.Visibility = ViewStates.Visible;
                orderNrText.Visibility = ViewStates.Visible;
                orderNrLabel.Visibility = ViewStates.Visible;
            }
            else if (Globals.Instance.OrderOnline_LoadOrderStatus == Defs.OrderOnlineLoadOrderStatus.LoadedOrderLocally)
            {
                SetTitle(Resource.String.OrderEntry_CreateOrder);
            }

            // The head-info screen gets the current customer as JSON and the NewOrder action
            // state.
            backBtnHeadInfo.Click += (sender, e) =>
            {
                var intent = new Intent(this, typeof(OrderEntryOrderHeadInfo));
                string jsonString = JsonConvert.SerializeObject(OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer);

                intent.PutExtra(Defs.INPUT_ORDERENTRYORDER_CUSTOMER, jsonString);
                intent.PutExtra("OrderActionState", Defs.OrderEntryActivities.NewOrder.ToString());

                StartActivity(intent);
            };

            // The load status picks the server call: orders not loaded from the server are
            // created, loaded ones are updated.
            orderSaveToGalbemexBtn.Click += (sender, e) =>
            {
                if (Globals.Instance.OrderOnline_LoadOrderStatus != Defs.OrderOnlineLoadOrderStatus.LoadedOrderGalbemex)
                {
                    SaveOrderToGalbemex();
                }
                else
                {
                    UpdateOrder();
                }
            };

            contactinfobtn.Click += (sender, e) =>
            {
                var intent = new Intent(this, typeof(OrderEntryContacts));
                intent.PutExtra("OrderActionState", Defs.OrderEntryActivities.NewOrder.ToString());
                StartActivity(intent);
            };

            orderprintBtn.Click += (sender, e) =>
            {
                var intent = new Intent(this, typeof(OrderEntryPrinting));
                // ActiveOrderId is nullable; when it has no value, ToString gives an empty string
                // as the extra.
                intent.PutExtra("orderId", OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId.ToString());
                StartActivity(intent);

            };

            // Reopens the quantity activity for the line in the editor; it does nothing when no
            // line is selected.
            scanBtn.Click += (sender, e) =>
            {
                if (Globals.Instance.CurrentOrder_OOrderEntry == null)
                {
                    return;
                }
                GetarticleInfo(Globals.Instance.CurrentOrder_OOrderEntry.ArtNr);
            };

            // Returns from an article group to the group grid. All lines are flushed to SQLite
            // before the selection and editor are cleared.
            backBtn.Click += (sender, e) =>
            {
                gridViewGroups.Visibility = ViewStates.Visible;
                gridViewArticles.Visibility = ViewStates.Gone;
                backBtn.Visibility = ViewStates.Gone;

                var adapter = gridViewArticles.Adapter as OOrderEntryGridViewAdapter;
                adapter.SetActiveBackground(null);

                SaveAllCurrentOrderLinesSQLite();

                editProdLayout.Visibility = ViewStates.Gone;
                Globals.Instance.CurrentOrder_OOrderEntry = null;

            };

        }

        

        /// <summary>
        /// The clicks do not have to follow each other quickly: click 1 sets the counter to 1 and
        /// does nothing, click 2 clears both fields and sets it to 0. Clearing them runs both text
        /// handlers, so the line's row in the current kolli is removed and its quantity drops to
        /// what the other kolli rows hold.
        /// </summary>
        private void ArtQtyTotal_label_Click(object sender, EventArgs e)
        {
            qtyReset++;

            if (qtyReset == 2)
            {
                // reset values and qtyresetValue
                artQtyTotal_PopUpTxt.Text = string.Empty;
                artQtyPerKolli_PopUpTxt.Text = string.Empty;
                qtyReset = 0;

            }
        }

        /// <summary>
        /// Starts the next kolli number and moves the open line to it, so the next quantity typed
        /// lands in the new kolli. Example: rows numbered 1, 1 and 2 give kolli 3; with no rows it
        /// gives 1.
        /// </summary>
        private void AddKolliBtn_Click(object sender, EventArgs e)
        {
            try
            {
                newKolliPressedNow = true;


                if (Globals.Instance.KolliRowsPreview != null)
                {
                    // Sorting by number and taking the last gives the highest kolli number; an
                    // empty list gives 0, so the first new kolli is 1.
                    kolliCount = Globals.Instance.KolliRowsPreview.OrderBy(x => x.KolliNr).Select(x => x.KolliNr).LastOrDefault();
                    kolliCount++;

                    // The quantity is summed before the new row exists, so for the new kolli it is
                    // the sum over no rows, 0.
                    kolliBtn.Text = "Kolli " + kolliCount.ToString() + "/" + GetQuantityPerKolli(kolliCount);
                    kolliBtn.SetBackgroundDrawable(ColorHelper.SetKolliOnBtnByKolliNr(kolliCount));

                    // A placeholder row that carries only the kolli number, so SetTextOnKolliBtn,
                    // GetKolliFromDb and the next AddKolliBtn_Click see the new number before any
                    // article is put into it.
                    Globals.Instance.KolliRowsPreview.Add(new KolliRowModel { KolliNr = kolliCount });
                    if (Globals.Instance.CurrentOrder_OOrderEntry != null)
                    {
                        // The copy is taken only when the line already has a quantity above 0; a
                        // null quantity fails this test.
                        if (Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered > 0)
                        {
                            currentOrderLine_lastKolliChanged = new OrderLine(Globals.Instance.CurrentOrder_OOrderEntry);
                        }


                        artQtyPerKolli_PopUpTxt.Hint = "Kolli " + kolliCount.ToString();

                        // The line's KolliNr decides which row AddArticleToKolli and
                        // RemoveArticleFromKolli look for next.
                        Globals.Instance.CurrentOrder_OOrderEntry.KolliNr = kolliCount;
                    }

                }

                // Emptying the box runs QuantityChanged_Txt; the flag set above stops it from
                // removing the line's row from the new kolli.
                artQtyPerKolli_PopUpTxt.Text = string.Empty;
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });

            }
        }

        /// <summary>
        /// Opens the kolli screen with the lines that have a quantity. The button is disabled so a
        /// second tap cannot start the screen twice; OnResume enables it again.
        /// </summary>
        private void KolliBtn_Click(object sender, EventArgs e)
        {
            try
            {
                kolliBtn.Enabled = false;

                // Lines are flushed first so the kolli screen and SQLite match what the editor
                // shows.
                SaveAllCurrentOrderLinesSQLite();
                //Save kolli in sqlite / last opened
                SQLiteController.DeleteAllKolliRowsSqlite(loadedOrderId);
                // Kolli rows are replaced as a whole: all rows of the order are deleted, then only
                // rows whose article number is not the empty string are written, which drops
                // placeholder rows stored with an empty number.
                SaveKolliInSqlite(Globals.Instance.KolliRowsPreview.Where(v => v.Articlenr != string.Empty).ToList());

                var intent = new Intent(this, typeof(Logistik.Activities.OrderEntry.OrderEntryKolliMain));

                // Only lines with a quantity above 0 are sent; lines with a null quantity fail the
                // test and are left out.
                string json = JsonConvert.SerializeObject(Globals.Instance.CurrentOrderLines_OOrderEntry.Where(x => x.QuantityOrdered > 0).ToList());
                intent.PutExtra("orderLines", json);
                intent.PutExtra("orderid", loadedOrderId);
                
                StartActivity(intent);
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });

            }
        }

        /// <summary>
        /// Writes the rows one by one in list order through
        /// SQLiteController.SaveUpdateKolliRowInSqlite.
        /// </summary>
        private void SaveKolliInSqlite(List<KolliRowModel> kolliRowsPreview)
        {
            var rows = kolliRowsPreview;

            foreach (var item in rows)
            {
                SQLiteController.SaveUpdateKolliRowInSqlite(item);
            }
        }


        /// <summary>
        /// Rebuilds kolli preview rows from the SQLite order. Each line in state InProcessCreate or
        /// DecideForMe that has no kolli number gets a row in kolli 0, and then a row per article
        /// number is built from the first preview row of that article and appended when its
        /// quantity is above 0.
        /// </summary>
        private void PopulateKolliPreviewArticles(Android.Content.Intent intent)
        {
            var order = SQLiteController.Get_Loaded_Order(loadedOrderId);

            // Only lines in these two save states take part; lines in other states get no preview
            // rows.
            var kolliData = order.OrderLines.Where(x => x.LineSaveState == Defs.LineSaveStates.InProcessCreate || x.LineSaveState == Defs.LineSaveStates.DecideForMe).ToList();


            List<OrderLine> olines = new List<OrderLine>();

            foreach (var row in order.OrderLines)
            {
                // popoulate the products that are in process
                if(row.LineSaveState == Defs.LineSaveStates.InProcessCreate || row.LineSaveState == Defs.LineSaveStates.DecideForMe)
                olines.Add(new OrderLine
                {
                    Id = row.Id,
                    OrderId = row.OrderId,
                    ArtNr = row.ArtNr,
                    Description = row.Description,
                    QuantityOrdered = row.QuantityOrdered,

                    Price = row.Price,
                    GalbemexPrice = row.GalbemexPrice,
                    CalculatedPrice = row.CalculatedPrice,

                    TotalSumma = row.TotalSumma,
                    Discount = row.Discount,
                    DiscountType = row.DiscountType,
                    Unit = row.Unit,
                    TextRow = row.TextRow,

                    GroupNr = row.GroupNr,
                    GroupName = row.GroupName,

                    Weight = row.Weight,
                    KolliNr = row.KolliNr,
                    GalbemexRowNumber = row.GalbemexRowNumber,

                    RowType = row.RowType,
                    RowNumber = row.RowNumber,

                    Currency = row.Currency
                });
            }

            // products withut a set kolli
            var noKolliArtSet = kolliData.Where(x => x.KolliNr == 0).ToList();

            if (noKolliArtSet.Any())
            {
                foreach (var l_nonKolli in noKolliArtSet)
                {
                    // OrderNo is parsed from the stored order number with Convert.ToInt32, which
                    // gives 0 for a null string and throws for text that is not a number.
                    Globals.Instance.KolliRowsPreview.Add
                    (
                        new KolliRowModel
                        {
                            Articlename = l_nonKolli.Description,
                            Articlenr = l_nonKolli.ArtNr,
                            OrderId = l_nonKolli.OrderId,
                            Quantity = l_nonKolli.QuantityOrdered.GetValueOrDefault(0),
                            KolliNr = l_nonKolli.KolliNr,
                            GalbemexRowNumber = l_nonKolli.GalbemexRowNumber,
                            OrderNo = Convert.ToInt32(order.OrderNr)
                        }
                    );

                }
            }


            // Rows are grouped by article number and joined to the order lines on the first row's
            // article number; each result keeps only the number, name, order id and weight of that
            // first row.
            var kolliesPerArtNr = Globals.Instance.KolliRowsPreview.GroupBy(x => x.Articlenr).GroupJoin(kolliData, kolliGr => kolliGr.FirstOrDefault().Articlenr, y => y.ArtNr, (kolliGr, newGroup) => new KolliRowModel
            {
                
                Articlenr = kolliGr.FirstOrDefault().Articlenr,
                Articlename = kolliGr.FirstOrDefault().Articlename,
                OrderId = kolliGr.FirstOrDefault().OrderId,
                Weight = kolliGr.FirstOrDefault().Weight
            }).ToList();


            if (kolliesPerArtNr.Any())                           
            {                
                Globals.Instance.KolliRowsPreview.AddRange(kolliesPerArtNr.Where(x => x.Quantity > 0).ToList());
            }

        }

        /// <summary>
        /// Only focus loss counts, and only for a line with a price;
        /// SaveOrderLineinSQLiteAfterChanged writes nothing unless IsDataChanged is set.
        /// </summary>
        private void ArtPrice_PopUpTxt_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus == false)
            {
                if (Globals.Instance.CurrentOrder_OOrderEntry != null)
                {
                    if (Globals.Instance.CurrentOrder_OOrderEntry.Price != null)
                    {
                        SaveOrderLineinSQLiteAfterChanged();
                    }
                }


            }

        }



        /// <summary>
        /// The first back press closes the editor and clears the selection; only when the editor is
        /// already closed is the user asked whether to leave the order.
        /// </summary>
        public override void OnBackPressed()
        {

            if(editProdLayout.Visibility == ViewStates.Visible)
            {
                //close editArticle
                editProdLayout.Visibility = ViewStates.Gone;
                Globals.Instance.CurrentOrder_OOrderEntry = null;

                RunOnUiThread(() =>
                {
                    var adapter = gridViewArticles.Adapter as OOrderEntryGridViewAdapter;
                    // The adapter is read inside the UI-thread action, at the moment the highlight
                    // is removed.
                    adapter.SetActiveBackground(null);
                });

            }
            else
            {
                // ConfirmNavigation asks for confirmation and, on leave, saves and finishes this
                // activity.
                ConfirmNavigation(new Intent(this, typeof(OrderEntrySearchCustomer)));
            }
   
        }

        /// <summary>
        /// Runs on first show and on every return from the quantity, kolli, search and other
        /// screens started here. The editor is closed because its line may have changed elsewhere.
        /// </summary>
        protected override void OnResume()
        {
            if(editProdLayout.Visibility == ViewStates.Visible)
            {
                editProdLayout.Visibility = ViewStates.Gone;

            }

            informationLayout.Visibility = ViewStates.Gone;

            // Load From SQLite
            GetKolliFromDb();

            // With -1 no scroll happens. In normal mode this reloads the order and the group grid
            // from SQLite; for server orders it switches to preview.
            RefreshViewFromDB(-1);

            // Binds the article grid to the line list just reloaded; the kolli rows read above set
            // each line's kolli number and quantity first.
            RefreshViewLocalData();

            // The totals come from TotalArticle_Grouped_Preorder, which the reload above rebuilds.
            SetOrdersTotalCountAndPrice();

            // Enables the button again after KolliBtn_Click disabled it to open the kolli screen.
            kolliBtn.Enabled = true;

            base.OnResume();
        }

       

        /// <summary>
        /// Only the preview flag goes into the bundle; lines are flushed to SQLite so a recreated
        /// activity finds them there in OnResume.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {

            outState.PutBoolean("preordermode", preorderMode);

            SaveAllCurrentOrderLinesSQLite();

            base.OnSaveInstanceState(outState);
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            // Android calls this before OnResume, so the restored flag decides the mode that
            // OnResume draws.
            preorderMode = savedInstanceState.GetBoolean("preordermode");
        }

        /// <summary>
        /// Highlights the tapped cell, saves the line that was open before, and makes the tapped
        /// line current before its article data is fetched.
        /// </summary>
        void GridViewOrderEntryOrderLines_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
                try
                {
                    int pos = e.Position;
                    var adapter = gridViewArticles.Adapter as OOrderEntryGridViewAdapter;

                    // The tap position indexes the adapter's list. In a group view that list holds
                    // the same line objects in the same order as CurrentOrderLines_OOrderEntry,
                    // which PopulateEditLayoutWithNewData indexes with the same position in normal
                    // mode.
                    var currentOrderLine = adapter.DataSource[e.Position];

                    RunOnUiThread(() =>
                    {
                        adapter.SetActiveBackground(pos);
                    });

                    // A pending change is saved on the previously open line before the tapped
                    // line is set.
                    // trigger a save if curr_order_order object has values
                    if (Globals.Instance.CurrentOrder_OOrderEntry != null)
                    {
                        SaveOrderLineinSQLiteAfterChanged();
                    }

                    Globals.Instance.CurrentOrder_OOrderEntry = currentOrderLine;

                    // The returned task is not awaited, so this handler returns first and the
                    // editor is filled when the fetch completes.
                    GetArticleInfoFromServerPopulateEditLayout(e, Globals.Instance.CurrentOrder_OOrderEntry);
               

                }
                catch (Exception ex)
                {
                    // The error is logged with an empty tag.
                    Log.Error("", ex.Message);
                }
        }

        /// <summary>
        /// Fetches the article from the server, updates the line's prices from it, then fills the
        /// editor. The rule: when the server price differs from the stored server price, the stored
        /// server price is updated; a line without a price takes it as both price and calculated
        /// price, and a line whose price differs from the new server price keeps that price as its
        /// calculated price. Example: stored 10, line price 12, server 11 gives stored 11 and
        /// calculated 12; line price null and server 11 gives 11 for all three.
        /// </summary>
        private async Task GetArticleInfoFromServerPopulateEditLayout(AdapterView.ItemClickEventArgs e, OrderLine currentOrderLine)
        {
            if (ListOfARticlesSelected == null)
            {
                ListOfARticlesSelected = new List<Article>();
            }

            // A null result ends the method after a toast, and the editor is not opened.
            var article = await ApplicationController.GetArticle(currentOrderLine.ArtNr);
            if (article == null)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Ingen artikel hittades.", ToastLength.Long).Show();
                });

                return;
            }

            var art = article;

            ListOfARticlesSelected.Add(art);


            // Get price from Galbemex (önskat price)
            if (art.Price != currentOrderLine.GalbemexPrice) //common rule for handling art.price
            {
                currentOrderLine.GalbemexPrice = art.Price;

                if (currentOrderLine.Price == null)
                {
                    currentOrderLine.Price = art.Price;
                    currentOrderLine.CalculatedPrice = art.Price;
                }
                else
                {
                    // override calculatedPrice
                    if (currentOrderLine.Price != currentOrderLine.GalbemexPrice)
                    {
                        currentOrderLine.CalculatedPrice = currentOrderLine.Price;

                    }

                }

            }

            // Uses the tapped position, which points at the same line as the
            // CurrentOrder_OOrderEntry set by the caller.
            PopulateEditLayoutWithNewData(e.Position);
        }

        /// <summary>
        /// The long press opens the text-row dialog for the pressed line on the UI thread.
        /// </summary>
        void GridView_LongItemClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            try
            {
                RunOnUiThread(() =>
                {
                    showTextRowsDialog(e);
                });
            }
            catch (Exception ex)
            {
                Log.Error("GridViewLOngClick", ex.Message);
            }

        }

        /// <summary>
        /// Opens the lines of the tapped group and shows the back button that returns to the
        /// groups.
        /// </summary>
        void GridViewGroupes_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var adapater = gridViewGroups.Adapter as OOrderEntryGridViewGroupesAdapter;

            var grOject = adapater.DataSource[e.Position];
            if (grOject != null)
            {
                string grName = grOject.GroupName;
                ShowSubGroupsByGroupName(grName);
                backBtn.Visibility = ViewStates.Visible;
            }

        }

        void tempListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// FindBarcode runs on a new thread so the network search and SQLite writes do not block
        /// the UI; its view changes go through RunOnUiThread.
        /// </summary>
        public void OrderEntryBarcode(object sender, BarcodeEventArgs e)
        {
                Thread thread = new Thread(() => FindBarcode(e));
                thread.Start();
        }


        /// <summary>
        /// Needs a network connection. The scan is classified into a scanner buffer (GS1, then EAN
        /// variants, else raw), the article is looked up by barcode, and a quantity is chosen. Then
        /// the quantity activity is opened, or the quantity is added to the matching line, or a new
        /// line is created; lines are flushed and the totals redrawn after either of the last two.
        /// </summary>
        public async void FindBarcode(BarcodeEventArgs e)
        {
            try
            {
                if (WifiHelper.VerifyConnectionState(this))
                {


                    OOrderEntryGridViewAdapter gridViewAdapter = null;
                    var myorderLines = new List<OrderLine>();

                    OrderLine match = null;

                    int positionScanned = -1;



                    AiCode aicodes = null;

                    // A GS1 application-identifier parse is tried first, an EAN parse second, and
                    // anything else is searched as the raw scanned text.
                    if (BarcodeHelper.AiParserVerifyBarcode(e, out ai))
                    {
                        aicodes = ai.GetAiCode();
                        scannerBuffer = ScannerBuffer.newInstance(BCType.GS1, Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline);

                        if (!string.IsNullOrEmpty(aicodes.GTIN) || !string.IsNullOrEmpty(aicodes.GTINorContent))
                        {
                            // The GTIN is preferred; the GTIN-or-content field is used only when
                            // the GTIN is empty.
                            var barcode_ = (string.IsNullOrEmpty(aicodes.GTIN)) ? aicodes.GTINorContent : aicodes.GTIN;

                            scannerBuffer.OriginalParsedBarcode = barcode_;

                        }
                        else
                        {
                            // Without either field the whole scanned text is the search key.
                            scannerBuffer.OriginalParsedBarcode = e.Barcode;
                        }

                    }
                    else if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out ep))
                    {
                        EanBarcode barcode = ep.GetBarcode(e.Barcode);
                        if (barcode.TypeOfBarcode == EanBarcode.BarcodeType.Normal)
                        {
                            scannerBuffer = ScannerBuffer.newInstance(BCType.EAN13, Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline);
                            scannerBuffer.OriginalParsedBarcode = e.Barcode;
                        }
                        else if (barcode.TypeOfBarcode == EanBarcode.BarcodeType.Weight)
                        {
                            scannerBuffer = ScannerBuffer.newInstance(BCType.EAN_WEIGHT, Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline);
                            // For weight barcodes the search key is rebuilt from fixed digits
                            // around the composite article number, and the weight from the barcode
                            // becomes the buffer quantity formatted to the number of decimals
                            // UnitHelper gives.
                            scannerBuffer.OriginalParsedBarcode = "20" + barcode.CompositeArtno + "0" + "0000";
                            scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(Convert.ToDecimal(barcode.Quantity), UnitHelper.NrOfDecimalsFromArticle(myorderLines));
                        }
                        else if (barcode.TypeOfBarcode == EanBarcode.BarcodeType.Price)
                        {
                            scannerBuffer = ScannerBuffer.newInstance(BCType.EAN_PRICE, Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline);
                            scannerBuffer.OriginalParsedBarcode = e.Barcode;
                        }
                        else
                        {
                            scannerBuffer = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline);
                            scannerBuffer.OriginalParsedBarcode = e.Barcode;
                        }
                    }
                    else
                    {
                        scannerBuffer = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline);
                        scannerBuffer.OriginalParsedBarcode = e.Barcode;
                    }

                    // The search key is trimmed before the barcode search.
                    var articles = await new ApplicationController().SearchArticlesAsync(scannerBuffer.OriginalParsedBarcode.Trim(),
                                                                 SearchArticleFields.ByBarcode);
                    // Nothing found ends the scan after a toast; nothing is added or changed.
                    if (articles == null || (articles.Count() == 0))//Avbryter om det inte finns någon vara
                    {
                        this.RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Ingen artikel hittades.", ToastLength.Long).Show();
                        });

                        return;
                    }


                    // When several articles match, only the first is used.
                    var article = articles.First();
                    scannedarticle = new Article();
                    scannedarticle = article;

                    // GS1 scans take their quantity from the scanned application identifiers and
                    // the order settings; weight scans keep the quantity set above; all other
                    // types use the increase-mode quantity from settings.
                    if (scannerBuffer.BCType == BCType.GS1)
                    {
                        scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(OrderHelper.SetQuantity_By_Settings_OrderOnline(aicodes, scannedarticle), UnitHelper.NrOfDecimalsFromArticle(scannedarticle));
                    }
                    else if (scannerBuffer.BCType != BCType.EAN_WEIGHT)
                    {
                        scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(OrderHelper.GetQuantity_Settings_IncreaseMode(), UnitHelper.NrOfDecimalsFromArticle(article));
                    }

                    // The favorite flag is looked up for the current template, so the quantity
                    // activity can show it.
                    if (SQLiteController.SearchIfFavorite(article.ArtNr, (int)Globals.Instance.CurrentOrderTemplate) != null)
                    {
                        scannedarticle.Favorite = true;
                    }

                    // When the grid has no adapter yet, an empty one is returned that is not
                    // attached to the grid, so no match can be found and the scan becomes a new
                    // line.
                    gridViewAdapter = SetGridViewAdapter();
                    myorderLines = OrderLinesForGridViewFromAdapter(gridViewAdapter);
                    // Matching is by article number only; the first matching line wins.
                    match = SearchScannedArticleInView(myorderLines);
                    if (match != null)
                    {
                        // The match's quantity and id go onto the article so the quantity activity
                        // edits the existing line instead of starting a new one.
                        positionScanned = gridViewAdapter.GetPosition(match);
                        scannedarticle.Quantity = Convert.ToDecimal(match.QuantityOrdered);
                        scannedarticle.Id = match.Id;
                    }
                    else
                    {
                        // Id -1 marks an article with no line yet.
                        scannedarticle.Id = -1;
                    }

                    //Döljer informationsfältet om det visas
                    if (informationLayout.Visibility == ViewStates.Visible)
                    {
                        this.RunOnUiThread(() =>
                        {
                            informationLayout.Visibility = ViewStates.Gone;
                        });
                    }
                    //Kontrollerar om fältet för antal ska visas eller bara öka med 1.
                    if (OOApplication.OOApplicationData.Instance.SettingsOO4.showScanningDialog == ShowScanningDialogActivity.Always)
                    {
                        // With the setting on Always, the quantity activity gets the article, the
                        // order id and the buffer as extras, and this method stops there.
                        string myJsonResponse = JsonConvert.SerializeObject(scannedarticle);
                        var intentQuantity = new Intent(this, typeof(OrderEntryArticleInfoQuantity));
                        intentQuantity.PutExtra("articleInfo", myJsonResponse);
                        intentQuantity.PutExtra("orderId", loadedOrderId);

                        intentQuantity.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(scannerBuffer));
                        StartActivity(intentQuantity);
                    }
                    else
                    {
                        //Ökar om VaraRadn finns
                        if (match != null)
                        {

                            // Lifted decimal addition: 3 + 2 gives 5, while a null current
                            // quantity gives null, which the null-coalescing leaves null.
                            decimal? currentQty = match.QuantityOrdered;
                            decimal addedQty = SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
                            match.QuantityOrdered = currentQty + addedQty ?? default(decimal?);

                            // The global line list is pointed at the adapter's list so later saves
                            // see the changed line, and the line is written to the database at
                            // once.
                            Globals.Instance.IsDataChanged = true;
                            Globals.Instance.CurrentOrderLines_OOrderEntry = myorderLines;
                            oController.UpdateOrderLineInDatabase(match);

                            this.RunOnUiThread(() =>
                            {
                                // The write-back, refresh, scroll and highlight are posted to the
                                // UI thread in this order.
                                gridViewAdapter.DataSource[positionScanned] = match;
                            });


                            this.RunOnUiThread(() =>
                            {
                                gridViewAdapter.NotifyDataSetChanged();
                            });

                            this.RunOnUiThread(() =>
                            {
                                gridViewArticles.SmoothScrollToPosition(positionScanned);
                            });



                            this.RunOnUiThread(() =>
                            {
                                var adapter = gridViewArticles.Adapter as OOrderEntryGridViewAdapter;
                                adapter.SetActiveBackground(positionScanned);
                            });

                            // if info dialog is visible and an uppdate happens me must updates the dialog with the correct info
                            if (editProdLayout.Visibility == ViewStates.Visible)
                            {
                                this.RunOnUiThread(() =>
                                {
                                    PopulateEditLayoutWithNewData(positionScanned);
                                });
                            }



                        }
                        else //Lägger till ny
                        {

                            // A new line takes the buffer quantity. AddarticleToOrder inserts it
                            // and reloads the view from the database on the UI thread.
                            scannedarticle.Quantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
                            AddarticleToOrder(scannedarticle);

                            Globals.Instance.IsDataChanged = true;

                            this.RunOnUiThread(() =>
                            {
                                gridViewAdapter.NotifyDataSetChanged();
                            });

                            this.RunOnUiThread(() =>
                            {
                                // Count is read when the action runs on the UI thread, after the
                                // reload posted by AddarticleToOrder, so the scroll and highlight
                                // target the last cell.
                                gridViewArticles.SmoothScrollToPosition(gridViewAdapter.Count);
                            });

                            this.RunOnUiThread(() =>
                            {
                                var adapter = gridViewArticles.Adapter as OOrderEntryGridViewAdapter;
                                adapter.SetActiveBackground(gridViewAdapter.Count - 1);
                            });

                        }

                        // Flushes all lines to SQLite; it writes only when IsDataChanged is set,
                        // which both branches above set.
                        SaveAllCurrentOrderLinesSQLite();

                        this.RunOnUiThread(() =>
                        {
                            SetOrdersTotalCountAndPrice();
                        });

                    }
                }
                else
                {
                    this.RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Ingen nätverksanslutning", ToastLength.Short).Show();
                    });
                }
            }
            catch (Exception ex)
            {
                this.RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                });
            }
        }

       
        

        /// <summary>
        /// Returns the grid's adapter, or a new empty adapter that is not attached to the grid.
        /// </summary>
        private OOrderEntryGridViewAdapter SetGridViewAdapter()
        {
            OOrderEntryGridViewAdapter tempGridViewadapter;
            if (gridViewArticles.Adapter != null)
            {
                tempGridViewadapter = (gridViewArticles.Adapter as OOrderEntryGridViewAdapter);
            }
            else
            {
                tempGridViewadapter = new OOrderEntryGridViewAdapter(this, Resource.Id.to_from_customer_table, new List<OrderLine>());
            }
            return tempGridViewadapter;
        }
        /// <summary>
        /// The first line with the scanned article's number, or null when none has it.
        /// </summary>
        private OrderLine SearchScannedArticleInView(List<OrderLine> myorderLines)
        {
            return (myorderLines.Where<OrderLine>(x => x.ArtNr == scannedarticle.ArtNr).FirstOrDefault());
        }

        /// <summary>
        /// Returns the adapter's DataSource list.
        /// </summary>
        private List<OrderLine> OrderLinesForGridViewFromAdapter(OOrderEntryGridViewAdapter gridadapter)
        {
            return gridadapter.DataSource;
        }
        private List<OrderLine> OrderLinesForListViewFromAdapter()
        {
            OOrderEntryListViewAdapter adapter = listViewarticles.Adapter as OOrderEntryListViewAdapter;
            return (adapter.DataSource);
        }

        /// <summary>
        /// Builds the add-to-order quantity dialog for the given article, with its favorite box
        /// pre-checked for favorites. The save button and the Enter key both run SaveScanned.
        /// </summary>
        private void ShowarticleQtyDialog(Article article)
        {

            // A previous dialog is only dropped from the field here, not dismissed.
            if (myDialog != null)
            {
                myDialog = null;
            }

            myDialog = new Dialog(this);
            myDialog.SetContentView(Resource.Layout.to_from_article_table_article_dialog);

            TextView textview = myDialog.FindViewById<TextView>(Resource.Id.to_from_article_table_searchArticleDialog);
            myarticleQtyDialog = myDialog.FindViewById<EditText>(Resource.Id.to_from_article_table_searchQtyDialog);
            favorite = myDialog.FindViewById<CheckBox>(Resource.Id.to_from_article_table_selectFavoriteCheckbox);

            //Set title and info
            myDialog.SetTitle("Lägg till på order");
            textview.Text = "ArtNr: " + article.ArtNr + " | " + article.Description;
            Button save = myDialog.FindViewById<Button>(Resource.Id.to_from_article_table_searchSaveBtnDialog);
            Button cancel_ = myDialog.FindViewById<Button>(Resource.Id.to_from_article_table_searchCancelBtnDialog);

            //Ger focus på inputfälet
            myDialog.Window.SetSoftInputMode(SoftInput.StateVisible);
            myarticleQtyDialog.RequestFocus();

            if (article.Favorite)
            {
                favorite.Checked = true;
            }

            myDialog.Show();

            save.Click += saveOrderLineButton_Click;
            cancel_.Click += cancelCreateOrderLine_Click;

            // Enter on key-down saves and consumes the key; every other key is left unhandled so
            // the field still receives typing.
            myarticleQtyDialog.KeyPress += (object sender, View.KeyEventArgs e) =>
            {
                e.Handled = false;

                if (e.Event.Action == KeyEventActions.Down && e.KeyCode == Keycode.Enter)
                {
                    SaveScanned();
                    e.Handled = true;
                }
            };
        }

        /// <summary>
        /// Makes the long-pressed line current and opens a dialog for its text row. On save the
        /// text is written to the adapter's line, the global list is pointed at the adapter's list,
        /// IsDataChanged is set, and a simulated item click reopens the editor for that line, which
        /// also saves the line.
        /// </summary>
        private bool showTextRowsDialog(AdapterView.ItemLongClickEventArgs e)
        {
            OrderLine article = new OrderLine();

            var adapter = gridViewArticles.Adapter as OOrderEntryGridViewAdapter;

            //get current article
            article = adapter.DataSource[e.Position];
            Globals.Instance.CurrentOrder_OOrderEntry = article;
            //clear object if it already exist

            if (myDialog != null)
            {
                myDialog = null;
            }

            myDialog = new Dialog(this);
            myDialog.SetTitle("artikel info");
            myDialog.SetContentView(Resource.Layout.to_from_article_table_article_info_dialog);

            Button saveTextRow = myDialog.FindViewById<Button>(Resource.Id.to_from_article_table_saveTextRowBtnDialog);
            Button cancelTextRow = myDialog.FindViewById<Button>(Resource.Id.to_from_article_table_cancelTextRowBtnDialog);
            TextView articleName = myDialog.FindViewById<TextView>(Resource.Id.to_from_article_table_artNameDialogInfoTxt);
            TextView qtyNr = myDialog.FindViewById<TextView>(Resource.Id.to_from_article_table_artNrDialogInfoTxt);
            EditText textRowTxt = myDialog.FindViewById<EditText>(Resource.Id.to_from_article_table_articleTextRowEditTexDialogtInfoTxt);

            // set widgets
            articleName.Text = article.Description;
            qtyNr.Text = article.ArtNr;
            // A null text row is shown as an empty field.
            textRowTxt.Text = string.IsNullOrEmpty(article.TextRow) ? string.Empty : article.TextRow;


            cancelTextRow.Click += (object sender, EventArgs ea) =>
            {
                myDialog.Dismiss();
            };

            saveTextRow.Click += (object sender, EventArgs ea) =>
            {
                OOrderEntryGridViewAdapter tempGridViewadapter = gridViewArticles.Adapter as OOrderEntryGridViewAdapter;
                // The position captured from the long press is used again here, so the edit goes
                // to the pressed line.
                tempGridViewadapter.DataSource[e.Position].TextRow = textRowTxt.Text;
                Globals.Instance.CurrentOrderLines_OOrderEntry = tempGridViewadapter.DataSource;
                Globals.Instance.CurrentOrder_OOrderEntry = tempGridViewadapter.DataSource[e.Position];
                Globals.Instance.IsDataChanged = true; // start save on back

                tempGridViewadapter.NotifyDataSetChanged();
                myDialog.Dismiss();

                //set focus..
                gridViewArticles.PerformItemClick(gridViewArticles, e.Position, e.Id);
                
            };

            myDialog.Show();


            // Always true, which tells the long-click caller the event was handled.
            return true;
        }

        /// <summary>
        /// Runs from the scan button for the line in the editor. The article is fetched by number
        /// and this order's SQLite line for it is looked up. The same price rule as in
        /// GetArticleInfoFromServerPopulateEditLayout is applied to that line, and the result only
        /// travels in the JSON extra. The quantity activity then gets the article (with the line's
        /// quantity and id), the line or an empty string, the order id and a fresh scanner buffer.
        /// </summary>
        private async Task GetarticleInfo(string nr)
        {
            // A fresh buffer of type NONE is built here; its barcode is set to the article's own
            // barcode below.
            scannerBuffer = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline);

            //Hämtar vara från server
            var article = await ApplicationController.GetArticle(nr);
            if (article == null)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Ingen artikel hittades.", ToastLength.Long).Show();
                });

                return;
            }
            var currOrderLine = SQLiteController.GetOrderLineByartNr(article.ArtNr, loadedOrderId.ToString());

            var art = article;
            scannerBuffer.OriginalParsedBarcode = article.Barcode;
            // Reads the current line, which the scan button handler checked for null before
            // calling.
            art.Quantity = Convert.ToDecimal(Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered);
            art.Id = Globals.Instance.CurrentOrder_OOrderEntry.Id;

            string myJsonResponse = JsonConvert.SerializeObject(art);

            var intentQuantity = new Intent(this, typeof(OrderEntryArticleInfoQuantity));

            if (currOrderLine != null)
            {
                if(art.Price != currOrderLine.GalbemexPrice)
                {
                    currOrderLine.GalbemexPrice = art.Price;

                    if (currOrderLine.Price == null)
                    {
                        currOrderLine.Price = art.Price;
                        currOrderLine.CalculatedPrice = art.Price;
                    }
                    else
                    {
                        // override calculatedPrice
                        if(currOrderLine.Price != currOrderLine.GalbemexPrice)
                        {
                            currOrderLine.CalculatedPrice = currOrderLine.Price;
                        }
                        
                    }

                }

                string currentOrder = JsonConvert.SerializeObject(currOrderLine);
                intentQuantity.PutExtra("orderLine", currentOrder);
            }
            else
            {
                intentQuantity.PutExtra("orderLine", string.Empty);
            }


            intentQuantity.PutExtra("articleInfo", myJsonResponse);
            intentQuantity.PutExtra("orderId", loadedOrderId);
            intentQuantity.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(scannerBuffer));

            StartActivity(intentQuantity);
        }

        /// <summary>
        /// Shows the result of a failed create or update, with two choices: return to the order
        /// (showOrder) or leave it (closeDialogBox). The title is set as a custom 18dip text view,
        /// and the dialog replaces whatever myDialog held.
        /// </summary>
        private bool displayDialogQuestions(string title, string message)
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(this);
            TextView messageText = new TextView(this);
            messageText.Text = title;
            messageText.SetTextSize(Android.Util.ComplexUnitType.Dip, 18f);
            alert.SetCustomTitle(messageText);
            alert.SetMessage(message);
            alert.SetPositiveButton("Tillbaka till order", showOrder);
            alert.SetNeutralButton("Lämna order", closeDialogBox);
            if (myDialog != null)
            {
                myDialog = null;
            }
            myDialog = alert.Create();
            myDialog.Show();
            return true;
        }


        private void closeDialogBox(object sender, DialogClickEventArgs e)
        {
            // Same as leaving through the confirm dialog.
            try
            {
                
                // Lines are flushed first; kolli rows are rewritten only when the kolli list
                // exists, and only rows with an article number are saved.
                SaveAllCurrentOrderLinesSQLite();
                if (Globals.Instance.KolliRowsPreview != null)
                {
                    SQLiteController.DeleteAllKolliRowsSqlite(loadedOrderId);
                    if (Globals.Instance.KolliRowsPreview.Count > 0)
                    {
                        SaveKolliInSqlite(Globals.Instance.KolliRowsPreview.Where(v => v.Articlenr != string.Empty).ToList());
                    }
                }
                // remove active id.
                OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId = null;

                // clear all globals that are set during ordercreation / preorder etc.
                Globals.Instance.ListOfArticlesPerKOlli = null;
                Globals.Instance.PreviewArticlesForKolli = null;
                Globals.Instance.KolliRowsPreview = null;

                // Any exception in these steps is swallowed, so the activity stays open without a
                // message.
                this.myDialog.Dismiss();
                this.Finish();
            }
            catch (Exception)
            {
                
            }


        }

        /// <summary>
        /// Just closes the dialog and leaves the order as it is.
        /// </summary>
        private void showOrder(object sender, DialogClickEventArgs e)
        {
            this.myDialog.Dismiss();
        }

        /// <summary>
        /// Removes the order and its kolli rows through DismissOrder, then closes both the activity
        /// and the dialog.
        /// </summary>
        private void deleteOrder(object sender, DialogClickEventArgs e)
        {
            DismissOrder();
            this.Finish();
            this.myDialog.Dismiss();
        }

        /// <summary>
        /// Reads the dialog's quantity into the scanned article, saves it as a favorite when the
        /// box is checked, stamps the current template on it and adds it to the order. When parsing
        /// fails, a toast is shown and the article is still added with the quantity it already had.
        /// The dialog is dismissed and disposed on every path.
        /// </summary>
        private void SaveScanned()
        {
            try
            {
                if (this.myDialog != null)
                {
                    decimal myqty;
                    // With only AllowDecimalPoint, a sign, spaces or group separators make the
                    // parse fail; for example "-1" is rejected, and the decimal separator is the
                    // one of Defs.LOCALE.
                    if (Decimal.TryParse(myarticleQtyDialog.Text, NumberStyles.AllowDecimalPoint, Defs.LOCALE, out myqty))
                    {
                        scannedarticle.Quantity = myqty;
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Ogiltigt värde.", ToastLength.Long).Show();
                        });
                    }

                    if (favorite.Checked)
                    {
                        scannedarticle.Favorite = true;
                        oController.AddorUpdateFavoriteToSqlite(scannedarticle);
                    }

                    scannedarticle.Template = (int)Globals.Instance.CurrentOrderTemplate;
                    //Sparar varan i rätt lista.
                    AddarticleToOrder(scannedarticle);
                }
            }
            catch (Exception ex)
            {
                Log.Error("save scanned article in orderlist", ex.Message);
            }
            finally
            {
                this.myDialog.Dismiss();
                this.myDialog.Dispose();
            }
        }

        /// <summary>
        /// Same action as pressing Enter in the quantity field.
        /// </summary>
        private void saveOrderLineButton_Click(object sender, EventArgs e)
        {
            SaveScanned();
        }

        private void cancelCreateOrderLine_Click(object sender, EventArgs e)
        {
            if (this.myDialog != null)
            {
                this.myDialog.Dismiss();
                this.myDialog.Dispose();
            }
        }
        /// <summary>
        /// Stamps kolli numbers and kolli quantity sums onto the given lines, then creates the grid
        /// adapter on first use or swaps its data on later calls. Any position except -1 scrolls
        /// the grid to it.
        /// </summary>
        private void RefreshGridView(List<OrderLine> myOrderLines, int position)
        {
            SetKollinrsToEachOrderLine(myOrderLines);

            myOrderLines.OrderBy(x => x.KolliNr).ToList();

            if (gridViewArticles.Adapter == null)
            {
                orderentryadapter = new OOrderEntryGridViewAdapter(this, Resource.Id.to_from_customer_table,
                                                                    myOrderLines);
                gridViewArticles.Adapter = orderentryadapter;
                if (position != -1)
                {
                    gridViewArticles.SmoothScrollToPosition(position);
                }

            }
            else
            {
                (gridViewArticles.Adapter as OOrderEntryGridViewAdapter).DataSource = myOrderLines;
                if (position != -1)
                {
                    gridViewArticles.SmoothScrollToPosition(position);
                }
            }
        }

        /// <summary>
        /// Copies kolli data onto each line: KolliNr is the last matching row's number in list
        /// order, and QuantityOrdered is the sum over all the article's rows. Example: rows (kolli
        /// 1, 2) and (kolli 3, 5) give kolli 3 and quantity 7. A line without rows gets kolli 0 and
        /// keeps its quantity; with no kolli list nothing changes.
        /// </summary>
        private static void SetKollinrsToEachOrderLine(List<OrderLine> myOrderLines)
        {
            if (Globals.Instance.KolliRowsPreview != null)
            {
                foreach (var item in myOrderLines)
                {
                    var kollilineIem = Globals.Instance.KolliRowsPreview.Where(x => x.Articlenr == item.ArtNr).ToList();

                    if (kollilineIem.Any())
                    {

                        item.KolliNr = kollilineIem.LastOrDefault().KolliNr;

                        item.QuantityOrdered = kollilineIem.Sum(x => x.Quantity);
                        
                    }
                    else // Should not be the case (at least not in ordeentry)
                    {
                        item.KolliNr = 0;
                    }

                }

            }
        }

        /// <summary>
        /// Builds one group cell per distinct GroupNr, named after the first article in that group,
        /// and binds the group grid, creating its adapter on first use. The groups come from the
        /// template articles, so a group can appear even when the order has no lines in it.
        /// </summary>
        private void RefreshGroupsGridView(List<Article> groupedArticles)
        {
            var list2 = (from groups in groupedArticles.GroupBy(x => x.GroupNr)
                        select new
                        {
                            grNr = groups.Key,
                            //get the group name attribute from first article in grp..
                            grName = groups.Select(x => x.GroupName).FirstOrDefault().ToString()
                        });


            List<ArticleGroups> translatearticleListToArticleGrp = new List<ArticleGroups>();
            foreach (var item in list2)
            {
                translatearticleListToArticleGrp.Add(new ArticleGroups { GroupNr = item.grNr, GroupName = item.grName});
            }
            

            if (gridViewGroups.Adapter == null)
            {
                gridViewGroups.Adapter = new OOrderEntryGridViewGroupesAdapter(this, Resource.Layout.to_from_article_table_grouped_article_table_row, translatearticleListToArticleGrp);

            }
            else
            {
                OOrderEntryGridViewGroupesAdapter adapter = gridViewGroups.Adapter as OOrderEntryGridViewGroupesAdapter;
                adapter.DataSource = translatearticleListToArticleGrp;

            }
        }

        /// <summary>
        /// Stamps the kolli data, keeps the lines with a quantity above 0, sorts them by kolli
        /// number and binds them. Each kept line is then also written into the totals list. The
        /// sort is stable, so lines in the same kolli keep their order.
        /// </summary>
        private void RefreshGridViewPreorderMode(List<OrderLine> myOrderLines)
        {
            SetKollinrsToEachOrderLine(myOrderLines);

            List<OrderLine> orderQty_QuantityOrdered = myOrderLines.Where(x => x.QuantityOrdered > 0).ToList();

            myOrderLines.OrderBy(x => x.KolliNr).ToList();

            orderQty_QuantityOrdered = orderQty_QuantityOrdered.OrderBy(x => x.KolliNr).ToList();
            if (gridViewArticles.Adapter == null)
            {
                orderentryadapter = new OOrderEntryGridViewAdapter(this, Resource.Id.to_from_customer_table,
                                                                    orderQty_QuantityOrdered);

                gridViewArticles.Adapter = orderentryadapter;
            }
            else
            {
                (gridViewArticles.Adapter as OOrderEntryGridViewAdapter).DataSource = orderQty_QuantityOrdered;

            }

            foreach (var item in orderQty_QuantityOrdered)
            {
                PopulateSummaWithNewData(item);
            }


        }
        /// <summary>
        /// Binds the list view to the lines with a quantity above 0, swapping the adapter's data or
        /// creating the adapter when there is none.
        /// </summary>
        private void RefreshListViewPreorderMode(List<OrderLine> myOrderLines)
        {
            List<OrderLine> OrderQty_QuantityOrdered = myOrderLines.Where(x => x.QuantityOrdered > 0).ToList();

            if (listViewarticles.Adapter != null)
            {
                (listViewarticles.Adapter as OOrderEntryListViewAdapter).DataSource = OrderQty_QuantityOrdered;
            }

            if (listViewarticles.Adapter == null)
            {
                OOrderEntryListViewAdapter adapter = new OOrderEntryListViewAdapter(this, Resource.Id.to_from_customer_table, OrderQty_QuantityOrdered);

                listViewarticles.Adapter = adapter;

                

            }

        }

        /// <summary>
        /// Rebinds the article grid from the in-memory line list without reading the database; in
        /// preview mode only lines with a quantity are shown.
        /// </summary>
        private void RefreshViewLocalData()
        {
            if (preorderMode == false)
            {
                RefreshGridView(Globals.Instance.CurrentOrderLines_OOrderEntry, -1);

            }
            else
            {
                RefreshGridViewPreorderMode(Globals.Instance.CurrentOrderLines_OOrderEntry);
            }
            
        }

        /// <summary>
        /// A locally created order is reloaded from the database in normal mode and left alone in
        /// preview mode. An order loaded from the server always switches to preview mode and shows
        /// its in-process lines.
        /// </summary>
        private void RefreshViewFromDB(int position)
        {

            //landscape - ladda i arr och skicka till att uppdatera gridview
            if (Globals.Instance.OrderOnline_LoadOrderStatus == Defs.OrderOnlineLoadOrderStatus.LoadedOrderLocally)
            {
                if (preorderMode == false)
                {
                    //Populate from Db
                    PopulateOrderFromDbLandscape(loadedOrderId, position);

                }
            }
            else
            {
                preorderMode = true;
                PopulateListViewPreviewOrder_Landscape(position);
            }

        }

        /// <summary>
        /// Adds 1 to the per-kolli quantity, e.g. "2" becomes "3". Setting the text runs
        /// QuantityChanged_Txt, which updates the kolli row and the total; the cursor is then moved
        /// to the end.
        /// </summary>
        private void addQuantityBtn_Click(object sender, EventArgs e)
        {
            var orderNumber = Helpers.SVCultureInvaraint.ConvertToDecimalCultureInfo(artQtyPerKolli_PopUpTxt.Text);
            orderNumber += 1;

            artQtyPerKolli_PopUpTxt.Text = Helpers.SVCultureInvaraint.ToStringCultureInfoNonZero(orderNumber);


            Globals.Instance.IsDataChanged = true;


            artQtyPerKolli_PopUpTxt.SetSelection(artQtyPerKolli_PopUpTxt.Text.Length);
        }

       
        /// <summary>
        /// Subtracts 1 but never goes below 0, so "0" stays 0. The text set runs
        /// QuantityChanged_Txt the same way as the plus button.
        /// </summary>
        private void removeQuantityBtn_Click(object sender, EventArgs e)
        {

            var orderNumber = Helpers.SVCultureInvaraint.ConvertToDecimalCultureInfo(artQtyPerKolli_PopUpTxt.Text);
            orderNumber -= 1;
            if (orderNumber < 0)
            {
                orderNumber = 0;

            }

            artQtyPerKolli_PopUpTxt.Text = Helpers.SVCultureInvaraint.ToStringCultureInfoNonZero(orderNumber);
            artQtyPerKolli_PopUpTxt.SetSelection(artQtyPerKolli_PopUpTxt.Text.Length);

            Globals.Instance.IsDataChanged = true;


        }

        /// <summary>
        /// Turns the per-kolli box into kolli rows for the current line and kolli. A value updates
        /// or adds the row; an empty box removes the row, except right after AddKolliBtn_Click. The
        /// article total is then recomputed from all its rows, and writing it runs the total
        /// handler, which stores it on the line. Example: a row (kolli 1, 2) exists and 4 is typed
        /// while kolli 2 is current: a row (kolli 2, 4) is added and the total becomes 6.
        /// </summary>
        private void QuantityChanged_Txt(object sender, EventArgs e)
        {
            try
            {
                if (Globals.Instance.CurrentOrder_OOrderEntry != null)
                {
                    if (!String.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.ArtNr))
                    {
                        // Set even when the text came from code, such as the editor being filled,
                        // so the next save writes the line.
                        Globals.Instance.IsDataChanged = true;

                        // Works on a copy so the row lookup uses the box's quantity without first
                        // changing the current line.
                        OrderLine newQtyInKolliBox = new OrderLine(Globals.Instance.CurrentOrder_OOrderEntry);

                        newQtyInKolliBox.QuantityOrdered = SVCultureInvaraint.ConvertToDecimalCultureInfo(artQtyPerKolli_PopUpTxt.Text);


                        if (!string.IsNullOrEmpty(artQtyPerKolli_PopUpTxt.Text))
                        {
                            AddArticleToKolli(newQtyInKolliBox);
                        }
                        else
                        {
                            if (!newKolliPressedNow)
                            {
                                RemoveArticleFromKolli(newQtyInKolliBox);
                            }
                            else
                            {
                                newKolliPressedNow = false;
                            }

                        }

                        // This drives the line quantity: the total box changes and its handler
                        // stores the new sum on the line.
                        SetTotalQuantityFromKolli(newQtyInKolliBox);

                        SetTextOnKolliBtn();

                    }
                }

            }
            catch (Exception ex)
            {
                Log.Error("QuantityEditTextChanged ", ex.Message);
            }

        }



        /// <summary>
        /// Writes the sum of all the article's kolli rows into the total box. An empty kolli list
        /// clears the box, and a null list leaves it as it is.
        /// </summary>
        private void SetTotalQuantityFromKolli(OrderLine current)
        {
            if (Globals.Instance.KolliRowsPreview != null && Globals.Instance.KolliRowsPreview.Count > 0)
            {
                var totalQuantity = Globals.Instance.KolliRowsPreview.Where(x => x.Articlenr == current.ArtNr).Sum(w => w.Quantity);

                artQtyTotal_PopUpTxt.Text = SVCultureInvaraint.ToStringCultureInfoNonZero(totalQuantity);
            }
            else if(Globals.Instance.KolliRowsPreview != null && Globals.Instance.KolliRowsPreview.Count == 0)
            {
                artQtyTotal_PopUpTxt.Text = String.Empty;
            }
        }

        /// <summary>
        /// Acts only when the box differs from the line's quantity. It stores the value on the
        /// current line and on the matching entry of the global list, recomputes that entry's row
        /// total, updates the totals list and rebinds the grid. An empty box sets both quantities
        /// to 0. The totals bar and kolli button are refreshed afterwards.
        /// </summary>
        private void ArtTotaQty_PopUpTxt_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            try
            {
                if (Globals.Instance.CurrentOrder_OOrderEntry != null)
                {
                    if (!String.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.ArtNr))
                    {
                        if(Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered != SVCultureInvaraint.ConvertToDecimalCultureInfo(artQtyTotal_PopUpTxt.Text))
                        {
                            Globals.Instance.IsDataChanged = true;


                            if (!String.IsNullOrEmpty(artQtyTotal_PopUpTxt.Text))
                            {
                                // The matching global line is found by article number, so the
                                // current line and that list entry stay equal even when they are
                                // separate objects.
                                Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered = SVCultureInvaraint.ConvertToDecimalCultureInfo(artQtyTotal_PopUpTxt.Text);
                                OrderLine OLine = Globals.Instance.CurrentOrderLines_OOrderEntry.Where(x => x.ArtNr == Globals.Instance.CurrentOrder_OOrderEntry.ArtNr).FirstOrDefault();
                                OLine.QuantityOrdered = Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered;

                                // The row total is computed by OrderHelper from the current line's
                                // price and discount data and the new quantity.
                                OLine.TotalSumma = OrderHelper.CalcRowTotalAfterChanged(Globals.Instance.CurrentOrder_OOrderEntry, Convert.ToDecimal(OLine.QuantityOrdered));

                                PopulateSummaWithNewData(OLine);

                                RefreshViewLocalData();

                            }
                            else
                            {
                                Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered = default(decimal);

                                OrderLine OLine = Globals.Instance.CurrentOrderLines_OOrderEntry.Where(x => x.ArtNr == Globals.Instance.CurrentOrder_OOrderEntry.ArtNr).FirstOrDefault();
                                OLine.QuantityOrdered = default(decimal);

                                PopulateSummaWithNewData(OLine);

                                RefreshViewLocalData();
                            }
                        }

                        RunOnUiThread(() =>
                        {
                            SetOrdersTotalCountAndPrice();
                        });
                    }
                }

                SetTextOnKolliBtn();
            }
            catch (Exception ex)
            {
                Log.Error("QuantityEditTextChanged ", ex.Message);
            }


        }

        /// <summary>
        /// In normal mode the button shows the last kolli row in list order and its summed
        /// quantity. An empty list shows kolli 1 with quantity 0, and a null list leaves the button
        /// unchanged. In preview mode it shows the current line's kolli, so a current line must be
        /// set.
        /// </summary>
        private void SetTextOnKolliBtn()
        {

            if (preorderMode == false)
            {
                if (Globals.Instance.KolliRowsPreview != null && Globals.Instance.KolliRowsPreview.Count > 0)
                {
                    kolliBtn.Text = "Kolli " + Globals.Instance.KolliRowsPreview.LastOrDefault().KolliNr.ToString() + "/" + GetQuantityPerKolli(Globals.Instance.KolliRowsPreview.LastOrDefault().KolliNr);

                    kolliBtn.SetBackgroundDrawable(ColorHelper.SetKolliOnBtnByKolliNr(Globals.Instance.KolliRowsPreview.LastOrDefault().KolliNr));

                }
                else if(Globals.Instance.KolliRowsPreview != null && Globals.Instance.KolliRowsPreview.Count == 0)
                {
                    kolliBtn.Text = "Kolli 1/Antal 0";
                    kolliBtn.SetBackgroundDrawable(ColorHelper.SetKolliOnBtnByKolliNr(1));
                }
            }

            if(preorderMode == true)
            {
                kolliBtn.Text = "Kolli " + Globals.Instance.CurrentOrder_OOrderEntry.KolliNr.ToString() + "/" + GetQuantityPerKolli(Globals.Instance.CurrentOrder_OOrderEntry.KolliNr);
                kolliBtn.SetBackgroundDrawable(ColorHelper.SetKolliOnBtnByKolliNr(Globals.Instance.CurrentOrder_OOrderEntry.KolliNr)); 
             
            }

            
        }

        /// <summary>
        /// Removes the first row for this article in the line's kolli. This only changes the
        /// in-memory list; SQLite is rewritten when leaving or opening the kolli screen.
        /// </summary>
        private void RemoveArticleFromKolli(OrderLine current)
        {
            if (Globals.Instance.KolliRowsPreview != null)
            {
                var rowToDelete = Globals.Instance.KolliRowsPreview.Where(x => x.Articlenr == current.ArtNr).Where(x => x.KolliNr == current.KolliNr).FirstOrDefault();
                if (rowToDelete != null)
                {
                    Globals.Instance.KolliRowsPreview.Remove(rowToDelete);
                }
            }
        }

        /// <summary>
        /// An existing row for this article and kolli gets its quantity overwritten, not increased.
        /// Otherwise the row goes into the highest kolli number in the list, or into kolli 1 when
        /// the list is empty, and the line's KolliNr follows it. A lone kolli-1 placeholder without
        /// an article, as CreateOrderFromIntent writes, is deleted from SQLite and from the list
        /// before the new row is added.
        /// </summary>
        private void AddArticleToKolli(OrderLine item)
        {

            if (Globals.Instance.KolliRowsPreview != null)
            {
                var rowToModify = Globals.Instance.KolliRowsPreview.Where(x => x.Articlenr == item.ArtNr).Where(x => x.KolliNr == item.KolliNr).FirstOrDefault();

                if (rowToModify != null)
                {
                    rowToModify.Quantity = item.QuantityOrdered ?? 0;
                }
                else
                {
                    if (Globals.Instance.KolliRowsPreview.Any())
                    {
                        // The highest kolli number, not the line's own, decides where a new row
                        // goes; after AddKolliBtn_Click these are the same.
                        int kllNr = Globals.Instance.KolliRowsPreview.OrderBy(x => x.KolliNr).Select(x => x.KolliNr).LastOrDefault();

                        if (kllNr == 1 && string.IsNullOrEmpty(Globals.Instance.KolliRowsPreview.FirstOrDefault().Articlenr))
                        {
                            SQLiteController.DeleteKolliRowSqlite(Globals.Instance.KolliRowsPreview.FirstOrDefault());
                            Globals.Instance.KolliRowsPreview.RemoveAt(0);
                        }

                        Globals.Instance.KolliRowsPreview.Add
                            (
                                new KolliRowModel
                                {
                                    Articlename = item.Description,
                                    Articlenr = item.ArtNr,
                                    OrderId = item.OrderId,
                                    Quantity = item.QuantityOrdered ?? 0,
                                    KolliNr = kllNr,
                                    GalbemexRowNumber = item.GalbemexRowNumber,
                                    OrderNo = Convert.ToInt32(string.IsNullOrEmpty(orderNrText.Text)? "-1" : orderNrText.Text)
                                }
                            );


                        item.KolliNr = kllNr;
                        Globals.Instance.CurrentOrder_OOrderEntry.KolliNr = item.KolliNr;

                    }
                    else
                    {
                        Globals.Instance.KolliRowsPreview.Add
                            (
                                new KolliRowModel
                                {
                                    Articlename = item.Description,
                                    Articlenr = item.ArtNr,
                                    OrderId = item.OrderId,
                                    Quantity = item.QuantityOrdered ?? 0,
                                    KolliNr = 1,
                                    GalbemexRowNumber = item.GalbemexRowNumber
                                }
                            );

                        item.KolliNr = 1;
                        Globals.Instance.CurrentOrder_OOrderEntry.KolliNr = item.KolliNr;
                        
                    }
                }
            }
        }

        /// <summary>
        /// Updates or adds the line in the totals list by article number, copying quantity, row
        /// total, kolli number, row number and price. A new article is added as the same object, so
        /// later changes to that line show up in the totals directly.
        /// </summary>
        private void PopulateSummaWithNewData(OrderLine item)
        {
            

            if (Globals.Instance.TotalArticle_Grouped_Preorder != null)
            {
                var summaArtitem = Globals.Instance.TotalArticle_Grouped_Preorder.Where(x => x.ArtNr == item.ArtNr).FirstOrDefault();

                if (summaArtitem != null)
                {
                    summaArtitem.QuantityOrdered = item.QuantityOrdered;
                    summaArtitem.TotalSumma = item.TotalSumma;
                    summaArtitem.KolliNr = item.KolliNr;
                    summaArtitem.GalbemexRowNumber = item.GalbemexRowNumber;
                    summaArtitem.Price = item.Price;

                }
                else
                {
                    Globals.Instance.TotalArticle_Grouped_Preorder.Add(item);
                }
            }

            Globals.Instance.TotalArticle_Grouped_Preorder.OrderBy(x => x.KolliNr);

        }

        /// <summary>
        /// Acts only when the parsed text differs from the stored price, so filling the field with
        /// the same value in two-decimal form changes nothing. A typed price becomes both price and
        /// calculated price, sets the discount type to NewPrice, and is copied to the matching
        /// global line with a recomputed row total. An empty field clears both prices. The totals
        /// bar is redrawn either way.
        /// </summary>
        private void ArtPrice_PopUpTxt_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            try
            {
                if(Globals.Instance.CurrentOrder_OOrderEntry != null)
                {
                    if (!String.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.ArtNr))
                    {
                        if (Globals.Instance.CurrentOrder_OOrderEntry.Price != SVCultureInvaraint.ConvertToDecimalCultureInfo(artPrice_PopUpTxt.Text))
                        {
                            Globals.Instance.IsDataChanged = true;

                            if (!String.IsNullOrEmpty(artPrice_PopUpTxt.Text))
                            {
                                Globals.Instance.CurrentOrder_OOrderEntry.Price = SVCultureInvaraint.ConvertToDecimalCultureInfo(artPrice_PopUpTxt.Text);
                                Globals.Instance.CurrentOrder_OOrderEntry.CalculatedPrice = Globals.Instance.CurrentOrder_OOrderEntry.Price;

                                // set price on summarow and override discount when price is corrected by hand
                                Globals.Instance.CurrentOrder_OOrderEntry.DiscountType = OrderHelper.DiscountModel.DiscountType.NewPrice;


                                OrderLine OLine = Globals.Instance.CurrentOrderLines_OOrderEntry.Where(x => x.ArtNr == Globals.Instance.CurrentOrder_OOrderEntry.ArtNr).FirstOrDefault();
                                OLine.Price = Globals.Instance.CurrentOrder_OOrderEntry.Price;
                                OLine.CalculatedPrice = Globals.Instance.CurrentOrder_OOrderEntry.CalculatedPrice;

                                OLine.DiscountType = OrderHelper.DiscountModel.DiscountType.NewPrice;

                                OLine.TotalSumma = OrderHelper.CalcRowTotalAfterChanged(Globals.Instance.CurrentOrder_OOrderEntry, Convert.ToDecimal(OLine.QuantityOrdered));

                                PopulateSummaWithNewData(OLine);
                                 
                                RefreshViewLocalData();                                
                            }
                            else
                            {
                                Globals.Instance.CurrentOrder_OOrderEntry.Price = default(decimal?);
                                Globals.Instance.CurrentOrder_OOrderEntry.CalculatedPrice = default(decimal?);

                                Globals.Instance.IsDataChanged = true;

                                OrderLine OLine = Globals.Instance.CurrentOrderLines_OOrderEntry.Where(x => x.ArtNr == Globals.Instance.CurrentOrder_OOrderEntry.ArtNr).FirstOrDefault();
                                OLine.Price = default(decimal?);
                                OLine.CalculatedPrice = default(decimal?);

                                PopulateSummaWithNewData(OLine);

                                RefreshViewLocalData();
                            }
                        }
                    }


                }


                RunOnUiThread(() =>
                {
                    SetOrdersTotalCountAndPrice();
                });

            }
            catch (Exception ex)
            {
                Log.Error("QuantityEditTextChanged ", ex.Message);
            }

        }

        /// <summary>
        /// Starts an external scanner app through its SCAN intent action with a list of barcode
        /// formats, using request code 0. When the app cannot be started, the exception becomes a
        /// toast.
        /// </summary>
        private void textViewOrderEntryOrderStarScan_Click(object sender, EventArgs e)
        {
            try
            {
                Intent intent = new Intent("com.google.zxing.client.android.SCAN");
                intent.PutExtra("SCAN_FORMATS", "EAN13, CODE_39,CODE_93,CODE_128,DATA_MATRIX,ITF,CODABAR");
                this.StartActivityForResult(intent, 0);
            }
            catch (Exception ex)
            {
                this.RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Misslyckades att starta kamera / scanner: " + ex.Message, ToastLength.Long).Show();
                });
            }
        }

        /// <summary>
        /// Inserts the article as a new line with its quantity, then reloads from the database on
        /// the UI thread. The scroll position is the line count before the insert, which is where
        /// an appended line lands.
        /// </summary>
        private void AddarticleToOrder(Article art)
        {
            oController.AddToOrderLineInDatabase(art, loadedOrderId, art.Quantity);

            int pos = GetAdapterCount();
            RunOnUiThread(() =>
            {
                RefreshViewFromDB(pos);
            });


        }

        /// <summary>
        /// Puts the database id on the first grid line with the article's number.
        /// </summary>
        private void SetIdToOrderLIne(int id, Article art)
        {
            var item = (gridViewArticles.Adapter as OOrderEntryGridViewAdapter).DataSource.Where(x => x.ArtNr == art.ArtNr).FirstOrDefault();
            item.Id = id;
        }
        private int GetAdapterCount()
        {
            var tempGridViewadapter = (gridViewArticles.Adapter as OOrderEntryGridViewAdapter);
            return tempGridViewadapter.DataSource.Count;

        }
        /// <summary>
        /// Builds a new article-type line with row number -1 and the active order id, or -1 when
        /// there is none, inserts it and keeps the returned id on the line. A failure becomes a
        /// toast and a log entry.
        /// </summary>
        private void PerformarticleSelection(Article article)
        {
            try
            {
                OrderLine newOrdLine = new OrderLine()
                {
                    ArtNr = article.ArtNr,
                    OrderId = OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId ?? -1,
                    RowNumber = -1,
                    RowType = Defs.TypeOfRow.art,
                    Unit = article.Unit,
                    Weight = article.Weight,
                    QuantityOrdered = article.Quantity,
                    Description = article.Description,
                    Price = article.Price,
                    TextRow = article.TextRow,
                    GroupNr = article.GroupNr,
                    GroupName = article.GroupName

                };

                int id = oController.AddOrderLineToOrderInDatabase(newOrdLine);
                newOrdLine.Id = id;

            }
            catch (Exception ex)
            {
                this.RunOnUiThread(() =>
                {
                    Toast.MakeText(this, string.Format("Kunde inte lägga till orderrad."), ToastLength.Long).Show();
                });

                Log.Error("OrderEntryarticleSearch.HandlearticleOnclick", ex.Message);
            }
        }


        /// <summary>
        /// Keeps references to the menu items for OnPrepareOptionsMenu and PreviewOrder, and hides
        /// the home item.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            this.MenuInflater.Inflate(Resource.Menu.to_from_article_table_menu, menu);
            cartItem = menu.FindItem(Resource.Id.menu_preview_order);
            searchItem = menu.FindItem(Resource.Id.menu_search);
            favoritesItem = menu.FindItem(Resource.Id.menu_favorites);
            homeItem = menu.FindItem(Resource.Id.menu_home);
            homeItem.SetVisible(false);
            return true;
        }

        /// <summary>
        /// Favorites stay hidden, and the cart icon shows whether preview mode is on.
        /// </summary>
        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            favoritesItem.SetVisible(false);

            if (preorderMode == true)
            {
                cartItem.SetIcon(Resource.Drawable.Preview_ClosePreview);
            }
            else
            {
                cartItem.SetIcon(Resource.Drawable.Preview_OpenPreview);
            }


            return base.OnPrepareOptionsMenu(menu);
        }

        /// <summary>
        /// Actions that open another screen flush the lines to SQLite first, so that screen and the
        /// next OnResume read current data. The home item goes to the main screen of whichever app
        /// mode the server settings enable, checking the logistics mode first. The toolbar's up
        /// arrow behaves like the back key. Every item reports the event as handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);
            switch (item.ItemId)
            {
                case (Resource.Id.menu_favorites):
                    {
                        SaveAllCurrentOrderLinesSQLite();

                        //Switch to sortering mode for active order..
                        Intent sortingacitvity = new Intent(this, typeof(OrderEntrySortarticles));
                        StartActivity(sortingacitvity);
                        break;
                    }
                case (Resource.Id.menu_search):
                    {
                        SaveAllCurrentOrderLinesSQLite();

                        Intent intenSearchArticle = new Intent(this, typeof(Logistik.Activities.OrderEntryarticleSearch));
                        intenSearchArticle.PutExtra("ActionClickState", "ActionClickState.AddToOrder");
                        intenSearchArticle.PutExtra("OrderActionState", Defs.OrderEntryActivities.NewOrder.ToString());
                        StartActivity(intenSearchArticle);

                        break;
                    }
                case (Resource.Id.menu_preview_order):
                    {
                        informationLayout.Visibility = ViewStates.Gone;
                        PreviewOrder();
                        break;
                    }
                case (Resource.Id.menu_inforamtion):
                    {
                        var information = new Intent(this, typeof(About));
                        this.StartActivity(information);
                        break;
                    }
                case (Resource.Id.menu_settings):
                    {

                        var settings = new Intent(this, typeof(UserSettings));
                        StartActivity(settings);
                        break;
                    }
                case (Resource.Id.menu_home):
                    {
                        if (Globals.Instance.ServerGeneralSettings.LogistikAppStatus == true)
                        {
                            var start = new Intent(this, typeof(MainActivity));
                            this.StartActivity(start);
                        }
                        else if (Globals.Instance.ServerGeneralSettings.OrderOnlineAppStatus == true)
                        {
                            var start = new Intent(this, typeof(OrderEntryMainView));
                            this.StartActivity(start);
                        }

                        break;
                    }
                case Android.Resource.Id.Home:
                    {
                        OnBackPressed();
                        break;
                    }
            }
            return (true);
        }

        /// <summary>
        /// Asks before leaving. Leaving flushes the lines, replaces this order's kolli rows in
        /// SQLite with the in-memory rows that have an article number, clears the active order id
        /// and the kolli globals, and finishes. Errors are shown as a toast and logged, and the
        /// activity then stays open.
        /// </summary>
        private void ConfirmNavigation(Intent intent)
        {
            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
            builder.SetTitle("Info");
            builder.SetMessage("Vill du lämna ordern?");
            builder.SetPositiveButton("Tillbaka till order", (sender, args) => { builder.Dispose(); });
            builder.SetNeutralButton("Lämna order", (sender, args) =>
            {
                try
                {
                    SaveAllCurrentOrderLinesSQLite();
                    if (Globals.Instance.KolliRowsPreview != null)
                    {
                        // Deleting before saving keeps rows removed in memory from staying in
                        // SQLite; with an empty list the order simply ends up with no kolli rows.
                        SQLiteController.DeleteAllKolliRowsSqlite(loadedOrderId);
                        if (Globals.Instance.KolliRowsPreview.Count > 0)
                        {
                            SaveKolliInSqlite(Globals.Instance.KolliRowsPreview.Where(v => v.Articlenr != string.Empty).ToList());
                        }
                    }
                    // remove active id.
                    OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId = null;
                    // clear all globals that are set during ordercreation / preorder etc.
                    Globals.Instance.ListOfArticlesPerKOlli = null;
                    Globals.Instance.PreviewArticlesForKolli = null;
                    Globals.Instance.KolliRowsPreview = null;

                    this.Finish();
                    builder.Dispose();
                }
                catch (Exception ex)
                {
                    this.RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Problem vid navigering.", ToastLength.Long).Show();
                    });

                    Log.Error("OrderEntryOrder.ConfirmTrash", ex.Message);
                }
            });

            builder.Create().Show();
        }

        /// <summary>
        /// Toggles between the preview and the group view after flushing the lines and closing the
        /// editor. Turning preview on shows the order's in-process lines from SQLite; turning it
        /// off reloads the groups and redraws the kolli button from the last kolli row, which needs
        /// a non-empty kolli list.
        /// </summary>
        private void PreviewOrder()
        {
            try
            {
                SaveAllCurrentOrderLinesSQLite();

                if (editProdLayout.Visibility == ViewStates.Visible)
                {
                    editProdLayout.Visibility = ViewStates.Gone;
                }

                Globals.Instance.CurrentOrder_OOrderEntry = null;

                if (gridViewArticles.Adapter != null)
                {
                    RunOnUiThread(() =>
                    {
                        var adapter = gridViewArticles.Adapter as OOrderEntryGridViewAdapter;
                        adapter.SetActiveBackground(null);
                    });
                }


                if (preorderMode == false)
                {
                    preorderMode = true;

                    // This is the text the information panel shows when the preview has no lines.
                    informationText.Text = "Din varukorg är tom";
                    cartItem.SetIcon(Resource.Drawable.Preview_ClosePreview);
                    PopulateListViewPreviewOrder_Landscape(-1);

                }
                else if (preorderMode == true)
                {
                    PopulateOrderFromDbLandscape(loadedOrderId, -1);
                    cartItem.SetIcon(Resource.Drawable.Preview_OpenPreview);
                    
                    preorderMode = false;

                    kolliBtn.Text = "Kolli " + Globals.Instance.KolliRowsPreview.LastOrDefault().KolliNr.ToString() + "/" + GetQuantityPerKolli(Globals.Instance.KolliRowsPreview.LastOrDefault().KolliNr);
                    kolliBtn.SetBackgroundDrawable(ColorHelper.SetKolliOnBtnByKolliNr(Globals.Instance.KolliRowsPreview.LastOrDefault().KolliNr));
               
                }
            }
            catch (Exception ex)
            {
                Log.Error("PreviewOrder", ex.Message);
            }
        }

        /// <summary>
        /// Deletes the order and its kolli rows from local storage and clears the active order id
        /// and the kolli globals, so the next order starts clean.
        /// </summary>
        private void DismissOrder()
        {

            oController.RemoveOrderFromDatabase(loadedOrderId);

            SQLiteController.DeleteAllKolliRowsSqlite(loadedOrderId);

            // remove active id.
            OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId = null;

            // clear all globals that are set during ordercreation / preorder etc.
            Globals.Instance.ListOfArticlesPerKOlli = null;
            Globals.Instance.PreviewArticlesForKolli = null;
            Globals.Instance.KolliRowsPreview = null;
        }



        /// <summary>
        /// Sends a new order to the server. It needs a network connection and at least one line
        /// with a quantity, either in memory or in the database. The order is flushed and read
        /// back, marked and stored, then created on the server. On success the kolli rows, the
        /// optional customer update and the order number follow, then the print and email steps,
        /// each appending to a progress text shown in the dialog. A failed create shows
        /// displayDialogQuestions. The method always returns 0.
        /// </summary>
        internal async Task<int> SaveOrderToGalbemex()
        {
            bool orderCreated = false;
            try
            {
                orderSaveToGalbemexBtn.Enabled = false;

                List<PrintingModel> listPrintModel = new List<PrintingModel>();

                var ordermessage = string.Empty;
                var custmessage = string.Empty;

                StringBuilder sb = new StringBuilder();
                Logistik.Models.OrderEntry.Order orderEntryObj;

                if (WifiHelper.VerifyConnectionState(this))
                {


                    // Lines are flushed to SQLite before the order is read by id, so edits not
                    // yet saved are included.
                    if (Globals.Instance.IsDataChanged)
                    {
                        // Lines are flushed only when flagged, which is why the flag must be set
                        // for every edit.
                        SaveAllCurrentOrderLinesSQLite();
                    }

                    // The same order is read twice: as a view model for the server calls and
                    // documents, and as the stored model whose head flags are changed below.
                    Logistik.Models.OrderEntry.View.Order o = oController.Get_Loaded_Order_FromDatabase(loadedOrderId);
                    orderEntryObj = SQLiteController.Get_Loaded_Order(loadedOrderId);

                    if (o == null)
                    {
                        throw new Exception("No order loaded for id " + loadedOrderId);
                    }

                    // The database is checked as well because the in-memory list may hold only one
                    // group's lines. A null quantity fails the test, so such lines do not count.
                    bool hasRows = Globals.Instance.CurrentOrderLines_OOrderEntry.Where(x => x.QuantityOrdered > 0).Any()
                        || (o.OrderLines != null && o.OrderLines.Where(x => x.QuantityOrdered > 0).Any());

                    // These head flags are set and stored in SQLite before the server call.
                    orderEntryObj.orderHead.plocklista = true;
                    orderEntryObj.orderHead.levererad = false;

                    // Update Order in SQLite after changes...
                    SQLiteController.Update_Loaded_Order(orderEntryObj);

                    if (hasRows)
                    {
                        RunOnUiThread(() =>
                        {
                            StartProgressDialog("Sparar order till Galbemex...");
                        });

                        custmessage = string.Empty;
                        ordermessage = string.Empty;

                        ApplicationController aController = new ApplicationController();

                        // The server builds the order from the id, reading the data flushed above.
                        OO4Service.CreateOrderResponse response = await aController.CreateNewOrderGalbemex(loadedOrderId);

                        // A number of -1 means nothing was created. Any other number counts as
                        // created, even when an error message comes back, which is then added to
                        // the report.
                        if (response.Nr != -1)
                        {
                            ordermessage = "Skapade order " + response.Nr;
                            orderCreated = true;
                            sb.AppendLine(ordermessage);

                            if (!string.IsNullOrEmpty(response.ErrorMessage))
                            {
                                sb.AppendLine("Fel - " + response.ErrorMessage);
                                ordermessage = sb.ToString();
                            }

                            if (Globals.Instance.KolliRowsPreview != null)
                            {
                                if (Globals.Instance.KolliRowsPreview.Count > 0)
                                {
                                    // Rows whose article number is exactly the empty string are
                                    // deleted from SQLite and from memory before sending, so the
                                    // server gets only rows with an article.
                                    var list = Globals.Instance.KolliRowsPreview.Where(x => x.Articlenr == string.Empty).ToList();


                                    foreach (var item in list)
                                    {
                                        SQLiteController.DeleteKolliRowSqlite(item);
                                    }
                                    Globals.Instance.KolliRowsPreview.RemoveAll(x => x.Articlenr == string.Empty);

                                    try
                                    {

                                        // Kolli rows are sent with the number the server gave, and
                                        // failure only adds a line to the report; the order itself
                                        // stays created.
                                        if (await ApplicationController.SaveKolliToNewOrder_KolliRows_via_logistik_RO(Globals.Instance.KolliRowsPreview, this, response.Nr.ToString()))
                                        {
                                            sb.AppendLine("Skapades kolli för order " + response.Nr);

                                            RunOnUiThread(() =>
                                            {
                                                progressDialog.SetMessage(sb.ToString());
                                            });
                                        }
                                        else
                                        {
                                            sb.AppendLine("Fel att skapa kolli för order " + response.Nr);

                                            RunOnUiThread(() =>
                                            {
                                                progressDialog.SetMessage(sb.ToString());
                                            });
                                        }
                                    }
                                    catch (Exception ex)
                                    {

                                        sb.AppendLine("Fel att skapa kolli för order " + response.Nr);

                                        RunOnUiThread(() =>
                                        {
                                            progressDialog.SetMessage(sb.ToString());
                                        });

                                        Log.Error("SaveOrderToGalbemex", ex.Message);
                                    }
                                }

                            }


                            RunOnUiThread(() =>
                            {
                                progressDialog.SetMessage(sb.ToString());
                            });

                            // The customer is updated only when requested, and the request is
                            // cleared afterwards whatever the outcome.
                            if (OOApplication.OOApplicationData.Instance.OrderData.UpdateCustomerWithOrderSave == true)
                            {
                                OO4Service.UpdateCustomerResponse uresponse =
                                    await ApplicationController.UpdateCustomer(o.OrderHead);

                                if (uresponse.State != -1)
                                {
                                    custmessage = "Kund " + OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer.Nr + " - " + uresponse.Message;
                                    sb.AppendLine("Kund " + OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer.Nr + " - " + uresponse.Message);
                                }
                                else
                                {
                                    custmessage = "Det gick inte att uppatera kund -" + uresponse.Message;
                                    sb.AppendLine("Det gick inte att uppatera kund -" + uresponse.Message);
                                }

                                RunOnUiThread(() =>
                                {
                                    progressDialog.SetMessage(sb.ToString());
                                });

                                // Reset forcUpdate of customer on order save
                                OOApplication.OOApplicationData.Instance.OrderData.UpdateCustomerWithOrderSave = false;
                            }


                            // The server's order number is put on the head before the documents
                            // are made, so they carry it.
                            o.OrderHead.ordernr = Convert.ToInt32(response.Nr);

                            // Documents run in a fixed order (order acknowledgement, delivery
                            // note, picklist; print before email for each). Each step appends its
                            // result to the report and the print list, and the dialog text is
                            // refreshed after each one.
                            await OrderHelper.OrderAckPrint(o, sb, listPrintModel);

                            RunOnUiThread(() =>
                            {
                                progressDialog.SetMessage(sb.ToString());
                            });

                            await OrderHelper.OrderAckEmail(o, sb, listPrintModel);

                            RunOnUiThread(() =>
                            {
                                progressDialog.SetMessage(sb.ToString());
                            });

                            await OrderHelper.DeliveryNotePrint(o, sb, listPrintModel);

                            RunOnUiThread(() =>
                            {
                                progressDialog.SetMessage(sb.ToString());
                            });

                            await OrderHelper.DeliveryNoteEmail(o, sb, listPrintModel);

                            RunOnUiThread(() =>
                            {
                                progressDialog.SetMessage(sb.ToString());
                            });

                            await OrderHelper.PicklistPrint(o, sb, listPrintModel);

                            RunOnUiThread(() =>
                            {
                                progressDialog.SetMessage(sb.ToString());
                            });

                            await OrderHelper.PicklistEmail(o, sb, listPrintModel);

                            RunOnUiThread(() =>
                            {
                                progressDialog.SetMessage(sb.ToString());
                            });


                            // The progress dialog is closed before the print and email summary
                            // dialog opens.
                            RunOnUiThread(() =>
                            {
                                DismissProgressDialog();
                            });

                            Logistik.Helpers.PrintAndEmailDialogHelper phelper = new Logistik.Helpers.PrintAndEmailDialogHelper();

                            RunOnUiThread(() =>
                            {
                                phelper.DisplayPrintEmailDialog(this, o, listPrintModel, ordermessage, custmessage);
                            });



                        }
                        else
                        {
                            // Append (not AppendLine) adds the failure text to the report, and the
                            // dialog offers to return to the order or leave it.
                            sb.Append("Något gick fel,kunde inte spara order- " + response.ErrorMessage);

                            RunOnUiThread(() =>
                            {
                                DismissProgressDialog();
                            });


                            RunOnUiThread(() =>
                            {
                                displayDialogQuestions("Info", sb.ToString());

                            });
                        }

                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Välj antal för artiklar innan du väljer att spara ordern", ToastLength.Long).Show();
                        });
                    }
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Kunde inte spara order i Galbemex, anslutningen kunde inte upprättas.", ToastLength.Long).Show();
                    });
                }

                // The button is enabled again on every path, and after a caught exception unless
                // the order was already created.
                orderSaveToGalbemexBtn.Enabled = true;
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    DismissProgressDialog();
                });
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Error " + ex.Message, ToastLength.Long).Show();
                });

            }
            if (!orderCreated)
            {
                orderSaveToGalbemexBtn.Enabled = true;
            }

            return 0;
        }


        /// <summary>
        /// Sends changes of an order that was loaded from the server. It flushes flagged lines,
        /// reloads the whole order, and needs at least one line with a quantity and a network
        /// connection. After a successful update (state not -1 and no error message) the kolli
        /// rows, the optional customer update and the print and email steps follow, in the same
        /// order as for a new order. The finally block runs DismissProgressDialog on every path,
        /// including the early returns.
        /// </summary>
        public async void UpdateOrder()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                List<PrintingModel> listPrintModel = new List<PrintingModel>();


                if (Globals.Instance.IsDataChanged)
                {
                    SaveAllCurrentOrderLinesSQLite();                    
                }

                Logistik.Models.OrderEntry.View.Order o = oController.Get_Loaded_Order_FromDatabase(loadedOrderId);

                if (o == null)
                {
                    throw new Exception("No order was loaded for id" + loadedOrderId);
                }

                var lines = o.OrderLines;
                if (lines != null)
                {
                    // The in-memory list is replaced by all of the order's lines, since
                    // ShowSubGroupsByGroupName narrows it to one group and the check below must
                    // cover the whole order.
                    Globals.Instance.CurrentOrderLines_OOrderEntry = lines.ToList();
                }

                bool hasValue = Globals.Instance.CurrentOrderLines_OOrderEntry.Where(x => x.QuantityOrdered > 0).Any();
                if (hasValue)
                {

                    if (WifiHelper.VerifyConnectionState(this))
                    {
                        RunOnUiThread(() =>
                           {
                               StartProgressDialog("Behandlar order...");
                           });

                        var custmessage = string.Empty;
                        var ordermessage = string.Empty;

                        //send update order to vismans server
                        OO4Service.CreateOrderResponse response = await ApplicationController.UpdateOrder(loadedOrderId);

                        // Unlike creation, any error message counts as failure here, even when a
                        // state other than -1 comes back.
                        if (response.State != -1 && string.IsNullOrEmpty(response.ErrorMessage))
                        {
                            ordermessage = "Order " + response.Nr + " är uppdaterad ";

                            sb.AppendLine(ordermessage);

                            RunOnUiThread(() =>
                               {
                                   progressDialog.SetMessage(sb.ToString());
                               });

                            if (Globals.Instance.KolliRowsPreview != null)
                            {
                                if (Globals.Instance.KolliRowsPreview.Count > 0)
                                {
                                    var list = Globals.Instance.KolliRowsPreview.Where(x => x.Articlenr == string.Empty).ToList();


                                    foreach (var item in list)
                                    {
                                        SQLiteController.DeleteKolliRowSqlite(item);
                                    }
                                    Globals.Instance.KolliRowsPreview.RemoveAll(x => x.Articlenr == string.Empty);

                                    try
                                    {

                                        if (await ApplicationController.SaveKolliToNewOrder_KolliRows_via_logistik_RO(Globals.Instance.KolliRowsPreview, this, response.Nr.ToString()))
                                        {
                                            sb.AppendLine("Kolli för order " + response.Nr + "är uppdaterade");

                                            RunOnUiThread(() =>
                                            {
                                                progressDialog.SetMessage(sb.ToString());
                                            });
                                        }
                                        else
                                        {
                                            sb.AppendLine("Fel att uppdatera kolli för order " + response.Nr);

                                            RunOnUiThread(() =>
                                            {
                                                progressDialog.SetMessage(sb.ToString());
                                            });
                                        }
                                    }
                                    catch (Exception ex)
                                    {

                                        sb.AppendLine("Fel att uppdatera kolli för order " + response.Nr);

                                        RunOnUiThread(() =>
                                        {
                                            progressDialog.SetMessage(sb.ToString());
                                        });

                                        Log.Error("UpdateOrder", ex.Message);
                                    }

                                }

                            }


                            //if checkbox enabled - update customer fields.
                            if (OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.UpdateCustomerWithOrderSave == true)
                            {
                                OO4Service.UpdateCustomerResponse uresponse =
                                    await ApplicationController.UpdateCustomer(o.OrderHead);
                                if (uresponse.State != -1)
                                {
                                    custmessage = "Uppdatera kund -" + uresponse.Message;
                                    sb.AppendLine("Uppdatera kund -" + uresponse.Message);
                                }
                                else
                                {
                                    custmessage = "Det gick inte att uppatera kund -" + uresponse.Message;
                                    sb.AppendLine("Det gick inte att uppatera kund -" + uresponse.Message);
                                }

                                RunOnUiThread(() =>
                                {
                                    progressDialog.SetMessage(sb.ToString());
                                });

                                OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.UpdateCustomerWithOrderSave = false;
                            }

                            await OrderHelper.OrderAckPrint(o, sb, listPrintModel);

                            RunOnUiThread(() =>
                            {
                                progressDialog.SetMessage(sb.ToString());
                            });

                            await OrderHelper.OrderAckEmail(o, sb, listPrintModel);

                            RunOnUiThread(() =>
                            {
                                progressDialog.SetMessage(sb.ToString());
                            });

                            await OrderHelper.DeliveryNotePrint(o, sb, listPrintModel);

                            RunOnUiThread(() =>
                            {
                                progressDialog.SetMessage(sb.ToString());
                            });

                            await OrderHelper.DeliveryNoteEmail(o, sb, listPrintModel);

                            RunOnUiThread(() =>
                            {
                                progressDialog.SetMessage(sb.ToString());
                            });

                            await OrderHelper.PicklistPrint(o, sb, listPrintModel);

                            RunOnUiThread(() =>
                            {
                                progressDialog.SetMessage(sb.ToString());
                            });

                            await OrderHelper.PicklistEmail(o, sb, listPrintModel);

                            RunOnUiThread(() =>
                            {
                                progressDialog.SetMessage(sb.ToString());
                            });


                            RunOnUiThread(() =>
                            {
                                DismissProgressDialog();
                            });



                            Logistik.Helpers.PrintAndEmailDialogHelper phelper = new Logistik.Helpers.PrintAndEmailDialogHelper();
                            RunOnUiThread(() =>
                                {
                                    phelper.DisplayPrintEmailDialog(this, o, listPrintModel, ordermessage, custmessage);
                                });

                            return;

                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                DismissProgressDialog();
                            });

                            sb.Append("Något gick fel,kunde inte uppdatera order " + response.ErrorMessage);

                            RunOnUiThread(() =>
                            {
                                displayDialogQuestions("Info", sb.ToString());
                            });
                        }

                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Kunde inte spara order i Galbemex, anslutningen kunde inte upprättas.", ToastLength.Long).Show();
                        });

                        return;
                    }

                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Välj antal för artiklar innan du väljer att spara order.", ToastLength.Long).Show();
                    });
                    return;
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, String.Format("Fel uppstod när order skulle sparas: {0}", ex.Message), ToastLength.Long).Show();
                });
                Log.Error("OrderEntryOrder.SaveOrderToGalbemex", ex.Message);

            }
            finally
            {
                DismissProgressDialog();
            }

        }

        /// <summary>
        /// Maps the current template's articles to view articles, with group number and name, for
        /// the group grid. The article numbers and the Weigth field are copied across field by
        /// field.
        /// </summary>
        List<Article> PopulateArticleGroupsFromDb()
        {
            Logistik.Models.OrderEntry.Article[] templatearticles = oController.GetTemplatearticles((int)Globals.Instance.CurrentOrderTemplate);
            List<Article> articleList = new List<Article>();
            
            foreach (var aitem in templatearticles)
            {
                articleList.Add(new Article
                {
                    ArtNr = aitem.artNr,
                    Description = aitem.Description,
                    Price = aitem.Price,
                    Weight = aitem.Weigth,
                    Unit = aitem.Unit,
                    Id = aitem.Id,
                    SortId = aitem.SortId,
                    GroupNr = aitem.GroupNr,
                    GroupName = aitem.GroupName
                });
            }

            return articleList;
        }

        /// <summary>
        /// ProgressDialog.Show creates and shows an indeterminate dialog, and that instance becomes
        /// the field; the one built on the line before is replaced at once.
        /// </summary>
        private void StartProgressDialog(string message)
        {
            if (progressDialog != null)
            {
                progressDialog = null;
            }

            progressDialog = new ProgressDialog(this, AlertDialog.ThemeTraditional);
            progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", message,
                                                         true);
        }

        /// <summary>
        /// Does nothing when no dialog was started. Otherwise the dismissal is posted to the UI
        /// thread from a new thread, so it can be called from any thread. The field keeps its
        /// value, so later calls dismiss the same dialog again.
        /// </summary>
        private void DismissProgressDialog()
        {
            if (progressDialog != null)
            {
                new Thread(new ThreadStart(() =>
                {
                        this.RunOnUiThread(() =>
                        {
                            progressDialog.Dismiss();
                        });
                })).Start();
            }
        }

        /// <summary>
        /// Opens the editor for the line at the position. In normal mode the line comes from the
        /// global list, in preview mode from the grid's adapter. The current line is set before the
        /// fields are filled because their change handlers read it; filled with the stored values,
        /// those handlers find nothing new, but the quantity handler still sets IsDataChanged.
        /// Focus goes to the quantity field when a price exists, otherwise to the price field, and
        /// the keyboard opens when that field is empty.
        /// </summary>
        private void PopulateEditLayoutWithNewData(int position)
        {
                if (preorderMode == false)
                {
                    // request focus on first empty field
                    artPrice_PopUpTxt.RequestFocus();
                    Globals.Instance.CurrentOrder_OOrderEntry = new OrderLine();
                    Globals.Instance.CurrentOrder_OOrderEntry = Globals.Instance.CurrentOrderLines_OOrderEntry[position];
                    editProdLayout.Visibility = ViewStates.Visible;

                    artNamePopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.Description;
                    artNr_PopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.ArtNr;
                    // A null quantity is treated as 0 before formatting.
                    artQtyTotal_PopUpTxt.Text = SVCultureInvaraint.ToStringCultureInfoNonZero(Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered.GetValueOrDefault(0));
                    // The per-kolli box shows the quantity in the article's last kolli row, or
                    // stays empty when it has none.
                    artQtyPerKolli_PopUpTxt.Text = GetQuantityFromLastKolli(Globals.Instance.CurrentOrder_OOrderEntry);
                    // Prices are always shown with two decimals.
                    artPrice_PopUpTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.Price, 2);

                    if (Globals.Instance.CurrentOrder_OOrderEntry.Price != null)
                    {
                        artQtyPerKolli_PopUpTxt.RequestFocus();

                        artQtyPerKolli_PopUpTxt.SetSelection(artQtyPerKolli_PopUpTxt.Text.Length);
                        artQtyPerKolli_PopUpTxt.SetSelectAllOnFocus(true);
                        if (string.IsNullOrEmpty(artQtyPerKolli_PopUpTxt.Text))
                        {
                            ShowHideKeyboard.ShowKeyboard(artQtyPerKolli_PopUpTxt, this);
                        }

                    }
                    else
                    {
                        artPrice_PopUpTxt.RequestFocus();

                        artPrice_PopUpTxt.SetSelection(artPrice_PopUpTxt.Text.Length);
                        artPrice_PopUpTxt.SetSelectAllOnFocus(true);
                        if (string.IsNullOrEmpty(artPrice_PopUpTxt.Text))
                        {
                            ShowHideKeyboard.ShowKeyboard(artPrice_PopUpTxt, this);

                        }


                    }

                    // Discounts are shown only for types other than NewPrice; a hand-entered price
                    // replaces the discount display. Percent shows "%", Currency shows the line's
                    // currency, and any other type leaves the symbol empty.
                    if (Globals.Instance.CurrentOrder_OOrderEntry.Discount != null && Globals.Instance.CurrentOrder_OOrderEntry.DiscountType != OrderHelper.DiscountModel.DiscountType.NewPrice)
                    {
                        discountLayout.Visibility = ViewStates.Visible;

                        string dType = string.Empty;
                        discountPopUp_Txt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.Discount, 2);

                        switch (Globals.Instance.CurrentOrder_OOrderEntry.DiscountType)
                        {
                            case OrderHelper.DiscountModel.DiscountType.Percent:
                            {
                                dType = "%";
                                break;
                            }
                            case OrderHelper.DiscountModel.DiscountType.Currency:
                            {
                                dType = Globals.Instance.CurrentOrder_OOrderEntry.Currency;
                                break;
                            }
                        }
                        discountTypeTxt.Text = dType;
                    }
                    else
                    {
                        discountTypeTxt.Text = String.Empty;

                    }

                    // An empty unit leaves the previous unit text in place.
                    if (!String.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.Unit))
                    {
                        artUnit_PopUpTxt.Text = " /" + Globals.Instance.CurrentOrder_OOrderEntry.Unit;
                    }

                    //informationsfält visas om sånt finns
                    if (String.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.TextRow))
                    {
                        artTextRowLabel.Visibility = ViewStates.Gone;
                        artTextRowText.Visibility = ViewStates.Gone;
                    }
                    else
                    {

                        artTextRowText.Text = Globals.Instance.CurrentOrder_OOrderEntry.TextRow;
                        artTextRowLabel.Visibility = ViewStates.Visible;
                        artTextRowText.Visibility = ViewStates.Visible;
                    }

                    
                }
                else // if preordermode update qty Field in editLayout..
                {
                    // In preview mode the grid holds its own copies of the lines, so the position
                    // indexes the adapter and not the global list.
                    OrderLine currArt = (gridViewArticles.Adapter as OOrderEntryGridViewAdapter).DataSource[position];
                    if (currArt != null)
                    {
                        Globals.Instance.CurrentOrder_OOrderEntry = new OrderLine();
                        Globals.Instance.CurrentOrder_OOrderEntry = currArt;

                        editProdLayout.Visibility = ViewStates.Visible;

                        artNamePopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.Description;
                        artNr_PopUpTxt.Text = Globals.Instance.CurrentOrder_OOrderEntry.ArtNr;
                        artQtyTotal_PopUpTxt.Text = SVCultureInvaraint.ToStringCultureInfoNonZero(Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered.GetValueOrDefault(0));
                        artQtyPerKolli_PopUpTxt.Text = GetQuantityFromLastKolli(Globals.Instance.CurrentOrder_OOrderEntry);
                        artPrice_PopUpTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.Price, 2);

                        if (Globals.Instance.CurrentOrder_OOrderEntry.Price != null)
                        {
                            artQtyPerKolli_PopUpTxt.RequestFocus();

                            artQtyPerKolli_PopUpTxt.SetSelection(artQtyPerKolli_PopUpTxt.Text.Length);
                            artQtyPerKolli_PopUpTxt.SetSelectAllOnFocus(true);
                            if (string.IsNullOrEmpty(artQtyPerKolli_PopUpTxt.Text))
                            {
                                ShowHideKeyboard.ShowKeyboard(artQtyPerKolli_PopUpTxt, this);
                            }

                        }
                        else
                        {
                            artPrice_PopUpTxt.RequestFocus();

                            artPrice_PopUpTxt.SetSelection(artPrice_PopUpTxt.Text.Length);
                            artPrice_PopUpTxt.SetSelectAllOnFocus(true);
                            if (string.IsNullOrEmpty(artPrice_PopUpTxt.Text))
                            {
                                ShowHideKeyboard.ShowKeyboard(artPrice_PopUpTxt, this);

                            }


                        }

                        if (Globals.Instance.CurrentOrder_OOrderEntry.Discount != null && Globals.Instance.CurrentOrder_OOrderEntry.DiscountType != OrderHelper.DiscountModel.DiscountType.NewPrice)
                        {
                            discountLayout.Visibility = ViewStates.Visible;

                            string dType = string.Empty;

                            discountPopUp_Txt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.CurrentOrder_OOrderEntry.Discount, 2);

                            switch (Globals.Instance.CurrentOrder_OOrderEntry.DiscountType)
                            {
                                case OrderHelper.DiscountModel.DiscountType.Percent:
                                {
                                    dType = "%";
                                    break;
                                }

                                case OrderHelper.DiscountModel.DiscountType.Currency:
                                {
                                    dType = Globals.Instance.CurrentOrder_OOrderEntry.Currency;
                                    break;

                                }
                            }

                            discountTypeTxt.Text = dType;
                        }
                        else
                        {
                            discountTypeTxt.Text = String.Empty;

                        }

                        if (!String.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.Unit))
                        {
                            artUnit_PopUpTxt.Text = " /" + Globals.Instance.CurrentOrder_OOrderEntry.Unit;
                        }

                        // The currency label is hidden in preview mode only.
                        artValutaPopUpTxt.Visibility = ViewStates.Gone;

                        //informationsfält visas om sånt finns
                        if (String.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.TextRow))
                        {
                            artTextRowLabel.Visibility = ViewStates.Gone;
                            artTextRowText.Visibility = ViewStates.Gone;
                        }
                        else
                        {

                            artTextRowText.Text = Globals.Instance.CurrentOrder_OOrderEntry.TextRow;
                            artTextRowLabel.Visibility = ViewStates.Visible;
                            artTextRowText.Visibility = ViewStates.Visible;
                        }

                    }
                }
        }

        /// <summary>
        /// Writes the current line to the database only when IsDataChanged is set and the line has
        /// an article number, then clears the flag. Its price, quantity, text row, row total and
        /// kolli number are then copied onto the line with the same article number in the global
        /// list, so both copies match after the save.
        /// </summary>
        private void SaveOrderLineinSQLiteAfterChanged()
        {
            
            if (Globals.Instance.IsDataChanged) //Boolean set when atleast one input field are changed by user, currentline must be verified
            {

                if (Globals.Instance.CurrentOrder_OOrderEntry != null)
                {
                    if (!String.IsNullOrEmpty(Globals.Instance.CurrentOrder_OOrderEntry.ArtNr))
                    {

                        oController.UpdateOrderLineInDatabase(Globals.Instance.CurrentOrder_OOrderEntry);
                        
                        Globals.Instance.IsDataChanged = false;
                    }
                }


                OrderLine savedOrderLine = Globals.Instance.CurrentOrderLines_OOrderEntry.Where(x => x.ArtNr == Globals.Instance.CurrentOrder_OOrderEntry.ArtNr).FirstOrDefault(); //Need to update currentorderlines efter update / in preorder mode.

                savedOrderLine.Price = Globals.Instance.CurrentOrder_OOrderEntry.Price;
                savedOrderLine.CalculatedPrice = Globals.Instance.CurrentOrder_OOrderEntry.CalculatedPrice;
                savedOrderLine.QuantityOrdered = Globals.Instance.CurrentOrder_OOrderEntry.QuantityOrdered;
                savedOrderLine.TextRow = Globals.Instance.CurrentOrder_OOrderEntry.TextRow;
                savedOrderLine.TotalSumma = Globals.Instance.CurrentOrder_OOrderEntry.TotalSumma;
                savedOrderLine.KolliNr = Globals.Instance.CurrentOrder_OOrderEntry.KolliNr;

            }
        }

        /// <summary>
        /// Writes all in-memory lines in one call when flagged and then clears the flag. When the
        /// write throws, the flag is set again so the next flush retries, and a toast shows the
        /// error.
        /// </summary>
        private void SaveAllCurrentOrderLinesSQLite()
        {
            try
            {
                if (Globals.Instance.IsDataChanged)
                {
                    oController.UpdateOrderLineInDatabases(Globals.Instance.CurrentOrderLines_OOrderEntry);
                }

                Globals.Instance.IsDataChanged = false;
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Fel att spara orderrader i SQLite: \n" + ex.Message, ToastLength.Long).Show();
                });

                Globals.Instance.IsDataChanged = true;
            }
        }

        /// <summary>
        /// Shows the preview of the stored order: the header is filled from SQLite and the lines in
        /// state InProcessCreate or DecideForMe are copied for the grid. With none, the information
        /// panel shows the empty text; otherwise the article grid is shown.
        /// </summary>
        private void PopulateListViewPreviewOrder_Landscape(int position)
        {
            gridViewGroups.Visibility = ViewStates.Gone;
            backBtn.Visibility = ViewStates.Gone;

            Logistik.Models.OrderEntry.Order o = SQLiteController.Get_Loaded_Order(loadedOrderId);
            customerName.Text = o.CustomerName;
            customerNumber.Text = o.CustomerNumber;
            orderNrText.Text = o.OrderNr;
            orderNrLabel.Text = "Ordernr: ";

            var previewedArticles = o.OrderLines.Where(x => x.LineSaveState == Defs.LineSaveStates.InProcessCreate || x.LineSaveState == Defs.LineSaveStates.DecideForMe).ToList();

            List<OrderLine> olines = new List<OrderLine>();

            foreach (var row in o.OrderLines)
            {
                if (row.LineSaveState == Defs.LineSaveStates.InProcessCreate || row.LineSaveState == Defs.LineSaveStates.DecideForMe)
                olines.Add(new OrderLine
                {
                    Id = row.Id,
                    OrderId = row.OrderId,
                    ArtNr = row.ArtNr,
                    Description = row.Description,
                    QuantityOrdered = row.QuantityOrdered,

                    Price = row.Price,
                    GalbemexPrice = row.GalbemexPrice,
                    CalculatedPrice = row.CalculatedPrice,

                    TotalSumma = row.TotalSumma,
                    Discount = row.Discount,
                    DiscountType = row.DiscountType,
                    Unit = row.Unit,
                    TextRow = row.TextRow,

                    GroupNr = row.GroupNr,
                    GroupName = row.GroupName,

                    Weight = row.Weight,
                    KolliNr = row.KolliNr,
                    GalbemexRowNumber = row.GalbemexRowNumber,

                    RowNumber = row.RowNumber
                });
            }

            if (olines.Count == 0)
            {
                informationLayout.Visibility = ViewStates.Visible;
            }
            else
            {
                gridViewArticles.Visibility = ViewStates.Visible;
            }
            

            // Repopulate global olines to have all orderlines available for actions on.. / switchMode.
            RepopulateGlobalOrderLines(o);

            // The stable sort keeps lines of the same kolli in stored order. RefreshGridView then
            // restamps kolli numbers from the rows, after the sort has already fixed the order.
            RefreshGridView(olines.OrderBy(x => x.KolliNr).ToList(), position);

        }

        

        /// <summary>
        /// Rebuilds the global line list as new copies of every stored line, with OrderId set to
        /// the order's id. These objects are separate from the ones in the preview grid.
        /// </summary>
        private static void RepopulateGlobalOrderLines(Logistik.Models.OrderEntry.Order o)
        {
            Globals.Instance.CurrentOrderLines_OOrderEntry = new List<OrderLine>();

            foreach (var item in o.OrderLines)
            {
                Globals.Instance.CurrentOrderLines_OOrderEntry.Add
                    (
                        new OrderLine
                        {
                            ArtNr = item.ArtNr,
                            Description = item.Description,

                            Price = item.Price,
                            GalbemexPrice = item.GalbemexPrice,
                            CalculatedPrice = item.CalculatedPrice,
                
                            TotalSumma = item.TotalSumma,
                            Discount = item.Discount,
                            DiscountType = item.DiscountType,

                            QuantityOrdered = item.QuantityOrdered,
                            Unit = item.Unit,
                            OrderId = o.Id,
                            Id = item.Id,
                            TextRow = item.TextRow,
                            Currency = item.Currency,
                            GroupNr = item.GroupNr,
                            GroupName = item.GroupName,
                            Weight = item.Weight,
                            KolliNr = item.KolliNr,
                            GalbemexRowNumber = item.GalbemexRowNumber,
                            RowNumber = item.RowNumber,
                            RowType = item.RowType
                        }
                    );
            }

            Globals.Instance.CurrentOrderLines_OOrderEntry.OrderBy(x => x.KolliNr);
        }

        /// <summary>
        /// Reloads the order from the database and shows the lines whose GroupName matches the
        /// tapped group. The grid gets a copy of the list, while the global list is set to the
        /// group's lines themselves; both hold the same line objects in the same order. Errors are
        /// only logged. The method always returns null.
        /// </summary>
        private List<OrderLine> ShowSubGroupsByGroupName(string grName)
        {
            try
            {
                Logistik.Models.OrderEntry.View.Order o = oController.Get_Loaded_Order_FromDatabase(loadedOrderId);

                if (o == null)
                {
                    throw new Exception("No order was loaded for id" + loadedOrderId);
                }

                List<Article> essArticles = PopulateArticleGroupsFromDb();

                var lines = o.OrderLines;
                if (lines != null)
                {
                    List<OrderLine> groupedLines = lines.Where(x => x.GroupName == grName).ToList();
                    
                    gridViewArticles.Visibility = ViewStates.Visible;
                    RefreshGridView(groupedLines.ToList(), -1);

                    // From here on the global list covers only this group until the order is
                    // reloaded; the create and update paths check the database as well for that
                    // reason.
                    Globals.Instance.CurrentOrderLines_OOrderEntry = groupedLines;

                    gridViewGroups.Visibility = ViewStates.Gone;
                }
            }
            catch (Exception ex)
            {
                Log.Error("ShowSubGroupsByGroupName", ex.Message);
            }

            return null;
        }



        /// <summary>
        /// Reloads the order from the database into normal group mode. It fills the header and sets
        /// the global list to all lines and the totals list to the lines with a quantity. The
        /// article grid is hidden and the group grid rebuilt from the template articles. The order
        /// is marked active and IsDataChanged is cleared because memory now matches the database. A
        /// missing order becomes a toast.
        /// </summary>
        private void PopulateOrderFromDbLandscape(int orderId, int position)
        {

            try
            {
                // Load order from DB
                Logistik.Models.OrderEntry.View.Order o = oController.Get_Loaded_Order_FromDatabase(orderId);


                if (o == null)
                {
                    throw new Exception("No order was loaded for id" + orderId);
                }

                List<Article> essArticles = PopulateArticleGroupsFromDb();


                customerName.Text = o.CustomerName;
                customerNumber.Text = o.CustomerNumber;
                orderNrText.Text = o.OrderNr;
                orderNrLabel.Text = "Ordernr: ";



                var lines = o.OrderLines;
                if (lines != null)
                {

                    Globals.Instance.CurrentOrderLines_OOrderEntry = lines.ToList();
                    // The totals list starts from the lines with a quantity above 0;
                    // PopulateSummaWithNewData updates it as lines change.
                    Globals.Instance.TotalArticle_Grouped_Preorder = lines.Where(x => x.QuantityOrdered > 0).ToList();


                    gridViewArticles.Visibility = ViewStates.Gone;

                    gridViewGroups.Visibility = ViewStates.Visible;
                    RefreshGroupsGridView(essArticles);
                }

                if (lines.Count == 0 || lines == null)
                {
                    informationLayout.Visibility = ViewStates.Visible;
                }

                backBtn.Visibility = ViewStates.Gone;
                //set orderId
                OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId = o.Id;
                Globals.Instance.IsDataChanged = false;



            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });
            }
        }

        /// <summary>
        /// Binds the grid to the in-memory lines and marks them as saved.
        /// </summary>
        private void PopulateView_Landscape_LocalData()
        {
            RefreshGridView(Globals.Instance.CurrentOrderLines_OOrderEntry, -1);

            

            Globals.Instance.IsDataChanged = false;
        }

        /// <summary>
        /// Parses the customer from the intent, stores it app-wide, creates the order in the
        /// database and marks it active. In manual kolli mode, kolli 1 is started with a
        /// placeholder row that is saved to SQLite at once, so GetKolliFromDb finds it in OnResume.
        /// A missing customer or any failure ends in a log entry and a toast, and loadedOrderId may
        /// stay -1.
        /// </summary>
        private void CreateOrderFromIntent(Android.Content.Intent intent)
        {
            try
            {
                var cust = Logistik.Models.OrderEntry.View.Customer.CreateFromJSON(intent.GetStringExtra(Defs.INPUT_ORDERENTRYORDER_CUSTOMER));

                if (cust != null)
                {
                    OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer = cust;

                    int orderId = oController.CreateOrderInDatabaseUsingStrategy(cust);
                    loadedOrderId = orderId;

                    OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId = orderId;





                    // the projects works in a way that create orderentrygroupedarticles --> will never call createFavoritsOrderEntry.cs. Therefor the init of kolli will go here....
                    if (Globals.Instance.CreateKolliMode == Defs.OrderOnlineUseKolliMode.UseManuallyCreateOne)
                    {
                        kolliCount = 0;

                        kolliCount++;
                        kolliBtn.Text = "Kolli " + kolliCount.ToString() + "/" + GetQuantityPerKolli(kolliCount);

                        // The color sequence starts from the first index so the new order's kolli
                        // colors begin at kolli 1.
                        ColorHelper.colorIndex = 1;
                        Globals.Instance.KolliRowsPreview = new List<KolliRowModel>();
                        Globals.Instance.KolliRowsPreview.Add(new KolliRowModel { KolliNr = 1, OrderId = loadedOrderId });
                        SQLiteController.SaveUpdateKolliRowInSqlite(Globals.Instance.KolliRowsPreview.FirstOrDefault());

                        kolliBtn.SetBackgroundDrawable(ColorHelper.SetKolliOnBtnByKolliNr(1));
                    }
                }
                else
                {
                    throw new Exception("Saknar kunduppgifter för att skapa order");
                }
            }
            catch (Exception ex)
            {
                Log.Error("OrderEntryOrder.CreateOrderFromIntent", ex.Message);

                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Kunde inte skapa order", ToastLength.Long).Show();
                });

            }
        }

        /// <summary>
        /// Sums quantities and row totals over the totals list; Sum on nullable decimals skips
        /// nulls, e.g. 2, null and 3 give 5, and an empty list gives 0. The currency label stays
        /// hidden.
        /// </summary>
        private void SetOrdersTotalCountAndPrice()
        {
            ordersArticleCountTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.TotalArticle_Grouped_Preorder.Sum(x => x.QuantityOrdered));

            orderTotalPriceTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.TotalArticle_Grouped_Preorder.Sum(x => x.TotalSumma));

            orderTotalCurrenctTxt.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Replaces the kolli list with this order's rows from SQLite. kolliCount takes the last
        /// row's number in list order. When there are no rows, kolliCount keeps its earlier value
        /// and the button text is left alone, but the color is still set from that count.
        /// </summary>
        private void GetKolliFromDb()
        {

                Globals.Instance.KolliRowsPreview = new List<KolliRowModel>();
                Globals.Instance.KolliRowsPreview = SQLiteController.GetKolliRowsByOrderId(loadedOrderId);


                if (Globals.Instance.KolliRowsPreview != null)
                {
                    if (Globals.Instance.KolliRowsPreview.Count > 0)
                    {
                        kolliCount = Globals.Instance.KolliRowsPreview.LastOrDefault().KolliNr;
                        
                    }

                }

                if (kolliCount > 0)
                {
                    kolliBtn.Text = "Kolli " + kolliCount.ToString() + "/" + GetQuantityPerKolli(kolliCount);
                }

                kolliBtn.SetBackgroundDrawable(ColorHelper.SetKolliOnBtnByKolliNr(kolliCount));

            return;

        }

        /// <summary>
        /// Gives "Antal " plus the summed quantity of all rows in that kolli. For example rows of 3
        /// and 4 in kolli 2 give the formatted 7. Kolli number 0 or a null list gives an empty
        /// string.
        /// </summary>
        private string GetQuantityPerKolli(int kollinr)
        {
            if (Globals.Instance.KolliRowsPreview != null)
            {
                if (kollinr != 0)
                {
                    return "Antal " + SVCultureInvaraint.ToString_With_Predefinied_Decimals(Globals.Instance.KolliRowsPreview.Where(x => x.KolliNr == kollinr).ToList().Sum(x => x.Quantity));
                }
            }

            return string.Empty;

        }

        /// <summary>
        /// Gives the quantity of the article's last row in list order, which is the latest one
        /// added, or an empty string when the article has no row.
        /// </summary>
        private string GetQuantityFromLastKolli(OrderLine line)
        {
            if (Globals.Instance.KolliRowsPreview != null)
            {
                if (Globals.Instance.KolliRowsPreview.Any() && Globals.Instance.KolliRowsPreview.Where(x => x.Articlenr == line.ArtNr).Any())
                        return SVCultureInvaraint.ToStringCultureInfoNonZero(Globals.Instance.KolliRowsPreview.Where(x => x.Articlenr == line.ArtNr).LastOrDefault().Quantity);
            }

            return string.Empty;
        }


        /// <summary>
        /// Searches articles by description when online and shows the results in the temporary list
        /// with a button-row adapter. It returns 1 when the list is shown and 0 when offline or on
        /// error, with a toast in both cases.
        /// </summary>
        public async Task<int> PerformSearch(string val)
        {
            try
            {
                if (WifiHelper.VerifyConnectionState(this))
                {
                    SearchArticleFields fieldsToSearch = SearchArticleFields.ByArtDescription;
                    Article[] arr = await aController.SearchArticlesAsync(val, fieldsToSearch);


                    tempartListView.Visibility = ViewStates.Visible;
                    listViewarticles.Visibility = ViewStates.Gone;

                    OOrderEntryRowWithButtonsAdapter customadapter = new OOrderEntryRowWithButtonsAdapter(this, Resource.Layout.to_from_article_row_with_buttons, arr.ToList());
                    tempartListView.Adapter = customadapter;
                    tempartListView.ItemsCanFocus = true;

                    return 1;

                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Ingen nätverksanslutning aktiv!", ToastLength.Long).Show();
                    });
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Problem med att söka artiklar", ToastLength.Long).Show();
                });

                Log.Error("OrderEntryarticleSearch.PerformSearch", ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// Every way out through Finish removes the scan handler first; an error while removing it
        /// is ignored so the activity still finishes.
        /// </summary>
        public override void Finish()
        {
            try
            {
                OnBarcode -= OrderEntryBarcode;
            }
            catch (Exception)
            {
                
            }

            base.Finish();
        }


    }

}

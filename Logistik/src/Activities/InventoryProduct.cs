/*
 * Shows one inventory article, takes its counted quantity and reports it, either to the server
 * through ApplicationController in normal mode or into the local SQLite store in offline mode. The
 * matching articles and the scan that opened the screen arrive as JSON intent extras in OnCreate.
 * OnResume then fills the view, opening a chooser dialog when more than one article matched, and
 * prefills the quantity from the scan once. Later scans go through InventoryProduct_OnBarcode,
 * which checks them against the original scan and adds to the quantity field. Done, Enter and the
 * Send button all start SaveInventoryFinal on a background task, guarded by the static
 * alreadyworking flag and the per-screen nr_of_clicks counter.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using System;
using System.Globalization;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Adapters;
using Logistik.Models;
using static Logistik.Defs;
using Newtonsoft.Json;
using Android.Views.InputMethods;
using Logistik.Barcode;
using Android.Content.PM;
using Android.Content;
using Android.Views;
using SE.DPAB.ScannerLib;

namespace Logistik.Activities
{
    [Activity(Label = "Inventering", ScreenOrientation = ScreenOrientation.Portrait)]
    public class InventoryProduct : BarcodeActivity
    {
        /// <summary>
        /// Quantity field: its text is what gets saved, and every scan-driven increase is written
        /// into it.
        /// </summary>
        private EditText quantityInv;
        private int click_count = 0;
        private LinearLayout linearLayoutPriceWeight;
        private TextView artNo;
        private TextView artName;
        private TextView alreadyInvQty;
        private TextView stockPlace;
        private TextView offlineInventoriedQuantity;
        private TextView offlineInvAlreadyTxt;
        private TextView unitTB;
        private TextView alreadyInvQtyLabel;
        /// <summary>
        /// Articles deserialized from the ProductsInventory extra; more than one entry makes
        /// PopulateView show a chooser instead of filling the fields.
        /// </summary>
        private List<InventoryModel> products;
        /// <summary>
        /// Article shown on screen; its decimal count sets how scanned and increased quantities are
        /// formatted. It stays null until PopulateView or ItemClicked sets it.
        /// </summary>
        private InventoryModel currentProduct;
      
        /// <summary>
        /// Chooser rows as (ProdNo, ProdName, StockPlace), built in the same order as products, so
        /// an adapter position indexes the matching tuple.
        /// </summary>
        private IList<Tuple<string, string, string>> items;
        /// <summary>
        /// The article chooser; CreateDialog replaces it, and Finish dismisses and disposes it.
        /// </summary>
        private Dialog dialog;

        private TextView InventoryPriceWeightLabel;
        public TextView InventoryPriceWeightTxt;

        private TextView lastInventoriedDateTxt;
        private TextView lastInventoriedDateLabel;

        /// <summary>
        /// Filled as an out value by BarcodeHelper.AiParserVerifyBarcode and read by
        /// GS1_VerifyExisting_ScannerBuffer for the same scan.
        /// </summary>
        private AiParser ai;
        /// <summary>
        /// The scan that opened this screen. Its OriginalParsedBarcode is the reference each later
        /// scan is compared with, and its QUANTITY item holds the running scanned total.
        /// </summary>
        private ScannerBuffer scannerBuffer;
        private Button btnSendToGalbemex;
        private bool editboxKeyPressed;
        private ListView modeList;
        /// <summary>
        /// Static, so it is shared by every instance of this screen: while one save runs, a save
        /// started from another instance is refused too. SaveInventoryFinal clears it in its
        /// finally block.
        /// </summary>
        private static bool alreadyworking = false;
        /// <summary>
        /// Counts Done, Enter and Send presses since the last reset. Only the press that makes it 1
        /// starts a save; SaveInventoryFinal resets it to 0 only on paths that fail or do nothing,
        /// so after a successful report further presses just play the fail sound.
        /// </summary>
        private int nr_of_clicks = 0;
        /// <summary>
        /// Set on the first OnResume so the scanned quantity prefills the field once; later
        /// resumes, such as returning from the article info screen, keep what the user typed.
        /// </summary>
        private bool _scannerBufferApplied;

        private TextView InventoryTotalWeightTxt;
        private TextView InventoryTotalWeightLabel;
        /// <summary>
        /// Filled as an out value by BarcodeHelper.EANParserVerifyBarcode and used at once to
        /// decode the same scan.
        /// </summary>
        private SE.DPAB.ScannerLib.EANParser ep;

        /// <summary>
        /// Binds the views, sets the initial visibility for normal mode, wires the input handlers
        /// and reads the two JSON extras. The handlers attached here are removed again in Finish.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            RequestWindowFeature(WindowFeatures.ActionBar);
            SetContentView(Resource.Layout.InventoryProduct);
            ActionBar.NavigationMode = ActionBarNavigationMode.Standard;
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            artNo = FindViewById<TextView>(Resource.Id.InventoryProduct_ArtnrTxt);
            artName = FindViewById<TextView>(Resource.Id.InventoryProduct_ArtnameTxt);
            alreadyInvQty = FindViewById<TextView>(Resource.Id.receiveProductAlreadyReportedTxt);
            alreadyInvQtyLabel = FindViewById<TextView>(Resource.Id.receiveProductAlreadyReportedLabel);
            this.stockPlace = FindViewById<TextView>(Resource.Id.InventoryProduct_StockPlaceTxt);
            this.quantityInv = FindViewById<EditText>(Resource.Id.InventoryProduct_quantityTxt);
            this.unitTB = FindViewById<TextView>(Resource.Id.InventoryProduct_UnitTxt);
            this.offlineInventoriedQuantity = FindViewById<TextView>(Resource.Id.InventoryProduct_offlineInventoried);
            this.offlineInvAlreadyTxt = FindViewById<TextView>(Resource.Id.InventoryProduct_offlineInventoriedTxt);

            linearLayoutPriceWeight = FindViewById<LinearLayout>(Resource.Id.linearLayoutPriceOrWeigth);

            InventoryPriceWeightLabel = FindViewById<TextView>(Resource.Id.InventoryProduct_PriceOrWeight_NumberLabel);
            InventoryPriceWeightTxt = FindViewById<TextView>(Resource.Id.InventoryProduct_PriceOrWeight_NumberTxt);

            InventoryTotalWeightTxt = FindViewById<TextView>(Resource.Id.InventoryProduct_TotalNumberTxt);
            InventoryTotalWeightLabel = FindViewById<TextView>(Resource.Id.InventoryProduct_TotalNumberLabel);

            lastInventoriedDateTxt = FindViewById<TextView>(Resource.Id.InventoryProduct_LastInventoriedTxt);
            lastInventoriedDateLabel = FindViewById<TextView>(Resource.Id.InventoryProduct_LastInventoriedLabel);

            // The total-weight and price/weight rows are never shown by this screen. The offline
            // rows start hidden; PopulateView or ItemClicked show them outside normal mode and
            // then hide the last-inventoried row made visible here.
            InventoryTotalWeightTxt.Visibility = Android.Views.ViewStates.Gone;
            InventoryTotalWeightLabel.Visibility = Android.Views.ViewStates.Gone;

            offlineInvAlreadyTxt.Visibility = Android.Views.ViewStates.Gone;
            this.offlineInventoriedQuantity.Visibility = Android.Views.ViewStates.Gone;

            linearLayoutPriceWeight.Visibility = Android.Views.ViewStates.Gone;

            lastInventoriedDateTxt.Visibility = Android.Views.ViewStates.Visible;
            lastInventoriedDateLabel.Visibility = Android.Views.ViewStates.Visible;

            // On the TalvaVel device the field is made selectable. On other devices the soft
            // keyboard is hidden so scanner or hardware-key input goes straight into the field.
            if (BarcodeActivity.deviceName.Equals(TalvaVelName[0]))
            {
                quantityInv.SetTextIsSelectable(true);
            }
            else
            {
                ((InputMethodManager)GetSystemService(Android.Content.Context.InputMethodService)).HideSoftInputFromWindow(quantityInv.WindowToken, 0);
                quantityInv.RequestFocus();
            }

            // An optional start value from the server inventory settings prefills the field; an
            // empty or whitespace value leaves it as it is.
            string ourStartValue = Globals.Instance.ServerGeneralSettings.ServerSettings.inventory_settings.DialogStartValue;
            if (!string.IsNullOrWhiteSpace(ourStartValue)){
                quantityInv.Text = ourStartValue;
            }
                
            // Done or Enter on the field and the Send button lead to the same guarded save.
            quantityInv.EditorAction += QuantityInv_EditorAction;
            this.btnSendToGalbemex = FindViewById<Button>(Resource.Id.InventoryProduct_ButtonSend);
            btnSendToGalbemex.Click += SendToGalbemexIntentory_Clicked;
            this.products = new List<InventoryModel>();
            JsonSerializerSettings settings = new JsonSerializerSettings() { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat };
            // The list is read once here; OnResume reuses it on every resume.
            products = Newtonsoft.Json.JsonConvert.DeserializeObject<List<InventoryModel>>(Intent.GetStringExtra("ProductsInventory"), settings);

            this.scannerBuffer = Newtonsoft.Json.JsonConvert.DeserializeObject<ScannerBuffer>(Intent.GetStringExtra("ScannerBuffer"));

            // Each barcode event from the base activity goes to InventoryProduct_OnBarcode until
            // Finish detaches it.
            OnBarcode += InventoryProduct_OnBarcode;
            quantityInv.SetSelectAllOnFocus(true);
        }

        /// <summary>
        /// Called only from the first OnResume, after PopulateView, so the scanned quantity
        /// replaces the start value set in OnCreate. For GS1 and EAN_WEIGHT buffers it reads the
        /// QUANTITY entry of Items; a null buffer changes nothing.
        /// </summary>
        private void VerifyBCType(ScannerBuffer scannerBuffer)
        {
            if (scannerBuffer != null)
            {
                switch (scannerBuffer.BCType)
                {
                    case BCType.GS1:
                        // GS1 and weight scans already carry a quantity, so it prefills the field
                        // when the screen first resumes. For other types the field keeps the typed
                        // or start value.
                        quantityInv.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                        break;
                    case BCType.EAN_WEIGHT:
                        quantityInv.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                        break;
                }
            }
        }

        /// <summary>
        /// Handles both the soft keyboard's Done action and hardware Enter, which arrives as
        /// ImeNull. Example: the first press with no save running makes nr_of_clicks 1 and starts
        /// SaveInventoryFinal; a second press while it runs makes it 2 and only plays the fail
        /// sound.
        /// </summary>
        private void QuantityInv_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // Other actions stay unhandled so the EditText applies its default behaviour.
            e.Handled = false;
            if (e.ActionId == Android.Views.InputMethods.ImeAction.Done)
            {
                nr_of_clicks++;
                e.Handled = true;
                if (!(alreadyworking) && nr_of_clicks <= 1)
                {
                    alreadyworking = true;
                    // The save runs off the UI thread; SaveInventoryFinal sets alreadyworking
                    // again and clears it when it ends.
                    Task.Run(() => SaveInventoryFinal());
                }                
                else
                {
                    PlaySoundFail();
                }
            }

            else if (e.ActionId == Android.Views.InputMethods.ImeAction.ImeNull)
            {
                // A hardware Enter produces both a key-down and a key-up event; only key down
                // counts, so one physical press is one click. A missing event is also treated as a
                // press.
                bool enterPressed = e.Event == null || e.Event.Action.Equals(Android.Views.KeyEventActions.Down);
                if (enterPressed)
                {
                    nr_of_clicks++;
                    e.Handled = true;
                    if (!(alreadyworking) && nr_of_clicks <= 1)
                    {
                        alreadyworking = true;
                        Task.Run(() => SaveInventoryFinal());
                    }
                    else
                    {
                        PlaySoundFail();
                    }                 
                }
            }
        }

        /// <summary>
        /// Runs on every return to the screen, so PopulateView rebuilds the view each time, and
        /// with several articles a fresh chooser replaces any open one.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            PopulateView(this.products);
            if (!_scannerBufferApplied)
            {
                _scannerBufferApplied = true;
                VerifyBCType(this.scannerBuffer);
            }

            // Focus is set again through RequestFocusON_InventoryText so scanner or key input
            // lands in the quantity field.
            quantityInv.RequestFocus();
            this.RunOnUiThread(() => {
                RequestFocusON_InventoryText();
            });
        }

        /// <summary>
        /// Moves the cursor to the end, then drops and regains focus. Because select-all-on-focus
        /// was turned on in OnCreate, regaining focus selects the whole value, so the next input
        /// replaces it instead of appending.
        /// </summary>
        private void RequestFocusON_InventoryText()
        {
            quantityInv.SetSelection(quantityInv.Text.Length);
            if (quantityInv.HasFocus)
            {
                quantityInv.ClearFocus();
            }
            quantityInv.RequestFocus();
            quantityInv.SetSelectAllOnFocus(true);
        }

        /// <summary>
        /// Inflates the shared overflow menu; returning true lets it show.
        /// </summary>
        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);

            this.MenuInflater.Inflate(Resource.Menu.overflow, menu);

            return true;
        }

        /// <summary>
        /// Every item, listed or not, is reported as handled by returning true.
        /// </summary>
        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            base.OnOptionsItemSelected(item);
            switch (item.ItemId)
            {
                case Resource.Id.action_admin:
                    Intent i = new Intent(this, typeof(MainActivity));
                    this.StartActivity(i);
                    break;
                case Resource.Id.action_settings:
                    Intent j = new Intent(this, typeof(UserSettings));
                    this.StartActivity(j);
                    break;
                // The existing comment below covers why this runs in a background task.
                case Resource.Id.action_showOrderInfo:
                    // The article lookup, and the booking lookup if enabled, run in the background
                    // so the UI thread is not blocked.
                    Task.Run(async () => await ShowArticleInfo());
                    break;
                // The action bar home arrow behaves like the Back key.
                case Android.Resource.Id.Home:
                    this.OnBackPressed();
                    break;
            }

            return true;
        }

        /// <summary>
        /// Looks up the displayed article number with an exact match and opens ArticleInformation
        /// with the first result. When SEARCH_ARTICLE_BOOKINGS is 1, it also fetches the article's
        /// bookings from the OO4 service. Any exception is only logged, so a failed lookup leaves
        /// the user on this screen with no message.
        /// </summary>
        private async Task ShowArticleInfo()
        {
            try
            {
                // artNo holds what PopulateView or ItemClicked put there, so the lookup follows
                // the article currently shown.
                List<ProductInfoModel> products = await ApplicationController.GetarticleFromGalbemexProductInfoModel(artNo.Text, this, TLogArtikelsokFalt.artnr_exakt);

                ProductInfoModel product = products.FirstOrDefault();

                Intent intent = new Intent(this, typeof(Activities.ArticleInformation));

                string bookingInformation = null;

                // The setting is a nullable number; null or any value other than 1 skips the
                // booking lookup.
                if (OOApplication.OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS != null &&
                    OOApplication.OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS.HasValue &&
                    OOApplication.OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS.Value == 1)
                {
                    OO4Service.GetArticleBookingsRequest getArticleBookingsRequest = new OO4Service.GetArticleBookingsRequest();
                    getArticleBookingsRequest.ArticleNo = product.ProdNo;
                    getArticleBookingsRequest.AccessKey = ServiceHelper.GetActiveOO4Server().AccessKey;
                    bookingInformation = await WS.OO4Helper.GetArticleBookingDetails(getArticleBookingsRequest);

                    // An empty or whitespace reply adds no BookingInfo extra.
                    if (!string.IsNullOrWhiteSpace(bookingInformation))
                        intent.PutExtra("BookingInfo", bookingInformation);
                }
                
                intent.PutExtra("Application", "Logistik");
                // The product model is passed to the next screen as a parcelable.
                intent.PutExtra("Product", (Android.OS.IParcelable)product);

                this.StartActivity(intent);
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("InventoryProduct.ShowArticleInfo", ex.Message);
            }
        }

        /// <summary>
        /// Chooses the layout by count: more than one article opens a chooser dialog, exactly one
        /// fills the fields directly, and an empty list leaves the screen as OnCreate set it.
        /// </summary>
        private void PopulateView(List<InventoryModel> products)
        {
            if (products.Count > 0)
            {
                this.items = new List<Tuple<string, string, string>>();
                // A new ListView is created on every call, so each chooser gets its own list and
                // adapter.
                this.modeList = new ListView(this);

                if (products.Count > 1)
                {
                    foreach (InventoryModel itemModel in products)
                    {
                        // Only number, name and stock place reach the adapter; ItemClicked finds
                        // the full model again in products.
                        items.Add(new Tuple<string, string, string>(itemModel.ProdNo, itemModel.ProdName, itemModel.StockPlace));
                    }

                    if (modeList.Adapter == null)
                    {
                        modeList.Adapter = new InventoryAdapter(this, items);
                    }
                    else
                    {
                        ((modeList.Adapter as InventoryAdapter).DataSource) = items;
                    }

                    this.RunOnUiThread(() => {
                        CreateDialog(modeList);
                    });

                    // The click handler goes on the list just created; Finish detaches it from the
                    // list held in modeList at that time.
                    modeList.ItemClick += ItemClicked;
                }
                else
                {
                    // With a single article no choice is needed, so it becomes the current product
                    // at once.
                    this.currentProduct = products.FirstOrDefault();
                    this.RunOnUiThread(() =>
                    {                     
                        // Any mode other than normal counts as offline here: the locally saved
                        // quantity is shown, and the last-inventoried date and already-reported
                        // quantity are hidden.
                        if (Inventory.inventoryModeState != InventoryModeStates.NormalState)
                        {
                            offlineInvAlreadyTxt.Visibility = Android.Views.ViewStates.Visible;
                            this.offlineInventoriedQuantity.Visibility = Android.Views.ViewStates.Visible;
                            // OfflineAlreadyInventoried is a string; it is parsed and shown with
                            // the article's decimal count.
                            decimal quantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(currentProduct.OfflineAlreadyInventoried);
                            offlineInventoriedQuantity.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(quantity, UnitHelper.NrOfDecimalsFromArticle(currentProduct));

                            this.lastInventoriedDateTxt.Visibility = Android.Views.ViewStates.Gone;
                            this.lastInventoriedDateLabel.Visibility = Android.Views.ViewStates.Gone;

                            this.alreadyInvQty.Visibility = Android.Views.ViewStates.Gone;
                            this.alreadyInvQtyLabel.Visibility = Android.Views.ViewStates.Gone;
                        }

                        this.artNo.Text = currentProduct.ProdNo;
                        this.unitTB.Text = currentProduct.Unit;
                        this.artName.Text = currentProduct.ProdName;
                        // The already-reported quantity is likewise parsed and reformatted with
                        // the article's decimal count.
                        decimal quantityReported = SVCultureInvaraint.ConvertToDecimalCultureInfo(currentProduct.QuantityAlreadyReported);
                        this.alreadyInvQty.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(quantityReported, UnitHelper.NrOfDecimalsFromArticle(currentProduct)); ;
                        this.stockPlace.Text = currentProduct.StockPlace;
                        ShowLastInventoryDate(currentProduct);
                    });
                }
            }
        }

        /// <summary>
        /// Prefers LastInventoryDate and falls back to InventoryDateOld. A date counts only if its
        /// year is after 2010, so a LastInventoryDate from 2010 or earlier gives way to
        /// InventoryDateOld. If neither qualifies the field keeps its text, and errors are
        /// swallowed, leaving the field unchanged.
        /// </summary>
        private void ShowLastInventoryDate(InventoryModel product)
        {
            try
            {
                if (product.LastInventoryDate != null && product.LastInventoryDate.Value.Year > 2010)
                {
                    this.lastInventoriedDateTxt.Text = product.LastInventoryDate.Value.ToString("yyyy-MM-dd");
                }
                else if (product.InventoryDateOld != null && product.InventoryDateOld.Value.Year > 2010)
                {
                    this.lastInventoriedDateTxt.Text = product.InventoryDateOld.Value.ToString("yyyy-MM-dd");
                }
            }
            catch { }
        }
        /// <summary>
        /// Dismisses any earlier chooser before building a new one, so repeated OnResume calls
        /// never stack dialogs. Errors from dismissing an old dialog are ignored.
        /// </summary>
        private void CreateDialog(ListView modeList)
        {
            if (dialog != null)
            {
                try
                {
                    dialog.Dismiss();
                }
                catch { }
                dialog = null;
            }

            dialog = new Dialog(this);

            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            builder.SetTitle("Välj artikel att inventera");
            builder.SetView(modeList);
            // The builder's dialog replaces the plain Dialog created above; only this one is shown
            // and tracked.
            this.dialog = builder.Create();
            // Cancelling the chooser, for example with Back, closes the whole screen, because no
            // article has been picked to count.
            this.dialog.CancelEvent += Dialog_CancelEvent;
            this.dialog.Show();
        }

        private void Dialog_CancelEvent(object sender, EventArgs e)
        {
            this.dialog.Dismiss();
            this.Finish();
        }

        /// <summary>
        /// Uses the same guard as the Done and Enter path; the debug log records the flag and the
        /// counter for each press.
        /// </summary>
        private void SendToGalbemexIntentory_Clicked(object sender, EventArgs e)
        {
                nr_of_clicks++;
                Android.Util.Log.Debug("ButtonClicked - SendToGalbemexIntentory", " alreadyWorking=" + alreadyworking.ToString() + ",nr_of_clicks = " + nr_of_clicks.ToString() + " ,Time: " + DateTime.Now.ToShortTimeString());

                if (!(alreadyworking) && nr_of_clicks <= 1)
                {
                    alreadyworking = true;
                    Task.Run(() => SaveInventoryFinal());
                }
                else
                {
                    PlaySoundFail();
                }  
        }

        /// <summary>
        /// An alternative save path that checks the guard itself, reformats the typed quantity to
        /// the article's decimal count before sending, and runs the report call through Task.Run.
        /// Unlike SaveInventoryFinal, it never resets nr_of_clicks.
        /// </summary>
        private async Task SaveInventory()
        {
            try
            {
                if (!(alreadyworking) && nr_of_clicks <= 1)
                {
                    alreadyworking = true;
                    if (!string.IsNullOrEmpty(quantityInv.Text))
                    {
                        double quantityToReport = 0;

                        // Only checks that the text is a number in the current culture; the parsed
                        // value is not used further.
                        if (!Double.TryParse(quantityInv.Text, out quantityToReport))
                        {
                            alreadyworking = false;
                            Toast.MakeText(this, "Fel format, eller inget antal angivet: " + quantityInv.Text, ToastLength.Short).Show();
                            return;
                        }

                        ApplicationController controller = new ApplicationController();

                        InventoryModel product = new InventoryModel();
                        product.ProdNo = artNo.Text;
                        product.ProdName = artName.Text;

                        decimal quantityDecimal = SVCultureInvaraint.ConvertToDecimalCultureInfo(quantityInv.Text);
                        // The product model here holds only number and name when its decimal count
                        // is read.
                        product.QuantityToReport = SVCultureInvaraint.ToString_With_Predefinied_Decimals(quantityDecimal, UnitHelper.NrOfDecimalsFromArticle(product));
                       
                        if (!string.IsNullOrEmpty(product.ProdNo) && !string.IsNullOrEmpty(product.QuantityToReport))
                        {
                            if (Inventory.inventoryModeState == InventoryModeStates.NormalState && await Task.Run(() => controller.ReportProductInventoryToGalbemex(product, this)))
                            {
                                SQLiteController.SaveReportedProd_InventoryHistory(product);                              
                                this.Finish();
                            }
                            else if (Inventory.inventoryModeState == InventoryModeStates.OfflineState)
                            {
                                if(!SQLiteController.SaveOfflineInventoriedProduct(product))
                                {
                                    alreadyworking = false;
                                    Toast.MakeText(this, "Misslyckades att spara inventeringen i databasen, försök igen", ToastLength.Short).Show();
                                    return;
                                }
                                SQLiteController.SaveReportedProd_InventoryHistory(product);                              
                                this.Finish();
                            }
                        }
                    }                  
                }
                else
                    PlaySoundFail();
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, "Misslyckades att inventera i Administration...\r\n" + ex.Message, ToastLength.Short).Show();
            }
            finally
            {
                alreadyworking = false;
            }
        }

        /// <summary>
        /// The save path used by Done, Enter and Send. It reports the field text in normal mode to
        /// the server, or in offline mode to SQLite, and on success writes a history row and closes
        /// the screen. Every failing or no-op path resets nr_of_clicks to 0 so the user can retry,
        /// and the finally block always clears alreadyworking. Toasts are posted with RunOnUiThread
        /// because this runs on a pool thread.
        /// </summary>
        private async Task SaveInventoryFinal()
        {
            try
            {               
                    alreadyworking = true;
                    if (!string.IsNullOrEmpty(quantityInv.Text))
                    {
                        double quantityToReport = 0;

                        // Text that is not a number in the current culture stops here with a
                        // toast; the parsed value itself is discarded.
                        if (!Double.TryParse(quantityInv.Text, out quantityToReport))
                        {
                            alreadyworking = false;
                            nr_of_clicks = 0;
                            this.RunOnUiThread(() => { Toast.MakeText(this, "Fel format, eller inget antal angivet: " + quantityInv.Text, ToastLength.Short).Show(); });
                            return;
                        }

                        ApplicationController controller = new ApplicationController();

                        InventoryModel product = new InventoryModel();
                        product.ProdNo = artNo.Text;
                        product.ProdName = artName.Text;
                        // Unlike SaveInventory, the text is sent exactly as typed, not reformatted
                        // to the article's decimals.
                        product.QuantityToReport = quantityInv.Text;

                        if (!string.IsNullOrEmpty(product.ProdNo) && !string.IsNullOrEmpty(product.QuantityToReport))
                        {
                            // The report runs only in normal mode. If it returns false, nothing is
                            // stored and the screen stays open. nr_of_clicks is reset on that
                            // path, so the user can press Done or Send again.
                            if (Inventory.inventoryModeState == InventoryModeStates.NormalState && await controller.ReportProductInventoryToGalbemex(product, this))
                            {
                                // History is written only after the server has accepted the
                                // report.
                                SQLiteController.SaveReportedProd_InventoryHistory(product);
                                this.Finish();
                            }
                            else if (Inventory.inventoryModeState == InventoryModeStates.OfflineState)
                            {
                                // If the offline row cannot be stored, nothing goes to history and
                                // the screen stays open for a retry.
                                if (!SQLiteController.SaveOfflineInventoriedProduct(product))
                                {
                                    alreadyworking = false;
                                    nr_of_clicks = 0;
                                    this.RunOnUiThread(() => { Toast.MakeText(this, "Misslyckades att spara inventeringen i databasen, försök igen", ToastLength.Short).Show(); });
                                    return;
                                }
                                // History is written only after the offline row was stored.
                                SQLiteController.SaveReportedProd_InventoryHistory(product);
                                this.Finish();
                            }
                            else
                            {
                                nr_of_clicks = 0;
                            }
                        }
                    }
                else
                    nr_of_clicks = 0;               
            }
            catch (Exception ex)
            {
                // Any exception also frees the counter, and the toast shows its message.
                nr_of_clicks = 0;
                this.RunOnUiThread(() => { Toast.MakeText(this, "Misslyckades att inventera i Administration...\r\n" + ex.Message, ToastLength.Short).Show(); });
            }
            finally
            {
                alreadyworking = false;
            }
        }

        /// <summary>
        /// Applies the picked chooser row: shows its number and name, finds its model in products
        /// and, in offline mode, shows the locally saved quantity as PopulateView does for a single
        /// article. The lookup matches on ProdNo only, so with two rows of the same number the
        /// first model's stock place and quantities are shown. The chooser is then dismissed rather
        /// than cancelled, so the screen stays open.
        /// </summary>
        private void ItemClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            Tuple<string, string, string> currentItem = items[e.Position];

            artNo.Text = currentItem.Item1;
            artName.Text = currentItem.Item2;
            InventoryModel item = products.Where(x => x.ProdNo == currentItem.Item1).FirstOrDefault();
            this.currentProduct = item;
            this.RunOnUiThread(() =>
            {
                // This tests for OfflineState exactly, where PopulateView tests for any state
                // other than NormalState.
                if(Inventory.inventoryModeState == InventoryModeStates.OfflineState)
                {
                    offlineInvAlreadyTxt.Visibility = Android.Views.ViewStates.Visible;
                    this.offlineInventoriedQuantity.Visibility = Android.Views.ViewStates.Visible;
                    SQLiteController controller = new SQLiteController();

                    decimal quantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(currentProduct.OfflineAlreadyInventoried);
                    offlineInventoriedQuantity.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(quantity, UnitHelper.NrOfDecimalsFromArticle(currentProduct));

                    this.lastInventoriedDateTxt.Visibility = Android.Views.ViewStates.Gone;
                    this.lastInventoriedDateLabel.Visibility = Android.Views.ViewStates.Gone;

                    this.alreadyInvQty.Visibility = Android.Views.ViewStates.Gone;
                    this.alreadyInvQtyLabel.Visibility = Android.Views.ViewStates.Gone;
                }

                currentProduct = item;
                // The already-reported quantity is shown as stored in the model, without the
                // decimal formatting used for a single article.
                alreadyInvQty.Text = item.QuantityAlreadyReported;
                stockPlace.Text = item.StockPlace;
                unitTB.Text = item.Unit;
                ShowLastInventoryDate(item);

                if (dialog != null)
                    dialog.Dismiss();
            });
        }


        /// <summary>
        /// Each new scan is judged by the type of the scan that opened the screen, not by its own
        /// type. GS1 scans are parsed for GTIN and quantity; EAN_WEIGHT scans add the encoded
        /// quantity when they are EAN-13 and otherwise count as one unit; any other type adds one
        /// if the code equals the original. With no scanner buffer, scans are ignored.
        /// </summary>
        public void InventoryProduct_OnBarcode(object sender, BarcodeEventArgs e)
        {
            try
            {
                if (this.scannerBuffer != null)
                {
                    switch (this.scannerBuffer.BCType)
                    {
                        case BCType.GS1:
                            // A GS1 scan that fails to parse is ignored without a message.
                            if (BarcodeHelper.AiParserVerifyBarcode(e, out this.ai) == true)
                                GS1_VerifyExisting_ScannerBuffer(e, this.scannerBuffer);

                            break;
                        case BCType.EAN_WEIGHT:
                            SE.DPAB.ScannerLib.EanBarcode eanScannedNow;

                            if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out this.ep) == true)
                            {
                                eanScannedNow = this.ep.GetBarcode(e.Barcode);
                                // Only an EAN-13 goes through the quantity check; other EAN kinds
                                // are counted like plain barcodes.
                                if (eanScannedNow.TypeOfBarcode == SE.DPAB.ScannerLib.EanBarcode.BarcodeType.EAN13)
                                    EANP_VerifyAndPopulateView(e, eanScannedNow);
                                else
                                    SimpleBarcode_IncreaseQuantity(e);
                            }
                            else
                                this.RunOnUiThread(() => { Toast.MakeText(this, "Det är inte samma streckkod typ som är på artikeln", ToastLength.Short).Show(); });

                            break;
                        default:
                            this.SimpleBarcode_IncreaseQuantity(e);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, "Misslyckades att uppdatera antal: " + ex.Message, ToastLength.Short);
            }
        }

        /// <summary>
        /// Adds one unit only when the new code equals the original exactly; any other code gets a
        /// toast and leaves the quantity alone. The three UI posts run in order: set the text, move
        /// the cursor to its end, keep select-all-on-focus on.
        /// </summary>
        private void SimpleBarcode_IncreaseQuantity(BarcodeEventArgs e)
        {
            if (this.scannerBuffer.OriginalParsedBarcode == e.Barcode)
            {
                // Computed on the calling thread from the current field text, then written on the
                // UI thread.
                string valueToSet = IncreaseQuantityByOne();
                this.RunOnUiThread(() => { quantityInv.Text = valueToSet; });
                this.RunOnUiThread(() =>
                {
                    quantityInv.SetSelection(quantityInv.Text.Length);
                });
                this.RunOnUiThread(() => { quantityInv.SetSelectAllOnFocus(true); });
            }
            else
                this.RunOnUiThread(() => { Toast.MakeText(this, "Det är inte samma streckkod som är på artikeln", ToastLength.Short).Show(); });
        }

        /// <summary>
        /// The comparison rebuilds the reference form from the scan: "20", the article part, then
        /// five zeros. Example: CompositeArtno "12345" gives "201234500000", which must equal
        /// OriginalParsedBarcode. On a match the scanned quantity is added to the field, e.g. field
        /// 1.5 plus a scan of 0.75 gives 2.25 before formatting, and the sum is stored in the
        /// buffer too.
        /// </summary>
        private void EANP_VerifyAndPopulateView(BarcodeEventArgs e, SE.DPAB.ScannerLib.EanBarcode eanScannedNow)
        {
            if (this.scannerBuffer.OriginalParsedBarcode == ("20" + eanScannedNow.CompositeArtno + "00000"))
            {
                decimal quantityNow = Helpers.SVCultureInvaraint.ConvertToDecimalCultureInfo(quantityInv.Text);
                quantityNow += System.Convert.ToDecimal(eanScannedNow.Quantity);
                this.scannerBuffer.Items[DataType.QUANTITY].Value =
                    Logistik.Helpers.SVCultureInvaraint.ToString_With_Predefinied_Decimals(quantityNow, UnitHelper.NrOfDecimalsFromArticle(this.currentProduct));
                this.RunOnUiThread(() => { quantityInv.Text = this.scannerBuffer.Items[DataType.QUANTITY].Value; });
            }
            else
                this.RunOnUiThread(() => { Toast.MakeText(this, "Det är inte samma streckkod typ som är på artikeln", ToastLength.Short).Show(); });
        }

        /// <summary>
        /// Takes the quantity from the GS1 data through OrderHelper's settings-based rule for the
        /// current article. If the scan carries a GTIN, or else GTINorContent, it must equal
        /// OriginalParsedBarcode, or the scan is rejected with a toast. A scan with neither field
        /// skips that check and its quantity is added directly. A null quantity changes nothing.
        /// </summary>
        private void GS1_VerifyExisting_ScannerBuffer(BarcodeEventArgs e, ScannerBuffer scannerBuffer)
        {
            AiCode aiCode = ai.GetAiCode();
            decimal? quantity = OrderHelper.Set_GS1_Quantity_By_Settings(aiCode, this.currentProduct);

            if (!string.IsNullOrEmpty(aiCode.GTIN) || !string.IsNullOrEmpty(aiCode.GTINorContent))
            {
                string scanned = string.IsNullOrEmpty(aiCode.GTIN) ? aiCode.GTINorContent : aiCode.GTIN;

                if (scannerBuffer.OriginalParsedBarcode != scanned)          // If there are not same
                {
                    this.RunOnUiThread(() => { Toast.MakeText(this, "Det är inte samma GTIN som är på artikeln", ToastLength.Short).Show(); });
                    return;
                }
                else
                {
                    if (quantity != null)
                        quantity = PopulateViewWithQuantityGS1(scannerBuffer, quantity);
                }
            }
            else if (quantity != null)
                quantity = PopulateViewWithQuantityGS1(scannerBuffer, quantity);
        }

        /// <summary>
        /// Adds the scanned quantity to the field's current value, stores the sum in the buffer's
        /// QUANTITY item and shows it. Example: field 10 and a scanned 6 give 16. The sum is
        /// returned, null only when quantity was null.
        /// </summary>
        private decimal? PopulateViewWithQuantityGS1(ScannerBuffer scannerBuffer, decimal? quantity)
        {
            decimal? currentQuantity = Logistik.Helpers.SVCultureInvaraint.ConvertToDecimalCultureInfo(quantityInv.Text);
            quantity += currentQuantity;
            scannerBuffer.Items[DataType.QUANTITY].Value =
                Logistik.Helpers.SVCultureInvaraint.ToString_With_Predefinied_Decimals(quantity, UnitHelper.NrOfDecimalsFromArticle(this.currentProduct));

            this.RunOnUiThread(() => { quantityInv.Text = scannerBuffer.Items[DataType.QUANTITY].Value; });

            return quantity;
        }

        /// <summary>
        /// Parses the field after turning either separator into the current culture's decimal
        /// separator, so "2.5" and "2,5" both read as two and a half. Example in a comma-decimal
        /// culture: "2.5" becomes "2,5", parses to 2.5, and the result is 3.5 formatted with the
        /// article's decimals. Text that still fails to parse counts as 0, so an empty field
        /// becomes 1.
        /// </summary>
        private string IncreaseQuantityByOne()
        {
            double quantityValue = 0;
            string number = quantityInv.Text;

            if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
            {
                number = number.Replace(",", ".");
            }
            else
            {
                number = number.Replace(".", ",");
            }

            double.TryParse(number, out quantityValue);
            quantityValue++;
            number = SVCultureInvaraint.ToString_With_Predefinied_Decimals(quantityValue, UnitHelper.NrOfDecimalsFromArticle(this.currentProduct));

            return number;
        }

        /// <summary>
        /// Detaches every handler this screen attached and dismisses and disposes the chooser
        /// before closing. Cleanup errors are ignored so base.Finish always runs. The success paths
        /// of both save methods and a cancelled chooser end here.
        /// </summary>
        public override void Finish()
        {
            try
            {
                OnBarcode -= InventoryProduct_OnBarcode;
                quantityInv.EditorAction -= QuantityInv_EditorAction;
                btnSendToGalbemex.Click -= SendToGalbemexIntentory_Clicked;

                if (modeList != null)
                {
                    modeList.ItemClick -= ItemClicked;
                }

                if (dialog != null)
                {
                    dialog.Dismiss();
                    dialog.Dispose();
                }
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


    }
}

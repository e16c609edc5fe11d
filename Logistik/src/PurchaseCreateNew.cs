/*
 * Runs a purchase screen for one supplier, where the user builds a list of purchase lines by
 * scanning barcodes, choosing rows or searching articles, and then reports them as a dispatch
 * note, a purchase to that supplier or purchases split by main supplier. OnCreate reads the
 * supplier and the create type from the starting intent and builds a single purchase head from the
 * supplier. Scans and row taps all end in BackgroundWorkerProducts, which looks up the article and
 * opens the PurchaseProduct screen. Its result, and the result of the article search screen, come
 * back through OnActivityResult, which merges them into purchaseLineRows and rebuilds the list.
 * The save buttons pass through ReportPurchase, and a shared click counter lets only one report
 * run at a time.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Logistik.Adapters;
using Logistik.Barcode;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;
using Logistik.Models.OrderEntry.View;
using Logistik.WS;
using Newtonsoft.Json;
using static Logistik.OOApplication;
using SE.DPAB.ScannerLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using static Logistik.Controllers.PurchaseController;

namespace Logistik
{
    /// <summary>
    /// Activity for creating a purchase. It extends BarcodeActivity so that it can subscribe to the
    /// OnBarcode scanner event in OnCreate and unsubscribe from it in Finish.
    /// </summary>
    [Activity(Label = "Inköp")]
    public class PurchaseCreateNew : BarcodeActivity
    {
        /// <summary>
        /// Working set of purchase lines. Scans, the product screen and article search add lines
        /// here or update them, and ReportPurchase reads the lines whose ChangesMade flag is true.
        /// </summary>
        private List<PurchaseLineModel> purchaseLineRows;
        /// <summary>
        /// Purchase heads. OnCreate adds at most one entry, and only when the Supplier extra
        /// deserializes to a non-null supplier, so the list can be empty.
        /// </summary>
        private List<PurchaseModel> purchaseHead;
        private Suppliers supplier;

        private ListView staticPurchaseItemsListView;
        private ListView purchaseItemsListView;
        /// <summary>
        /// Display rows for the main list, built by PopulateDynamicListView in the same order as
        /// purchaseLineRows: product number, formatted picked quantity, formatted expected
        /// quantity, product name, ChangesMade.
        /// </summary>
        private List<Tuple<string, string, string, string, bool>> items;
        /// <summary>
        /// Holds a single header row for the fixed list above the main list, using the same tuple
        /// shape as the data rows.
        /// </summary>
        private List<Tuple<string, string, string, string, bool>> staticItems;
        /// <summary>
        /// Rows shown in the dialog for choosing between several lines that share a barcode.
        /// modelist_ItemClick maps a tapped position back to a line through this list.
        /// </summary>
        private List<Tuple<string, string, string, string, bool>> dialogItems;

        private RadioButton alwaysRest;
        private RadioButton neverRest;

        private TextView bestnr;
        private TextView supnr;
        private TextView supname;
        private TextView title;
        private TextView message;

        private Dialog dialogList;
        private LinearLayout dialogLayout;
        private LinearLayout mainLayout;
        private LinearLayout purchaseNrLayout;
        private RelativeLayout rootLayout;
        private RelativeLayout relativeLayoutDeliveryNote;
        private Dialog myDialog;

        /// <summary>
        /// Request code for the PurchaseProduct screen that BackgroundWorkerProducts starts.
        /// OnActivityResult merges the returned line when it sees this code.
        /// </summary>
        private const int ProductActivity = 1;
        /// <summary>
        /// Request code for the article search screen opened from the options menu.
        /// OnActivityResult adds the returned articles to the lines when it sees this code.
        /// </summary>
        private const int TempActivity = (int)Defs.ActivitiesIntentRequest.PurchaseNewItem;

        private Defs.PurchaseTypes activityType;
        private EditText deliveryNoteNrTxt;

        /// <summary>
        /// Guards against reporting twice. Each save click increments it, ReportPurchase only
        /// proceeds while it is at most 1, and it is set back to 0 when there are no changed lines
        /// or when reporting throws.
        /// </summary>
        private int nr_of_click_count;

        /// <summary>
        /// The progress dialog currently shown, if any. StartProgressDialog replaces it and
        /// DismissProgressDialog closes it.
        /// </summary>
        private ProgressDialog _progressDialog;
        private List<ProductInfoModel> _products;

        private AiParser ai;
        private string messageOnBack = string.Empty;

        /// <summary>
        /// Sets up the screen in a fixed order. Views are looked up first, then the supplier and
        /// create type are read from the intent, and the list is populated only after handlers are
        /// attached and activityType is set, because the list adapters are given activityType.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            RequestWindowFeature(Android.Views.WindowFeatures.ActionBar);
            SetContentView(Resource.Layout.PurchaseCreateNew);

            ActionBar.NavigationMode = ActionBarNavigationMode.Standard;
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            bestnr = FindViewById<TextView>(Resource.Id.BestNrTxtView);
            supnr = FindViewById<TextView>(Resource.Id.supplierDetailsSupplieNrTxtView);
            supname = FindViewById<TextView>(Resource.Id.supplierDetailsSupplierNameTxtView);
            staticPurchaseItemsListView = FindViewById<ListView>(Resource.Id.PurchaseCreateNewHeader);
            purchaseItemsListView = FindViewById<ListView>(Resource.Id.PurchaseItemsListView);
            var SavePuchasetBtn = FindViewById<Button>(Resource.Id.SavePuchasetBtn);
            deliveryNoteNrTxt = FindViewById<EditText>(Resource.Id.deliveryNoteNrTxt);
            alwaysRest = FindViewById<RadioButton>(Resource.Id.alwaysRest);
            neverRest = FindViewById<RadioButton>(Resource.Id.neverRest);
            dialogLayout = FindViewById<LinearLayout>(Resource.Id.dialogLayout);
            mainLayout = FindViewById<LinearLayout>(Resource.Id.mainLayout);
            rootLayout = FindViewById<RelativeLayout>(Resource.Id.relativeLayout_PurchaseRoot);
            relativeLayoutDeliveryNote = FindViewById<RelativeLayout>(Resource.Id.relativeLayoutDeliveryNote);
            var SaveRestDialogBtn = FindViewById<Button>(Resource.Id.SaveRestDialogBtn);
            var CancelRestDialogBtn = FindViewById<Button>(Resource.Id.CancelRestDialogBtn);
            title = FindViewById<TextView>(Resource.Id.textviewTitle);
            message = FindViewById<TextView>(Resource.Id.textView1);
            purchaseNrLayout = FindViewById<LinearLayout>(Resource.Id.purchaseNrLayout);


            // The in-layout dialog panel and the purchase number row start hidden. SetDialogLayout
            // and SetDefaultLayout switch the panel later.
            dialogLayout.Visibility = ViewStates.Gone;
            purchaseNrLayout.Visibility = ViewStates.Gone;

            supplier = new Suppliers();
            purchaseLineRows = new List<PurchaseLineModel>();

            // Overwrites the empty supplier created just above with the one passed as JSON in the
            // "Supplier" extra. If the extra deserializes to null, no head is added below and
            // supplier stays null.
            supplier = JsonConvert.DeserializeObject<Suppliers>(Intent.GetStringExtra("Supplier"));

            purchaseHead = new List<PurchaseModel>();


            if (supplier != null)
            {
                // The single head carries the supplier number and name, with today's date
                // formatted as yyyy-MM-dd. For example, a purchase started on 3 March becomes
                // "…-03-03".
                purchaseHead.Add(new PurchaseModel
                {
                    SupplierNr = supplier.SupplierNr,
                    SupplierName = supplier.SupplierName,
                    Bestdate = DateTime.Now.ToString("yyyy-MM-dd")
                });
            }
            // The "CreateType" extra picks which kind of purchase this is. That choice drives the
            // title, whether the delivery note field is visible, and which report call
            // ReportPurchase makes.
            activityType = PurhcaseHelper.GetPurchaseType(Intent.GetStringExtra("CreateType"));
            SetTitle();

            purchaseItemsListView.ItemClick += purchaseItemsListView_ItemClick;
            purchaseItemsListView.ItemLongClick += purchaseItemsListView_LongClick;
            SavePuchasetBtn.Click += SavePuchasetBtn_Click;
            SaveRestDialogBtn.Click += SaveRestDialogBtn_Click;
            CancelRestDialogBtn.Click += CancelRestDialogBnt_Click;
            // Scanner input reaches PurchaseDetails_OnBarcode through this subscription. Finish
            // removes it again.
            OnBarcode += PurchaseDetails_OnBarcode;
            PopulateView();
        }


        /// <summary>
        /// Sets the action bar title for the create type and decides whether the delivery note
        /// field is visible. The field is shown only for dispatch notes. Any other type leaves both
        /// the title and the field as the layout defines them.
        /// </summary>
        private void SetTitle()
        {
            switch (activityType)
            {
                case Defs.PurchaseTypes.DispatchNote:
                    SetTitle(Resource.String.purchase_dispatch_note_menuitem);
                    relativeLayoutDeliveryNote.Visibility = ViewStates.Visible;
                    break;

                case Defs.PurchaseTypes.NewPurchase:
                    SetTitle(Resource.String.new_purchase_menuitem);
                    relativeLayoutDeliveryNote.Visibility = ViewStates.Gone;
                    break;
                case Defs.PurchaseTypes.NewPurchase_MainSupplier:
                    SetTitle(Resource.String.new_internal_purchase_menuitem);
                    relativeLayoutDeliveryNote.Visibility = ViewStates.Gone;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Pressing back does not leave the screen straight away. It opens a confirmation dialog,
        /// and only its "leave" button calls Finish.
        /// </summary>
        public override void OnBackPressed()
        {
            CreateInfoDialog();
        }

        /// <summary>
        /// Builds the leave confirmation. The positive button keeps the user on this screen and the
        /// negative button finishes it. The dialog is stored in myDialog so that both handlers can
        /// dismiss it.
        /// </summary>
        private void CreateInfoDialog()
        {
            myDialog = new Dialog(this);
            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            builder.SetTitle("Info");
            builder.SetMessage("Vill du lämna inleverans?");
            builder.SetPositiveButton("Stanna kvar", StayOnThisActivity);
            builder.SetNegativeButton("Lämna", LeaveThisActivity);
            myDialog = builder.Create();
            myDialog.Show();
        }

        private void StayOnThisActivity(object sender, DialogClickEventArgs e)
        {
            myDialog.Dismiss();
        }

        private void LeaveThisActivity(object sender, DialogClickEventArgs e)
        {
            if (myDialog != null)
                myDialog.Dismiss();

            Finish();
        }

        /// <summary>
        /// A long press on a list row opens the article information screen for that row's product
        /// number. It looks the article up by exact article number, and when the settings ask for
        /// OO4-only booking search it also attaches booking details as the "BookingInfo" extra.
        /// </summary>
        private async void purchaseItemsListView_LongClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            try
            {
                // items is built in the same order as purchaseLineRows, so the tapped position
                // indexes the row that was displayed.
                var row = items[e.Position];

                if (string.IsNullOrEmpty(row.Item1) == false)
                {
                    List<ProductInfoModel> productLst = await ApplicationController.GetarticleFromGalbemexProductInfoModel(row.Item1, this, TLogArtikelsokFalt.artnr_exakt);
                    if (productLst != null)
                    {
                        // Only the first article returned by the exact-number lookup is used.
                        var single_prod = productLst.FirstOrDefault();
                        var intent = new Intent(this, typeof(Activities.ArticleInformation));

                        string bookingsInfoString = null;
                        if (OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS != null)
                        {
                            // Booking details are fetched only when SEARCH_ARTICLE_BOOKINGS is set
                            // and equals OO4_Only. With any other setting the information screen
                            // opens without them.
                            if ((int)OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS == (int)(SEARCH_ARTICLE_BOOKINGS.OO4_Only))
                            {
                                OO4Service.GetArticleBookingsRequest currbookingRequest = new OO4Service.GetArticleBookingsRequest()
                                {
                                    ArticleNo = single_prod.ProdNo,
                                    AccessKey = Helpers.ServiceHelper.GetActiveOO4Server().AccessKey,
                                };

                                bookingsInfoString = await OO4Helper.GetArticleBookingDetails(currbookingRequest);
                                // The extra is added only when the service returned non-blank
                                // text.
                                if (string.IsNullOrWhiteSpace(bookingsInfoString) == false)
                                { intent.PutExtra("BookingInfo", bookingsInfoString); }
                            }
                        }

                        intent.PutExtra("Application", "Logistik");
                        intent.PutExtra("Product", single_prod);
                        StartActivity(intent);
                    }
                }
            }
            catch (Exception exp)
            {
                Toast.MakeText(this, exp?.ToString() + exp.Message, ToastLength.Long).Show();
            }
        }

        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {
            this.MenuInflater.Inflate(Resource.Menu.vendors_actions_menu, menu);
            base.OnCreateOptionsMenu(menu);
            return true;
        }

        /// <summary>
        /// Handles the menu items. "Search product" opens the article search screen for a result
        /// under TempActivity, and the home button goes through the same leave confirmation as
        /// back. The method returns true for every item, including ones not listed.
        /// </summary>
        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            base.OnOptionsItemSelected(item);
            switch (item.ItemId)
            {
                case Resource.Id.mainMenu:
                    var ActivityMain = new Intent(this, typeof(MainActivity));
                    StartActivity(ActivityMain);
                    break;

                case Resource.Id.settings:
                    var UserSettingsActivity = new Intent(this, typeof(UserSettings));
                    StartActivity(UserSettingsActivity);
                    break;

                case Resource.Id.actionSearchProduct:
                    var searchIntent = new Intent(this, typeof(Activities.SearchArticleLogistik));
                    // The request code is passed as an extra as well as used for
                    // StartActivityForResult.
                    searchIntent.PutExtra("requestCode", TempActivity);
                    StartActivityForResult(searchIntent, TempActivity);
                    break;

                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;

                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Cancelling the in-layout panel restores the normal background and shows the main content
        /// again.
        /// </summary>
        private void CancelRestDialogBnt_Click(object sender, EventArgs e)
        {
            SetDefaultLayout();
        }

        /// <summary>
        /// Reports from the in-layout panel. Unlike SavePuchasetBtn_Click, it does not copy the
        /// delivery note number into the heads first.
        /// </summary>
        private async void SaveRestDialogBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Incremented before reporting so that a second click that arrives while the first
                // report is still awaiting makes ReportPurchase refuse.
                nr_of_click_count++;

                await ReportPurchase();
            }
            catch (Exception exp)
            {
                Android.Util.Log.Error("PurchaseDetails - SaveRestFromDialog", exp.Message);
            }
            finally
            {
                // Prevent duplicate clicks
                this.RunOnUiThread(() =>
                {
                    try
                    {
                        if (sender is Button)
                        {
                            (sender as Button).Enabled = false;          // Disable, wait until activity is finished
                        }
                    }
                    catch
                    { }
                });
            }
        }

        /// <summary>
        /// Main save button. It copies the delivery note number into every head and then reports,
        /// sharing the click counter with the panel's save button.
        /// </summary>
        private async void SavePuchasetBtn_Click(object sender, EventArgs e)
        {
            try
            {
                nr_of_click_count++;
                SetDeliveryNotesNr();
                await ReportPurchase();
            }
            catch (Exception exp)
            {
                Android.Util.Log.Error("SavePurchaseToGalbemex", exp.Message);
            }
        }

        /// <summary>
        /// Writes the text currently in the delivery note field onto every head. With no supplier,
        /// purchaseHead is empty and nothing is written.
        /// </summary>
        private void SetDeliveryNotesNr()
        {
            var deliverNoteNr = deliveryNoteNrTxt.Text;
            purchaseHead.ForEach(x => x.DeliveryNoteNr = deliverNoteNr);
        }

        /// <summary>
        /// Sends the changed lines to the server in the way activityType selects, and finishes the
        /// screen when the server returns a result. It runs only on the first click since the last
        /// reset: for example, a first click raises the counter to 1 and proceeds, while a second
        /// click during the await raises it to 2 and only plays the failure sound.
        /// </summary>
        private async Task ReportPurchase()
        {
            try
            {
                if (nr_of_click_count <= 1)
                {
                    // Only lines whose ChangesMade flag is true count as content to report. If
                    // there are none, the else branch below shows a message and resets the
                    // counter.
                    var purcheCollection = purchaseLineRows.Where(x => x.ChangesMade).ToList();
                    if (purcheCollection.Any())
                    {
                        var controller = new ApplicationController();
                        if (activityType == Defs.PurchaseTypes.DispatchNote)
                        {
                            // Dispatch notes send the changed lines together with all heads, which
                            // carry the delivery note number. A result of 0 finishes silently. Any
                            // other value is shown as the received dispatch note number before
                            // finishing.
                            var result = await controller.ReportPurchase_RO(purcheCollection.ToArray(), purchaseHead.ToArray(), this);

                            if (result == 0)
                            {
                                Finish();
                                return;
                            }
                            else
                            {
                                Toast.MakeText(this, "Fick följesedelsnr " + result.ToString(), ToastLength.Long).Show();
                                Finish();
                            }
                        }
                        else if (activityType == Defs.PurchaseTypes.NewPurchase)
                        {
                            // A supplier purchase sends the first head (null when there was no
                            // supplier) and the full purchaseLineRows list rather than the
                            // filtered changed lines. The screen finishes only when at least one
                            // created purchase comes back, and the toast shows the first one's
                            // number.
                            var result = await controller.CreateNewPurchase_RO(this, purchaseHead.FirstOrDefault(), this.purchaseLineRows, TCreateBestMode.BySupplier);

                            if (result != null && result.Count() > 0)
                            {
                                RunOnUiThread(() =>
                                {
                                    Toast.MakeText(this, "Skapat beställning med nr: " + result.FirstOrDefault().bestnr, ToastLength.Long).Show();

                                });

                                Finish();

                                return;
                            }
                        }
                        else if (activityType == Defs.PurchaseTypes.NewPurchase_MainSupplier)
                        {
                            // A main-supplier purchase sends an empty head and lets the server
                            // group the lines by main supplier.
                            PurchaseModel tempHead = new PurchaseModel();
                            var result = await controller.CreateNewPurchase_RO(this, tempHead, this.purchaseLineRows, TCreateBestMode.ByMainSupplier);


                            StringBuilder sb = new StringBuilder();
                            sb.Append("Skapade beställning med nr:");
                            if (result != null)
                            {
                                // Lists every created purchase number, each followed by a comma.
                                // Results 101 and 102 give "…nr:101,102,".
                                foreach (var item in result)
                                {
                                    sb.Append(item.bestnr);
                                    sb.Append(",");
                                }

                                RunOnUiThread(() =>
                                {
                                    Toast.MakeText(this, sb.ToString(), ToastLength.Long).Show();

                                });
                            }
                            // In this mode the screen finishes even when the server returned null.
                            Finish();

                            return;
                        }
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Lägg till artiklar först", ToastLength.Short).Show();
                        });
                        // Resetting here allows another save attempt once lines have been added.
                        nr_of_click_count = 0;
                    }
                }
                else
                {
                    PlaySoundFail();
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                });
                Android.Util.Log.Error("ReportPurchase", ex.Message);
                // A failed report also resets the counter so that the user can try again.
                nr_of_click_count = 0;
            }
        }

        private void ShowDialogOnLayout()
        {
            SetDialogLayout();
        }

        /// <summary>
        /// Switches to the in-layout panel: the background turns black, the main content is hidden
        /// but keeps its space (Invisible rather than Gone), and the panel is shown.
        /// </summary>
        private void SetDialogLayout()
        {
            rootLayout.SetBackgroundColor(Android.Graphics.Color.Black);
            mainLayout.Visibility = ViewStates.Invisible;
            dialogLayout.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Reverses SetDialogLayout. The panel becomes Invisible, not Gone as set in OnCreate, so
        /// it keeps its space in the layout.
        /// </summary>
        private void SetDefaultLayout()
        {
            rootLayout.SetBackgroundResource(Resource.Drawable.backgroundGrey);
            //innehållet ska ligga i mainlayout
            mainLayout.Visibility = ViewStates.Visible;
            dialogLayout.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Marks every given line as having no rest: the rest is set to 0 and the rest flag is set.
        /// </summary>
        private void ApplyRestZeroValueToRows(List<PurchaseLineModel> purchaseAux)
        {
            foreach (var p in purchaseAux)
            {
                p.Rest = 0;
                p.RestFlagIsSet = true;
            }
        }

        /// <summary>
        /// Sets each line's rest to what is still missing: expected minus picked. For example, an
        /// expected quantity of 10 with 7 picked gives a rest of 3, and 12 picked gives -2, because
        /// the value is not clamped.
        /// </summary>
        private void ApplyRestValueToRows(List<PurchaseLineModel> purchase)
        {
            foreach (var p in purchase)
            {
                p.Rest = p.ExpectedNo - p.QuantityPicked;
                p.RestFlagIsSet = true;
            }
        }

        /// <summary>
        /// Turns a scan into a search query, finds the existing lines with the same barcode and
        /// then opens the product screen. The barcode is classified in this order: GS1 symbologies,
        /// EAN symbologies, any barcode that parses as GS1, any that parses as EAN, and otherwise
        /// the plain barcode. In each case a disabled server setting, or missing server settings,
        /// falls back to the plain query.
        /// </summary>
        private void PurchaseDetails_OnBarcode(object sender, BarcodeEventArgs e)
        {
            try
            {
                SearchQueryProducts search = new SearchQueryProducts();
                EANParser eAN;
                AiParser gs1;
                // Lines whose barcode equals the search name, ignoring case and surrounding
                // spaces. When it stays empty, the scan is treated as a product that is not on the
                // list yet.
                List<PurchaseLineModel> purchaseLillRow = new List<PurchaseLineModel>();


                if (Defs.GS1_Symbology.Contains(e.Symbology))
                {


                    var _validGS1 = BarcodeHelper.AiParserVerifyBarcode(e, out gs1);
                    if (_validGS1)
                    {
                        if (Globals.Instance.ServerGeneralSettings.ServerSettings != null && Globals.Instance.ServerGeneralSettings.ServerSettings.booking_settings.BarcodeTypesAllowed.AiCodeEnabled)
                        {
                            search = BarcodeHelper.GS1_Read_Create_SearchQuery(e, gs1, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                        }
                        else
                        {
                            search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                        }
                        // An empty search name leaves the match list empty instead of matching
                        // lines whose barcode is empty.
                        if (!string.IsNullOrEmpty(search.SearchName))
                            purchaseLillRow = purchaseLineRows.Where(x => x.Barcode.ToUpper().Trim() == search.SearchName.ToUpper().Trim()).ToList();
                    }
                }
                else if (Defs.EANSymbology.Contains(e.Symbology, StringComparer.OrdinalIgnoreCase))
                {

                    // EAN8 scans skip EAN parsing and go straight to the plain query. This
                    // comparison is case-sensitive, while the symbology check above ignores case.
                    if (!e.Symbology.Equals("EAN8"))
                    {

                        var _validEAN = BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out eAN);



                        if (_validEAN)
                        {
                            if (Globals.Instance.ServerGeneralSettings.ServerSettings != null && Globals.Instance.ServerGeneralSettings.ServerSettings.booking_settings.BarcodeTypesAllowed.EANEnabled)
                            {
                                search = BarcodeHelper.EAN_Read_Create_SearchQuery(eAN, e.Barcode, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                            }
                            else
                            {
                                search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                            }
                            purchaseLillRow = purchaseLineRows.Where(x => x.Barcode.ToUpper().Trim() == search.SearchName.ToUpper().Trim()).ToList();
                        }
                    }
                    else
                    {
                        search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                        purchaseLillRow = purchaseLineRows.Where(x => x.Barcode.ToUpper().Trim() == search.SearchName.ToUpper().Trim()).ToList();
                    }
                }
                else if (BarcodeHelper.AiParserVerifyBarcode(e, out gs1))
                {
                    if (Globals.Instance.ServerGeneralSettings.ServerSettings != null && Globals.Instance.ServerGeneralSettings.ServerSettings.booking_settings.BarcodeTypesAllowed.AiCodeEnabled)
                    {
                        search = BarcodeHelper.GS1_Read_Create_SearchQuery(e, gs1, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                    else
                    {
                        search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                    if (!string.IsNullOrEmpty(search.SearchName))
                        purchaseLillRow = purchaseLineRows.Where(x => x.Barcode.ToUpper().Trim() == search.SearchName.ToUpper().Trim()).ToList();

                }

                else if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out eAN))
                {
                    if (Globals.Instance.ServerGeneralSettings.ServerSettings != null && Globals.Instance.ServerGeneralSettings.ServerSettings.booking_settings.BarcodeTypesAllowed.EANEnabled)
                    {
                        search = BarcodeHelper.EAN_Read_Create_SearchQuery(eAN, e.Barcode, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                    else
                    {
                        search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                    purchaseLillRow = purchaseLineRows.Where(x => x.Barcode.ToUpper().Trim() == search.SearchName.ToUpper().Trim()).ToList();
                }
                //klassiskt 
                else
                {
                    search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    purchaseLillRow = purchaseLineRows.Where(x => x.Barcode.ToUpper().Trim() == search.SearchName.ToUpper().Trim()).ToList();
                }


                // Lookups need the network. Without it only a toast is shown, and the matched
                // lines are not used.
                if (WifiHelper.VerifyConnectionState(this))
                {
                    if (purchaseLillRow.Any())
                    {
                        // Exactly one matching line becomes the controller's current product
                        // before the lookup, so the product screen works on that line.
                        if (purchaseLillRow.Count() == 1)
                        {
                            PurchaseLineModel purchaseLine = new PurchaseLineModel();
                            purchaseLine = purchaseLillRow.FirstOrDefault();
                            PurchaseController.Instance.PurchaseProduct = purchaseLine;
                            // Wait blocks the scanner callback's thread until the lookup and the
                            // start of the product screen have finished.
                            Task.Run(async () => { await BackgroundWorkerProducts(search); }).Wait();
                        }
                        else if (purchaseLillRow.Count() > 1)
                        {
                            // Several lines share the barcode, so the user picks one from a
                            // dialog, and the lookup happens after the choice.
                            PopulateDialogListView(purchaseLillRow.ToList(), e.Barcode, search.buffer);
                        }
                    }
                    else
                    {
                        // No existing line matches, so the current product is cleared after the
                        // lookup, and the product screen's result is added as a new line.
                        Task.Run(async () => { await BackgroundWorkerProducts(search); }).Wait();
                        PurchaseController.Instance.PurchaseProduct = null;
                    }
                }
                else
                {

                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Ingen nätverksanslutning", ToastLength.Short).Show();
                    });

                }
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
        /// Opens the product screen for a line that is already on the list. It searches by exact
        /// article number, with a buffer of type NONE whose original barcode is the line's barcode,
        /// and shows a progress dialog that BackgroundWorkerProducts closes when it starts the
        /// product screen.
        /// </summary>
        private async Task GetMoreArticleInfo_Worker(PurchaseLineModel model)
        {
            try
            {
                SearchQueryProducts search = new SearchQueryProducts();

                search.SearchName = model.ProductNo;
                search.SearchField = TLogArtikelsokFalt.artnr_exakt;
                search.buffer = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                search.buffer.OriginalParsedBarcode = model.Barcode;

                RunOnUiThread(() =>
                {
                    StartProgressDialog("Hämtar artikelinformation...");
                });

                await BackgroundWorkerProducts(search);
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                });
            }
        }

        private void GetArticleInfo_SearchQueryProducts(SearchQueryProducts search)
        {
        }

        /// <summary>
        /// Builds a chooser dialog for lines that share one barcode. It uses the same tuple layout
        /// and adapter as the main list, so the expected quantity in Item3 tells apart lines with
        /// the same product number.
        /// </summary>
        private void PopulateDialogListView(List<PurchaseLineModel> list, string barcode, ScannerBuffer buffer)
        {
            ListView modelist;
            try
            {
                dialogItems = new List<Tuple<string, string, string, string, bool>>();
                modelist = new ListView(this);

                foreach (var purchase in list)
                {
                    dialogItems.Add(new Tuple<string, string, string, string, bool>(purchase.ProductNo,
                                                                                    SVCultureInvaraint.ToString_With_Predefinied_Decimals(purchase.QuantityPicked, UnitHelper.NrOfDecimalsFromArticle(purchase)),
                                                                                    SVCultureInvaraint.ToString_With_Predefinied_Decimals(purchase.ExpectedNo, UnitHelper.NrOfDecimalsFromArticle(purchase)),
                                                                                    purchase.ProductName,
                                                                                    purchase.ChangesMade));
                }

                // The ListView was created just above, so its adapter is always null here and a
                // new adapter is always set.
                if (modelist.Adapter == null)
                {
                    modelist.Adapter = new PurchaseItemsListAdapter(this, dialogItems, this.activityType);
                }
                else
                {
                    (modelist.Adapter as PurchaseItemsListAdapter).DataSource = dialogItems;
                }

                RunOnUiThread(() =>
                {
                    CreateDialog(modelist);
                });

                // The click handler is attached after the dialog is posted to the UI thread. It
                // reads dialogItems, which stays valid until the next chooser is built.
                modelist.ItemClick += modelist_ItemClick;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("PopulateDialogListView", ex.Message);
            }
        }

        private void CreateDialog(ListView modelist)
        {
            dialogList = new Dialog(this);
            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            builder.SetTitle("Välj artikeln");
            builder.SetView(modelist);
            dialogList = builder.Create();
            dialogList.CancelEvent += dialogList_CancelEvent;
            dialogList.Show();
        }

        private void dialogList_CancelEvent(object sender, EventArgs e)
        {
            dialogList.Dismiss();
        }

        /// <summary>
        /// Finds the chosen line by product number together with the formatted expected quantity.
        /// For example, two lines for the same product expecting 5 and 10 are shown as "5" and
        /// "10", and tapping "10" selects the second line.
        /// </summary>
        private async void modelist_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                var row = dialogItems[e.Position];

                PurchaseLineModel result = purchaseLineRows.Where(x => x.ProductNo == row.Item1 && SVCultureInvaraint.ToString_With_Predefinied_Decimals(x.ExpectedNo, UnitHelper.NrOfDecimalsFromArticle(x)) == row.Item3).FirstOrDefault();

                // If no line matches, the dialog stays open and nothing is looked up.
                if (result != null)
                {
                    dialogList.Dismiss();
                    PurchaseController.Instance.PurchaseProduct = result;
                    await GetMoreArticleInfo_Worker(result);
                }
            }
            catch (Exception exMsg)
            {
                Android.Util.Log.Error("ChooseItemFromList", exMsg.Message);
            }
        }

        /// <summary>
        /// Tapping a row opens the product screen for the first line with that row's product
        /// number.
        /// </summary>
        private async void purchaseItemsListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                var row = items[e.Position];

                PurchaseLineModel result = purchaseLineRows.Where(x => x.ProductNo == row.Item1).FirstOrDefault();
                PurchaseController.Instance.PurchaseProduct = result;
                await GetMoreArticleInfo_Worker(result);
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
        /// Merges results from the two child screens into purchaseLineRows and then rebuilds the
        /// list. Results that are not OK, and other request codes, are ignored.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            try
            {
                base.OnActivityResult(requestCode, resultCode, data);
                if (requestCode == ProductActivity)
                {
                    if (resultCode == Result.Ok)
                    {
                        // Result from the product screen, which is started with ProductActivity by
                        // BackgroundWorkerProducts.
                        PurchaseLineModel model = JsonConvert.DeserializeObject<PurchaseLineModel>(data.GetStringExtra("PurchaseLineModel"));
                        // A returned line without a product number is not merged, but the list is
                        // still rebuilt below.
                        if (model != null && !string.IsNullOrEmpty(model.ProductNo))
                        {
                            model.RestFlagIsSet = data.GetBooleanExtra("RestFlag", false);
                            // Matching is by product number only, so when several lines share a
                            // product number only the first one is updated.
                            var Line = purchaseLineRows.Where(x => x.ProductNo == model.ProductNo).FirstOrDefault();
                            if (Line != null)
                            {
                                // A returned picked quantity of 0 keeps the line's current picked
                                // quantity, while rest and the rest flag are always copied.
                                if (model.QuantityAlreadyPicked != 0)
                                {
                                    Line.QuantityPicked = model.QuantityAlreadyPicked;
                                }
                                Line.Rest = model.Rest;
                                Line.ChangesMade = true;
                                Line.RestFlagIsSet = model.RestFlagIsSet;
                            }
                            else
                            {
                                model.ChangesMade = true;
                                purchaseLineRows.Add(model);
                            }
                        }

                        this.PopulateDynamicListView();
                    }
                }
                else if (requestCode == TempActivity)
                {
                    if (resultCode == Result.Ok)
                    {
                        var articleJson = data.GetStringExtra("articleInfo");
                        if (!String.IsNullOrEmpty(articleJson))
                        {
                            var articlesFromSearch = JsonConvert.DeserializeObject<List<Article>>(articleJson);

                            //fetch Article that already exists and update quantity to prevent duplication and overwriting earlier inputs on Picked quantity
                            var PurchaseAlreadyExists = from p in purchaseLineRows
                                                        join a in articlesFromSearch
                                                            on p.ProductNo equals a.ArtNr into j
                                                        from m in j
                                                        select new PurchaseLineModel
                                                        {
                                                            ProductNo = m.ArtNr,
                                                            ProductName = m.Description,
                                                            QuantityPicked = p.QuantityPicked + Convert.ToDouble(m.Quantity),
                                                            QuantityAlreadyPicked = p.QuantityPicked + Convert.ToDouble(m.Quantity),
                                                            MainSupplierNr = m.MainSupplier
                                                        };

                            foreach (var x in PurchaseAlreadyExists)
                            {
                                purchaseLineRows.Where(e => e.ProductNo == x.ProductNo).FirstOrDefault().QuantityPicked = x.QuantityPicked;
                                purchaseLineRows.Where(e => e.ProductNo == x.ProductNo).FirstOrDefault().QuantityAlreadyPicked = x.QuantityPicked;
                                // Matched articles are removed so that the loop below adds only
                                // articles that are not on the list yet.
                                articlesFromSearch.RemoveAll(a => a.ArtNr == x.ProductNo);
                            }

                            //add the rest that's left in the list.
                            foreach (var x in articlesFromSearch)
                            {
                                // New lines are marked as changed, so that ReportPurchase includes
                                // them, and get a purchase number of -1.
                                purchaseLineRows.Add(new PurchaseLineModel
                                {
                                    ProductName = x.Description,
                                    ProductNo = x.ArtNr,
                                    Barcode = x.Barcode,
                                    ChangesMade = true,
                                    QuantityPicked = Convert.ToDouble(x.Quantity),
                                    QuantityAlreadyPicked = Convert.ToDouble(x.Quantity),
                                    PurchaseNo = -1, // set purchase lines as new
                                    MainSupplierNr = x.MainSupplier
                                });
                            }
                            this.PopulateDynamicListView();
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                this.RunOnUiThread(() =>
                {
                    Toast.MakeText(this, exp.Message, ToastLength.Long).Show();
                });
            }
        }

        /// <summary>
        /// Fills the header from the supplier, then the fixed header row, then the purchase lines.
        /// </summary>
        private void PopulateView()
        {
            PopulateHead();
            PopulateStaticListView();
            PopulateDynamicListView();
        }

        private void PopulateHead()
        {
            if (supplier != null)
            {
                supnr.Text = supplier.SupplierNr;
                supname.Text = supplier.SupplierName;
            }
        }

        /// <summary>
        /// The header list shows a single row with column captions instead of purchase data.
        /// </summary>
        private void PopulateStaticListView()
        {
            staticItems = new List<Tuple<string, string, string, string, bool>>();
            staticItems.Add(new Tuple<string, string, string, string, bool>("Artnr.", "Antal", string.Empty, string.Empty, false));

            staticPurchaseItemsListView.Adapter = new PurchaseItemsListAdapter(this, staticItems, activityType);
        }

        /// <summary>
        /// Rebuilds the display rows from purchaseLineRows in the same order, so that row positions
        /// in the click handlers index the same lines. Quantities are formatted with each article's
        /// number of decimals.
        /// </summary>
        private void PopulateDynamicListView()
        {
            items = new List<Tuple<string, string, string, string, bool>>();


            foreach (var purchase in purchaseLineRows)
            {
                items.Add(new Tuple<string, string, string, string, bool>(purchase.ProductNo,
                                                                        SVCultureInvaraint.ToString_With_Predefinied_Decimals(purchase.QuantityPicked, UnitHelper.NrOfDecimalsFromArticle(purchase)),
                                                                        SVCultureInvaraint.ToString_With_Predefinied_Decimals(purchase.ExpectedNo, UnitHelper.NrOfDecimalsFromArticle(purchase)),
                                                                        purchase.ProductName,
                                                                        purchase.ChangesMade));
            }

            // The first call creates the adapter, and later calls only replace its data source.
            if (purchaseItemsListView.Adapter == null)
            {
                purchaseItemsListView.Adapter = new PurchaseItemsListAdapter(this, items, this.activityType);
            }
            else
            {
                (purchaseItemsListView.Adapter as PurchaseItemsListAdapter).DataSource = items;
            }
        }

        /// <summary>
        /// Shows an indeterminate progress dialog with the given message and keeps it in
        /// _progressDialog. Any earlier reference is dropped without being dismissed.
        /// </summary>
        private void StartProgressDialog(string message)
        {
            if (_progressDialog != null)
            {
                _progressDialog = null;
            }

            _progressDialog = new ProgressDialog(this, 1);
            _progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", message, true);
            _progressDialog.KeyPress += this.progressDialog_KeyPress;
        }

        /// <summary>
        /// Back pressed while the progress dialog is showing closes it. The dismissal runs on a new
        /// thread that posts it to the UI thread.
        /// </summary>
        private void progressDialog_KeyPress(object sender, DialogKeyEventArgs e)
        {
            if (e.KeyCode == Android.Views.Keycode.Back)
            {
                if (_progressDialog != null)
                {
                    new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                    {
                        RunOnUiThread(() => { _progressDialog.Dismiss(); });
                    })).Start();
                }
            }
        }

        /// <summary>
        /// Looks up the article for a search and starts the PurchaseProduct screen for a result
        /// under ProductActivity. It runs in two steps: the lookup, whose failure only logs, and
        /// then starting the screen. When the lookup failed or returned null, the screen still
        /// opens with empty article information and only the scanner buffer.
        /// </summary>
        private async Task BackgroundWorkerProducts(SearchQueryProducts search)
        {
            SearchBarcodeResults res = null;
            try
            {
                try
                {
                    _products = await ApplicationController.GetarticleFromGalbemexProductInfoModel(search.SearchName, this, search.SearchField);
                    if (_products != null)
                    {
                        // Wraps the lookup result together with the scanner buffer so that the
                        // second step can read both.
                        res = new SearchBarcodeResults
                        {
                            items = _products.Cast<object>().ToList(),
                            buffer = search.buffer
                        };
                    }
                }
                catch (Exception ex)
                {
                    Android.Util.Log.Error("BackgroundWorkerProducts exception", ex.Message);
                }
                try
                {
                    // Cleared before the second step. It is filled again only when the lookup
                    // found articles.
                    _products = new List<ProductInfoModel>();
                    Intent productIntent = new Intent(this, typeof(Activities.PurchaseProduct));
                    ProductInfoModel article = new ProductInfoModel();

                    if (res == null)
                    {

                        this.RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Kommunikationen med servern fungerar inte", ToastLength.Short).Show();
                        });


                        productIntent.PutExtra("ArticleInformation", string.Empty);
                        productIntent.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(search.buffer));
                        this.StartActivityForResult(productIntent, ProductActivity);
                        DismissProgressDialog();
                        return;

                    }
                    // An empty result shows the scanned barcode in a toast and returns without
                    // opening the product screen.
                    if (res.items.Cast<ProductInfoModel>().ToList().Count == 0)
                    {
                        this.RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, string.Format("Ingen artikel med streckkod {0} hittades i Galbemex ", res.buffer.OriginalParsedBarcode), ToastLength.Short).Show();

                        });
                        return;
                    }
                    else
                    {
                        _products = res.items.Cast<ProductInfoModel>().ToList();
                        // For GS1 scans the barcode is parsed again, using the full scanned
                        // barcode or the parsed one when the full one is empty, and the buffer's
                        // quantity is set from its AI code by the settings, formatted with the
                        // first article's number of decimals.
                        if (res.buffer.BCType == BCType.GS1)
                        {
                            var _validGS1 = BarcodeHelper.AiParserVerifyBarcode(new BarcodeEventArgs { Barcode = string.IsNullOrEmpty(res.buffer.FullScannedBarcode) ? res.buffer.OriginalParsedBarcode : res.buffer.FullScannedBarcode }, out AiParser gs1);
                            if (_validGS1)
                            {
                                AiCode aicode = gs1.GetAiCode();
                                res.buffer.Items[DataType.QUANTITY].Value = OrderHelper.Set_GS1_Quantity_By_Settings(aicode, _products.FirstOrDefault()).ToString_With_Predefinied_Decimals(UnitHelper.NrOfDecimalsFromArticle(_products.FirstOrDefault()));
                            }
                        }
                    }
                    // Only the first article found is passed on. The product screen gets the
                    // buffer as JSON.
                    productIntent.PutExtra("ArticleInformation", _products.FirstOrDefault());
                    productIntent.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(res.buffer));

                    this.StartActivityForResult(productIntent, ProductActivity);
                    DismissProgressDialog();
                    return;
                }
                catch (Exception ex)
                {
                    Android.Util.Log.Error("BackgroundWorkerProductsEX", ex.Message);
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("StartBackgroundWorkerEx", ex.Message);
            }
        }

        /// <summary>
        /// Closes the progress dialog on the UI thread, but only when one exists and is showing.
        /// </summary>
        private void DismissProgressDialog()
        {
            if (_progressDialog != null && _progressDialog.IsShowing)
            {
                this.RunOnUiThread(() => { _progressDialog.Dismiss(); });
            }
        }

        /// <summary>
        /// Removes the scanner subscription before the activity closes so that later scans no
        /// longer reach this screen. A failed removal is ignored, and the base Finish runs in every
        /// case.
        /// </summary>
        public override void Finish()
        {
            try
            {
                OnBarcode -= this.PurchaseDetails_OnBarcode;
            }
            catch (Exception) { }
            finally
            {
                GC.Collect();
            }
            base.Finish();
        }
    }
}

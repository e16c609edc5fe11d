/*
 * Runs the app's main menu. OnCreate finds the menu buttons, wires each to a handler and prepares
 * the barcode scanner. Each button handler checks a numeric flag in
 * Globals.Instance.ServerGeneralSettings.licenseResponse: a value of 1 starts that module's
 * activity, and otherwise it usually shows a toast. OnResume first checks the order-online
 * settings and login state, which may redirect to Login and finish this activity, and then
 * repaints the button icons from the license. Barcode scans and the search dialog both build a
 * SearchQueryProducts for SearchArticlesAsync, which opens ArticleInformation for one hit and a
 * picker for several. An update check starts at creation, and accepting its prompt downloads the
 * update on a BackgroundWorker. The handlers share one progressDialog, one dialog field and the
 * umodel update model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Logistik.Adapters;
using Logistik.Barcode;
using Logistik.Models;
using SE.DPAB.ScannerLib;
using Logistik.Activities;
using AuthService;
using Logistik.Activities.OrderEntry;
using Android.Util;
using OO4Service;
using Java.IO;
using Android.Net;
using Environment = System.Environment;
using Resource = Logistik.Resource;
using System.Threading.Tasks;
using Logistik.Helpers;
using Logistik.Controllers;
using SQLite;
using Logistik.WS;
using static Logistik.OOApplication;

namespace Logistik
{

    /// <summary>
    /// SingleTop sends an intent for this activity to the existing instance when it is already on
    /// top, instead of creating a second one, so the scanner setup and update check in OnCreate run
    /// once per instance.
    /// </summary>
    [Activity(Label = "LagerOrderLogistik", Icon = "@drawable/icon", LaunchMode = LaunchMode.SingleTop)]
    public class MainActivity : BarcodeActivity
    {
        /// <summary>
        /// Trimmed text of the most recent scan, set in helper_OnBarcode before the symbology
        /// routing.
        /// </summary>
        public string BarcodeData;
        /// <summary>
        /// Symbology name reported by the scanner for the most recent scan.
        /// </summary>
        public string Symbology;
        /// <summary>
        /// Products from the last search. SearchArticlesAsync replaces this list, and ItemClicked
        /// looks up the chosen row in it by ProdNo.
        /// </summary>
        List<ProductInfoModel> _products;
        /// <summary>
        /// The one progress dialog shared by every flow. StartProgressDialog, PositiveButtonClicked
        /// and the update completion handlers assign or dismiss it, so starting a new progress
        /// dialog replaces the reference to the previous one.
        /// </summary>
        private ProgressDialog progressDialog;
        /// <summary>
        /// Dismissed by CancelSearchingarticleByNr; nothing in this class assigns it.
        /// </summary>
        private AlertDialog alertdialog;
        /// <summary>
        /// Update description returned by the last CheckForUpdates call and later passed to
        /// UpdateController.Update by the download workers.
        /// </summary>
        UpdateModel umodel;
        public static EditText editTextdialog;
        /// <summary>
        /// Rows for the multi-result picker as (ProdNo, ProdName, StockPlace). A list position
        /// equals an index into this list, which ItemClicked relies on.
        /// </summary>
        List<Tuple<string, string, string>> items;
        /// <summary>
        /// Article search dialog. InitializeSpinnerDialog rebuilds it, and SearchArticle dismisses
        /// it when a search finishes.
        /// </summary>
        Dialog myDialog;
        // spinnerdialog
        Spinner spinner;
        /// <summary>
        /// Search text box inside myDialog. The no-hit toast in SearchArticlesAsync also shows its
        /// text, even for a search that came from a scan.
        /// </summary>
        EditText spinnerText;
        /// <summary>
        /// Looked up in OnCreate; no other code in this class reads it.
        /// </summary>
        private FrameLayout frame4;
        private FrameLayout frame5;
        private LinearLayout layout4;
        /// <summary>
        /// Shows the logged-in username. OnResume fills it when Login.currentLoggedInUser is set.
        /// </summary>
        private TextView loggedUser = null;

        /// <summary>
        /// The ten module buttons. OnCreate wires their clicks, and LockAllModules and
        /// PopulateViewByLicence swap their icons.
        /// </summary>
        private ImageButton orderpickingBtn;
        private ImageButton inventoryBtn;
        private ImageButton deliveryInBtn;
        private ImageButton deliveryOutBtn;
        private ImageButton deliveryandSignatureBtn;
        private ImageButton purchaseBtn;
        private ImageButton mainPurchaseBtn;
        private ImageButton deliveryNoteBtn;
        private ImageButton orderEntryBtn;
        private ImageButton placeraarticle;
        /// <summary>
        /// Out target of BarcodeHelper.AiParserVerifyBarcode for GS1 scans. It is filled only when
        /// that branch runs.
        /// </summary>
        AiParser ai;
        /// <summary>
        /// Out target of BarcodeHelper.EANParserVerifyBarcode for EAN scans other than "EAN8".
        /// </summary>
        EANParser ep;
        /// <summary>
        /// Worker for the update download. StartUpdateBackgroundWorker and
        /// DownloadAndupdateApkBackground each replace it with a new instance.
        /// </summary>
        private BackgroundWorker backgroundWorkerUpdate;
        /// <summary>
        /// Shared dialog slot for the logout confirmation, the multi-result picker and the update
        /// prompt. Whichever was created last is the one the later Dismiss calls act on.
        /// </summary>
        public Dialog dialog;
        /// <summary>
        /// Default shared preferences, assigned in PopulateSpinnerDialog or
        /// PopulateServerInfoQRCode. SaveSpinnerSelection depends on it being set beforehand.
        /// </summary>
        private ISharedPreferences _prefs;
        private ISharedPreferencesEditor _editor;


        protected override void OnCreate(Bundle bundle)
        {
            // Any exception during setup becomes a toast and a log entry instead of a crash. The
            // activity may then be only partly wired, because later steps are skipped.
            try
            {
                base.OnCreate(bundle);
                // Android requires window features to be requested before SetContentView, so these
                // two calls must stay in this order.
                RequestWindowFeature(WindowFeatures.ActionBar);
                SetContentView(Resource.Layout.menu);

                ActionBar.NavigationMode = ActionBarNavigationMode.Standard;

                // All ten buttons come from the menu layout. A missing id leaves the field null,
                // and the Click subscriptions below then throw into the catch.
                orderpickingBtn = FindViewById<ImageButton>(Resource.Id.btngetorders);
                inventoryBtn = FindViewById<ImageButton>(Resource.Id.btninventory);
                deliveryInBtn = FindViewById<ImageButton>(Resource.Id.btndeliveryin);
                deliveryOutBtn = FindViewById<ImageButton>(Resource.Id.btndeliveryout);
                deliveryandSignatureBtn = FindViewById<ImageButton>(Resource.Id.btndeliveryandsignature);
                purchaseBtn = FindViewById<ImageButton>(Resource.Id.btninkomst);
                mainPurchaseBtn = FindViewById<ImageButton>(Resource.Id.btnmainpurchase);
                deliveryNoteBtn = FindViewById<ImageButton>(Resource.Id.btnfoljesedel);
                orderEntryBtn = FindViewById<ImageButton>(Resource.Id.btnorderentry);
                placeraarticle = FindViewById<ImageButton>(Resource.Id.btnplaceraartikel);

                frame4 = FindViewById<FrameLayout>(Resource.Id.frame4);
                frame5 = FindViewById<FrameLayout>(Resource.Id.frame5);
                layout4 = FindViewById<LinearLayout>(Resource.Id.layout6);
                loggedUser = FindViewById<TextView>(Resource.Id.txtLoggedUser);


                // Builds the search dialog up front so that spinner and spinnerText are non-null
                // before a scan result or a search reads them.
                InitializeSpinnerDialog();

                orderpickingBtn.Click += GetOrders_Click;
                inventoryBtn.Click += Inventory_Click;
                deliveryInBtn.Click += DeliveryIn_Click;
                deliveryOutBtn.Click += DeliveryOut_Click;
                deliveryandSignatureBtn.Click += DeliveryandSignature_Click;
                purchaseBtn.Click += PurchaseBtn_Click;
                mainPurchaseBtn.Click += MainPurchaseBtn_Click;
                deliveryNoteBtn.Click += DeliveryNoteBtn_Click;
                orderEntryBtn.Click += OrderEntryBtn_Click;
                placeraarticle.Click += Placeraartikel;

                // Model and manufacturer are stored statically on BarcodeActivity. The uppercased
                // manufacturer selects which scanner initialisation runs, and a device in neither
                // list gets no scanner setup here.
                BarcodeActivity.deviceName = Build.Model;
                BarcodeActivity.deviceManufacturer = Build.Manufacturer;
                if (ManufacturorLANRAREN.Contains(BarcodeActivity.deviceManufacturer.ToUpper()))
                {
                    InitLANRAREN(this);
                }
                else if (CN51Manufacturors.Contains(BarcodeActivity.deviceManufacturer.ToUpper()))
                {
                    InitIntermec();
                }
                // Finish later removes the handler with a new delegate for the same instance and
                // method, which delegate equality treats as the same subscription.
                OnBarcode += new BarcodeActivity.OnBarcodeHandler(helper_OnBarcode);
                // Starts the update check without waiting, so OnCreate returns before the server
                // answers.
                BackgroundWorkerCheckForUpdates();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Short).Show(); });
                Log.Error("MainActivityEx", ex.Message);
            }
        }

        /// <summary>
        /// Unlike most handlers, this one null-checks the settings first. InleveransMixad == 1
        /// opens the supplier search for a dispatch note, and any other value, or missing settings,
        /// shows the not-active toast.
        /// </summary>
        private void DeliveryNoteBtn_Click(object sender, EventArgs e)
        {
            if (Globals.Instance.ServerGeneralSettings != null && Globals.Instance.ServerGeneralSettings.licenseResponse.InleveransMixad == 1)
            {
                var intent = new Intent(this, typeof(Logistik.Activities.SearchSupliers));
                // The create type is passed as the enum member's name string via ToString, for
                // example "DispatchNote".
                intent.PutExtra("CreateType", Defs.PurchaseTypes.DispatchNote.ToString());
                StartActivity(intent);
            }
            else
            {
                Toast.MakeText(this, this.Resources.GetString(Resource.String.selridor_reception_not_active), ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Same pattern as DeliveryNoteBtn_Click, but gated on Bestallning == 1 and passing
        /// NewPurchase as the create type.
        /// </summary>
        private void MainPurchaseBtn_Click(object sender, EventArgs e)
        {
            if (Globals.Instance.ServerGeneralSettings != null && Globals.Instance.ServerGeneralSettings.licenseResponse.Bestallning == 1)
            {
                var intent = new Intent(this, typeof(Logistik.Activities.SearchSupliers));
                intent.PutExtra("CreateType", Defs.PurchaseTypes.NewPurchase.ToString());
                StartActivity(intent);
            }
            else
            {
                Toast.MakeText(this, this.Resources.GetString(Resource.String.selridor_purchase_not_active), ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Only the values 1 and 0 are handled. Any other PlaceraArtikel value does nothing, and
        /// null settings throw out of this handler.
        /// </summary>
        private void Placeraartikel(object sender, EventArgs e)
        {
            if (Globals.Instance.ServerGeneralSettings.licenseResponse.PlaceraArtikel == 1)
            {
                var intent = new Intent(this, typeof(articleChangeStockPlace));
                StartActivity(intent);
            }
            else if (Globals.Instance.ServerGeneralSettings.licenseResponse.PlaceraArtikel == 0)
            {
                RunOnUiThread(() => Toast.MakeText(this, this.Resources.GetString(Resource.String.selridor_change_article_not_active), ToastLength.Short).Show());
            }
        }

        /// <summary>
        /// An async void click handler: its own try/catch turns failures into toasts, and the
        /// finally always dismisses any progress dialog.
        /// </summary>
        private async void OrderEntryBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (Globals.Instance.ServerGeneralSettings.licenseResponse.OrderOnline == 1)
                {
                    // An empty delivery-way register triggers a fire-and-forget PopulateRegisters.
                    // It is not awaited, so OrderEntryMainView may open before the register is
                    // filled.
                    if (OOApplicationData.Instance.OOWayOfDelivery == null || OOApplicationData.Instance.OOWayOfDelivery.Count == 0)
                    {
                        Task.Run(() => ApplicationController.PopulateRegisters());
                    }

                    Logistik.Models.OrderEntry.SettingsModel OOSettings = new Logistik.Models.OrderEntry.SettingsModel();
                    // Without cached OO4 settings, they are fetched from the active OO4 server
                    // before the order entry view opens. If the fetch throws, the inner catch
                    // shows a toast and the view is not started.
                    if (OOApplicationData.Instance.SettingsOO4 == null)
                    {
                        try
                        {
                            var selectedServer = Logistik.Helpers.ServiceHelper.GetActiveOO4Server();
                            RunOnUiThread(() => { StartProgressDialog("Hämtar inställningar från tjänsten..."); });
                            // Awaiting resumes on the UI thread, so the dismiss and StartActivity
                            // that follow run there.
                            await ApplicationController.UpdateSettingsOO4(selectedServer.AccessKey);

                            // The finally below dismisses again. DismissProgressDialog checks
                            // IsShowing, so the second call has no effect.
                            DismissProgressDialog();
                            var intent = new Intent(this, typeof(OrderEntryMainView));
                            StartActivity(intent);
                        }
                        catch (Exception ex)
                        {
                            Toast.MakeText(Application.Context, "Inställningar misslyckades, " + ex.Message, ToastLength.Short)
                                .Show();
                        }
                    }
                    else
                    {
                        var intent = new Intent(this, typeof(OrderEntryMainView));
                        StartActivity(intent);
                    }

                }
                else if (Globals.Instance.ServerGeneralSettings.licenseResponse.OrderOnline == 0)
                {
                    Toast.MakeText(this, this.Resources.GetString(Resource.String.selridor_orderonline_not_active), ToastLength.Short).Show();
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
            finally
            {
                DismissProgressDialog();
            }
        }
        /// <summary>
        /// async void: base.OnResume runs first, and the verification is awaited before the icons
        /// are repainted.
        /// </summary>
        protected override async void OnResume()
        {
            try
            {
                base.OnResume();

                // The returned status is ignored. Even when verification has started Login and
                // called Finish, the icon repaint below still runs.
                await VerifySettingsAndLoggingStatus();

                RecreateViewByLicense();
                

                // The username is shown only when a user is logged in; otherwise the label keeps
                // its previous text.
                if (Logistik.Activities.Login.currentLoggedInUser != null)
                {
                    RunOnUiThread(() =>
                    {
                        loggedUser.Text = Logistik.Activities.Login.currentLoggedInUser.Username;
                    });
                }


            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Short).Show(); });
            }
        }

        /// <summary>
        /// Removes the scan handler so scans no longer reach this activity once it is finishing.
        /// Exceptions are swallowed so that base.Finish always runs.
        /// </summary>
        public override void Finish()
        {
            try
            {
                OnBarcode -= new BarcodeActivity.OnBarcodeHandler(helper_OnBarcode);
                GC.Collect();
            }
            catch (Exception)
            {

            }
            base.Finish();
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {

            // Both process-wide settings singletons are saved as JSON so that
            // OnRestoreInstanceState can rebuild them if the process was recreated. A null object
            // is written as the JSON literal null.
            outState.PutString("GlobalSettings", JsonConvert.SerializeObject(Globals.Instance.ServerGeneralSettings));
            outState.PutString("OO4Settings", JsonConvert.SerializeObject(OOApplicationData.Instance.SettingsOO4));
            base.OnSaveInstanceState(outState);
        }

        /// <summary>
        /// Mirrors OnSaveInstanceState: it overwrites both singletons with the deserialized copies,
        /// and a saved null becomes null again.
        /// </summary>
        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);
            string serializedSettings;
            string serializedOO4Settings;
            serializedSettings = savedInstanceState.GetString("GlobalSettings");
            serializedOO4Settings = savedInstanceState.GetString("OO4Settings");
            Globals.Instance.ServerGeneralSettings = JsonConvert.DeserializeObject<Logistik.Controllers.SettingsController>(serializedSettings);
            OOApplicationData.Instance.SettingsOO4 = JsonConvert.DeserializeObject<Logistik.Models.OrderEntry.SettingsModel>(serializedOO4Settings);

        }
        /// <summary>
        /// Settings that were received (GotSettings) give per-license icons. Missing settings or
        /// GotSettings false lock every icon and show an alert with the connection status.
        /// </summary>
        private void RecreateViewByLicense()
        {
            try
            {
                if (Globals.Instance.ServerGeneralSettings != null && Globals.Instance.ServerGeneralSettings.GotSettings)
                {
                    PopulateViewByLicence();
                }
                else
                {
                    LockAllModules();
                    DisplayConnectionStatus();
                }
            }
            catch (Exception exception)
            {
                Log.Error("ChangingBtnImagesByLicense", exception.Message);
            }
        }
        /// <summary>
        /// Only the icons change. The click handlers still read the license flags themselves, so
        /// clicks still behave according to the license.
        /// </summary>
        private void LockAllModules()
        {

            orderpickingBtn.SetImageResource(Resource.Drawable.orderplock);
            inventoryBtn.SetImageResource(Resource.Drawable.inventeringenna);
            deliveryInBtn.SetImageResource(Resource.Drawable.manuellinleverans);
            deliveryOutBtn.SetImageResource(Resource.Drawable.manuelluleverans);
            purchaseBtn.SetImageResource(Resource.Drawable.inkomstenna);
            mainPurchaseBtn.SetImageResource(Resource.Drawable.eharkioffna);
            deliveryNoteBtn.SetImageResource(Resource.Drawable.foljesedelna);
            orderEntryBtn.SetImageResource(Resource.Drawable.orderentryna);
            placeraarticle.SetImageResource(Resource.Drawable.articlestockplaceoffna);
            deliveryandSignatureBtn.SetImageResource(Resource.Drawable.orderleveransna);
        }
        private void DisplayConnectionStatus()
        {
            // The status text comes from NetHelper.ConnectionStatus, called with false as its
            // second argument.
            string message = NetHelper.ConnectionStatus(this ,false);
            RunOnUiThread(() => { DisplayAlertDialog("Kommunikationsstatus", message.ToString()); });
        }
        /// <summary>
        /// Shows an alert whose title is a TextView at 18sp and whose single OK button dismisses
        /// it. It always returns true.
        /// </summary>
        private bool DisplayAlertDialog(string title, string message)
        {
            var builder = new AlertDialog.Builder(this);
            var titleView = new TextView(this);
            titleView.Text = title;
            titleView.SetTextSize(ComplexUnitType.Sp, 18);
            builder.SetCustomTitle(titleView);
            builder.SetMessage(message);
            builder.SetPositiveButton("OK", delegate (object sender, DialogClickEventArgs args)
            {
                ((AlertDialog)sender).Dismiss();
            });
            builder.Create().Show();
            return true;
        }

        /// <summary>
        /// For each of the ten license flags, a value of 0 picks one drawable and any other value
        /// picks the other. For example, Inventering == 0 gives inventeringoffna and Inventering ==
        /// 2 gives inventeringna.
        /// </summary>
        private void PopulateViewByLicence()
        {

            if (Globals.Instance.ServerGeneralSettings.licenseResponse.OrderPlock == 0)
            {
                orderpickingBtn.SetImageResource(Resource.Drawable.orderplockna);
            }
            else
            {
                orderpickingBtn.SetImageResource(Resource.Drawable.orderplockoffna);
            }
            if (Globals.Instance.ServerGeneralSettings.licenseResponse.Inventering == 0)
            {
                inventoryBtn.SetImageResource(Resource.Drawable.inventeringoffna);
            }
            else
            {
                inventoryBtn.SetImageResource(Resource.Drawable.inventeringna);
            }
            if (Globals.Instance.ServerGeneralSettings.licenseResponse.ManuellInleverans == 0)
            {
                deliveryInBtn.SetImageResource(Resource.Drawable.manuellinleveransoffna);
            }
            else
            {
                deliveryInBtn.SetImageResource(Resource.Drawable.manuellinleveransna);
            }
            if (Globals.Instance.ServerGeneralSettings.licenseResponse.ManuellUtleverans == 0)
            {
                deliveryOutBtn.SetImageResource(Resource.Drawable.manuelluleveransoffna);
            }
            else
            {
                deliveryOutBtn.SetImageResource(Resource.Drawable.manuelluleveransna);
            }
            if (Globals.Instance.ServerGeneralSettings.licenseResponse.Inleverans == 0)
            {
                purchaseBtn.SetImageResource(Resource.Drawable.inkomstenoffna);
            }
            else
            {
                purchaseBtn.SetImageResource(Resource.Drawable.inkomstenna);
            }
            if (Globals.Instance.ServerGeneralSettings.licenseResponse.OrderOnline == 0)
            {
                orderEntryBtn.SetImageResource(Resource.Drawable.orderentryoffna);
            }
            else
            {
                orderEntryBtn.SetImageResource(Resource.Drawable.orderentryna);
            }
            if (Globals.Instance.ServerGeneralSettings.licenseResponse.PlaceraArtikel == 0)
            {
                placeraarticle.SetImageResource(Resource.Drawable.articlestockplaceoffoffna);
            }
            else
            {
                placeraarticle.SetImageResource(Resource.Drawable.articlestockplaceoffna);
            }
            if (Globals.Instance.ServerGeneralSettings.licenseResponse.OrderLeverans == 0)
            {
                deliveryandSignatureBtn.SetImageResource(Resource.Drawable.orderleveransoffna);
            }
            else
            {
                deliveryandSignatureBtn.SetImageResource(Resource.Drawable.orderleveransna);
            }
            if (Globals.Instance.ServerGeneralSettings.licenseResponse.Bestallning == 0)
            {
                mainPurchaseBtn.SetImageResource(Resource.Drawable.eharkiofffna);
            }
            else
            {
                mainPurchaseBtn.SetImageResource(Resource.Drawable.eharkiona);
            }
            if (Globals.Instance.ServerGeneralSettings.licenseResponse.InleveransMixad == 0)
            {
                deliveryNoteBtn.SetImageResource(Resource.Drawable.foljesedeloffna);
            }
            else
            {
                deliveryNoteBtn.SetImageResource(Resource.Drawable.foljesedelofna);
            }
        }
        /// <summary>
        /// Routes a scan by symbology to a query builder, then searches if the device is online.
        /// The GS1 and EAN branches show no progress dialog; only the fallback path starts one.
        /// </summary>
        protected async void helper_OnBarcode(object sender, BarcodeEventArgs e)
        {
            try
            {
                // Marks the scanner as busy in the shared static flag and stops it, so a second
                // scan does not start another search while this one runs.
                BarcodeActivity.IsScanningAlready = true;
                StopScannerAfterButtonClick();
                // The message is shown only by NoSymbologyBarcodeSearch, for symbologies outside
                // both lists.
                var message = "Hämtar alla artiklar från Administration...";
                BarcodeData = e.Barcode.Trim();
                Symbology = e.Symbology;

                // This default empty query remains when a parser rejects the barcode in the GS1 or
                // EAN branches, and the empty query is then searched.
                SearchQueryProducts search = new SearchQueryProducts();
                if (Defs.GS1_Symbology.Contains(e.Symbology))
                {
                    // GS1 data is parsed into application identifiers only when server settings
                    // exist and AiCodeEnabled is true; otherwise the plain barcode query is used.
                    if (Globals.Instance.ServerGeneralSettings.ServerSettings != null && Globals.Instance.ServerGeneralSettings.ServerSettings.artinfo_settings.BarcodeTypesAllowed.AiCodeEnabled == true)
                    {
                        if (BarcodeHelper.AiParserVerifyBarcode(e, out ai))
                        {
                            search = BarcodeHelper.GS1_Read_Create_SearchQuery(e, ai, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                        }
                    }
                    else
                    {
                        search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                }
                else if (Defs.EANSymbology.Contains(e.Symbology, StringComparer.OrdinalIgnoreCase))
                {
                    // The EAN list matches case-insensitively, but this comparison is exact. For
                    // example, "EAN8" takes the plain query, while "ean8" goes through the EAN
                    // parser.
                    if (!e.Symbology.Equals("EAN8"))
                    {
                        if (Globals.Instance.ServerGeneralSettings.ServerSettings != null && Globals.Instance.ServerGeneralSettings.ServerSettings.artinfo_settings.BarcodeTypesAllowed.EANEnabled == true)
                        {
                            if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out ep))
                            {
                                search = BarcodeHelper.EAN_Read_Create_SearchQuery(ep, e.Barcode, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                            }
                        }
                        else
                        {
                            search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                        }
                    }
                    else
                    {
                        search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                }
                else
                {
                    // For symbologies in neither list, the helper guesses the format and opens the
                    // progress dialog itself.
                    search = NoSymbologyBarcodeSearch(e, message);
                }

                // Without a connection, no search runs and only a toast appears.
                if (WifiHelper.VerifyConnectionState(this))
                {
                    // The search runs on the thread pool and is awaited. SearchArticlesAsync posts
                    // its dialog and toast work back through RunOnUiThread.
                    await Task.Run(async () => { await SearchArticlesAsync(search); });
                }
                else
                {
                    RunOnUiThread(() => { Toast.MakeText(this, "Ingen nätverksanslutning", ToastLength.Short).Show(); });
                }

            }
            catch (Exception ex)
            {
                Log.Error("ScaningEX", ex.Message);
            }
        }
        /// <summary>
        /// Guesses the format for an unknown symbology. It tries the EAN parser first and then the
        /// AI parser, and a successful parse is used only when that type is enabled in server
        /// settings. Example: a barcode the EAN parser accepts while EANEnabled is false gets the
        /// plain query, and the AI parser is never tried for it.
        /// </summary>
        SearchQueryProducts NoSymbologyBarcodeSearch(BarcodeEventArgs e, string message)
        {
            SearchQueryProducts search = new SearchQueryProducts();
            try
            {
                EANParser eanParser;
                if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out eanParser))
                {
                    if (Globals.Instance.ServerGeneralSettings.ServerSettings != null && Globals.Instance.ServerGeneralSettings.ServerSettings.artinfo_settings.BarcodeTypesAllowed.EANEnabled == true)
                    {
                        search = BarcodeHelper.EAN_Read_Create_SearchQuery(eanParser, e.Barcode, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                    else
                    {
                        search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                }
                else
                {
                    AiParser aiParser;
                    if (BarcodeHelper.AiParserVerifyBarcode(e, out aiParser))
                    {
                        if (Globals.Instance.ServerGeneralSettings.ServerSettings != null && Globals.Instance.ServerGeneralSettings.ServerSettings.artinfo_settings.BarcodeTypesAllowed.AiCodeEnabled == true)
                        {
                            search = BarcodeHelper.GS1_Read_Create_SearchQuery(e, aiParser, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                        }
                        else
                        {
                            search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                        }
                    }
                    else
                    {
                        search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                }

                // The progress dialog opened here stays up until SearchArticlesAsync dismisses it
                // in one of its result branches.
                RunOnUiThread(() => { StartProgressDialog(message); });
            }
            catch (Exception exe)
            {
                // On an exception, the toast is shown and the default empty query built above is
                // returned.
                RunOnUiThread(() => { Toast.MakeText(this, exe.Message, ToastLength.Long).Show(); });
            }

            return search;
        }
        /// <summary>
        /// Reads server connection details from a QR code. A non-empty FullURL is saved to
        /// preferences before the server settings screen opens; otherwise the raw code is shown in
        /// a toast.
        /// </summary>
        private void PopulateServerInfoQRCode(string BarcodeData)
        {
            try
            {
                QRCodeInfoData infoData = new QRCodeInfoData();
                infoData = BarcodeHelper.PopulateQRCodeServerInfo(BarcodeData);

                if (!string.IsNullOrEmpty(infoData.FullURL))
                {
                    _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                    _editor = _prefs.Edit();

                    // Commit writes synchronously, so GalbemexServerSettings can read both keys as
                    // soon as it starts.
                    _editor.PutString("Galbemex Service Host", infoData.FullURL);
                    _editor.PutString("AccessKey", infoData.AccessKey);

                    _editor.Commit();

                    Intent intent = new Intent(this, typeof(GalbemexServerSettings));
                    StartActivity(intent);
                }
                else
                {
                    Toast.MakeText(this, "QRCode = " + BarcodeData, ToastLength.Long).Show();
                }
            }
            catch (Exception ex)
            {
                Log.Error("PopulateServerInfoQRCode", ex.Message);
            }
        }
   

        /// <summary>
        /// Spinner dialog
        /// </summary>
        private void InitializeSpinnerDialog()
        {
            // Before a rebuild, the old dialog's OK and Cancel handlers are detached and the
            // dialog is dismissed. Failures are ignored so that a new dialog is always created.
            if (myDialog != null)
            {
                try
                {
                    //List of dialog Events that should be destroyed when deiposing/closing this Window
                    myDialog.FindViewById<Button>(Resource.Id.Spinner_OKButton).Click -= spinnerOk_Click;
                    myDialog.FindViewById<Button>(Resource.Id.Spinner_CancelButton).Click -= spinnerCancel_Click;

                    myDialog.Dismiss();
                }
                catch { }
                myDialog = null;
            }

            // Every rebuild creates fresh spinner, text and button views and attaches new handlers
            // to them.
            myDialog = new Dialog(this);
            myDialog.SetTitle("Sök artikel");
            myDialog.SetContentView(Resource.Layout.search_spinnerdialog);
            spinner = myDialog.FindViewById<Spinner>(Resource.Id.SearchArticleSpinner);
            spinnerText = myDialog.FindViewById<EditText>(Resource.Id.inputSearch);
            Button okbutton = myDialog.FindViewById<Button>(Resource.Id.Spinner_OKButton);
            Button cancelbutton = myDialog.FindViewById<Button>(Resource.Id.Spinner_CancelButton);
            spinnerText.EditorAction += SpinnerText_EditorAction;
            okbutton.Click += spinnerOk_Click;
            cancelbutton.Click += spinnerCancel_Click;

            // Fills the spinner and restores the last saved field choice.
            PopulateSpinnerDialog();
        }
        private void PopulateSpinnerDialog()
        {
            // Spinner entries come from the searchFields string array. SearchArticle matches its
            // labels by text, so the array values and the switch cases must agree.
            var adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.searchFields, Resource.Layout.spinnerStyle);
            adapter.SetDropDownViewResource(Resource.Layout.myDropdownstyle);
            spinner.Adapter = adapter;
            // Assigns _prefs here, which SaveSpinnerSelection depends on later.
            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            string testvalue = _prefs.GetString("searchArticleInfo", string.Empty);

            if (!string.IsNullOrEmpty(testvalue))
            {
                // The saved value is the display text of the item, so GetPosition finds it only
                // while the string array still contains that exact label.
                var index = adapter.GetPosition(testvalue);
                spinner.SetSelection(index);
            }
        }
        /// <summary>
        /// Stores the selected label's text under the key that PopulateSpinnerDialog reads back.
        /// </summary>
        private void SaveSpinnerSelection()
        {
            _editor = _prefs.Edit();
            _editor.PutString("searchArticleInfo", spinner.SelectedItem.ToString());
            _editor.Commit();
        }
        /// <summary>
        /// The keyboard's Search action triggers a search. A hardware Enter (ImeNull) triggers one
        /// only on key-down or when no key event is attached, so the matching key-up does not
        /// search a second time.
        /// </summary>
        private async void SpinnerText_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == ImeAction.Search)
            {
                await SearchArticle();
            }
            else if (e.ActionId == ImeAction.ImeNull)
            {
                if (e.Event == null || e.Event.Action.Equals(KeyEventActions.Down))
                {
                    await SearchArticle();
                }
            }
        }
        /// <summary>
        /// Hides the keyboard before dismissing, because the dialog opened it in
        /// SearchArticleShowDialog.
        /// </summary>
        private void spinnerCancel_Click(object sender, EventArgs e)
        {
            ShowHideKeyboard.HideKeyboard(spinnerText, this);
            myDialog.Dismiss();
        }
        /// <summary>
        /// The field choice is saved before searching, so it is remembered even if the search
        /// fails.
        /// </summary>
        private async void spinnerOk_Click(object sender, EventArgs e)
        {
            SaveSpinnerSelection();
            await SearchArticle();
        }
        /// <summary>
        /// Turns the dialog's text and selected field into a query and searches it on the calling
        /// thread. The finally always closes the search dialog, whether the search found results or
        /// failed.
        /// </summary>
        private async Task SearchArticle()
        {
            try
            {
                SearchQueryProducts search = new SearchQueryProducts();
                search.SearchName = spinnerText.Text;

                RunOnUiThread(() =>
                {
                    ShowHideKeyboard.HideKeyboard(spinnerText, this);
                });

                // Labels are matched exactly. An unknown label or an empty spinner leaves
                // SearchField at its default value, and the text is searched with that.
                switch (spinner.SelectedItem?.ToString())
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
                    default:
                        break;
                }

                RunOnUiThread(() =>
                {
                    // SearchArticlesAsync dismisses this progress dialog in each of its result
                    // branches.
                    StartProgressDialog("Hämtar artiklar från Administration...");
                });

                await SearchArticlesAsync(search);
            }
            catch (Exception ex)
            {
                Log.Error("SearcharticleEx", ex.Message);
            }
            finally
            {
                RunOnUiThread(() =>
                {
                    if (myDialog != null)
                    {
                        myDialog.Dismiss();
                    }
                   
                });
               
            }
        }

        /// <summary>
        /// Menucomplement
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Inflates the action bar items handled in OnOptionsItemSelected; returning true makes
            // the menu visible.
            base.OnCreateOptionsMenu(menu);
            MenuInflater.Inflate(Resource.Menu.OneActionBarMenu, menu);

            return true;
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The base result is ignored and true is always returned, including for ids not in the
            // switch.
            base.OnOptionsItemSelected(item);
            switch (item.ItemId)
            {
                case Resource.Id.btnAbout:
                    var aboutIntent = new Intent(this, typeof(Logistik.Activities.About));
                    StartActivity(aboutIntent);
                    break;

                case Resource.Id.btnSettings:
                    var intent = new Intent(this, typeof(UserSettings));
                    StartActivity(intent);
                    break;
                case Resource.Id.btnSearchArticle:
                    SearchArticleShowDialog();
                    break;
                case Resource.Id.btnUserAbout:
                    var intentUserAbout = new Intent(this, typeof(Logistik.Activities.UserAbout));
                    StartActivity(intentUserAbout);
                    break;
                case Resource.Id.btnLogout:
                    LogOut();
                    break;
                default:

                    break;
            }
            return true;
        }

        /// <summary>
        /// Asks for confirmation in the shared dialog field. JA runs LogOutUser and NEJ dismisses
        /// whatever dialog the field holds at that moment.
        /// </summary>
        private void LogOut()
        {
            if (dialog != null)
            {
                dialog = null;
            }

            dialog = new Dialog(this);
            var builder = new AlertDialog.Builder(this);
            builder.SetTitle("Logga ut");
            builder.SetMessage("Vill du logga ut?");
            builder.SetIcon(Resource.Drawable.menuexit);
            builder.SetPositiveButton("JA", LogOutUser);
            builder.SetNegativeButton("NEJ", delegate { dialog.Dismiss(); });
            // builder.Create replaces the plain Dialog assigned above, so the confirmation alert
            // is what gets shown and later dismissed.
            dialog = builder.Create();
            dialog.Show();
        }
        /// <summary>
        /// Logs the current user out on the server and locally. With no logged-in user it does
        /// nothing, and any exception is swallowed without a message.
        /// </summary>
        private  void LogOutUser(object sender, DialogClickEventArgs e)
        {
            try
            {
                Intent intent = new Intent(this, typeof(Logistik.Activities.Login));
                if (Logistik.Activities.Login.currentLoggedInUser != null)
                {
                    var request = new AuthService.LogoutRequest();
                    request.Username = Logistik.Activities.Login.currentLoggedInUser.Username;
                    request.DeviceId = Logistik.Activities.Login.DeviceID;
                    // The access key comes from the stored OO4 server entry. If that entry is
                    // null, this line throws into the silent catch.
                    request.AccessKey = OOApplicationData.Instance.OO4Server.AccessKey;

                    var response = new AuthService.LogoutResponse();
                    // Blocks the UI thread until the logout call returns. Running it inside
                    // Task.Run keeps the await continuation off the blocked UI thread, which would
                    // otherwise deadlock.
                    Task.Run(async () => { response = await Logistik.WS.AuthHelper.LogOut(request); }).Wait();

                    // A non-negative State counts as success: the local SQLite login and the
                    // static user are cleared, Login opens and this activity finishes. A negative
                    // State only shows the error message.
                    if (response.State >= 0)
                    {
                        Logistik.Controllers.SQLiteController.LoggOutUser(this);
                        Logistik.Activities.Login.currentLoggedInUser = null;
                        StartActivity(intent);
                        Finish();
                    }
                    else
                    {
                        RunOnUiThread(() => { Toast.MakeText(this, " Fel att logga ut användare: " + response.ErrorMessage, ToastLength.Long).Show(); });
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The dialog is rebuilt on every open, so it gets the saved field choice and fresh
        /// handlers, then starts with empty text and an open keyboard.
        /// </summary>
        private void SearchArticleShowDialog()
        {
            try
            {
                InitializeSpinnerDialog();
                spinnerText.Text = string.Empty;
                myDialog.Show();
                ShowHideKeyboard.ShowKeyboard(spinnerText, this);
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Ett fel uppstod: " + ex.Message, ToastLength.Short).Show();
                });
            }
        }
        /// <summary>
        /// Ensures the login table exists and redirects to Login, finishing this activity, when it
        /// holds no row with a non-null Id.
        /// </summary>
        private void GetLoggningInfo()
        {
            using (SQLiteConnection db = SQLiteController.GetLogistikDbConn())
            {
                db.CreateTable<LoginModel>();
                var loginInfo = db.Table<LoginModel>().Where(v => v.Id != null).ToList();
                if (!loginInfo.Any())
                {
                    Intent intent = new Intent(this, typeof(Logistik.Activities.Login));
                    StartActivity(intent);
                    Finish();
                }
            }
        }

        /// <summary>
        /// AutoUpdateOrderList is set before OrderList opens so that the list refreshes itself. As
        /// in the other module handlers, only the values 1 and 0 are handled.
        /// </summary>
        private void GetOrders_Click(object sender, EventArgs e)
        {
            if (Globals.Instance.ServerGeneralSettings.licenseResponse.OrderPlock == 1)
            {
                OOApplicationData.Instance.OrderPickData.AutoUpdateOrderList = true;
                var intent = new Intent(this, typeof(OrderList));
                StartActivity(intent);
            }
            else if (Globals.Instance.ServerGeneralSettings.licenseResponse.OrderPlock == 0)
            {
                // This overload takes the string resource id directly instead of a resolved
                // string.
                RunOnUiThread(() => { Toast.MakeText(this, Resource.String.selridor_orderplock_not_active, ToastLength.Short).Show(); });
            }
        }
        /// <summary>
        /// Opens Inventory when Inventering is 1 and shows a toast when it is 0; any other value
        /// does nothing.
        /// </summary>
        private void Inventory_Click(object sender, EventArgs e)
        {
            if (Globals.Instance.ServerGeneralSettings.licenseResponse.Inventering == 1)
            {
                var intent = new Intent(this, typeof(Logistik.Activities.Inventory));
                StartActivity(intent);
            }
            else if (Globals.Instance.ServerGeneralSettings.licenseResponse.Inventering == 0)
            {
                RunOnUiThread(() => { Toast.MakeText(this, this.Resources.GetString(Resource.String.selridor_inventory_not_active), ToastLength.Short).Show(); });
            }
        }
        /// <summary>
        /// Same 1/0 gate as the other module handlers, using ManuellInleverans for the DeliveryIn
        /// screen.
        /// </summary>
        private void DeliveryIn_Click(object sender, EventArgs e)
        {
            if (Globals.Instance.ServerGeneralSettings.licenseResponse.ManuellInleverans == 1)
            {
                var intent = new Intent(this, typeof(Logistik.Activities.DeliveryIn));
                StartActivity(intent);
            }
            else if (Globals.Instance.ServerGeneralSettings.licenseResponse.ManuellInleverans == 0)
            {
                RunOnUiThread(() => { Toast.MakeText(this, this.Resources.GetString(Resource.String.selridor_manualdelivery_not_active), ToastLength.Short).Show(); });
            }
        }
        /// <summary>
        /// Same 1/0 gate, using ManuellUtleverans for the DeliveryOut screen.
        /// </summary>
        private void DeliveryOut_Click(object sender, EventArgs e)
        {
            if (Globals.Instance.ServerGeneralSettings.licenseResponse.ManuellUtleverans == 1)
            {
                var intent = new Intent(this, typeof(Logistik.Activities.DeliveryOut));
                StartActivity(intent);
            }
            else if (Globals.Instance.ServerGeneralSettings.licenseResponse.ManuellUtleverans == 0)
            {
                RunOnUiThread(() => { Toast.MakeText(this, this.Resources.GetString(Resource.String.selridor_manualdeldelivery_not_active), ToastLength.Short).Show(); });
            }
        }
        /// <summary>
        /// Same 1/0 gate, using OrderLeverans for the delivery-and-signature order search.
        /// </summary>
        private void DeliveryandSignature_Click(object sender, EventArgs e)
        {
            if (Globals.Instance.ServerGeneralSettings.licenseResponse.OrderLeverans == 1)
            {
                var intent = new Intent(this, typeof(DeliverySignatureSearchOrdersList));
                StartActivity(intent);
            }
            else if (Globals.Instance.ServerGeneralSettings.licenseResponse.OrderLeverans == 0)
            {
                RunOnUiThread(() => { Toast.MakeText(this, this.Resources.GetString(Resource.String.selridor_orderdelivery_not_active), ToastLength.Short).Show(); });
            }
        }

        /// <summary>
        /// Dismisses whatever dialog the shared field currently holds and shows a toast, both on
        /// the UI thread.
        /// </summary>
        private  void btnTestDialogThread_Click(object sender, EventArgs e)
        {
            RunOnUiThread(() =>
            {
                dialog.Dismiss();

                Toast.MakeText(this, "In the button click", ToastLength.Long).Show();
            });

        }

        /// <summary>
        /// Unlike the 1/0 handlers, any value other than 1 shows the not-active toast. Exceptions,
        /// such as missing settings, become a toast.
        /// </summary>
        private void PurchaseBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (Globals.Instance.ServerGeneralSettings.licenseResponse.Inleverans == 1)
                {
                    var intent = new Intent(this, typeof(Logistik.Activities.Purchase));
                    StartActivity(intent);
                }
                else
                {
                    RunOnUiThread(() => { Toast.MakeText(this, this.Resources.GetString(Resource.String.selridor_reception_not_active), ToastLength.Short).Show(); });
                }

            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Short).Show(); });
            }
        }

        /// <summary>
        /// Creates and wires a cancellable worker but does not start it; the caller must call
        /// RunWorkerAsync.
        /// </summary>
        private void StartUpdateBackgroundWorker()
        {
            if (backgroundWorkerUpdate != null)
            {
                backgroundWorkerUpdate = null;
            }
            backgroundWorkerUpdate = new BackgroundWorker();
            backgroundWorkerUpdate.WorkerSupportsCancellation = true;
            backgroundWorkerUpdate.DoWork += new DoWorkEventHandler(BackgroundWorkerUpdate_DoWork);
            backgroundWorkerUpdate.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerUpdate_RunWorkerCompleted);
        }
        /// <summary>
        /// Blocks the worker thread until UpdateController.Update finishes with the current umodel,
        /// and stores its bool outcome in e.Result for the completion handler.
        /// </summary>
        void BackgroundWorkerUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            bool response = false;
            try
            {
                Task.Run(async () =>
                {
                    response = await UpdateController.Update(umodel, this);
                    e.Result = response;
                }).Wait();
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Only dismisses the shared progress dialog, which the update prompt's Yes path shows
        /// before the download.
        /// </summary>
        void workerUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            RunOnUiThread(() => { progressDialog.Dismiss(); });
        }
        /// <summary>
        /// Looks for the APK named by Defs.AndroidApplicationName in the Download folder. If it
        /// exists, an ACTION_VIEW intent with the package-archive MIME type hands it to the system
        /// installer; if it is missing, nothing happens.
        /// </summary>
        public void InstallAndroidApp()
        {
            try
            {
                var apkPath = Path.Combine("/sdcard/Download/", Defs.AndroidApplicationName);

                if (System.IO.File.Exists(apkPath))
                {
                    Android.Content.Intent intent = new Android.Content.Intent(Android.Content.Intent.ActionView);
                    intent.SetDataAndType(Android.Net.Uri.FromFile(new Java.IO.File(apkPath)), "application/vnd.android.package-archive");
                    // NewTask starts the installer as a separate task from this activity's stack.
                    intent.SetFlags(Android.Content.ActivityFlags.NewTask);
                    StartActivity(intent);
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex?.ToString() + ex.Message, ToastLength.Long).Show();

            }
        }

        private void CancelSearchingarticleByNr(object sender, Android.Content.DialogClickEventArgs e)
        {

            alertdialog.Dismiss();
        }
        /// <summary>
        /// Replaces the reference to any earlier progress dialog with a new indeterminate one and
        /// attaches the Back-key handler to it.
        /// </summary>
        private void StartProgressDialog(string message)
        {
            if (progressDialog != null)
            {
                progressDialog = null;
            }
            progressDialog = new ProgressDialog(this, AlertDialog.ThemeTraditional);
            // ProgressDialog.Show creates and displays its own dialog, and that instance is the
            // one kept and later dismissed.
            progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", message, true);
            progressDialog.KeyPress += progressDialog_KeyPress;
        }

        /// <summary>
        /// Back dismisses the progress dialog by posting the dismiss from a new thread back to the
        /// UI thread. The key event is not marked handled.
        /// </summary>
        void progressDialog_KeyPress(object sender, DialogKeyEventArgs e)
        {
            if (e.KeyCode == Keycode.Back)
            {
                if (progressDialog != null)
                {
                    new Thread(new ThreadStart(delegate
                    {
                        RunOnUiThread(() => { progressDialog.Dismiss(); });
                    })).Start();
                }
            }
        }

        /// <summary>
        /// Searches in two stages: it first fetches products, where a fetch error is logged and
        /// leaves res null, then acts on the number of hits. No result object gives a
        /// communication-failure toast, zero hits a not-found toast, one hit ArticleInformation,
        /// and several hits the picker.
        /// </summary>
        private async Task SearchArticlesAsync(SearchQueryProducts search)
        {
            SearchBarcodeResults res = null;
            try
            {
                try
                {
                    // A null list from the controller leaves res null, which leads to the
                    // communication-failure toast below rather than the not-found toast.
                    _products = await ApplicationController.GetarticleFromGalbemexProductInfoModel(search.SearchName, this, search.SearchField);
                    if (_products != null)
                    {
                        res = new SearchBarcodeResults()
                        {
                            items = _products.Cast<Object>().ToList(),
                            buffer = search.buffer
                        };
                    }
                }
                catch (Exception e)
                {
                    Log.Error("BackgroundWorkerProducts exception", e.Message);
                }

                try
                {
                    // Cleared here, so after a zero-hit search _products is an empty list rather
                    // than the previous results.
                    _products = new List<ProductInfoModel>();
                    if (res != null)
                    {
                        // Example: 0 hits gives the not-found toast, 1 hit opens the article
                        // directly, and 3 hits fill the picker with 3 rows.
                        if (res.items.Cast<ProductInfoModel>().ToList().Count == 0)
                        {
                            RunOnUiThread(() => { Toast.MakeText(this, "Fann ingen artikel med nr  " + spinnerText.Text, ToastLength.Short).Show(); DismissProgressDialog(); });

                        }
                        else if (res.items.Cast<ProductInfoModel>().ToList().Count == 1)
                        {
                            _products = res.items.Cast<ProductInfoModel>().ToList();
                            ProductInfoModel model = new ProductInfoModel();
                            model = _products.FirstOrDefault();
                            Intent intent = new Intent(this, typeof(ArticleInformation));
                            // Booking details are fetched only when OO4 settings exist and
                            // SEARCH_ARTICLE_BOOKINGS is 1. A blank response adds no BookingInfo
                            // extra.
                            if (OOApplicationData.Instance.SettingsOO4?.SEARCH_ARTICLE_BOOKINGS != null)
                            {
                                if (OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS.Value == 1)
                                {
                                    GetArticleBookingsRequest request = new GetArticleBookingsRequest();
                                    request.ArticleNo = model.ProdNo;
                                    request.AccessKey = Logistik.Helpers.ServiceHelper.GetActiveOO4Server().AccessKey;
                                    var bookingResponse = await Logistik.WS.OO4Helper.GetArticleBookingDetails(request);
                                    if (!string.IsNullOrWhiteSpace(bookingResponse))
                                    {
                                        intent.PutExtra("BookingInfo", bookingResponse);
                                    }
                                }
                            }

                            // ArticleInformation receives the "Application" source tag and the
                            // product itself as extras.
                            intent.PutExtra("Application", "Logistik");
                            intent.PutExtra("Product", model);
                            DismissProgressDialog();

                            StartActivity(intent);
                        }
                        else if (res.items.Cast<ProductInfoModel>().ToList().Count > 1)
                        {
                            // _products and the picker are set up inside the UI-thread post,
                            // because PopulateView creates views and a dialog.
                            RunOnUiThread(() =>
                            {
                                DismissProgressDialog();
                                _products = res.items.Cast<ProductInfoModel>().ToList();
                                PopulateView(_products);
                            });


                        }
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Kommunikationen med servern fungerar inte", ToastLength.Short).Show();
                            DismissProgressDialog();
                        });
                    }

                }
                catch (Exception e)
                {
                    Log.Error("BackgroundWorkerProductsEX", e.Message);
                    return;
                }
            }
            catch (Exception ex)
            {
                Log.Error("StartBackgroundWorkerEx", ex.Message);
            }
        }
        /// <summary>
        /// Posts the dismiss only while the dialog is showing, so repeated calls are harmless.
        /// Exceptions from the check are swallowed.
        /// </summary>
        private void DismissProgressDialog()
        {
            try
            {
                if (progressDialog != null && progressDialog.IsShowing)
                {
                    RunOnUiThread(() =>
                    {
                        progressDialog.Dismiss();
                    });
                }
            }
            catch (ArgumentException)
            {

            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Builds the picker for a multi-hit search. A list with one entry or none shows nothing,
        /// because callers handle those counts themselves.
        /// </summary>
        private void PopulateView(List<ProductInfoModel> products)
        {
            items = new List<Tuple<string, string, string>>();

            ListView modeList = new ListView(this);
            if (products.Count > 1)
            {
                foreach (ProductInfoModel product in products)
                {
                    // Each row keeps ProdNo as Item1, which ItemClicked uses to find the full
                    // product again.
                    items.Add(new Tuple<string, string, string>(product.ProdNo, product.ProdName, product.StockPlace));
                }

                if (modeList.Adapter == null)
                {
                    // The adapter reads from items, so a list position equals an index into items.
                    modeList.Adapter = new InventoryAdapter(
                        this, items);
                }
                else
                {
                    var adapter = modeList.Adapter as InventoryAdapter;
                    adapter.DataSource = items;
                }

                // CreateDialog puts the new picker into the shared dialog field, and ItemClicked
                // later dismisses it through that field.
                CreateDialog(modeList);
                dialog.Show();
                modeList.ItemClick += ItemClicked;
            }
        }
        /// <summary>
        /// Opens the chosen product. The row's ProdNo is looked up in _products and the first match
        /// wins, so two products with the same ProdNo always resolve to the earlier one.
        /// </summary>
        private void ItemClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            var t = items[e.Position];
            ProductInfoModel prod = new ProductInfoModel();
            prod = _products.Where(x => x.ProdNo == t.Item1).FirstOrDefault();
            Intent intent = new Intent(this, typeof(ArticleInformation));
            string bookingResponse = null;
            if (OOApplicationData.Instance.SettingsOO4?.SEARCH_ARTICLE_BOOKINGS != null)
            {
                if (OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS.Value == 1)
                {
                    // Blocks the UI thread until the booking details return. Running the call on
                    // the thread pool keeps its await continuation off the blocked UI thread.
                    Task.Run(async () =>
                    {
                        GetArticleBookingsRequest request = new GetArticleBookingsRequest();
                        request.ArticleNo = prod.ProdNo;
                        request.AccessKey = Logistik.Helpers.ServiceHelper.GetActiveOO4Server().AccessKey;
                        bookingResponse = await Logistik.WS.OO4Helper.GetArticleBookingDetails(request);
                    }).Wait();

                    if (!string.IsNullOrWhiteSpace(bookingResponse))
                    {
                        intent.PutExtra("BookingInfo", bookingResponse);
                    }
                }
            }

            intent.PutExtra("Product", prod);
            intent.PutExtra("Application", "Logistik");

            StartActivity(intent);
            // The picker is dismissed after ArticleInformation has been started.
            dialog.Dismiss();
        }
        /// <summary>
        /// The update check runs in the background and does not block OnCreate. The prompt is
        /// posted to the UI thread once the server answers.
        /// </summary>
        private void BackgroundWorkerCheckForUpdates()
        {
            try
            {
                // Fire-and-forget: this catch sees only scheduling failures. Errors during the
                // check are handled inside CheckForUpdates, which returns null for them.
                Task.Run(async () =>
                {
                    UpdateModel model = await CheckForUpdates();
                    // Only a non-null update model leads to the prompt; null means no prompt at
                    // all.
                    if (model != null)
                    {
                        RunOnUiThread(() => { CreateUpdateDialog(); });
                    }
                });
            }
            catch (Exception ex)
            {
                Log.Error("BackgroundWorkerUpdates exception", ex.Message);
            }
        }
        /// <summary>
        /// An UpdateModel result shows the prompt; any other result cancels the worker and clears
        /// the field.
        /// </summary>
        private void BackgroundCheckForUpdates_RunWorkerCompleted(object sender,
                                        RunWorkerCompletedEventArgs e)
        {

            if (e.Result is UpdateModel)
            {
                RunOnUiThread(() => { CreateUpdateDialog(); });
            }
            else
            {
                backgroundWorkerUpdate.CancelAsync();
                backgroundWorkerUpdate = null;
            }
        }
        /// <summary>
        /// Blocks the worker thread until the check completes and stores the model, possibly null,
        /// in e.Result.
        /// </summary>
        private void BackgroundCheckForUpdates_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Task.Run(async () =>
                {
                    UpdateModel resultModel = await CheckForUpdates();
                    e.Result = resultModel;
                }).Wait();
            }
            catch (Exception ex)
            {
                Log.Error("BackgroundWorkerUpdates exception", ex.Message);
            }
        }
        /// <summary>
        /// Builds the picker alert around the given list and stores it in the shared dialog field
        /// without showing it; PopulateView shows it.
        /// </summary>
        private void CreateDialog(ListView modeList)
        {
            if (dialog != null)
            {
                dialog = null;
            }
            dialog = new Dialog(this);
            var builder = new AlertDialog.Builder(this);
            builder.SetTitle("Välj artikel");
            builder.SetView(modeList);
            dialog = builder.Create();
        }

        /// <summary>
        /// Also assigns umodel as a side effect, which the download workers pass to
        /// UpdateController.Update. Any exception is logged and turned into null.
        /// </summary>
        private async Task<UpdateModel> CheckForUpdates()
        {
            try
            {
                return umodel = await UpdateController.CheckForUpdate();
            }
            catch (Exception e)
            {
                Log.Error("CheckForUpdates", e.Message);
                return null;
            }
        }
        /// <summary>
        /// The prompt is stored in the shared dialog field, so the Yes and No handlers dismiss it
        /// through that field.
        /// </summary>
        private void CreateUpdateDialog()
        {
            var builder = new AlertDialog.Builder(this);
            builder.SetTitle("Bekräfta");
            builder.SetMessage("Uppdatering finns, hämta nu?");
            builder.SetPositiveButton("Ja", PositiveButtonClicked);
            builder.SetNegativeButton("Nej, tack", NegativeButtonClicked);
            dialog = builder.Create();
            dialog.Show();
        }
        /// <summary>
        /// Shows the download progress and closes the prompt on the UI thread, then starts the
        /// download worker. This progress dialog has no Back-key handler;
        /// DownloadAndUpdateApk_RunWorkerCompleted dismisses it.
        /// </summary>
        private void PositiveButtonClicked(object sender, DialogClickEventArgs e)
        {
            try
            {
                RunOnUiThread(() =>
                {
                    progressDialog = ProgressDialog.Show(this, "Vänligen vänta", "Hämtar ny version från servern...", true);

                    if (dialog != null)
                    {
                        dialog.Dismiss();
                    }
                });
                DownloadAndupdateApkBackground();
            }
            catch (Exception exception)
            {
                Log.Error("UppdatingError", exception.Message);
                Toast.MakeText(this, exception.Message, ToastLength.Long).Show();
            }
        }
        private void NegativeButtonClicked(object sender, DialogClickEventArgs e)
        {
            if (dialog != null)
            {
                dialog.Dismiss();
            }
        }
        /// <summary>
        /// Replaces any earlier worker and starts a new one at once. DoWork runs on a thread-pool
        /// thread, and the completion handler posts its UI work through RunOnUiThread.
        /// </summary>
        private void DownloadAndupdateApkBackground()
        {
            if (backgroundWorkerUpdate != null)
            {
                backgroundWorkerUpdate = null;
            }
            backgroundWorkerUpdate = new BackgroundWorker();
            backgroundWorkerUpdate.WorkerSupportsCancellation = true;
            backgroundWorkerUpdate.DoWork += new DoWorkEventHandler(DownloadAndUpdateApk_DoWork);
            backgroundWorkerUpdate.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DownloadAndUpdateApk_RunWorkerCompleted);
            backgroundWorkerUpdate.RunWorkerAsync();
        }
        /// <summary>
        /// When the download finishes, the progress dialog is closed and
        /// ApplicationController.LastMd5 is shown as a long toast.
        /// </summary>
        private void DownloadAndUpdateApk_RunWorkerCompleted(object sender,
                                        RunWorkerCompletedEventArgs e)
        {
            if (progressDialog != null)
            {
                RunOnUiThread(() =>
                {
                    progressDialog.Dismiss();
                    Toast.MakeText(this, Logistik.Controllers.ApplicationController.LastMd5, ToastLength.Long).Show();
                });
            }
        }
        /// <summary>
        /// Blocks the worker thread on UpdateController.Update with the stored umodel. The bool
        /// result is discarded and exceptions are only logged.
        /// </summary>
        private void DownloadAndUpdateApk_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Task.Run(() => UpdateController.Update(umodel, this)).Wait();
            }
            catch (Exception ex)
            {
                Log.Error("DownloadAndUpdateAPK", ex.Message);
            }
        }


        #region "VerificationMethods"
        /// <summary>
        /// Returns 1 when the OO4 settings say no login is needed or login is already done, and -1
        /// otherwise, including when order online is off, after a redirect to Login and after a
        /// failed settings fetch. A redirect starts Login, passing the stored user as JSON or an
        /// empty string, and finishes this activity.
        /// </summary>
        async Task<int> VerifySettingsAndLoggingStatus()
        {
            try
            {
                // When order online is off, none of the checks run and -1 is returned.
                if (Globals.Instance.ServerGeneralSettings.OrderOnlineAppStatus == true)
                {
                    // The stored user is handed to Login so that it can prefill the last account.
                    var user = SQLiteController.GetCurrentUser();

                    // Cached settings that contain data are checked directly; otherwise they are
                    // fetched from the active OO4 server first.
                    if (OOApplicationData.Instance.SettingsOO4 != null && OOApplicationData.Instance.SettingsOO4.hasData == true)
                    {
                        // Login is forced only when logon is required (REQUIRE_LOGON == 1) and has
                        // not yet happened this session (LogIn_Done false).
                        if (OOApplicationData.Instance.SettingsOO4.REQUIRE_LOGON == 1 && OOApplicationData.Instance.SettingsOO4.LogIn_Done == false)
                        {
                            Intent intent = new Intent(this, typeof(Logistik.Activities.Login));
                            if (user == null)
                            {
                                intent.PutExtra("LoggedUser", string.Empty);

                                StartActivity(intent);
                                Finish();
                            }
                            else
                            {
                                var serialized = JsonConvert.SerializeObject(user);

                                intent.PutExtra("LoggedUser", serialized);
                                StartActivity(intent);
                                Finish();
                            }
                        }
                        else
                        {
                            return 1;
                        }
                    }
                    else
                    {
                        try
                        {

                            RunOnUiThread(() =>
                            {
                                StartProgressDialog("Hämtar inställningar från tjänsten...");
                            });

                            var selectedServer = Logistik.Helpers.ServiceHelper.GetActiveOO4Server();

                            // The settings fetch runs on the thread pool and is awaited, so the UI
                            // thread stays free while the progress dialog is shown.
                            var result = await Task.Run(() => ApplicationController.UpdateSettingsOO4(selectedServer.AccessKey));

                            RunOnUiThread(() =>{DismissProgressDialog();});

                            // A null result skips both the redirect and the return of 1, so
                            // execution falls through to the register check and returns -1.
                            if (result != null)
                            {
                                RunOnUiThread(() =>
                                {
                                    progressDialog.SetMessage("Ok...");
                                });

                                if (result.REQUIRE_LOGON == 1)
                                {
                                    Intent intent = new Intent(this, typeof(Logistik.Activities.Login));
                                    if (user == null)
                                    {
                                        intent.PutExtra("LoggedUser", string.Empty);

                                        StartActivity(intent);
                                        Finish();
                                    }
                                    else
                                    {
                                        var serialized = JsonConvert.SerializeObject(user);

                                        intent.PutExtra("LoggedUser", serialized);
                                        StartActivity(intent);
                                        Finish();
                                    }
                                }
                                else
                                {
                                    return 1;
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            RunOnUiThread(() =>
                            {
                                Toast.MakeText(Application.Context, "Inställningar misslyckades, " + exception.Message, ToastLength.Short).Show();
                            });
                        }
                        finally
                        {
                            RunOnUiThread(() => { DismissProgressDialog(); });
                        }

                    }

                    // Reached after a Login redirect, a null settings result or a failed fetch.
                    // The paths that return 1 never get here, so they skip this register fill.
                    if (OOApplicationData.Instance.OOWayOfDelivery == null || OOApplicationData.Instance.OOWayOfDelivery.Count == 0)
                    {
                        Task.Run(() => ApplicationController.PopulateRegisters());
                    }
                }
                
                // Every path that has not returned 1 ends here with -1.
                return -1;
            }
            catch (Exception ex)
            {
                Log.Error("verifyLoggingStatus", ex.Message);
                return -1;
            }
            
        }
        #endregion

    }
}

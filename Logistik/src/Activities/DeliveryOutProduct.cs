/*
 * Records one manual stock withdrawal of a single article and reports it to the server. The intent
 * supplies a JSON list of candidate articles and a scanner buffer. OnCreate fills the fields,
 * shows or hides the batch, serial and best-before rows, and restores remembered choices from
 * shared preferences. OnResume then applies the buffer's quantity once. Later scans add to the
 * quantity or fill the batch, serial and best-before fields, and one shared searchable dialog
 * picks the project, profit centre or account. Save builds a ProductDeliveryModel from the field
 * texts, sends it through ApplicationController, writes it to SQLite on success and stores the
 * codes for next time.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Logistik.Adapters;
using Logistik.Barcode;
using Logistik.Helpers;
using Logistik.Models;
using Logistik.Models.Accounting;
using Logistik.WS;
using Newtonsoft.Json;
using SE.DPAB.ScannerLib;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Android.Util;
using Logistik.Controllers;
using OO4Service;
using static Logistik.OOApplication;
using DatePickerFragment = Logistik.Helpers.DatePickerFragment;

namespace Logistik.Activities
{
    /// <summary>
    /// The screen is locked to portrait. Scans come from the base class's OnBarcode event, which
    /// OnCreate routes to DeliveryOutProduct_OnBarcode and Finish detaches again.
    /// </summary>
    [Activity(Label = "Manuell Ut - artikel", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class DeliveryOutProduct : BarcodeActivity
    {
        /// <summary>
        /// The article number, name and unit labels hold what Save sends as ProdNo, ProdName and
        /// Unit, so they must be filled from currentProd or the chooser before saving.
        /// </summary>
        private TextView artNo;
        private TextView artName;
        private TextView artUnit;
        private TextView artComment;
        /// <summary>
        /// Holds the delivery date as yyyy-MM-dd text; the date picker writes it and the account
        /// button parses it back.
        /// </summary>
        private EditText datumEditText;
        /// <summary>
        /// Quantity field; scans add to its current text and Save converts it to a number.
        /// </summary>
        private EditText artQuantity;
        /// <summary>
        /// Holds either a bare account code (restored from preferences) or "code | name" (picked in
        /// the dialog); only the part before "|" is sent.
        /// </summary>
        private EditText artAccount;

        /// <summary>
        /// Project and profit-centre fields use the same "code | name" text form, and Save and
        /// StoreValuesTilNextTime keep only the code before the bar.
        /// </summary>
        private EditText projectsTxt;
        private EditText profCenterTxt;
        /// <summary>
        /// Batch, serial and best-before texts are filled by the buffer, by GS1 scans or by hand,
        /// and Save sends them whether or not their rows are shown.
        /// </summary>
        private EditText batchNrTxt;
        private EditText serialNrTxt;
        private EditText bestBeforeTxt;

        /// <summary>
        /// Last date chosen in the date picker; it is only used to format the date field.
        /// </summary>
        private DateTime _date;

        private Button _DeliveryOutSelectAccountButton;
        private Button projectsBtn, profitCenterBtn;

        /// <summary>
        /// The visibility of these rows decides whether scans may write into the batch, serial and
        /// best-before fields.
        /// </summary>
        private TableRow tableRowBatch, tableRowSerial, tableRowBestBefore;
        private Button SaveBtn, CancelBtn;

        /// <summary>
        /// Articles from the intent; ItemClicked looks up the unit here by article number.
        /// </summary>
        List<ProductDeliveryModel> products;

        /// <summary>
        /// Chooser rows of (number, name, empty string), built in the same order as products, so a
        /// tapped position indexes both lists.
        /// </summary>
        private List<Tuple<string, string, string>> items;
        /// <summary>
        /// Article chooser dialog, shown only when the intent holds more than one article.
        /// </summary>
        Dialog dialog;
        /// <summary>
        /// Built fresh on every save attempt from the current field texts.
        /// </summary>
        private ProductDeliveryModel productToReport;
        /// <summary>
        /// Article in use. The unit and order helpers take it to get the number of decimals and the
        /// GS1 quantity; it stays null while the chooser is open.
        /// </summary>
        private ProductDeliveryModel currentProd;
        /// <summary>
        /// Buffer from the previous screen. Its BCType decides how scans are handled, and its
        /// QUANTITY item is kept equal to the running total shown in the field.
        /// </summary>
        private ScannerBuffer scannerBuffer;
        /// <summary>
        /// Filled through the out parameter of EANParserVerifyBarcode during an EAN_WEIGHT scan.
        /// </summary>
        private EANParser ep;
        /// <summary>
        /// Filled through the out parameter of AiParserVerifyBarcode;
        /// GS1_VerifyExisting_ScannerBuffer reads it right after that call sets it.
        /// </summary>
        private AiParser ai;
        // --------- remember settings
        private bool _rememberProject;
        private bool _rememberProfitCentre;
        private bool _rememberComments;
        private bool _rememberAccount;
        private List<AccountModel> _accountSpinnerList;
        private AlertDialog _accountDialog;

        /// <summary>
        /// Shared by the leave-confirmation and the picker dialogs, so it always refers to
        /// whichever of them was opened last.
        /// </summary>
        private Dialog myDialog;
        /// <summary>
        /// Set by Create_Project_ProfitCenter_Dialog; the tap handler and the filter both switch on
        /// it to know which list and field they serve.
        /// </summary>
        private Defs.DialogType _dialogType;
        private ListView listViewDialog;

        private SearchView searchView;
        /// <summary>
        /// Rows produced by the latest filter; the same list object becomes the adapter's
        /// DataSource.
        /// </summary>
        List<Tuple<string, string, string, string>> DialogItems;
        /// <summary>
        /// Set when a project or profit centre is tapped. Save reads the text fields instead of
        /// these objects.
        /// </summary>
        TProject currentProject;
        TProfitCentre currentProfitCenter;

        /// <summary>
        /// Counts Save taps since the last reset and acts as the guard against a second report
        /// while one is running.
        /// </summary>
        private int nr_of_clicks_count;
        /// <summary>
        /// Makes OnResume apply the scanner buffer only the first time, so returning from another
        /// screen keeps any edited values.
        /// </summary>
        private bool _scannerBufferApplied;
        /// <summary>
        /// Copy of the accounts for the year of the date when the account dialog was last opened;
        /// filtering and scroll-to-current both read it.
        /// </summary>
        List<AccountModel> currentAccountModel;
        AccountModel currentAccount;
        /// <summary>
        /// Article chooser list; it is only created when the intent holds more than one article.
        /// </summary>
        private ListView modeList;


        /// <summary>
        /// Screen for one manual stock withdrawal. The articles and the scanner buffer arrive as
        /// JSON in the intent extras "ProductsDelivery" and "ScannerBuffer".
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Window features must be requested before SetContentView, so this call has to stay
            // above it.
            RequestWindowFeature(WindowFeatures.ActionBar);

            SetContentView(Resource.Layout.deliveryoutproduct);
            // The home-as-up arrow arrives as Android.Resource.Id.Home in OnOptionsItemSelected,
            // which routes it to OnBackPressed.
            ActionBar.NavigationMode = ActionBarNavigationMode.Standard;
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            // Defaults when nothing is stored yet: project and profit centre are remembered,
            // comment and account are not.
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            _rememberProject = prefs.GetBoolean("ManualDeliveryOut_RememberProject", true);
            _rememberProfitCentre = prefs.GetBoolean("ManualDeliveryOut_RememberProfitCentre", true);
            _rememberComments = prefs.GetBoolean("ManualDeliveryOut_RememberComments", false);
            _rememberAccount = prefs.GetBoolean("ManualDeliveryOut_RememberAccount", false);

            // Each view is looked up once here; the handlers and Finish rely on these fields being
            // set.
            SaveBtn = FindViewById<Button>(Resource.Id.SaveBtn);
            CancelBtn = FindViewById<Button>(Resource.Id.CancelBtn);
            projectsBtn = FindViewById<Button>(Resource.Id.projectsBtn);
            profitCenterBtn = FindViewById<Button>(Resource.Id.profitCenterBtn);


            artNo = FindViewById<TextView>(Resource.Id.ArtikelNoDeliveryOut);
            artName = FindViewById<TextView>(Resource.Id.ArtikelNameDeliveryOut);
            artUnit = FindViewById<TextView>(Resource.Id.Unit);
            artQuantity = FindViewById<EditText>(Resource.Id.ArtikelQuantityDelOut);

            projectsTxt = FindViewById<EditText>(Resource.Id.txtProjects);
            profCenterTxt = FindViewById<EditText>(Resource.Id.txtProfitCenter);
            artComment = FindViewById<EditText>(Resource.Id.ArtCommentDelOut);
            artAccount = FindViewById<EditText>(Resource.Id.ArtAccountDelOut);
            datumEditText = FindViewById<EditText>(Resource.Id.dateDelOut);
            _DeliveryOutSelectAccountButton = FindViewById<Button>(Resource.Id.btn_DeliveryOutSelectAccount);
            batchNrTxt = FindViewById<EditText>(Resource.Id.txtBatchNrD);
            serialNrTxt = FindViewById<EditText>(Resource.Id.txtSerialNrD);
            bestBeforeTxt = FindViewById<EditText>(Resource.Id.txtBestBeforeD);
            tableRowBatch = FindViewById<TableRow>(Resource.Id.tableRowBatch);
            tableRowSerial = FindViewById<TableRow>(Resource.Id.tableRowSerial);
            tableRowBestBefore = FindViewById<TableRow>(Resource.Id.tableRowBestBefore);


            // The yyyy-MM-dd format matters: the account button parses this exact format to pick
            // the account year, and the server gets the text unchanged as DateDelivery.
            datumEditText.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // The date picker opens both on a tap and when the field gains focus, because a
            // focused field does not raise Click on its first tap.
            datumEditText.Click += datumEditText_Click;
            datumEditText.FocusChange += datumEditText_FocusChange;
            // Dropping any initial focus here keeps the picker from opening before the user
            // touches the field.
            datumEditText.ClearFocus();
            _DeliveryOutSelectAccountButton.Click += _DeliveryOutSelectAccountButton_Click;

            bestBeforeTxt.Click += BestBeforeTxt_Click;

            SaveBtn.Click += SaveBtn_Click;
            CancelBtn.Click += CancelBtn_Click;

            // From here on, scans reach DeliveryOutProduct_OnBarcode until Finish detaches it.
            OnBarcode += DeliveryOutProduct_OnBarcode;

            projectsBtn.Click += ProjectBtn_Click;
            profitCenterBtn.Click += ProfitCenterBtn_Click;
            products = new List<ProductDeliveryModel>();

            // Dates inside the article JSON are read in ISO format.
            var jsonSerializerSettings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.IsoDateFormat };
            // A list with more than one article opens a chooser in PopulateView, so currentProd
            // stays unset until the user picks one.
            products = JsonConvert.DeserializeObject<List<ProductDeliveryModel>>(Intent.GetStringExtra("ProductsDelivery"),
                jsonSerializerSettings);
            // The buffer is read with default settings; its BCType and Items drive the scan
            // handlers and OnResume.
            scannerBuffer = JsonConvert.DeserializeObject<ScannerBuffer>(Intent.GetStringExtra("ScannerBuffer"));

            PopulateView(products);
            // This must run before OnResume, because VerifyBCType and the scan handlers check
            // these rows' visibility.
            SetVisibilityBatchSerialBestBeforeFromSettings();

            // Runs after the views are looked up, because it writes into the project and
            // profit-centre fields.
            PopulateSpinner(prefs);

            PopulatecommentFieldFromHistory(prefs);

            // Only the account code is stored, so a restored account shows the code without the "
            // | name" part.
            if (_rememberAccount)
            {
                // The stored code is upper-cased, so a code saved as "k100" shows as "K100".
                string lastAccount = prefs.GetString("ManualDeliveryOut_LastAccount", string.Empty);
                lastAccount = (lastAccount ?? string.Empty).ToUpper();

                if (!string.IsNullOrWhiteSpace(lastAccount))
                {
                    artAccount.Text = lastAccount;
                }
            }
        }

        protected override void OnResume()
        {
            // This runs before base.OnResume so the quantity, batch, serial and best-before from
            // the buffer are in the fields on the first resume; later resumes keep the field values.
            if (!_scannerBufferApplied)
            {
                VerifyBCType(scannerBuffer);
                _scannerBufferApplied = true;
            }
            base.OnResume();
        }
        /// <summary>
        /// Every handler attached in OnCreate and in the dialogs is detached here. Any exception is
        /// swallowed so base.Finish always runs.
        /// </summary>
        public override void Finish()
        {
            try
            {
                // modeList and listViewDialog exist only if the chooser or a picker was created,
                // hence the null checks.
                if (modeList != null)
                {
                    modeList.ItemClick -= ItemClicked;
                }
                if (listViewDialog != null)
                {
                    listViewDialog.ItemClick -= ListView_Projects_ProfitCenter_ItemClick;
                }
                if (searchView != null)
                {
                    searchView.QueryTextChange -= SearchView_QueryTextChange;
                    searchView.QueryTextFocusChange -= SearchView_QueryTextFocusChange;
                }
                if (datumEditText != null)
                {
                    datumEditText.FocusChange -= datumEditText_FocusChange;
                    datumEditText.Click -= datumEditText_Click;
                }
                // The article chooser's cancel handler is removed before disposal so a late cancel
                // cannot call Finish again.
                if (dialog != null)
                {
                    dialog.CancelEvent -= dialog_CancelEvent;
                    dialog.Dispose();
                }
                if (myDialog != null)
                {
                    myDialog.Dispose();
                }

                // The buttons and date fields come from OnCreate and are expected to be non-null
                // here; any exception lands in the empty catch.
                SaveBtn.Click -= SaveBtn_Click;
                CancelBtn.Click -= CancelBtn_Click;
                projectsBtn.Click -= ProjectBtn_Click;
                profitCenterBtn.Click -= ProfitCenterBtn_Click;
                _DeliveryOutSelectAccountButton.Click -= _DeliveryOutSelectAccountButton_Click;
                bestBeforeTxt.Click -= BestBeforeTxt_Click;
                OnBarcode -= DeliveryOutProduct_OnBarcode;
            }
            catch (Exception)
            {
            }
            finally
            {
                // The collection runs whether or not detaching threw, and always before
                // base.Finish.
                GC.Collect();
            }
            base.Finish();
        }
        #region PopulateTextfieldFromHistorySettings Mars 13-2019
        /// <summary>
        /// The comment is only restored when "remember comments" is on. A blank stored value leaves
        /// the field as it is.
        /// </summary>
        private void PopulatecommentFieldFromHistory(ISharedPreferences prefs)
        {
            String lastComment;
            if (this._rememberComments == true)
            {
                lastComment = prefs.GetString("ManualDeliveryOut_LastComment", string.Empty);
                if (!String.IsNullOrWhiteSpace(lastComment))
                {
                    // Called from OnCreate on the UI thread, so the action runs at once and the
                    // comment is in place before the first frame.
                    RunOnUiThread(() => { artComment.Text = lastComment; });
                }
            }
        }
        #endregion
        #region Project and ProfitCenter Button Mars 13-2019-----
        /// <summary>
        /// Shows the project picker. It is not opened when the server settings have no project
        /// list.
        /// </summary>
        private void ProjectBtn_Click(object sender, EventArgs e)
        {
            try
            {
                var items2 = new List<Tuple<string, string, string, string>>();


                // Only a null list shows the message; an empty list still opens the picker with no
                // rows.
                if (Globals.Instance.ServerGeneralSettings.ListProjects != null)
                {
                    foreach (TProject p in Globals.Instance.ServerGeneralSettings.ListProjects)
                    {
                        // Tuple layout is (label, code, label, name); the tap handler and filter
                        // read Item2 as the code and Item4 as the name.
                        items2.Add(new Tuple<string, string, string, string>("Projektnr: " , p.Code, "Projektnamn: ", p.Name));
                    }
                    Create_Project_ProfitCenter_Dialog(items2, Defs.DialogType.project);
                }
                else
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.invalid_project), ToastLength.Long).Show();
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Shows the profit-centre picker. It is not opened when the server settings have no
        /// profit-centre list.
        /// </summary>
        private void ProfitCenterBtn_Click(object sender, EventArgs e)
        {
            try
            {
                var items2 = new List<Tuple<string, string, string, string>>();


                if (Globals.Instance.ServerGeneralSettings.ListProfitCenter != null)
                {
                    foreach (TProfitCentre p in Globals.Instance.ServerGeneralSettings.ListProfitCenter)
                    {
                        // Same tuple layout as the project rows, with profit-centre labels, so one
                        // adapter serves both.
                        items2.Add(new Tuple<string, string, string, string>("Resultatenhet: ", p.Code, "Namn: ", p.Name));
                    }
                    Create_Project_ProfitCenter_Dialog(items2, Defs.DialogType.profitcenter);
                }
                else
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.invalid_profitcentre), ToastLength.Long).Show();
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion
        #region OnBarcode
        /// <summary>
        /// How a scan is handled depends on the barcode type stored in the buffer that opened this
        /// screen. With no buffer, scans are ignored.
        /// </summary>
        private void DeliveryOutProduct_OnBarcode(object sender, BarcodeEventArgs e)
        {
            try
            {
                if (scannerBuffer != null)
                {
                    // The barcode type was fixed when the buffer was created, so every scan on
                    // this screen is read as that one type.
                    switch (scannerBuffer.BCType)
                    {
                        case BCType.GS1:
                            // Only a barcode that parses as GS1 is checked. Anything else is
                            // dropped without a message.
                            if (BarcodeHelper.AiParserVerifyBarcode(e, out ai))
                            {
                                GS1_VerifyExisting_ScannerBuffer(e, scannerBuffer);
                            }
                            break;
                        // Weight barcodes are checked against the stored barcode before anything
                        // changes.
                        case BCType.EAN_WEIGHT:
                            if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out ep))
                            {
                                // ep was set by the verify call just above, so it parses with the
                                // same rules that accepted the code.
                                EanBarcode eanScannedNow = ep.GetBarcode(e.Barcode);
                                // An EAN13 here carries a weight that is added to the quantity.
                                // Other EAN forms count as one unit each.
                                if (eanScannedNow.TypeOfBarcode == EanBarcode.BarcodeType.EAN13)
                                {
                                    this.EANP_VerifyAndPopulateView(e, eanScannedNow);
                                }
                                else
                                {
                                    SimpleBarcode_IncreaseQuantity(e);
                                }
                            }
                            else
                            {
                                // A scan that does not parse as EAN changes nothing and only shows
                                // a message.
                                RunOnUiThread(() => { Toast.MakeText(this, "Det är inte samma streckkod typ som är på artikeln", ToastLength.Short).Show(); });
                            }
                            break;
                        // Any other barcode type is compared as plain text with the stored
                        // barcode.
                        default:
                            SimpleBarcode_IncreaseQuantity(e);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, "Misslyckades att uppdatera antal: " + ex.Message, ToastLength.Short);
            }
        }
        #endregion
        #region OnBackBase
        /// <summary>
        /// Back, and the Up button (which calls this), always ask before leaving. This keeps typed
        /// input from being lost by accident.
        /// </summary>
        public override void OnBackPressed()
        {
            // base.OnBackPressed is never called, so the activity closes only through the dialog's
            // "Lämna" button.
            CreateInfoDialog();
        }

        #endregion
        #region _DeliveryOutSelectAccountButton_Click Mars 2019 New popup window
        // this is for AccountModel 
        private void _DeliveryOutSelectAccountButton_Click(object sender, EventArgs e)
        {
            ListView modeList = new ListView(this);

            // The chosen date picks the accounting year whose accounts are listed. An empty or
            // unparsable date falls back to today.
            var myDate = datumEditText.Text;
            // Today is the fallback that ParseExact failures leave in place.
            DateTime todayDate = DateTime.Today;

            if (!string.IsNullOrWhiteSpace(myDate))
            {
                try
                {
                    // ParseExact accepts only the exact yyyy-MM-dd pattern; any other text throws
                    // and the empty catch keeps today.
                    todayDate = DateTime.ParseExact(myDate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
                }
                catch { }
            }

            // Without an account year for the date there is nothing to choose from, so the dialog
            // is not opened.
            if (Globals.Instance.AccountPlanModel.GetYearId(todayDate) == null)
            {
                RunOnUiThread(() => { Toast.MakeText(this, "Inget konto finns för angivet år", ToastLength.Short).Show(); });
                return;
            }

            // The returned sequence is enumerated more than once below (ToList, Count, foreach).
            var acList = Globals.Instance.AccountPlanModel.GetAccountsForYear(todayDate, true);
            if (acList != null)
            {
                // A copy is kept because filtering and scroll-to-current both work on this list,
                // not on the account plan.
                currentAccountModel = acList.ToList();
                try
                {
                    var items2 = new List<Tuple<string, string, string, string>>();

                    // A year that exists but has no accounts shows the message instead of an empty
                    // picker.
                    if (acList.Count() > 0)
                    {
                        foreach (var account in acList)
                        {
                            items2.Add(new Tuple<string, string, string, string>("Konto: ", account.Code, "Benämning: ", account.Name));
                        }

                        // The account picker uses the same dialog and adapter as project and
                        // profit centre; only the labels and _dialogType differ.
                        Create_Project_ProfitCenter_Dialog(items2, Defs.DialogType.account);
                    }
                    else
                    {
                        Toast.MakeText(this, "Inget konto finns för angivet år", ToastLength.Long).Show();
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }
        #endregion
        private void CreateInfoDialog()
        {
            // myDialog now holds the confirmation, so StayOnThisActivity and LeaveThisActivity
            // dismiss this dialog.
            myDialog = new Dialog(this);

            AlertDialog.Builder alert = new AlertDialog.Builder(this);
            alert.SetTitle("Info");
            alert.SetMessage("Vill du lämna aktiviteten?");
            // The positive button keeps the user here and the negative one leaves, which is the
            // reverse of the usual yes/no order.
            alert.SetPositiveButton("Stanna kvar", StayOnThisActivity);
            alert.SetNegativeButton("Lämna", LeaveThisActivity);

            myDialog = alert.Create();
            myDialog.Show();
           
        }
        private void StayOnThisActivity(object sender, DialogClickEventArgs e)
        {
            myDialog.Dismiss();
        }
        private void LeaveThisActivity(object sender, DialogClickEventArgs e)
        {
            if (myDialog != null)
            {
                myDialog.Dismiss();
            }
            // Finish runs the handler cleanup before the activity closes.
            Finish();
        }

        #region Create_Project_ProfitCenter_Accounting_Dialog
        /// <summary>
        /// One shared picker for project, profit centre and account. _dialogType decides which
        /// field a tap fills and which list the search filters.
        /// </summary>
        private void Create_Project_ProfitCenter_Dialog(List<Tuple<string, string, string, string>> items, Defs.DialogType dialogT)
        {
            // Must be set before the handlers fire, because the tap and search handlers read it to
            // choose the list and the target field.
            _dialogType = dialogT;
            // The old dialog is not dismissed here; the reference is only replaced.
            if (myDialog != null)
            {
                myDialog = null;
            }
            myDialog = new Dialog(this);
            myDialog.SetContentView(Resource.Layout.dialog_product_project_profit_account);

            // Expanding the search view at once lets the user type straight away without tapping
            // an icon first.
            searchView = myDialog.FindViewById<SearchView>(Resource.Id.search_view_t_project);
            searchView.OnActionViewExpanded();

            listViewDialog = myDialog.FindViewById<ListView>(Resource.Id.listView_t_project);

            // The adapter starts with the full list; filtering later swaps its DataSource and
            // leaves the adapter in place.
            listViewDialog.Adapter = new Project_ProfCenter_Adapter(this, items);
            listViewDialog.ItemClick += ListView_Projects_ProfitCenter_ItemClick;

            if (_dialogType == Defs.DialogType.project)
            {
                myDialog.SetTitle(Resources.GetString(Resource.String.project));
                if (!String.IsNullOrEmpty(projectsTxt.Text))
                {
                    // Field text has the form "code | name", so the code is the first part. For
                    // example, "P100 | Bygg" gives "P100".
                    string[] temp = projectsTxt.Text.Split('|');
                    // Split always returns at least one element, so temp[0] exists even when the
                    // text has no bar.
                    string proj = temp[0].Trim();
                    if (Globals.Instance.ServerGeneralSettings.ListProjects != null && Globals.Instance.ServerGeneralSettings.ListProjects.Count > 0)
                    {
                        // The index found in ListProjects matches the adapter position because
                        // items were built from that same list in the same order.
                        var projectToShowScrolled = Globals.Instance.ServerGeneralSettings.ListProjects.Where(x => x.Code.Trim().ToUpper() == proj).FirstOrDefault();
                        // IndexOf returns -1 when no entry matches the code.
                        var index = Globals.Instance.ServerGeneralSettings.ListProjects.IndexOf(projectToShowScrolled);
                        // The selection is set and then smooth-scrolled, so the current project is
                        // at or near the top when the dialog opens.
                        listViewDialog.SetSelection(index);
                        listViewDialog.SmoothScrollToPosition(index);
                    }
                }
            }
            else if (_dialogType == Defs.DialogType.account)
            {
                myDialog.SetTitle(Resources.GetString(Resource.String.account));
                if (!String.IsNullOrEmpty(artAccount.Text))
                {
                    // A bare code restored from preferences has no bar, so temp[0] is the whole
                    // text.
                    string[] temp = artAccount.Text.Split('|');
                    string account = temp[0].Trim();
                    if (currentAccountModel != null && currentAccountModel.Count > 0)
                    {
                        var accountToShowScrolled = currentAccountModel.Where(x => x.Code.Trim().ToUpper() == account).FirstOrDefault();
                        // currentAccountModel was copied from the same sequence that built the
                        // rows, so this index is also the row position.
                        var index = currentAccountModel.IndexOf(accountToShowScrolled);
                        listViewDialog.SmoothScrollToPosition(index);
                        listViewDialog.SetSelection(index);
                    }
                }
            }
            else if (_dialogType == Defs.DialogType.profitcenter)
            {
                myDialog.SetTitle(Resources.GetString(Resource.String.profitcentre));
                if (!String.IsNullOrEmpty(profCenterTxt.Text))
                {
                    string[] temp = profCenterTxt.Text.Split('|');
                    string profitC = temp[0].Trim();
                    if (Globals.Instance.ServerGeneralSettings.ListProfitCenter != null && Globals.Instance.ServerGeneralSettings.ListProfitCenter.Count > 0)
                    {
                        // Both sides are upper-cased here, so "p200" in the field finds code
                        // "P200".
                        var profitToShow = Globals.Instance.ServerGeneralSettings.ListProfitCenter.Where(x => x.Code.ToUpper() == profitC.ToUpper()).FirstOrDefault();
                        var index = Globals.Instance.ServerGeneralSettings.ListProfitCenter.IndexOf(profitToShow);
                        listViewDialog.SetSelection(index);
                        listViewDialog.SmoothScrollToPosition(index);
                    }
                }
            }

            // Handlers are attached after the initial scroll so that setting the selection does
            // not trigger a filter.
            searchView.QueryTextChange += SearchView_QueryTextChange;
            searchView.QueryTextFocusChange += SearchView_QueryTextFocusChange;

            // The dialog appears with the full list and, when the field had a value, scrolled to
            // it.
            myDialog.Show();
        }

        private void SearchView_QueryTextChange(object sender, SearchView.QueryTextChangeEventArgs e)
        {
            // Fires on every change, clearing included, so an emptied box brings back the full
            // list.
            FilterDialogListView(e.NewText, listViewDialog);
        }

        /// <summary>
        /// Dismisses the picker as soon as the search box loses focus.
        /// </summary>
        private void SearchView_QueryTextFocusChange(object sender, View.FocusChangeEventArgs e)
        {
            // Tapping a row or outside the search box both take focus away, so the picker closes
            // without a choice too.
            if (!e.HasFocus)
            {
                myDialog.Dismiss();
            }
        }

        /// <summary>
        /// Reads the tapped row from the adapter's current DataSource, not the full list, so
        /// positions stay correct after filtering.
        /// </summary>
        private void ListView_Projects_ProfitCenter_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // The position refers to the filtered rows, which is why each case reads the
                // adapter's DataSource rather than the full list.
                int position = e.Position;
                switch (_dialogType)
                {
                    case Defs.DialogType.project:
                        // Item2 is the code and Item4 the name, as built in the button handlers
                        // and the filter.
                        var searchTerm = ((Project_ProfCenter_Adapter)this.listViewDialog.Adapter).DataSource[e.Position];
                        // Each tap replaces the previous selection object instead of updating it.
                        currentProject = new TProject();
                        // A row with an empty code clears the field and the current selection
                        // instead of storing " | name".
                        if (!string.IsNullOrEmpty(searchTerm.Item2))
                        {
                            projectsTxt.Text = searchTerm.Item2 + " | " + searchTerm.Item4;
                            currentProject.Code = searchTerm.Item2;
                            currentProject.Name = searchTerm.Item4;
                        }
                        else
                        {
                            projectsTxt.Text = "";
                            currentProject.Code = "";
                            currentProject.Name = "";
                        }
                        break;
                    case Defs.DialogType.profitcenter:
                        var searchTerm2 = ((Project_ProfCenter_Adapter)this.listViewDialog.Adapter).DataSource[e.Position];
                        currentProfitCenter = new TProfitCentre();
                        if (!string.IsNullOrEmpty(searchTerm2.Item2))
                        {
                            currentProfitCenter.Code = searchTerm2.Item2;
                            currentProfitCenter.Name = searchTerm2.Item4;
                            profCenterTxt.Text = searchTerm2.Item2 + " | " + searchTerm2.Item4;
                        }
                        else
                        {
                            currentProfitCenter.Code = "";
                            currentProfitCenter.Name = "";
                            profCenterTxt.Text = "";
                        }

                        break;
                    case Defs.DialogType.account:
                        var searchTerm3 = ((Project_ProfCenter_Adapter)this.listViewDialog.Adapter).DataSource[e.Position];
                        // For example, tapping ("Konto: ", "4010", "Benämning: ", "Material") sets
                        // the field to "4010 | Material", and Save then sends "4010".
                        currentAccount = new AccountModel();
                        if (!string.IsNullOrEmpty(searchTerm3.Item2))
                        {
                            currentAccount.Code = searchTerm3.Item2;
                            currentAccount.Name = searchTerm3.Item4;
                            artAccount.Text = searchTerm3.Item2 + " | " + searchTerm3.Item4;
                        }
                        else
                        {
                            currentAccount.Code = "";
                            currentAccount.Name = "";
                            artAccount.Text = "";
                        }
                        break;
                    default:
                        break;
                }
                // Runs for every dialog type, so one tap both fills the field and closes the
                // picker.
                myDialog.Dismiss();
            }
            catch (Exception ex)
            {
                // An exception here leaves the picker open and shows the message.
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
        }

        /// <summary>
        /// Rebuilds the rows from the full list on every keystroke. A match is case-insensitive and
        /// may be in either the name or the code. An empty query matches every entry.
        /// </summary>
        private void FilterDialogListView(string newText, ListView listview)
        {
            // The dialog type is read once, so the whole rebuild uses one list.
            Defs.DialogType dialogType = _dialogType;
            switch (dialogType)
            {
                case Defs.DialogType.project:
                    // Both sides are upper-cased, so "p1" matches code "P100" and also any name
                    // containing "P1".
                    var selectedproject = Globals.Instance.ServerGeneralSettings.ListProjects.Where(x => x.Name.ToUpper().Contains(newText.ToUpper()) || x.Code.ToUpper().Contains(newText.ToUpper())).ToList();
                    DialogItems = new List<Tuple<string, string, string, string>>();

                    foreach (var item in selectedproject)
                    {
                        DialogItems.Add(new Tuple<string, string, string, string>("Projektnr: ", item.Code, "Projektnamn: ", item.Name));
                    }
                    // Setting DataSource on the UI thread swaps in the filtered rows; the tap
                    // handler then reads positions from the same list.
                    RunOnUiThread(() => { ((Project_ProfCenter_Adapter)listview.Adapter).DataSource = DialogItems; });
                    break;
                case Defs.DialogType.profitcenter:

                    var selectedProfitc = Globals.Instance.ServerGeneralSettings.ListProfitCenter.Where(x => x.Name.ToUpper().Contains(newText.ToUpper()) || x.Code.ToUpper().Contains(newText.ToUpper())).ToList();
                    DialogItems = new List<Tuple<string, string, string, string>>();

                    foreach (var item in selectedProfitc)
                    {
                        DialogItems.Add(new Tuple<string, string, string, string>("Resultatenhet: ", item.Code, "Namn: ", item.Name));
                    }
                    RunOnUiThread(() => { ((Project_ProfCenter_Adapter)listview.Adapter).DataSource = DialogItems; });
                    break;
                case Defs.DialogType.account:
                    // Accounts are filtered from the copy made when the account button was
                    // pressed, so only that year's accounts can appear.
                    var selectedAccount = currentAccountModel.Where(x => x.Name.ToUpper().Contains(newText.ToUpper()) || x.Code.ToUpper().Contains(newText.ToUpper())).ToList();
                    DialogItems = new List<Tuple<string, string, string, string>>();

                    foreach (var item in selectedAccount)
                    {
                        DialogItems.Add(new Tuple<string, string, string, string>("Konto: ", item.Code, "Benämning: ", item.Name));
                    }
                    RunOnUiThread(() => { ((Project_ProfCenter_Adapter)listview.Adapter).DataSource = DialogItems; });
                    break;
                default:
                    break;
            }
        }

        #endregion
        #region --------Populate spinner Projects and ProfitCenter  Mars-13-2019
        /// <summary>
        /// Prefills project and profit centre from the last saved codes, but only when the code
        /// still exists in the server list. A saved code that is gone empties the field.
        /// </summary>
        private void PopulateSpinner(ISharedPreferences _prefs)
        {
            // Stored codes are compared upper-cased, so the case in which they were saved does not
            // matter.
            string defproj = _prefs.GetString("ManualDeliveryOut_LastProject", string.Empty);
            defproj = (defproj ?? string.Empty).ToUpper();

            string defprofit = _prefs.GetString("ManualDeliveryOut_LastProfitCentre", string.Empty);
            defprofit = (defprofit ?? string.Empty).ToUpper();

            // --------- Populate Project spinner
            if (Globals.Instance.ServerGeneralSettings.ListProjects != null && Globals.Instance.ServerGeneralSettings.ListProjects.Count > 0)
            {
                var listOfProjects = Globals.Instance.ServerGeneralSettings.ListProjects.ToList();
                if (this._rememberProject == true)
                {
                    // A null server code counts as empty; for example, a stored "P100" finds a
                    // project whose code is "p100".
                    var proj = listOfProjects.Where(q => (q.Code ?? string.Empty).ToUpper() == defproj).FirstOrDefault();
                    if (proj != null && !string.IsNullOrEmpty(proj.Code))
                    {
                        projectsTxt.Text = proj.Code + " | " + proj.Name;
                    }
                    else
                    {
                        // Remembering is on but nothing matches, so the field is cleared instead
                        // of keeping a code that is no longer valid.
                        projectsTxt.Text = "";
                    }
                }
            }
            if (Globals.Instance.ServerGeneralSettings.ListProfitCenter != null && Globals.Instance.ServerGeneralSettings.ListProfitCenter.Count > 0)
            {
                var listOfProfCenter = Globals.Instance.ServerGeneralSettings.ListProfitCenter.ToList();
                // With remembering off the field is left untouched here.
                if (this._rememberProfitCentre == true)
                {
                    var prof = listOfProfCenter.Where(q => (q.Code ?? string.Empty).ToUpper() == defprofit).FirstOrDefault();
                    if (prof != null && !string.IsNullOrEmpty(prof.Code))
                    {
                        profCenterTxt.Text = prof.Code + " | " + prof.Name;
                    }
                    else
                    {
                        profCenterTxt.Text = "";
                    }
                }
            }
        }
        #endregion        
        #region Save OnCancel button Mars 13-2019
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // Unlike Back, Cancel leaves at once without asking.
            Finish();
        }
        /// <summary>
        /// The counter goes up before the await. A second tap while the report is still running
        /// sees a value above 1 and only plays the fail sound.
        /// </summary>
        private async void SaveBtn_Click(object sender, EventArgs e)
        {
            nr_of_clicks_count++;
            // Further taps also run StoreValuesTilNextTime after their own
            // ReportToGalbemexDeliveryOut returns, even when it only played the fail sound.
            await ReportToGalbemexDeliveryOut();

            // This runs after the report whatever the outcome, so choices are remembered even when
            // sending failed.
            StoreValuesTilNextTime();
        }
        /// <summary>
        /// Saves only the codes, i.e. the text before "|", and only for fields whose "remember"
        /// option is on.
        /// </summary>
        private void StoreValuesTilNextTime()
        {
            string xproject = string.Empty;
            if (!string.IsNullOrEmpty(projectsTxt.Text))
            {
                // For example, "P100 | Bygg" is stored as "P100".
                xproject = projectsTxt.Text.Split('|')[0].Trim();
            }
            string xprofitcenter = string.Empty;
            if (!string.IsNullOrEmpty(profCenterTxt.Text))
            {
                xprofitcenter = profCenterTxt.Text.Split('|')[0].Trim();
            }
            string xaccount = string.Empty;
            if (!string.IsNullOrEmpty(artAccount.Text))
            {

                xaccount = artAccount.Text.Split('|')[0].Trim();
            }
            // The comment is stored in full; only project, profit centre and account are reduced
            // to codes.
            string comment = artComment.Text ?? string.Empty;
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var edit = prefs.Edit();
            if (_rememberProject)
            {
                // An empty field stores an empty string, which PopulateSpinner treats as no match
                // and shows as an empty field.
                edit.PutString("ManualDeliveryOut_LastProject", xproject ?? string.Empty);
            }
            if (_rememberProfitCentre)
            {
                edit.PutString("ManualDeliveryOut_LastProfitCentre", xprofitcenter ?? string.Empty);
            }
            if (_rememberComments)
            {
                edit.PutString("ManualDeliveryOut_LastComment", comment ?? string.Empty);
            }
            if (_rememberAccount)
            {
                edit.PutString("ManualDeliveryOut_LastAccount", xaccount ?? string.Empty);
            }

            // Commit writes synchronously, so the values are stored before the activity can
            // finish.
            edit.Commit();
        }
        #endregion
        #region -----------  SENDING DATA TO OO4
        // SendingDataTo_OO4-------ProdNo,ProdName, BatchNo
        private async Task ReportToGalbemexDeliveryOut()
        {
            try
            {
                // Every failure path below resets the counter to 0 so the user can try again.
                // Success finishes the screen.
                if (nr_of_clicks_count <= 1)
                {
                    // Only an empty quantity is refused here; any other text goes to the
                    // conversion below.
                    if (!String.IsNullOrEmpty(artQuantity.Text))
                    {
                        string project = string.Empty;
                        string profitc = string.Empty;
                        string account = string.Empty;

                        if (!string.IsNullOrEmpty(projectsTxt.Text))
                        {
                            // Only the code is sent, so "P100 | Bygg" is reported as "P100".
                            project = projectsTxt.Text.Split('|')[0].Trim();
                        }

                        if (!string.IsNullOrEmpty(profCenterTxt.Text))
                        {
                            profitc = profCenterTxt.Text.Split('|')[0].Trim();
                        }

                        if (!string.IsNullOrEmpty(artAccount.Text))
                        {
                            account = artAccount.Text.Split('|')[0].Trim();
                        }

                        // The report is built from the field texts, not from currentProd, so hand
                        // edits made after choosing the article are included.
                        productToReport = new ProductDeliveryModel();
                        productToReport.ProdNo = artNo.Text;
                        productToReport.ProdName = artName.Text;
                        // The date text goes unchanged, so it stays in the yyyy-MM-dd form set by
                        // OnCreate or the picker.
                        productToReport.DateDelivery = datumEditText.Text;
                        productToReport.Unit = artUnit.Text;
                        // The quantity text is converted with the app's culture helper, so "2,5"
                        // and "2.5" are both accepted.
                        productToReport.Quantity = SVCultureInvaraint.ConvertToDouble(artQuantity.Text);
                        productToReport.Comment = artComment.Text;
                        productToReport.Account = account;
                        productToReport.Resenh = profitc;
                        productToReport.Project = project;
                        // Batch and serial are sent as typed, whether or not their rows are
                        // visible.
                        productToReport.BatchNr = batchNrTxt.Text;
                        productToReport.SerialNr = serialNrTxt.Text;
                        DateTime ba;
                        // Best-before is only sent when the text parses as a date. Otherwise it
                        // keeps the model's default.
                        if (DateTime.TryParse(bestBeforeTxt.Text, out ba))
                        {
                            productToReport.BestBefore = ba;
                        }
                        var dn = new ApplicationController();
                        // The activity is passed along with the model to ReportDeliveryOut; a
                        // false result takes the failure branch.
                        if (await dn.ReportDeliveryOut(productToReport, this))
                        {
                            Toast.MakeText(this, "Lyckades att spara utleverans till Administration...", ToastLength.Long).Show();

                            // The local SQLite record is written only after the server has
                            // accepted the withdrawal.
                            SQLiteController.ReporDeliveryOutSQLite(productToReport);
                            // After a successful report the counter is not reset, because the
                            // screen is closing.
                            Finish();
                        }
                        else
                        {
                            Toast.MakeText(this, "Misslyckades att spara utleverans till Administration...", ToastLength.Short).Show();
                            // Resetting to 0 lets the next tap raise the counter to 1 and try
                            // again.
                            nr_of_clicks_count = 0;
                        }
                    }
                    else
                    {
                        Toast.MakeText(this, "Antalsfältet är tomt...", ToastLength.Short).Show();
                        nr_of_clicks_count = 0;
                    }
                }
                else
                {
                    // The counter is not reset in this branch, so it keeps rising until the
                    // running report ends and resets it or finishes the screen.
                    this.PlaySoundFail();
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, "Ett fel uppstod\r\n" + ex.Message, ToastLength.Short).Show();
                Log.Error("ReportDeliveryOutEx", ex.Message);
                // Any exception while building or sending also resets the counter, so the user can
                // retry.
                nr_of_clicks_count = 0;
            }


        }
        #endregion
        /// <summary>
        /// With one article the fields are filled directly. With several, a chooser opens, and
        /// cancelling it closes the whole screen.
        /// </summary>
        private void PopulateView(List<ProductDeliveryModel> products)
        {
            // An empty list leaves the article fields blank and opens no chooser.
            if (products.Count > 0)
            {

                // items is filled only when there are several articles; with one article nothing
                // indexes it.
                items = new List<Tuple<string, string, string>>();

                // A new list view is created on each call, so the adapter check below sees no
                // adapter.
                modeList = new ListView(this);
                if (products.Count > 1)
                {
                    foreach (var item in products)
                    {
                        items.Add(new Tuple<string, string, string>(item.ProdNo, item.ProdName, string.Empty));
                    }
                    if (modeList.Adapter == null)
                    {
                        modeList.Adapter = new InventoryAdapter(this, items);
                    }
                    else
                    {
                        ((InventoryAdapter)modeList.Adapter).DataSource = items;
                    }
                    // Called from OnCreate on the UI thread, so the chooser is created right here,
                    // before the click handler is attached on the next line.
                    RunOnUiThread(() => CreateDialog(modeList));
                    modeList.ItemClick += ItemClicked;
                }
                else
                {
                    // With exactly one article, that article becomes currentProd at once and no
                    // dialog is shown.
                    currentProd = products.FirstOrDefault();
                    artNo.Text = currentProd.ProdNo;
                    artName.Text = currentProd.ProdName;
                    artUnit.Text = currentProd.Unit;
                }

            }
        }

        /// <summary>
        /// Copies batch, serial and best-before from a GS1 buffer. When server settings exist, a
        /// value is only copied if its "use" flag is 1. Without settings, every non-empty value is
        /// copied.
        /// </summary>
        private void PopulateViewFromScannerBuffer(ScannerBuffer scannerBuffer)
        {
            try
            {
                if (scannerBuffer != null)
                {
                    // Only GS1 buffers carry batch, serial and best-before; for other types the
                    // fields stay as they are.
                    if (scannerBuffer.BCType == BCType.GS1)
                    {
                        if (Globals.Instance.ServerGeneralSettings.LogistikSettings != null)
                        {
                            // The use flags are the same values that decide row visibility, so
                            // with settings present, values only go into fields whose rows are
                            // shown.
                            if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.BATCHNR].Value) && Globals.Instance.ServerGeneralSettings.LogistikSettings.ManualDeliveryOut.UseBatchNr == 1)
                            {
                                batchNrTxt.Text = scannerBuffer.Items[DataType.BATCHNR].Value;
                            }
                            if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.SERIALNR].Value) && Globals.Instance.ServerGeneralSettings.LogistikSettings.ManualDeliveryOut.UseSerialNr == 1)
                            {
                                serialNrTxt.Text = scannerBuffer.Items[DataType.SERIALNR].Value;
                            }
                            if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.BESTBEFORE].Value) && Globals.Instance.ServerGeneralSettings.LogistikSettings.ManualDeliveryOut.UseBestBefore == 1)
                            {
                                bestBeforeTxt.Text = scannerBuffer.Items[DataType.BESTBEFORE].Value;
                            }
                        }
                        else
                        {
                            // Without settings every row keeps its layout visibility, yet the
                            // values are still copied.
                            if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.BATCHNR].Value))
                            {
                                batchNrTxt.Text = scannerBuffer.Items[DataType.BATCHNR].Value;
                            }
                            if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.SERIALNR].Value))
                            {
                                serialNrTxt.Text = scannerBuffer.Items[DataType.SERIALNR].Value;
                            }
                            if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.BESTBEFORE].Value))
                            {
                                bestBeforeTxt.Text = scannerBuffer.Items[DataType.BESTBEFORE].Value;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => Toast.MakeText(this, ex.Message, ToastLength.Short).Show());
            }
        }

        /// <summary>
        /// Only the value 1 shows a row; 0 and any other value hide it. When settings are missing
        /// they are fetched, but visibility is not applied in this call.
        /// </summary>
        private async void SetVisibilityBatchSerialBestBeforeFromSettings()
        {
            try
            {
                // With settings present, all three rows are set in this call, before OnCreate
                // moves on.
                if (Globals.Instance.ServerGeneralSettings.LogistikSettings != null)
                {
                    // A row is shown only for 1; for example, UseBatchNr = 2 falls to default and
                    // hides the batch row.
                    switch (Globals.Instance.ServerGeneralSettings.LogistikSettings.ManualDeliveryOut.UseBatchNr)
                    {
                        case 0:
                            tableRowBatch.Visibility = Android.Views.ViewStates.Gone;
                            break;
                        case 1:
                            tableRowBatch.Visibility = Android.Views.ViewStates.Visible;
                            break;
                        default:
                            tableRowBatch.Visibility = Android.Views.ViewStates.Gone;
                            break;
                    }
                    switch (Globals.Instance.ServerGeneralSettings.LogistikSettings.ManualDeliveryOut.UseSerialNr)
                    {
                        case 0:
                            tableRowSerial.Visibility = Android.Views.ViewStates.Gone;
                            break;
                        case 1:
                            tableRowSerial.Visibility = Android.Views.ViewStates.Visible;
                            break;
                        default:
                            tableRowSerial.Visibility = Android.Views.ViewStates.Gone;
                            break;
                    }
                    switch (Globals.Instance.ServerGeneralSettings.LogistikSettings.ManualDeliveryOut.UseBestBefore)
                    {
                        case 0:
                            tableRowBestBefore.Visibility = Android.Views.ViewStates.Gone;
                            break;
                        case 1:
                            tableRowBestBefore.Visibility = Android.Views.ViewStates.Visible;
                            break;
                        default:
                            tableRowBestBefore.Visibility = Android.Views.ViewStates.Gone;
                            break;
                    }
                }
                else
                {
                    // After this await, execution has already returned to OnCreate, and the rows
                    // keep their layout visibility for this screen.
                    await SettingsHelper.GetLogistikSettings();
                }
            }
            catch (Exception ex)
            {
                this.RunOnUiThread(() => Toast.MakeText(this, ex.Message, ToastLength.Short).Show());
            }
        }

        #region ItemClicked
        /// <summary>
        /// The unit is looked up by article number in the full list, and the first match is used.
        /// </summary>
        private void ItemClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            // items was built in products' order, so the tapped position gives the right number
            // and name.
            var temp = items[e.Position];
            artNo.Text = temp.Item1;
            artName.Text = temp.Item2;

            // With duplicate article numbers, the unit of the first match is shown.
            var item = products.Where(x => x.ProdNo == temp.Item1).FirstOrDefault();
            artUnit.Text = item.Unit;
            // Dismiss, unlike cancelling, does not raise CancelEvent, so choosing an article keeps
            // the screen open.
            dialog.Dismiss();
            // A new currentProd is built from the fields at the moment of the tap; later edits to
            // the fields are not copied into it.
            currentProd = new ProductDeliveryModel();
            currentProd.ProdNo = artNo.Text;
            currentProd.ProdName = artName.Text;
            currentProd.DateDelivery = datumEditText.Text;
            currentProd.Unit = artUnit.Text;
            // The quantity is only a snapshot here; Save reads the field again.
            currentProd.Quantity = SVCultureInvaraint.ConvertToDouble(artQuantity.Text);
            currentProd.Comment = artComment.Text;
            // Account is stored here as the raw field text, including any " | name" part.
            currentProd.Account = artAccount.Text;
        }

        #endregion

        #region CreateDialog
        private void CreateDialog(ListView modeList)
        {
            if (dialog != null)
            {
                dialog = null;
            }
            dialog = new Dialog(this);
            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            builder.SetTitle("Välj artikel");
            // The list view itself is the dialog's content, so taps go straight to ItemClicked.
            builder.SetView(modeList);
            dialog = builder.Create();
            // Back or a touch outside the dialog cancels it, which closes the screen because no
            // article was chosen.
            dialog.CancelEvent += dialog_CancelEvent;
            dialog.Show();
        }
        private void dialog_CancelEvent(object sender, EventArgs e)
        {
            // Finish also detaches this handler and disposes the dialog.
            dialog.Dismiss();
            Finish();
        }
        #endregion

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            // The same main menu is used here, so Home, Settings and Info are all offered.
            MenuInflater.Inflate(Resource.Menu.mainmenu, menu);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The base result is ignored and true is always returned, so every item counts as
            // handled here.
            base.OnOptionsItemSelected(item);

            switch (item.ItemId)
            {
                case Resource.Id.menuHome:
                    // MainActivity is started on top; this activity is not finished.
                    Intent intent = new Intent(this, typeof(MainActivity));
                    StartActivity(intent);
                    break;
                case Resource.Id.menuSettings:
                    Intent setIntent = new Intent(this, typeof(UserSettings));
                    StartActivity(setIntent);
                    break;
                case Resource.Id.menuInfo:
                    // The info lookup runs on a pool thread and is not awaited; its errors are
                    // logged inside ShowarticleInfo.
                    Task.Run(async () =>
                    {
                        await ShowarticleInfo();
                    });
                    break;
                // The action bar's up arrow goes through the same leave confirmation as the Back
                // key.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }
            return true;
        }

        #region Dialog_DatePicker from DeliveryOutProduct
        private void datumEditText_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                // Activity.ShowDialog creates the dialog through OnCreateDialog only the first
                // time for id 0 and then reuses that instance.
                ShowDialog(0);
            }
        }

        private void datumEditText_Click(object sender, EventArgs e)
        {
            ShowDialog(0);
        }
        /// <summary>
        /// The id is not checked, so every managed dialog request gets the date picker, starting on
        /// today.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            // DatePickerDialog months are zero-based, so March (3) is passed as 2.
            return new DatePickerDialog(this, HandleDateSet, DateTime.Now.Year, DateTime.Now.Month - 1, DateTime.Now.Day);
        }

        void HandleDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // Only the date part is used; the field gets the same yyyy-MM-dd form that the account
            // button parses.
            _date = e.Date;
            datumEditText.Text = _date.ToString("yyyy-MM-dd");
            // Focus moves on so the date field does not keep focus and reopen the picker through
            // FocusChange.
            artComment.RequestFocus();
        }
        #endregion

        // Show product info in inventory from DeliveryOutProduct
        private async Task ShowarticleInfo()
        {
            try
            {
                var cont = new List<ProductInfoModel>();
                // The search asks for an exact article-number match on the current article number.
                cont = await ApplicationController.GetarticleFromGalbemexProductInfoModel(artNo.Text, this, TLogArtikelsokFalt.artnr_exakt);

                var product = new ProductInfoModel();
                // With no match product is null; the booking request below would then throw, and
                // the catch only logs it.
                product = cont.FirstOrDefault();

                Intent intent = new Intent(this, typeof(ArticleInformation));
                String bookingInfo = null;

                // Booking details are fetched only when the setting is explicitly 1, and passed on
                // only when the result is not blank.
                if (OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS.HasValue)
                {
                    if (OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS.Value == 1)
                    {
                        GetArticleBookingsRequest request = new GetArticleBookingsRequest()
                        {
                            ArticleNo = product.ProdNo
                        };
                        // The access key is taken from the active server.
                        request.AccessKey = ServiceHelper.GetActiveOO4Server().AccessKey;
                        bookingInfo = await OO4Helper.GetArticleBookingDetails(request);
                        if (!String.IsNullOrWhiteSpace(bookingInfo))
                        {
                            intent.PutExtra("BookingInfo", bookingInfo);
                        }
                    }

                }

                // The article info screen receives the application name, the product and, when
                // fetched, the booking text.
                intent.PutExtra("Application", "Logistik");
                intent.PutExtra("Product", product);
                StartActivity(intent);
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the user sees no article screen and no message.
                Log.Error("GetartInfoInventory", ex.Message);
            }
        }

        /// <summary>
        /// Writes the buffer's quantity into the field. For GS1, the quantity is first recalculated
        /// from the full scanned barcode, or from the parsed one when no full barcode was stored.
        /// </summary>
        private void VerifyBCType(ScannerBuffer scannerBuffer)
        {
            if (scannerBuffer != null)
            {
                switch (scannerBuffer.BCType)
                {
                    case BCType.GS1:
                        // A synthetic scan event is built so the stored barcode goes through the
                        // same GS1 parser as a live scan.
                        BarcodeEventArgs ee = new BarcodeEventArgs()
                        {
                            Barcode = String.IsNullOrEmpty(scannerBuffer.FullScannedBarcode) ?
                            scannerBuffer.OriginalParsedBarcode :
                            scannerBuffer.FullScannedBarcode,
                            Symbology = String.Empty
                        };
                        if (BarcodeHelper.AiParserVerifyBarcode(ee, out ai))
                        {
                            AiCode acd = ai.GetAiCode();
                            // The quantity is worked out by the order helper for the current
                            // article and written with that article's number of decimals.
                            scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(
                                OrderHelper.Set_GS1_Quantity_By_Settings(acd, this.currentProd),
                                UnitHelper.NrOfDecimalsFromArticle(this.currentProd));
                        }
                        // This runs even when the stored barcode does not parse, so batch, serial
                        // and best-before still come from the buffer.
                        this.PopulateViewFromScannerBuffer(this.scannerBuffer);
                        // The field always gets the buffer's quantity, recalculated or not.
                        artQuantity.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                        break;
                    case BCType.EAN_WEIGHT:
                        // For weight barcodes the stored quantity is used unchanged.
                        artQuantity.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                        break;
                    default:
                        break;

                }
            }
        }

        /// <summary>
        /// Called for plain barcodes and for EAN_WEIGHT scans that are not EAN13.
        /// </summary>
        private void SimpleBarcode_IncreaseQuantity(BarcodeEventArgs e)
        {
            // Only a rescan of the same code adds one unit. Any other code goes into a focused
            // batch field, or otherwise a focused serial field.
            if (scannerBuffer.OriginalParsedBarcode == e.Barcode)
            {
                // Called on the scan thread; only the computed text goes to the UI thread.
                string quantity = this.IncreaseQuantityByOne();
                RunOnUiThread(() =>
                {
                    artQuantity.Text = quantity;
                    // The whole quantity is selected, so typing replaces it instead of appending.
                    artQuantity.SetSelection(0, quantity.Length);
                });
            }
            else
            {
                // serial and batchnr and bestbefore perhaps
                if (tableRowBatch.Visibility == Android.Views.ViewStates.Visible)
                {
                    if (batchNrTxt.HasFocus)
                    {
                        batchNrTxt.Text = e.Barcode;
                    }
                }
                else if (tableRowSerial.Visibility == Android.Views.ViewStates.Visible)
                {
                    if (serialNrTxt.HasFocus)
                    {
                        serialNrTxt.Text = e.Barcode;
                    }
                }
                else
                {
                    // This message appears only when neither the batch nor the serial row is
                    // shown.
                    RunOnUiThread(() => { Toast.MakeText(this, "Det är inte samma streckkod som är på artikeln", ToastLength.Short).Show(); });
                }
            }
        }

        private void EANP_VerifyAndPopulateView(BarcodeEventArgs e, EanBarcode eanScannedNow)
        {
            // The scanned EAN13 is accepted only if its article part, wrapped the same way,
            // rebuilds the stored barcode.
            if (scannerBuffer.OriginalParsedBarcode == "20" + eanScannedNow.CompositeArtno + "00000")
            {
                // The weight is added to what is already in the field. For example, 1.250 in the
                // field plus a 0.750 scan gives 2.000, at the article's number of decimals.
                decimal quantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(artQuantity.Text);
                // The weight parsed from the scan is converted to decimal before it is added.
                quantity = quantity + Convert.ToDecimal(eanScannedNow.Quantity);
                // The total is stored in the buffer as well, so OnResume's one-time apply and
                // later scans start from the same sum.
                scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(quantity, UnitHelper.NrOfDecimalsFromArticle(this.currentProd));
                RunOnUiThread(() =>
                {
                    artQuantity.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                });
            }
            else
            {
                // A mismatched article leaves the quantity unchanged.
                RunOnUiThread(() => { Toast.MakeText(this, "Det är inte samma streckkod typ som är på artikeln", ToastLength.Short).Show(); });
            }
        }

        private void GS1_VerifyExisting_ScannerBuffer(BarcodeEventArgs e, ScannerBuffer scannerBuffer)
        {
            try
            {
                // ai was set by the AiParserVerifyBarcode call in the scan handler just before
                // this method runs.
                AiCode acd = ai.GetAiCode();
                // The quantity is nullable; a scan without a quantity leaves the field as it is.
                var quantity = OrderHelper.Set_GS1_Quantity_By_Settings(acd, this.currentProd);

                // When the scan has a GTIN, it must equal the article's barcode before the
                // quantity is added. Batch, serial and best-before are only taken from scans
                // without a GTIN.
                if (!string.IsNullOrEmpty(acd.GTIN) || !string.IsNullOrEmpty(acd.GTINorContent))
                {
                    // A proper GTIN is preferred; GTINorContent is used only when no GTIN was
                    // parsed.
                    string ggtin = string.IsNullOrEmpty(acd.GTIN) ? acd.GTINorContent : acd.GTIN;

                    // The code is compared with the stored barcode; a mismatch shows a message and
                    // adds nothing.
                    if (scannerBuffer.OriginalParsedBarcode != ggtin)
                    {
                        RunOnUiThread(() => { Toast.MakeText(this, "Det är inte samma GTIN som är på artikeln", ToastLength.Short).Show(); });
                    }
                    else if (quantity.HasValue)
                    {
                        quantity = this.PopulateViewWithQuantityGS1(scannerBuffer, quantity);
                    }
                }
                else
                {
                    if (quantity.HasValue)
                    {
                        quantity = this.PopulateViewWithQuantityGS1(scannerBuffer, quantity);
                    }
                    if (!string.IsNullOrEmpty(acd.Batchnr))
                    {
                        // Each value is written only when its row is visible, so hidden rows never
                        // take scanned data.
                        if (this.tableRowBatch.Visibility == Android.Views.ViewStates.Visible)
                        {
                            this.batchNrTxt.Text = acd.Batchnr;
                        }
                    }
                    if (!string.IsNullOrEmpty(acd.Serial))
                    {
                        if (this.tableRowSerial.Visibility == Android.Views.ViewStates.Visible)
                        {
                            this.serialNrTxt.Text = acd.Serial;
                        }
                    }
                    // Best-before is preferred, and the expiry date is used only when no
                    // best-before is present.
                    string bestby = string.IsNullOrEmpty(acd.BestByDate) ? acd.ExpireDate : acd.BestByDate;
                    if (!string.IsNullOrEmpty(bestby))
                    {
                        if (this.tableRowBestBefore.Visibility == Android.Views.ViewStates.Visible)
                        {
                            // The scanned date text is reformatted through the date helper before
                            // it is shown.
                            this.bestBeforeTxt.Text = DatePickerFragment.GetDateByFormat(bestby);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Short).Show(); });
            }
        }

        /// <summary>
        /// Adds the scanned quantity to the field value and stores the total in the buffer as well,
        /// so a later resume shows the same sum.
        /// </summary>
        private decimal? PopulateViewWithQuantityGS1(ScannerBuffer scannerBuffer, decimal? quantity)
        {
            // The field text is converted with the culture helper, so the existing total is read
            // in either decimal form.
            decimal? existingQuantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(this.artQuantity.Text);
            // For example, 3 scanned plus 2 in the field gives 5; a null scanned quantity would
            // give null.
            quantity = quantity + existingQuantity;
            // Formatting with the article's number of decimals keeps the buffer text and the field
            // text identical.
            scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(quantity, UnitHelper.NrOfDecimalsFromArticle(this.currentProd));
            this.RunOnUiThread(() =>
            {
                artQuantity.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
            });
            return quantity;
        }

        private string IncreaseQuantityByOne()
        {
            double quantity = 0;
            string existingQuantity = artQuantity.Text;
            // Both separators are changed to the current culture's one before parsing. For
            // example, under a "." culture "2,5" becomes "2.5" and then 3.5. An unparsable or
            // empty field counts as 0, so the result is 1.
            if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
            {
                existingQuantity = existingQuantity.Replace(",", ".");
            }
            else
            {
                existingQuantity = existingQuantity.Replace(".", ",");
            }
            // A failed parse leaves quantity at 0.
            double.TryParse(existingQuantity, out quantity);
            quantity++;
            // The result uses the article's number of decimals, the same as the other quantity
            // paths.
            existingQuantity = SVCultureInvaraint.ToString_With_Predefinied_Decimals(quantity, UnitHelper.NrOfDecimalsFromArticle(this.currentProd));
            return existingQuantity;
        }

        private void BestBeforeTxt_Click(object sender, EventArgs e)
        {
            // Best-before uses the fragment picker, while the delivery date uses the managed date
            // dialog.
            ShowDateTimeFragment();
        }
        private void ShowDateTimeFragment()
        {
            // The callback writes the chosen date in yyyy-MM-dd form, which the DateTime.TryParse
            // in Save reads back.
            DatePickerFragment frag = DatePickerFragment.NewInstance(delegate (DateTime date)
            {
                this.bestBeforeTxt.Text = date.ToString("yyyy-MM-dd");
                // Moving focus to Save keeps the best-before field from taking later scans as
                // text.
                this.SaveBtn.RequestFocus();
            });
            // The fragment is shown with the support fragment manager under the helper's tag.
            frag.Show(SupportFragmentManager, DatePickerFragment.TAG);
        }
    }
}

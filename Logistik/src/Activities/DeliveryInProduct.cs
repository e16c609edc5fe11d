/*
 * Runs a manual goods-receipt form for one article on Android. OnCreate reads the remember flags,
 * binds the views, deserializes the candidate products and the scanner buffer from Intent extras,
 * and fills the form. The first OnResume then copies the buffered scan into the quantity and
 * tracking fields. Project, profit centre and account are picked in one shared searchable dialog
 * whose behaviour depends on _dialogType, and their text fields hold "code | name", which is split
 * back to the code before reporting or storing. Saving builds a ProductDeliveryModel from the
 * fields, reports it through InOutHelper, and on success stores it in SQLite and finishes.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using Logistik.Adapters;
using Logistik.Barcode;
using Logistik.Helpers;
using SE.DPAB.ScannerLib;
using System.Collections.Generic;
using Logistik.Models;
using Newtonsoft.Json;
using System.Linq;
using Android.Util;
using System.Threading.Tasks;
using Logistik.Controllers;
using Logistik.Models.Accounting;
using Logistik.WS;
using OO4Service;
using LogistikService;
using static Logistik.OOApplication;

namespace Logistik.Activities
{
    /// <summary>
    /// Screen for registering a manual goods receipt of one article. It gets the candidate products
    /// and the scanner buffer as JSON extras on the Intent, lets the user fill in the receipt, and
    /// sends it with ReportToGalbemexDeliveryIn. Scans after the first one raise the quantity
    /// according to the buffer's barcode type.
    /// </summary>
    [Activity(Label = "Manuell In - artikel", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class DeliveryInProduct : BarcodeActivity
    {
        /// <summary>
        /// Read-only article header. It is filled either from the single product or from the row
        /// chosen in the article dialog, and its text is copied back into the model when reporting.
        /// </summary>
        private TextView artNo;
        private TextView artName;
        private TextView artUnit;
        private TextView artComment;
        /// <summary>
        /// Editable inputs. datumEditText holds the delivery date as yyyy-MM-dd text, the exact
        /// format the account button parses to choose the account year.
        /// </summary>
        private EditText datumEditText, artPrice, artQuantity, artShipping, projectsTxt, profCenterTxt, artAccount,
            batchNrTxt, serialNrTxt, bestBeforeTxt;
        /// <summary>
        /// Set only by HandleDateSet from the date picker; every other path reads the date from
        /// datumEditText.Text.
        /// </summary>
        private DateTime _date;
        private Button SaveBtn, CancelBtn;
        /// <summary>
        /// Candidates deserialized from the "ProductsDelivery" extra. With more than one entry, the
        /// user must choose one in the article dialog before the form is filled.
        /// </summary>
        private List<ProductDeliveryModel> products;
        /// <summary>
        /// Rows (ProdNo, ProdName, empty) shown in the article dialog, built in the same order as
        /// products. ArticleItemClicked indexes this list by click position, so its order must
        /// match the adapter's.
        /// </summary>
        private List<Tuple<string, string, string>> items;
        private Dialog _articleDialog;
        /// <summary>
        /// Built fresh on every report attempt from the form fields, then written to SQLite after a
        /// successful report.
        /// </summary>
        private ProductDeliveryModel productToReport;
        /// <summary>
        /// The chosen article. Its decimal count formats every quantity, and it is passed to the
        /// GS1 quantity rule. It stays null until PopulateView finds a single product or the user
        /// picks a row.
        /// </summary>
        private ProductDeliveryModel currentProd;
        /// <summary>
        /// The scan that opened the screen, read from the "ScannerBuffer" extra. Its BCType decides
        /// how later scans are handled, and its QUANTITY item is rewritten with the running total
        /// after each added scan.
        /// </summary>
        private ScannerBuffer scannerBuffer;
        /// <summary>
        /// Out results of the BarcodeHelper verify calls. ai is read by
        /// GS1_VerifyExisting_ScannerBuffer, so it must come from the verify call made just before
        /// for the same scan.
        /// </summary>
        private EANParser ep;
        private AiParser ai;
        private Button _DeliveryInSelectAccountButton;

        private Button projectsBtn, profitCenterBtn;
        private TableRow tableRowBatch, tableRowSerial, tableRowBestBefore;

        /// <summary>
        /// Accounts for the year of the delivery date, captured when the account dialog opens. The
        /// dialog's preselection and its search filter both read this list, so it must be set
        /// before the account dialog is created.
        /// </summary>
        private List<AccountModel> currentAccountModel;
        /// <summary>
        /// Read once in OnCreate. Each flag controls both whether its field is prefilled from
        /// preferences and whether it is written back after a save.
        /// </summary>
        private bool _rememberProject;
        private bool _rememberProfitCentre;
        private bool _rememberComments;
        private bool _rememberAccount;
        /// <summary>
        /// Guard against repeated saves. Each click adds one, a report is sent only while the count
        /// is at most 1, and every failure path resets it to 0 so the user can try again.
        /// </summary>
        private int nr_of_clicks_count;
        /// <summary>
        /// Set on the first OnResume so the buffered scan is applied once and later resumes do not
        /// overwrite what the user typed.
        /// </summary>
        private bool _scannerBufferApplied;
        private ListView modeList;
        /// <summary>
        /// Holds whichever dialog was created last: the leave-confirmation alert or the project,
        /// profit-centre or account picker. StayOnThisActivity, the picker handlers and Finish all
        /// act on this one reference.
        /// </summary>
        private Dialog myDialog;
        /// <summary>
        /// Tells the shared picker which list it shows. The item-click handler and the filter
        /// switch on it, so Create_Project_ProfitCenter_Dialog sets it before anything else.
        /// </summary>
        private Defs.DialogType _dialogType;
        private ListView listViewDialog;
        /// <summary>
        /// The filtered rows last given to the picker adapter.
        /// </summary>
        private List<Tuple<string, string, string, string>> DialogItems;
        private SearchView searchView;
        /// <summary>
        /// Set from the picker row the user chose. The report itself reads the text fields, not
        /// these objects.
        /// </summary>
        private TProject currentProject;
        private TProfitCentre currentProfitCenter;
        private AccountModel currentAccount;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Window features must be requested before SetContentView, so this call has to stay
            // above the layout inflation.
            RequestWindowFeature(WindowFeatures.ActionBar);

            //Recall settings here
            var _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // Defaults when nothing is stored: project and profit centre are remembered, comments
            // and account are not.
            _rememberProject = _prefs.GetBoolean("ManualDeliveryIn_RememberProject", true);
            _rememberProfitCentre = _prefs.GetBoolean("ManualDeliveryIn_RememberProfitCentre", true);
            _rememberComments = _prefs.GetBoolean("ManualDeliveryIn_RememberComments", false);
            _rememberAccount = _prefs.GetBoolean("ManualDeliveryIn_RememberAccount", false);

            SetContentView(Resource.Layout.DeliveryInProduct);
            ActionBar.NavigationMode = ActionBarNavigationMode.Standard;
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SaveBtn = FindViewById<Button>(Resource.Id.SaveBtn);
            CancelBtn = FindViewById<Button>(Resource.Id.CancelBtn);

            artNo = FindViewById<TextView>(Resource.Id.deliveryInProductNoTextView);
            artName = FindViewById<TextView>(Resource.Id.deliveryInProductNameTextView);
            artPrice = FindViewById<EditText>(Resource.Id.deliveryInProductPriceTextView);
            artUnit = FindViewById<TextView>(Resource.Id.deliveryInProductUnitTextView);
            artQuantity = FindViewById<EditText>(Resource.Id.deliveryInProductQuantityTextView);
            artShipping = FindViewById<EditText>(Resource.Id.deliveryInProductShippingTextView);
            artComment = FindViewById<EditText>(Resource.Id.deliveryInProductCommentTextView);
            artAccount = FindViewById<EditText>(Resource.Id.deliveryInProductAccountTextView);
            projectsTxt = FindViewById<EditText>(Resource.Id.deliveryInProjectsTxt);
            profCenterTxt = FindViewById<EditText>(Resource.Id.deliveryInProfitCenterTxt);
            datumEditText = FindViewById<EditText>(Resource.Id.deliveryInProductCreateDateTextView);
            _DeliveryInSelectAccountButton = FindViewById<Button>(Resource.Id.DeliveryInSelectAccountButton);

            projectsBtn = FindViewById<Button>(Resource.Id.deliveryInProjectsBtn);
            profitCenterBtn = FindViewById<Button>(Resource.Id.deliveryInProfCenterBtn);
            batchNrTxt = FindViewById<EditText>(Resource.Id.deliveryIn_emp_batchnr);
            serialNrTxt = FindViewById<EditText>(Resource.Id.deliveryIn_serialNr);
            bestBeforeTxt = FindViewById<EditText>(Resource.Id.deliveryIn_bestBefore);

            tableRowBatch = FindViewById<TableRow>(Resource.Id.deliveryIn_rowBatchNr);
            tableRowSerial = FindViewById<TableRow>(Resource.Id.deliveryIn_rowSerialNr);
            tableRowBestBefore = FindViewById<TableRow>(Resource.Id.deliveryIn_rowBestBefore);

            // Defaults the delivery date to today, in the same yyyy-MM-dd format that
            // HandleDateSet writes and the account button parses.
            datumEditText.ClearFocus();
            datumEditText.Text = DateTime.Now.ToString("yyyy-MM-dd");

            // The picker opens both on a click and when the field gains focus, so moving focus
            // into the field also opens it.
            datumEditText.Click += datumEditText_Click;
            datumEditText.FocusChange += datumEditText_FocusChange;
            SaveBtn.Click += SaveBtn_Click;
            CancelBtn.Click += CancelBtn_Click;

            // OnBarcode is raised by the BarcodeActivity base for each scan while this screen is
            // active. Finish unhooks it again.
            OnBarcode += DeliveryInProduct_OnBarcode;
            projectsBtn.Click += ProjectBtn_Click;
            profitCenterBtn.Click += ProfitCenterBtn_Click;
            bestBeforeTxt.Click += BestBeforeTxt_Click;
            _DeliveryInSelectAccountButton.Click += _DeliveryInSelectAccountButton_Click;

            products = new List<ProductDeliveryModel>();

            // ISO date handling is applied to the product list only; the scanner buffer is
            // deserialized with default settings.
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.DateFormatHandling = DateFormatHandling.IsoDateFormat;

            products = JsonConvert.DeserializeObject<List<ProductDeliveryModel>>(Intent.GetStringExtra("ProductsDelivery"), settings);

            scannerBuffer = JsonConvert.DeserializeObject<ScannerBuffer>(Intent.GetStringExtra("ScannerBuffer"));

            // PopulateView runs here, before OnResume, so a single product has already set
            // currentProd when VerifyBCType formats the buffered quantity with its decimals.
            // Preferences are applied after the product so remembered values are not overwritten.
            PopulateView(products);
            SetVisibilityBatchSerialBestBeforeFromSettings();
            Populate_Project_ProfitCenter_Pref(_prefs);
            PopulatecommentFieldFromHistory(_prefs);
            PopulateAccountFromHistory(_prefs);

        }

        /// <summary>
        /// Click on resultatenhets 
        /// </summary>
        private void ProfitCenterBtn_Click(object sender, EventArgs e)
        {
            // Rows are (label, code, label, name). The adapter and the item-click handler read
            // Item2 as the code and Item4 as the name. Any exception here is swallowed without a
            // message.
            try
            {
                List<Tuple<string, string, string, string>> items = new List<Tuple<string, string, string, string>>();
                if (Globals.Instance.ServerGeneralSettings.ListProfitCenter != null)
                {
                    foreach (var item in Globals.Instance.ServerGeneralSettings.ListProfitCenter)
                    {
                        items.Add(new Tuple<string, string, string, string>("Resultatenhet: ", item.Code, "Namn: ", item.Name));
                    }
                    Create_Project_ProfitCenter_Dialog(items, Defs.DialogType.profitcenter);
                }
                else
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.noprofitcenterinfolog), ToastLength.Long).Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Andra för Projektkod 
        /// </summary>
        private void ProjectBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Same row shape as the profit-centre list: Item2 is the project code and Item4
                // the name, so the picker handlers can read either list the same way.
                List<Tuple<string, string, string, string>> items = new List<Tuple<string, string, string, string>>();
                if (Globals.Instance.ServerGeneralSettings.ListProjects != null)
                {
                    foreach (var item in Globals.Instance.ServerGeneralSettings.ListProjects)
                    {
                        items.Add(new Tuple<string, string, string, string>("Projektnr: ", item.Code, "Projektnamn: ", item.Name));
                    }
                    Create_Project_ProfitCenter_Dialog(items, Defs.DialogType.project);
                }
                else
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.noprojectinfolog), ToastLength.Long).Show();
                }
            }
            catch (Exception)
            {
            }
        }

        private void PopulateAccountFromHistory(ISharedPreferences prefs)
        {
            if (_rememberAccount)
            {
                // A null from GetString becomes empty, and the stored code is uppercased before
                // display. A blank value leaves the field as the layout defines it.
                var lastAccount = (prefs.GetString("ManualDeliveryIn_LastAccount", string.Empty) ?? string.Empty).ToUpper();
                if (!string.IsNullOrWhiteSpace(lastAccount))
                {
                    artAccount.Text = lastAccount;
                }
            }
        }

        /// <summary>
        /// Click på konto för att få listan. 
        /// </summary>
        private void _DeliveryInSelectAccountButton_Click(object sender, EventArgs e)
        {
            var list = new ListView(this);
            // The account plan depends on the year, which comes from the delivery date field. A
            // blank field, or text that does not parse as yyyy-MM-dd, such as "abc", falls back to
            // today because the parse error is ignored.
            var selectYearString = datumEditText.Text;
            DateTime selectYear = DateTime.Today;

            if (!string.IsNullOrWhiteSpace(selectYearString))
            {
                try
                {
                    selectYear = DateTime.ParseExact(selectYearString, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
                }
                catch { }
            }

            // Without a year id for that date, only a toast is shown and no dialog opens.
            if (Globals.Instance.AccountPlanModel.GetYearId(selectYear) == null)
            {
                this.RunOnUiThread(() =>
                {
                    Toast.MakeText(
                        this,
                        "Inget konto finns för angivet år",
                        ToastLength.Short
                    ).Show();
                });
                return;
            }

            var accountList = Globals.Instance.AccountPlanModel.GetAccountsForYear(selectYear, true);
            if (accountList != null)
            {
                // Kept before the count check so that preselection and filtering in the dialog use
                // the same list and order as the rows built below.
                currentAccountModel = accountList.ToList();
                try
                {
                    List<Tuple<string, string, string, string>> items = new List<Tuple<string, string, string, string>>();
                    if (accountList.Count() > 0)
                    {
                        foreach (AccountModel item in accountList)
                        {
                            items.Add(new Tuple<string, string, string, string>("Konto: ", item.Code, "Benämning: ", item.Name));
                        }

                        Create_Project_ProfitCenter_Dialog(items, Defs.DialogType.account);

                    }
                    else
                    {
                        Toast.MakeText(this, "Inget konto finns för angivet år", ToastLength.Long).Show();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Fills the comment field from the last saved comment when comments are remembered and the
        /// stored text is not blank.
        /// </summary>
        private void PopulatecommentFieldFromHistory(ISharedPreferences prefs)
        {

            if (_rememberComments)
            {
                var lastComment = prefs.GetString("ManualDeliveryIn_LastComment", string.Empty);
                if (!string.IsNullOrWhiteSpace(lastComment))
                {
                    RunOnUiThread(() =>
                    {
                        artComment.Text = lastComment;
                    });
                }
            }
        }

        private void DeliveryInProduct_OnBarcode(object sender, BarcodeEventArgs e)
        {
            try
            {
                // Without a scanner buffer there is nothing to compare with, so scans are ignored.
                if (scannerBuffer != null)
                {
                    switch (scannerBuffer.BCType)
                    {
                        // GS1 scans are handled only when the AI parser accepts them. A scan it
                        // rejects is dropped without a message, unlike the EAN case below.
                        case BCType.GS1:
                            if (BarcodeHelper.AiParserVerifyBarcode(e, out ai))
                            {
                                GS1_VerifyExisting_ScannerBuffer(e, scannerBuffer);
                            }
                            break;
                        // For EAN_WEIGHT, a weight barcode adds its weight to the quantity, and
                        // any other parsed EAN is treated as a plain scan that adds one. A barcode
                        // the EAN parser rejects shows a toast.
                        case BCType.EAN_WEIGHT:
                            if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out ep))
                            {
                                var eanScannedNow = ep.GetBarcode(e.Barcode);
                                if (eanScannedNow.TypeOfBarcode == EanBarcode.BarcodeType.Weight)
                                {
                                    EANP_VerifyAndPopulateView(e, eanScannedNow);
                                }
                                else
                                {
                                    SimpleBarcode_IncreaseQuantity(e);
                                }
                            }
                            else
                            {
                                this.RunOnUiThread(() =>
                                {
                                    Toast.MakeText(this, "Det är inte samma streckkod typ som är på artikeln", ToastLength.Short).Show();
                                });
                            }
                            break;
                        // Every other barcode type is compared as raw text with the original
                        // barcode.
                        default:
                            SimpleBarcode_IncreaseQuantity(e);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error while updating shows its message and leaves the quantity as it was.
                Toast.MakeText(this, "Misslyckades att uppdatera antal: " + ex.Message, ToastLength.Short).Show();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            // This runs on the first resume only. For GS1, the quantity is
            // recomputed from the buffered barcode and overwrites the quantity field. The full
            // scanned barcode is preferred, and the original parsed one is used when the full one
            // is empty.
            if (!_scannerBufferApplied)
            {
                _scannerBufferApplied = true;
                // VerifyBCType needs the bound views and currentProd from OnCreate, which is why
                // it runs from OnResume and not earlier.
                VerifyBCType(scannerBuffer);
            }
        }

        public override void Finish()
        {
            // Handlers are unhooked and dialogs disposed before base.Finish. An exception in this
            // cleanup is swallowed, so base.Finish still runs. Finish is reached from Cancel,
            // Leave, cancelling the article dialog, and a successful save.
            try
            {
                if (modeList != null)
                {
                    modeList.ItemClick -= ArticleItemClicked;
                }

                if (_articleDialog != null)
                {
                    _articleDialog.CancelEvent -= dialog_CancelEvent;
                    _articleDialog.Dispose();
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
                }

                if (myDialog != null)
                {
                    myDialog.Dispose();
                }

                SaveBtn.Click -= SaveBtn_Click;
                CancelBtn.Click -= CancelBtn_Click;
                projectsBtn.Click -= ProjectBtn_Click;
                profitCenterBtn.Click -= ProfitCenterBtn_Click;
                _DeliveryInSelectAccountButton.Click -= _DeliveryInSelectAccountButton_Click;
                bestBeforeTxt.Click -= BestBeforeTxt_Click;
                OnBarcode -= DeliveryInProduct_OnBarcode;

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

        public override void OnBackPressed()
        {
            // Back does not close the screen directly; it asks for confirmation first. The Home
            // button in the action bar is routed here as well.
            CreateInfoDialog();
        }

        private void CreateInfoDialog()
        {
            myDialog = new Dialog(this);
            var alert = new AlertDialog.Builder(this);

            alert.SetTitle("Info");
            alert.SetMessage("Vill du lämna aktiviteten?");
            // The positive button keeps the user on the screen and the negative button leaves.
            alert.SetPositiveButton("Stanna kvar", StayOnThisActivity);
            alert.SetNegativeButton("Lämna", LeaveThisActivity);

            myDialog = alert.Create();
            myDialog.Show();
        }

        private void StayOnThisActivity(object sender, DialogClickEventArgs e)
        {
            myDialog.Dismiss();
        }

        /// <summary>
        /// Dismisses the confirmation dialog if one exists, then closes the activity through the
        /// overriding Finish so its cleanup runs.
        /// </summary>
        private void LeaveThisActivity(object sender, DialogClickEventArgs e)
        {
            if (myDialog != null)
            {
                myDialog.Dismiss();
            }
            Finish();
        }

        private void Populate_Project_ProfitCenter_Pref(ISharedPreferences _prefs)
        {
            // Stored codes are uppercased and compared with uppercased list codes, so a stored
            // "p12" matches a code "P12" or "p12". A null code in the list is treated as empty.
            var defproj = (_prefs.GetString("ManualDeliveryIn_LastProject", string.Empty) ?? string.Empty).ToUpper();
            var defprofit = (_prefs.GetString("ManualDeliveryIn_LastProfitCentre", string.Empty) ?? string.Empty).ToUpper();
            // These lists are checked for null here, as in the button handlers.
            if (Globals.Instance.ServerGeneralSettings.ListProjects != null && Globals.Instance.ServerGeneralSettings.ListProjects.Count > 0)
            {
                var listproj = Globals.Instance.ServerGeneralSettings.ListProjects;
                // When remembering is on but the stored code no longer exists in the list, the
                // field is cleared. When remembering is off, the field is left untouched.
                if (_rememberProject)
                {
                    var project = listproj.Where(q => (q.Code ?? string.Empty).ToUpper() == defproj).FirstOrDefault();
                    if (project != null && !string.IsNullOrEmpty(project.Code))
                    {
                        projectsTxt.Text = project.Code + " | " + project.Name;
                    }
                    else
                    {
                        projectsTxt.Text = "";
                    }
                }
            }
            if (Globals.Instance.ServerGeneralSettings.ListProfitCenter != null && Globals.Instance.ServerGeneralSettings.ListProfitCenter.Count > 0)
            {
                // The profit-centre list follows the same rules as the project list: uppercase
                // comparison with the stored code, and the field is cleared when remembering is on
                // but nothing matches.
                var listprofit = Globals.Instance.ServerGeneralSettings.ListProfitCenter.ToList();
                if (_rememberProfitCentre)
                {
                    var profit = listprofit.Where(q => (q.Code ?? string.Empty).ToUpper() == defprofit).FirstOrDefault();
                    if (profit != null && !string.IsNullOrEmpty(profit.Code))
                    {
                        profCenterTxt.Text = profit.Code + " | " + profit.Name;
                    }
                    else
                    {
                        profCenterTxt.Text = "";
                    }
                }
            }
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            Finish();
        }

        private async void SaveBtn_Click(object sender, EventArgs e)
        {
            // The count rises before the await, so a second tap while the first report is still
            // running sees 2 and only plays the fail sound. StoreValuesTilNextTime runs after the
            // report whatever its outcome.
            nr_of_clicks_count++;
            await ReportToGalbemexDeliveryIn();
            StoreValuesTilNextTime();
        }

        /// <summary>
        /// Stores the chosen project, profit centre, comment and account for the next operation,
        /// depending on which of them are set to be remembered.
        /// </summary>
        private void StoreValuesTilNextTime()
        {

            var projectsTxtText = "";
            var profCenterTxtText = "";
            var accountTxtText = "";
            if (!string.IsNullOrEmpty(projectsTxt.Text))
            {
                // The fields hold "code | name", so the text before the first "|" is the code,
                // e.g. "P12 | Main" becomes "P12". A value without "|", such as an account
                // restored from preferences, is kept whole.
                projectsTxtText = projectsTxt.Text.Split("|")[0].Trim();
            }

            if (!string.IsNullOrEmpty(profCenterTxt.Text))
            {
                profCenterTxtText = profCenterTxt.Text.Split("|")[0].Trim();
            }

            if (!string.IsNullOrEmpty(artAccount.Text))
            {
                accountTxtText = artAccount.Text.Split("|")[0].Trim();
            }

            // The comment is stored as typed, not split, because it never holds the "code | name"
            // form.
            var commentText = artComment.Text ?? string.Empty;

            var _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var editor = _prefs.Edit();
            if (_rememberProject)
            {
                editor.PutString("ManualDeliveryIn_LastProject", projectsTxtText ?? string.Empty);
            }
            if (_rememberProfitCentre)
            {
                editor.PutString("ManualDeliveryIn_LastProfitCentre", profCenterTxtText ?? string.Empty);
            }
            if (_rememberComments)
            {
                editor.PutString("ManualDeliveryIn_LastComment", commentText ?? string.Empty);
            }
            if (_rememberAccount)
            {
                editor.PutString("ManualDeliveryIn_LastAccount", accountTxtText ?? string.Empty);
            }

            // Commit writes synchronously, so the values are stored before this handler returns.
            editor.Commit();
        }

        private async Task ReportToGalbemexDeliveryIn()
        {
            try
            {
                // Only the first click in a series reports. Later clicks fall through to the fail
                // sound until a failure resets the counter.
                if (nr_of_clicks_count <= 1)
                {
                    // An empty quantity reports nothing: it shows a toast and resets the guard.
                    // Text that is present but not numeric still goes through ConvertToDouble.
                    if (!string.IsNullOrEmpty(artQuantity.Text))
                    {
                        var project = "";
                        var profCenter = "";
                        var account = "";
                        if (!string.IsNullOrEmpty(projectsTxt.Text))
                        {
                            // Project, profit centre and account are reduced to their code part in
                            // the same way as when storing preferences, so the model gets "P12"
                            // and not the display text.
                            project = projectsTxt.Text.Split("|")[0].Trim();
                        }

                        if (!string.IsNullOrEmpty(profCenterTxt.Text))
                        {
                            profCenter = profCenterTxt.Text.Split("|")[0].Trim();
                        }

                        if (!string.IsNullOrEmpty(artAccount.Text))
                        {
                            account = artAccount.Text.Split("|")[0].Trim();
                        }

                        productToReport = new ProductDeliveryModel();
                        productToReport.ProdNo = artNo.Text;
                        productToReport.ProdName = artName.Text;
                        productToReport.DateDelivery = datumEditText.Text;
                        productToReport.Unit = artUnit.Text;
                        productToReport.Quantity = SVCultureInvaraint.ConvertToDouble(artQuantity.Text);
                        productToReport.Price = SVCultureInvaraint.ConvertToDouble(artPrice.Text);
                        productToReport.ShippingPrice = SVCultureInvaraint.ConvertToDouble(artShipping.Text);
                        productToReport.Comment = artComment.Text;
                        productToReport.Account = account;
                        productToReport.Resenh = profCenter;
                        productToReport.Project = project;
                        productToReport.BatchNr = batchNrTxt.Text;
                        productToReport.SerialNr = serialNrTxt.Text;
                        // Best-before is parsed with DateTime.TryParse in the current culture and
                        // assigned only when parsing succeeds; otherwise the model's BestBefore is
                        // not assigned.
                        if(DateTime.TryParse(bestBeforeTxt.Text, out DateTime parsedBestBefore)){
                            productToReport.BestBefore = parsedBestBefore;
                        }

                        // The await can continue off the UI thread, which is why the result is
                        // handled inside RunOnUiThread below.
                        var response = await InOutHelper.ReportDeliveryIn(productToReport);

                        RunOnUiThread(() =>
                        {
                            // On success the report is also saved locally in SQLite and the screen
                            // closes. On failure the server's error message is shown and the guard
                            // is reset so Save can be tapped again.
                            if (response.State == OperationStateType.SUCCESSFUL)
                            {
                                Toast.MakeText(this, "Inleverans OK", ToastLength.Long).Show();
                                SQLiteController.ReportDeliveryInSQLite(productToReport);
                                Finish();
                            }
                            else
                            {
                                Toast.MakeText(this, $"Inleverans misslyckades: \r\n{response.ErrorMessage} ", ToastLength.Short).Show();
                                nr_of_clicks_count = 0;
                            }
                        });
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Inget antal har angivits.", ToastLength.Short).Show();
                            nr_of_clicks_count = 0;
                        });
                    }
                }
                else
                {
                    // A repeated save click while a report is in progress only plays the fail
                    // sound.
                    PlaySoundFail();
                }
            }
            catch (Exception ex)
            {
                // Any exception while building or sending the report is shown and logged, and the
                // guard is reset.
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Misslyckades:\r\n" + ex.Message, ToastLength.Short).Show();
                    Log.Error("ReportDeliveryInEx", ex.Message);
                    nr_of_clicks_count = 0;
                });
            }
        }

        private void PopulateView(List<ProductDeliveryModel> products)
        {
            // An empty product list leaves the form blank and opens no dialog.
            if (products.Count > 0)
            {
                items = new List<Tuple<string, string, string>>();

                modeList = new ListView(this);

                // With several products the form stays empty until the user chooses a row in the
                // article dialog. Cancelling that dialog closes the screen.
                if (products.Count > 1)
                {
                    foreach (ProductDeliveryModel prod in products)
                    {
                        items.Add(new Tuple<string, string, string>(prod.ProdNo, prod.ProdName, string.Empty));
                    }

                    if (modeList.Adapter == null)
                    {
                        modeList.Adapter = new InventoryAdapter(this, items);
                    }
                    else
                    {
                        var adapter = modeList.Adapter as InventoryAdapter;
                        adapter.DataSource = items;
                    }

                    RunOnUiThread(() =>
                    {
                        CreateArticleDialog(modeList);
                    });

                    // The click handler is attached to the list once, when it is created here;
                    // Finish detaches it.
                    modeList.ItemClick += ArticleItemClicked;
                }
                else
                {
                    // A single product fills the form directly, with price and shipping formatted
                    // to two decimals, and becomes currentProd.
                    currentProd = products.FirstOrDefault();

                    artNo.Text = currentProd.ProdNo;
                    artName.Text = currentProd.ProdName;
                    artPrice.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(currentProd.Price, 2);
                    artShipping.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(currentProd.ShippingPrice, 2);
                    artUnit.Text = currentProd.Unit;
                }
            }
        }

        private void PopulateViewFromScannerBuffer(ScannerBuffer scannerBuffer)
        {
            try
            {
                // Only GS1 buffers carry batch, serial and best-before values to copy. Other
                // buffer types leave these fields alone.
                if (scannerBuffer != null && scannerBuffer.BCType == BCType.GS1)
                {
                    // With server settings, each value is copied only when that field is enabled
                    // (setting equal to 1) and the buffer value is not empty. Without settings,
                    // every non-empty value is copied.
                    if (Globals.Instance.ServerGeneralSettings.LogistikSettings != null)
                    {
                        if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.BATCHNR].Value) && Globals.Instance.ServerGeneralSettings.LogistikSettings.ManualDeliveryIn.UseBatchNr == 1)
                        {
                            batchNrTxt.Text = scannerBuffer.Items[DataType.BATCHNR].Value;
                        }

                        if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.SERIALNR].Value) && Globals.Instance.ServerGeneralSettings.LogistikSettings.ManualDeliveryIn.UseSerialNr == 1)
                        {
                            serialNrTxt.Text = scannerBuffer.Items[DataType.SERIALNR].Value;
                        }

                        if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.BESTBEFORE].Value) && Globals.Instance.ServerGeneralSettings.LogistikSettings.ManualDeliveryIn.UseBestBefore == 1)
                        {
                            bestBeforeTxt.Text = scannerBuffer.Items[DataType.BESTBEFORE].Value;
                        }
                    }
                    else
                    {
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
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });
            }
        }

        private async void SetVisibilityBatchSerialBestBeforeFromSettings()
        {
            try
            {
                // Each tracking row is shown only when its setting equals 1 and is hidden (Gone)
                // otherwise. Scan handling checks these visibilities before writing batch, serial
                // or best-before.
                if (Globals.Instance.ServerGeneralSettings.LogistikSettings != null)
                {
                    if (Globals.Instance.ServerGeneralSettings.LogistikSettings.ManualDeliveryIn.UseBatchNr == 1)
                    {
                        tableRowBatch.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        tableRowBatch.Visibility = ViewStates.Gone;
                    }

                    if (Globals.Instance.ServerGeneralSettings.LogistikSettings.ManualDeliveryIn.UseSerialNr == 1)
                    {
                        tableRowSerial.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        tableRowSerial.Visibility = ViewStates.Gone;
                    }

                    if (Globals.Instance.ServerGeneralSettings.LogistikSettings.ManualDeliveryIn.UseBestBefore == 1)
                    {
                        tableRowBestBefore.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        tableRowBestBefore.Visibility = ViewStates.Gone;
                    }
                }
                else
                {
                    // Without settings, they are fetched but the rows are not changed in this
                    // call, so they keep the layout's visibility.
                    await SettingsHelper.GetLogistikSettings();
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });
            }
        }

        private void VerifyBCType(ScannerBuffer scannerBuffer)
        {
            if (scannerBuffer != null)
            {
                switch (scannerBuffer.BCType)
                {
                    case BCType.GS1:
                        // The full scanned barcode is parsed when present, otherwise the original
                        // parsed one. If parsing fails, the buffer keeps its own QUANTITY value,
                        // which is still copied into the quantity field below.
                        if (BarcodeHelper.AiParserVerifyBarcode(new BarcodeEventArgs { Barcode = string.IsNullOrEmpty(scannerBuffer.FullScannedBarcode) ? scannerBuffer.OriginalParsedBarcode : scannerBuffer.FullScannedBarcode, Symbology = string.Empty }, out ai))
                        {
                            var aiCode = ai.GetAiCode();
                            // The quantity comes from the GS1 AI codes through the settings rule
                            // for currentProd and is formatted with the article's decimal count.
                            scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(OrderHelper.Set_GS1_Quantity_By_Settings(aiCode, currentProd), UnitHelper.NrOfDecimalsFromArticle(currentProd));
                        }
                        PopulateViewFromScannerBuffer(scannerBuffer);
                        artQuantity.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                        break;
                    // A weight buffer already holds its quantity, so it is copied as it is. Other
                    // buffer types leave the quantity field empty.
                    case BCType.EAN_WEIGHT:
                        artQuantity.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                        break;
                    default:
                        break;
                }
            }
        }

        private void ArticleItemClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Position indexes items, which was built in the same order as products, so the
            // product is then found again by its number.
            var item = items[e.Position];
            artNo.Text = item.Item1;
            artName.Text = item.Item2;
            var prod = products.Where(x => x.ProdNo == item.Item1).FirstOrDefault();

            // The picked product's price and shipping use plain ToString, not the two-decimal
            // formatting used for a single product.
            artPrice.Text = prod.Price.ToString();
            artShipping.Text = prod.ShippingPrice.ToString();

            artUnit.Text = prod.Unit;

            // currentProd becomes a new model holding only the values copied below from the form.
            // It is not the object from products, so fields not copied here are not carried over.
            currentProd = new ProductDeliveryModel();

            currentProd.ProdNo = artNo.Text;
            currentProd.ProdName = artName.Text;
            currentProd.DateDelivery = datumEditText.Text;
            currentProd.Unit = artUnit.Text;
            currentProd.Quantity = SVCultureInvaraint.ConvertToDouble(artQuantity.Text);
            currentProd.Price = SVCultureInvaraint.ConvertToDouble(artPrice.Text);
            currentProd.ShippingPrice = SVCultureInvaraint.ConvertToDouble(artShipping.Text);
            currentProd.Comment = artComment.Text;
            currentProd.Account = artAccount.Text;

            _articleDialog.Dismiss();
        }

        private void CreateArticleDialog(ListView modeList)
        {
            // The article dialog is rebuilt each time. A previous dialog reference is replaced and
            // not reused.
            if (_articleDialog != null)
            {
                _articleDialog = null;
            }

            _articleDialog = new Dialog(this);
            var alert = new AlertDialog.Builder(this);

            alert.SetTitle("Välj artikel");
            alert.SetView(modeList);

            _articleDialog = alert.Create();
            // Cancelling this dialog closes the whole screen, because the form is not usable
            // without a chosen article.
            _articleDialog.CancelEvent += dialog_CancelEvent;
            _articleDialog.Show();
        }

        private void Create_Project_ProfitCenter_Dialog(List<Tuple<string, string, string, string>> items, Defs.DialogType dialogT)
        {
            // Set first because the handlers attached below, and the filter, read _dialogType to
            // know which list is shown.
            _dialogType = dialogT;

            if (myDialog != null)
            {
                myDialog = null;
            }
            myDialog = new Dialog(this);
            myDialog.SetContentView(Resource.Layout.Project_ProfitCenter_Dialog);
            myDialog.SetCancelable(true);

            //Views for Projects AND ProfitCenters
            searchView = myDialog.FindViewById<SearchView>(Resource.Id.activity_searchView);
            // The search box opens expanded so the user can type a filter at once.
            searchView.OnActionViewExpanded();
            searchView.FocusableInTouchMode = true;

            listViewDialog = myDialog.FindViewById<ListView>(Resource.Id.lvq);
            // The adapter starts with the full list. Filtering later replaces its DataSource.
            listViewDialog.Adapter = new Project_ProfCenter_Adapter(this, items);
            listViewDialog.ItemClick += ListView_Projects_ProfitCenter_ItemClick;

            if (_dialogType == Defs.DialogType.project)
            {
                myDialog.SetTitle(Resources.GetString(Resource.String.AddProjectCode));
                var projectTextIsEmpty = System.String.IsNullOrEmpty(projectsTxt.Text);
                // When the field already has a value, its code part is looked up so the list
                // scrolls to and selects that row. The index is valid because the rows were built
                // by iterating the same list in order.
                if (!projectTextIsEmpty)
                {
                    string[] projectStrArray = projectsTxt.Text.Split("|");
                    var proj = projectStrArray[0].Trim();
                    if (Globals.Instance.ServerGeneralSettings.ListProjects != null
                    && Globals.Instance.ServerGeneralSettings.ListProjects.Count > 0)
                    {
                        // Here the list code is trimmed and uppercased but the field's code is
                        // not, so only a code already in uppercase matches. When nothing matches,
                        // IndexOf returns -1.
                        var project = Globals.Instance.ServerGeneralSettings.ListProjects.Where(x => x.Code.Trim().ToUpper() == proj).FirstOrDefault();

                        var indexOfProject = Globals.Instance.ServerGeneralSettings.ListProjects.IndexOf(project);

                        listViewDialog.SmoothScrollToPosition(indexOfProject);
                        listViewDialog.SetSelection(indexOfProject);
                    }
                }
            }
            else if (_dialogType == Defs.DialogType.profitcenter)
            {
                myDialog.SetTitle(Resources.GetString(Resource.String.AddProfitCentreCode));
                var profitTextIsEmpty = System.String.IsNullOrEmpty(profCenterTxt.Text);
                if (!profitTextIsEmpty)
                {
                    string[] profitStrArray = profCenterTxt.Text.Split("|");
                    var profitC = profitStrArray[0].Trim();
                    if (Globals.Instance.ServerGeneralSettings.ListProfitCenter != null
                    && Globals.Instance.ServerGeneralSettings.ListProfitCenter.Count > 0)
                    {
                        // For profit centres both sides are uppercased, so matching ignores case.
                        // List codes are not trimmed here.
                        var profitCenter = Globals.Instance.ServerGeneralSettings.ListProfitCenter.Where(x => x.Code.ToUpper() == profitC.ToUpper()).FirstOrDefault();

                        var indexOfProfitCenter = Globals.Instance.ServerGeneralSettings.ListProfitCenter.IndexOf(profitCenter);

                        listViewDialog.SmoothScrollToPosition(indexOfProfitCenter);
                        listViewDialog.SetSelection(indexOfProfitCenter);
                    }
                }
            }
            else if (_dialogType == Defs.DialogType.account)
            {
                myDialog.SetTitle(Resources.GetString(Resource.String.AddAccountCode));
                var accountTextIsEmpty = System.String.IsNullOrEmpty(artAccount.Text);
                if (!accountTextIsEmpty)
                {
                    string[] accountStrArray = artAccount.Text.Split("|");
                    var account = accountStrArray[0].Trim();
                    if (currentAccountModel != null
                    && currentAccountModel.Count > 0)
                    {
                        // Accounts are matched in the year list captured by the account button,
                        // whose order is the same as the dialog rows.
                        var tmpAccount = currentAccountModel.Where(x => x.Code.Trim().ToUpper() == account).FirstOrDefault();

                        var indexOfAccount = currentAccountModel.IndexOf(tmpAccount);

                        listViewDialog.SmoothScrollToPosition(indexOfAccount);
                        listViewDialog.SetSelection(indexOfAccount);
                    }

                }
            }

            // Search handlers are attached each time a picker is created, and detached in Finish.
            searchView.QueryTextChange += SearchView_QueryTextChange;
            searchView.QueryTextFocusChange += SearchView_QueryTextFocusChange;

            myDialog.Show();
        }

        private void SearchView_QueryTextChange(object sender, SearchView.QueryTextChangeEventArgs e)
        {
            FilterDialogListView(e.NewText, listViewDialog);
        }

        private void SearchView_QueryTextFocusChange(object sender, View.FocusChangeEventArgs e)
        {
            // Losing focus in the search box closes the picker.
            if (!e.HasFocus)
            {
                myDialog.Dismiss();
            }
        }

        private void ListView_Projects_ProfitCenter_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // Position refers to the adapter's current DataSource, which after a search is the
                // filtered list, so the row is read from there and not from the full list.
                var position = e.Position;
                switch (_dialogType)
                {
                    case Defs.DialogType.project:
                        var projectItem = (listViewDialog.Adapter as Project_ProfCenter_Adapter).DataSource[position];
                        currentProject = new TProject();
                        if (!string.IsNullOrEmpty(projectItem.Item2))
                        {
                            // The "code | name" text written here is what the save path and the
                            // preselection later split at "|". A row with an empty code clears the
                            // field.
                            projectsTxt.Text = projectItem.Item2 + " | " + projectItem.Item4;
                            currentProject.Code = projectItem.Item2;
                            currentProject.Name = projectItem.Item4;
                        }
                        else
                        {
                            projectsTxt.Text = "";
                            currentProject.Code = "";
                            currentProject.Name = "";
                        }
                        break;
                    case Defs.DialogType.profitcenter:
                        var profitcentreItem = (listViewDialog.Adapter as Project_ProfCenter_Adapter).DataSource[position];
                        currentProfitCenter = new TProfitCentre();
                        if (!string.IsNullOrEmpty(profitcentreItem.Item2))
                        {
                            currentProfitCenter.Code = profitcentreItem.Item2;
                            currentProfitCenter.Name = profitcentreItem.Item4;
                            profCenterTxt.Text = profitcentreItem.Item2 + " | " + profitcentreItem.Item4;
                        }
                        else
                        {
                            currentProfitCenter.Code = "";
                            currentProfitCenter.Name = "";
                            profCenterTxt.Text = "";
                        }
                        break;

                    case Defs.DialogType.account:
                        var accountItem = (listViewDialog.Adapter as Project_ProfCenter_Adapter).DataSource[position];
                        currentAccount = new AccountModel();
                        if (!string.IsNullOrEmpty(accountItem.Item2))
                        {
                            currentAccount.Code = accountItem.Item2;
                            currentAccount.Name = accountItem.Item4;
                            artAccount.Text = accountItem.Item2 + " | " + accountItem.Item4;
                        }
                        else
                        {
                            currentAccount.Code = "";
                            currentAccount.Name = "";
                            artAccount.Text = "";
                        }
                        break;
                }
                myDialog.Dismiss();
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
        /// Rebuilds the picker rows on each change of the search text and replaces the adapter's
        /// data on the UI thread.
        /// </summary>
        private void FilterDialogListView(string newText, ListView listview)
        {
            switch (_dialogType)
            {
                case Defs.DialogType.project:
                    // Matching is a case-insensitive substring test on name or code; e.g. "p1"
                    // matches code "P12". Empty text matches every entry, which restores the full
                    // list.
                    var projects = Globals.Instance.ServerGeneralSettings.ListProjects.Where(x => x.Name.ToUpper().Contains(newText.ToUpper()) || x.Code.ToUpper().Contains(newText.ToUpper())).ToList();
                    DialogItems = new List<Tuple<string, string, string, string>>();
                    foreach (var item in projects)
                    {
                        DialogItems.Add(new Tuple<string, string, string, string>("Projektnr: ", item.Code, "Projektnamn: ", item.Name));
                    }

                    RunOnUiThread(() =>
                    {
                        var adapter = listview.Adapter as Project_ProfCenter_Adapter;
                        adapter.DataSource = DialogItems;
                    });

                    break;
                case Defs.DialogType.profitcenter:
                    var profitcentres = Globals.Instance.ServerGeneralSettings.ListProfitCenter.Where(x => x.Name.ToUpper().Contains(newText.ToUpper()) || x.Code.ToUpper().Contains(newText.ToUpper())).ToList();
                    DialogItems = new List<Tuple<string, string, string, string>>();
                    foreach (var item in profitcentres)
                    {
                        DialogItems.Add(new Tuple<string, string, string, string>("Resultatenhet: ", item.Code, "Namn: ", item.Name));
                    }
                    RunOnUiThread(() =>
                    {
                        var adapter = listview.Adapter as Project_ProfCenter_Adapter;
                        adapter.DataSource = DialogItems;
                    });
                    break;
                case Defs.DialogType.account:
                    // Accounts are filtered from the list captured for the selected year, not from
                    // the full account plan.
                    var account = currentAccountModel.Where(x => x.Name.ToUpper().Contains(newText.ToUpper()) || x.Code.ToUpper().Contains(newText.ToUpper())).ToList();
                    DialogItems = new List<Tuple<string, string, string, string>>();
                    foreach (var item in account)
                    {
                        DialogItems.Add(new Tuple<string, string, string, string>("Konto: ", item.Code, "Benämning: ", item.Name));
                    }
                    RunOnUiThread(() =>
                    {
                        var adapter = listview.Adapter as Project_ProfCenter_Adapter;
                        adapter.DataSource = DialogItems;
                    });
                    break;
            }
        }

        /// <summary>
        /// Closing the article dialog without a choice closes the activity too.
        /// </summary>
        private void dialog_CancelEvent(object sender, EventArgs e)
        {
            _articleDialog.Dismiss();
            Finish();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            this.MenuInflater.Inflate(Resource.Menu.deliveryin_mainmenu, menu);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every item returns true, which marks it as handled whether or not it matched a case.
            base.OnOptionsItemSelected(item);

            int id = item.ItemId;
            switch (id)
            {
                case Resource.Id.menu_main:
                    Intent intent = new Intent(this, typeof(MainActivity));
                    this.StartActivity(intent);
                    break;
                case Resource.Id.menu_settings:
                    Intent intent2 = new Intent(this, typeof(UserSettings));
                    this.StartActivity(intent2);
                    break;
                case Resource.Id.menu_articleinfo:
                    // Article info loads on a background task. The task is not awaited, and its
                    // errors are logged inside ShowarticleInfo.
                    var task = Task.Run(async () =>
                    {
                        await ShowarticleInfo();
                    });
                    break;
                // Home goes through the same leave confirmation as the back button.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
                default:
                    break;
            }
            return true;
        }

        private void datumEditText_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                ShowDialog(0);
            }
        }

        private void datumEditText_Click(object sender, EventArgs e)
        {
            ShowDialog(0);
        }

        protected override Dialog OnCreateDialog(int id)
        {
            // The same date dialog serves every id. DatePickerDialog months count from zero, hence
            // Month - 1, and it always opens on today, not on the date in the field.
            return new DatePickerDialog(this, HandleDateSet, DateTime.Now.Year, DateTime.Now.Month - 1, DateTime.Now.Day);
        }

        private void HandleDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            _date = e.Date;
            datumEditText.Text = _date.ToString("yyyy-MM-dd");
            // After a date is chosen, focus moves on to the price field.
            artPrice.RequestFocus();
        }

        private async Task ShowarticleInfo()
        {

            try
            {
                var productInfoModelsData = new List<ProductInfoModel>();
                // Searches by exact article number and uses the first result.
                productInfoModelsData = await ApplicationController.GetarticleFromGalbemexProductInfoModel(artNo.Text, this, TLogArtikelsokFalt.artnr_exakt);
                var product = new ProductInfoModel();
                product = productInfoModelsData.FirstOrDefault();

                var intent = new Intent(this, typeof(ArticleInformation));

                string bookingsInfo = null;
                var searchArticleBookings = OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS;
                // Booking details are added only when the server setting equals 1 and the service
                // returns non-blank text.
                if (searchArticleBookings.HasValue &&
                    searchArticleBookings.Value == 1)
                {
                    var request = new GetArticleBookingsRequest
                    {
                        ArticleNo = product.ProdNo,
                        AccessKey = ServiceHelper.GetActiveOO4Server().AccessKey
                    };
                    bookingsInfo = await OO4Helper.GetArticleBookingDetails(request);
                    if (!string.IsNullOrWhiteSpace(bookingsInfo))
                    {
                        intent.PutExtra("BookingInfo", bookingsInfo);
                    }
                }

                // The found product and the application name are passed to ArticleInformation as
                // extras.
                intent.PutExtra("Application", "Logistik");
                intent.PutExtra("Product", product);
                StartActivity(intent);
            }
            catch (Exception ex)
            {
                Log.Error("GetartInfoInleverans", ex.Message);
            }
        }

        private void SimpleBarcode_IncreaseQuantity(BarcodeEventArgs e)
        {

            // Only the exact same raw barcode as the original scan counts as one more unit. The
            // new quantity is selected so that typing replaces it.
            if (scannerBuffer.OriginalParsedBarcode == e.Barcode)
            {
                var updatedQuantity = IncreaseQuantityByOne();
                RunOnUiThread(() =>
                {
                    artQuantity.Text = updatedQuantity;
                    artQuantity.SetSelection(0, updatedQuantity.Length);
                });
            }
            else if (tableRowBatch.Visibility == ViewStates.Visible && batchNrTxt.HasFocus == true)
            {
                batchNrTxt.Text = e.Barcode;
            }
            else if (tableRowSerial.Visibility == ViewStates.Visible && serialNrTxt.HasFocus == true)
            {
                serialNrTxt.Text = e.Barcode;
            }
            else
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Det är inte samma streckkod som är på artikeln", ToastLength.Short).Show();
                });
            }
        }

        private void EANP_VerifyAndPopulateView(BarcodeEventArgs e, EanBarcode eanScannedNow)
        {
            // The scanned article part is rebuilt into the fixed "20" + article + "00000" pattern
            // and compared with the original barcode, e.g. CompositeArtno "12345" gives
            // "201234500000". A weight scan for another article is rejected.
            if (scannerBuffer.OriginalParsedBarcode == "20" + eanScannedNow.CompositeArtno + "00000")
            {
                // The scanned weight is added to the current field value and stored back in the
                // buffer, formatted with the article's decimal count.
                decimal newQuantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(artQuantity.Text);
                newQuantity = newQuantity + Convert.ToDecimal(eanScannedNow.Quantity);
                scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(newQuantity, UnitHelper.NrOfDecimalsFromArticle(currentProd));
                RunOnUiThread(() =>
                {
                    artQuantity.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                });
            }
            else
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Det är inte samma streckkod typ som är på artikeln", ToastLength.Short).Show();
                });
            }
        }

        private void GS1_VerifyExisting_ScannerBuffer(BarcodeEventArgs e, ScannerBuffer scannerBuffer)
        {
            try
            {
                // ai was filled by the verify call in DeliveryInProduct_OnBarcode for this same
                // scan.
                var _aiCode = ai.GetAiCode();

                // The quantity may be null. In that case the quantity field is left unchanged.
                decimal? quantity = OrderHelper.Set_GS1_Quantity_By_Settings(_aiCode, currentProd);

                // When the scan carries a GTIN (or GTIN-or-content), it must equal the original
                // barcode. Then only the quantity is added, and batch, serial and best-before are
                // not read from this scan.
                if (!string.IsNullOrEmpty(_aiCode.GTIN) || !string.IsNullOrEmpty(_aiCode.GTINorContent))
                {
                    var toCompare = string.IsNullOrEmpty(_aiCode.GTIN) ? _aiCode.GTINorContent : _aiCode.GTIN;
                    if (scannerBuffer.OriginalParsedBarcode != toCompare)
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Det är inte samma GTIN som är på artikeln", ToastLength.Short).Show();
                        });
                    }
                    else if (quantity != null)
                    {
                        quantity = PopulateViewWithQuantityGS1(scannerBuffer, quantity);
                    }
                }
                else
                {
                    // Without a GTIN, the scan is taken as belonging to this article. The quantity
                    // is added and any batch, serial or date values fill their rows, but only rows
                    // that are visible.
                    if (quantity != null)
                    {
                        quantity = PopulateViewWithQuantityGS1(scannerBuffer, quantity);
                    }

                    if (!string.IsNullOrEmpty(_aiCode.Batchnr) && tableRowBatch.Visibility == ViewStates.Visible)
                    {
                        batchNrTxt.Text = _aiCode.Batchnr;
                    }

                    if (!string.IsNullOrEmpty(_aiCode.Serial) && tableRowSerial.Visibility == ViewStates.Visible)
                    {
                        serialNrTxt.Text = _aiCode.Serial;
                    }

                    // The best-before date is preferred over the expiry date, and the value is
                    // converted by DatePickerFragment.GetDateByFormat.
                    var bestBeforeValue = string.IsNullOrEmpty(_aiCode.BestByDate) ? _aiCode.ExpireDate : _aiCode.BestByDate;
                    if (!string.IsNullOrEmpty(bestBeforeValue) && tableRowBestBefore.Visibility == ViewStates.Visible)
                    {
                        bestBeforeTxt.Text = DatePickerFragment.GetDateByFormat(bestBeforeValue);
                    }
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });
            }
        }

        private decimal? PopulateViewWithQuantityGS1(ScannerBuffer scannerBuffer, decimal? quantity)
        {
            // Keeps a running total: the scanned quantity is added to the field's current value,
            // e.g. field "4" plus a scan of 2 gives 6, which is written to the buffer and the
            // field. A null scanned quantity makes the sum null.
            var currentQuantity = new decimal?(SVCultureInvaraint.ConvertToDecimalCultureInfo(artQuantity.Text));
            quantity = quantity + currentQuantity;
            scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(quantity, UnitHelper.NrOfDecimalsFromArticle(currentProd));
            RunOnUiThread(() =>
            {
                artQuantity.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
            });

            return quantity;
        }

        private string IncreaseQuantityByOne()
        {
            double quantity = 0;
            var tempQuantityText = artQuantity.Text;
            // The decimal separator is changed to the current culture's before Double.TryParse,
            // which uses that culture. So "2,5" under a "." culture becomes "2.5" and then 3.5.
            if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
            {
                tempQuantityText = tempQuantityText.Replace(",", ".");
            }
            else
            {
                tempQuantityText = tempQuantityText.Replace(".", ",");
            }

            // When parsing fails, quantity stays 0, so the result is 1.
            Double.TryParse(tempQuantityText, out quantity);
            quantity++;
            // The result is formatted with the article's decimal count, so the same text goes into
            // the field and into the selection length used by the caller.
            tempQuantityText = SVCultureInvaraint.ToString_With_Predefinied_Decimals(quantity, UnitHelper.NrOfDecimalsFromArticle(currentProd));
            return tempQuantityText;
        }

        private void BestBeforeTxt_Click(object sender, EventArgs e)
        {
            ShowDateTimeFragment();
        }

        private void ShowDateTimeFragment()
        {
            // The chosen date is written as yyyy-MM-dd and focus moves to Save. That is a format
            // DateTime.TryParse accepts in ReportToGalbemexDeliveryIn.
            var datePickerDialogFragment = DatePickerFragment.NewInstance(delegate (DateTime date)
            {
                bestBeforeTxt.Text = date.ToString("yyyy-MM-dd");
                SaveBtn.RequestFocus();
            });

            datePickerDialogFragment.Show(SupportFragmentManager, DatePickerFragment.TAG);
        }
    }
}

/*
 * Drives an inventory-counting screen that turns a scanned barcode or a typed search into a
 * product lookup and hands the matching stock items to the InventoryProduct activity. In online
 * mode the lookup goes to the server; in offline mode it goes to a local SQLite copy. The mode is
 * read from shared preferences on every resume, and offline mode first refreshes the local copy
 * through a BackgroundWorker when SQLiteController reports that a resync is due. Counts made
 * offline and not yet sent are offered for reporting, deletion or leaving when Back is pressed,
 * and the options menu exposes the same actions. The alreadyworking flag keeps scans and searches
 * from overlapping, and the shared dialog field holds whichever confirmation dialog is currently
 * on screen.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text;
using Newtonsoft.Json;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using SE.DPAB.ScannerLib;
using Android.Preferences;
using Android.Net;
using Android.Util;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;
using Logistik.Adapters;
using Logistik.Barcode;

namespace Logistik.Activities
{
    /// <summary>
    /// Extends BarcodeActivity, whose OnBarcode event delivers scans; the subscription is made in
    /// OnCreate and removed in Finish.
    /// </summary>
    [Activity(Label = "Inventering", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Inventory : BarcodeActivity
    {
        #region Initial Inits
        /// <summary>
        /// Worker that downloads the offline article list; a new one is built on each resync, and
        /// the reference is cleared when Back is pressed on the progress dialog.
        /// </summary>
        private BackgroundWorker offlineInventoryWorker = null;
        ProgressBar progressBar;
        /// <summary>
        /// Running total of articles from the download worker's progress reports. It is reset to
        /// zero only when the offline articles are deleted, so it keeps adding across resyncs
        /// within one activity instance.
        /// </summary>
        int nrOrarticles;
        /// <summary>
        /// Trimmed text of the latest scan; SimpleCodesSearchQuery reads it, so it must be set
        /// before that method is called.
        /// </summary>
        public string Barcode;
        ListView HistoryListView;
        TextView textHistory, inventoryMode, offlineProdsTxt, offlineProdsNr;
        // Initial model for inventory data
        public List<InventoryModel> invProds;
        // Offline data
        public List<InventoryOfflineModel> offlineProducts;
        public List<InventoryOfflineToReport> leftProductsToReport;
        // History data
        public List<InventoryModel> history;
        /// <summary>
        /// Rows for the offline history adapter: article number, quantity, date, mode and a
        /// drawable resource id for the report status icon.
        /// </summary>
        private List<Tuple<string, string, string, string, int>> items;
        /// <summary>
        /// Rows for the online history adapter, rebuilt from history each time the table is
        /// populated.
        /// </summary>
        private List<HistoryAdapterModel> inventoryItems;
        View view2;
        private BackgroundWorker backgroundWorkerProducts;
        // Dialog init for spinner Search dialog
        private ProgressDialog progressDialog;
        /// <summary>
        /// Search dialog with the field spinner and the free-text box; a new one is built on each
        /// click of the search button.
        /// </summary>
        Android.App.Dialog myDialog;
        Spinner spinner;
        EditText spinnerText;
        /// <summary>
        /// The confirmation dialog currently on screen. Every Yes/No/Leave handler dismisses
        /// whatever this field holds, so each builder method overwrites it before showing its own
        /// dialog.
        /// </summary>
        Android.App.Dialog dialog;
        // Initial settings for inventory - could be online or offline
        ISharedPreferences _prefs;
        /// <summary>
        /// Static, so the mode read by one Inventory instance is what every handler and any other
        /// instance sees until PopulateInventoryStateMode reads the preferences again.
        /// </summary>
        public static Defs.InventoryModeStates inventoryModeState;
        Button searchartBtn;
        /// <summary>
        /// True while a lookup is in flight; scans and searches that arrive meanwhile only show a
        /// wait toast. GetInventoryArticles clears it, and so do the early-exit paths that never
        /// reach that method.
        /// </summary>
        bool alreadyworking = false;
        // for editing device
        ISharedPreferencesEditor _editor;
        // for scanning
        EANParser ep;
        /// <summary>
        /// Out targets for the EAN and GS1 parsers. GetInventoryArticles parses into ai again to
        /// read the quantity data.
        /// </summary>
        AiParser ai;
        Button spinnerOk, spinnerCancel;
        /// <summary>
        /// Captured in OnPrepareOptionsMenu so PopulateInventoryStateMode can show or hide them
        /// later; both stay null until the menu has been prepared.
        /// </summary>
        IMenuItem eraseOfflineArticlesMenuItem, sendOfflineArticlesMenuItem;
        #endregion
        #region offline inventory sync
        /// <summary>
        /// Runs only in offline mode. When SQLiteController reports that a resync is due, it starts
        /// the download with a progress dialog if a network connection exists; otherwise it shows a
        /// toast and finishes the activity. In every case it then shows how many offline articles
        /// are stored. A successful download later overwrites that count with the downloaded count.
        /// </summary>
        private void ResyncInventoryOffline()
        {
            SQLiteController model = new SQLiteController();
            if (model.VerifyInventoryLastOfflineSync())
            {
                if (WifiHelper.VerifyConnectionState(this))
                {
                    RunOnUiThread(() =>
                    {
                        StartProgressDialog("Uppdaterar produktlista");
                    });
                    StartBackgroundWorkerForOfflineInventory();
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Ingen nätverksanslutning, kan inte hämta artiklar för offline inventering", ToastLength.Short).Show();
                    });
                    this.Finish();
                }
            }
            // Read right away, before any download started above has finished, so the value
            // reflects the table's current contents.
            int artinDB = model.GetAllOfflineSavedarticles();
            RunOnUiThread(() =>
            {
                offlineProdsTxt.Text = "Offline art. i DB: ";
                offlineProdsNr.Text = artinDB.ToString();
            });
        }
        /// <summary>
        /// Builds a fresh worker on every call, and the field simply takes the new reference.
        /// Progress reporting must be enabled for ProgressForward to receive anything, and
        /// cancellation support lets the progress dialog's Back key request a stop.
        /// </summary>
        private void StartBackgroundWorkerForOfflineInventory()
        {
            if (offlineInventoryWorker != null)
            {
                offlineInventoryWorker = null;
            }
            offlineInventoryWorker = new BackgroundWorker();
            offlineInventoryWorker.WorkerSupportsCancellation = true;
            offlineInventoryWorker.DoWork += BackgroundWorkerInventoryOffline_DoWork;
            offlineInventoryWorker.ProgressChanged += ProgressForward;
            offlineInventoryWorker.WorkerReportsProgress = true;
            offlineInventoryWorker.RunWorkerCompleted += WorkerInventoryOffline_RunWorkerCompleted;
            offlineInventoryWorker.RunWorkerAsync();
        }
        /// <summary>
        /// Counts only progress reports whose UserState is OnReceiveProductsEventArgs; each adds
        /// its NrOfarticles to the running total. For example, reports of 500 and 320 make the
        /// dialog read 820, on top of whatever the total already held.
        /// </summary>
        private void ProgressForward(object sender, ProgressChangedEventArgs e)
        {
            if (!(e.UserState is OnReceiveProductsEventArgs))
            {
                return;
            }
            OnReceiveProductsEventArgs args = e.UserState as OnReceiveProductsEventArgs;
            nrOrarticles += args.NrOfarticles;
            RunOnUiThread(() =>
            {
                progressDialog.SetMessage($"Fick {nrOrarticles.ToString()} artiklar");
            });
        }
        /// <summary>
        /// Runs on the worker thread and blocks it until the async download completes, so the list
        /// can be handed over synchronously through e.Result. The worker and this activity are
        /// passed to the controller. A null list or an exception leaves e.Result unset, and the
        /// completion handler treats that as a failed connection.
        /// </summary>
        private void BackgroundWorkerInventoryOffline_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ApplicationController model = new ApplicationController();
                List<InventoryOfflineModel> offlineProds = new List<InventoryOfflineModel>();
                Task.Run(async () =>
                {
                    offlineProds = await model.GetAllProductsForOfflineInventory(offlineInventoryWorker, this);
                }).Wait(); //wait until async task finished
                if (offlineProds == null)
                {
                    // CancelAsync only sets CancellationPending; e.Cancel stays false, so
                    // RunWorkerCompleted still runs and reads a null Result.
                    offlineInventoryWorker.CancelAsync();
                    return;
                }
                e.Result = offlineProds;
            }
            catch (Exception ex)
            {
                Log.Error("BackgroundWorkerProducts exception", ex.Message);
            }
        }
        /// <summary>
        /// Receives the list from DoWork, and the progress dialog is dismissed in every case. Null
        /// shows a connection error toast. A non-empty list is saved to SQLite, and the toast and
        /// on-screen count are updated only if that save succeeds. An empty list changes nothing
        /// else.
        /// </summary>
        private void WorkerInventoryOffline_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            offlineProducts = new List<InventoryOfflineModel>();
            // The as cast yields null both for a missing result and for anything that is not a
            // list of InventoryOfflineModel.
            offlineProducts = e.Result as List<InventoryOfflineModel>;
            if (offlineProducts != null && offlineProducts.Count() > 0)
            {
                if (SQLiteController.SaveOfflineInventoryProductsSqlite(offlineProducts))
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, $"Fick {offlineProducts.Count.ToString()} artiklar från Administration", ToastLength.Short).Show();
                    });
                    RunOnUiThread(() =>
                    {
                        offlineProdsTxt.Text = "Offline art. i DB: ";
                    });
                    RunOnUiThread(() =>
                    {
                        offlineProdsNr.Text = offlineProducts.Count.ToString();
                    });
                }
            }
            else if (offlineProducts == null)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Anslutningen till servern misslyckades, ingen artikel hittades", ToastLength.Short).Show();
                });
            }
            DismissProgressDialog();
        }
        #endregion
        # region Offline products to report dialog
        /// <summary>
        /// Asks what to do with offline counts that have not been reported yet. The age in the
        /// message comes from the last non-empty DateInventory in list order. Report sends the
        /// counts now, Delete asks for confirmation first, and Leave closes the activity.
        /// </summary>
        private void OfflineUnreportedProdsDialog(List<InventoryModel> list)
        {
            if (dialog != null)
            {
                dialog = null;
            }
            // reverse inventoried time 
            DateTime dtInventoried = Convert.ToDateTime(
                list
                .Where(x => !string.IsNullOrEmpty(x.DateInventory))
                .Select(x => x.DateInventory)
                .LastOrDefault()
                );
            // With no dated entry, Convert.ToDateTime receives null and returns DateTime.MinValue,
            // which gives a very large day count. Otherwise, an entry 2.6 days old gives TotalDays
            // 2.6, which Round turns into 3, and the message says 3 days. Math.Round rounds halves
            // to even, so 2.5 becomes 2. Abs turns dates in the future into positive counts.
            TimeSpan difference = DateTime.Now - dtInventoried;
            var days = Math.Abs(Math.Round(difference.TotalDays));
            
            var line1 = new StringBuilder();
            var line2 = new StringBuilder();
            // Only a day count above one puts the number into the text; zero gets the message
            // without a number.
            if (days > 1)
            {
                line1.AppendLine($"Det finns artiklar som inventerats i offline för {days} dagar sedan!");
                line2.AppendLine($"Vad vill du göra med dem?");
            }
            else if (days == 0)
            {
                line1.AppendLine($"Det finns artiklar som inventerats i offline!");
                line2.AppendLine($"Vad vill du göra med dem?");
            }
            // The built dialog is stored in the shared field so that the handler of whichever
            // button is pressed can dismiss it.
            var alert = new Android.App.AlertDialog.Builder(this);
            alert.SetTitle("Offline inventerade artiklar");
            alert.SetMessage($"{line1.ToString()}" + $"{line2.ToString()}");
            alert.SetPositiveButton("Återrapportera nu", ReportOfflinearticlesToGalbemex);
            alert.SetNegativeButton("Ta bort", DeleteAllOfflineInventoriedarticles);
            alert.SetNeutralButton("Låt vara", LeaveOfflineInventoriedarticlesUntouched);
            dialog = alert.Create();
            dialog.Show();
        }
        /// <summary>
        /// Replaces the first dialog with a second confirmation. Yes deletes the unreported rows
        /// and keeps the activity open. No goes through LeaveOfflineInventoriedarticlesUntouched
        /// and therefore closes the activity.
        /// </summary>
        private void DeleteAllOfflineInventoriedarticles(object sender, DialogClickEventArgs e)
        {
            dialog.Dismiss();
            var alert = new Android.App.AlertDialog.Builder(this);
            alert.SetTitle("Ta bort alla offline inventerade artiklar");
            alert.SetMessage("Är du säker?");
            alert.SetPositiveButton("Ja", DeleteAllOfflineInventoriedarticlesYes);
            alert.SetNegativeButton("Nej", LeaveOfflineInventoriedarticlesUntouched);
            dialog = alert.Create();
            dialog.Show();
        }
        private void DeleteAllOfflineInventoriedarticlesYes(object sender, DialogClickEventArgs e)
        {
            dialog.Dismiss();
            SQLiteController.DeleteAllOfflineInventoriedarticlesToReport();
        }
        /// <summary>
        /// Async void because it is a dialog click handler, and it needs a network connection. The
        /// controller returns 0 when every row was reported, a positive number giving how many
        /// failed, and -1 for an error during reporting. The history table is refreshed before the
        /// toast, so the list reflects the outcome whatever it was.
        /// </summary>
        private async void ReportOfflinearticlesToGalbemex(object sender, DialogClickEventArgs e)
        {
            dialog.Dismiss();
            if (Helpers.WifiHelper.VerifyConnectionState(this))
            {
                var result = await InventoryOfflineController.ReportToGalbemexOfflineInventoriedProducts(this);
                PopulateHistoryInvTable();
                if (result == 0)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Lyckades att återrapportera alla artiklar till Administration", ToastLength.Short).Show();
                    });
                }
                else if (result > 0)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, $"Misslyckades att återrapportera till Administration {result.ToString()} artiklar", ToastLength.Short).Show();
                    });
                }
                else if (result == -1)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, $" Fel vid återrapportering till Administration ", ToastLength.Short).Show();
                    });
                }
            }
            else
            {
                // Runs synchronously inside the click handler, which Android calls on the UI
                // thread, so no RunOnUiThread hop is used.
                Toast.MakeText(this, "Ingen nätverksanslutning!", ToastLength.Long).Show();
            }
        }
        /// <summary>
        /// Serves both as the Leave button and as the No answer of the delete confirmation. Either
        /// way the activity closes and the unreported rows stay in SQLite.
        /// </summary>
        private void LeaveOfflineInventoriedarticlesUntouched(object sender, DialogClickEventArgs e)
        {
            dialog.Dismiss();
            this.Finish();
        }
        #endregion
        #region Dialogs for deleting and reporting offline articles
        /// <summary>
        /// Menu route to the same report action as the Back-key dialog, placed behind a
        /// confirmation.
        /// </summary>
        private void ReportOfflineProductGalbemexDialog()
        {
            if (dialog != null)
            {
                dialog = null;
            }
            var alert = new Android.App.AlertDialog.Builder(this);
            alert.SetTitle("Rapportera alla artiklar som inventeras offline?");
            alert.SetMessage("Är du säker?");
            alert.SetPositiveButton("Ja", ReportOfflinearticlesToGalbemex);
            alert.SetNegativeButton("Nej", ReportOfflineProdsCancel);
            dialog = alert.Create();
            dialog.Show();
        }
        void ReportOfflineProdsCancel(object sender, DialogClickEventArgs e)
        {
            dialog.Dismiss();
        }
        /// <summary>
        /// Confirms deletion of the synced offline articles, the set counted by offlineProdsNr. The
        /// counted rows waiting to be reported are a separate set, deleted by
        /// DeleteAllOfflineInventoriedarticlesYes.
        /// </summary>
        private void DeleteOfflineInventoryData()
        {
            if (dialog != null)
            {
                dialog = null;
            }
            var alert = new Android.App.AlertDialog.Builder(this);
            alert.SetTitle("Ta bort alla offline artiklar från DB?");
            alert.SetMessage("Är du säker?");
            alert.SetPositiveButton("Ja", DeleteOfflineProducts);
            alert.SetNegativeButton("Nej", DeleteOfflineProductsCancel);
            dialog = alert.Create();
            dialog.Show();
        }
        void DeleteOfflineProductsCancel(object sender, DialogClickEventArgs e)
        {
            dialog.Dismiss();
        }
        /// <summary>
        /// Resets both the displayed count and the progress total, so a later download counts from
        /// zero. The toast shows how many rows SQLiteController reports as deleted.
        /// </summary>
        void DeleteOfflineProducts(object sender, DialogClickEventArgs e)
        {
            dialog.Dismiss();
            int rnr = SQLiteController.DeleteAllOfflineSyncedarticles();
            Toast.MakeText(this, $"Har raderat {rnr.ToString()} artiklar", ToastLength.Short).Show();
            offlineProdsNr.Text = "0";
            nrOrarticles = 0;
        }
        #endregion
        /// <summary>
        /// Only wires views and the two long-lived handlers. Mode and history are loaded in
        /// OnResume, so they are refreshed whenever the screen returns to the foreground.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RequestWindowFeature(WindowFeatures.ActionBar);
            SetContentView(Resource.Layout.inventory_main);
            ActionBar.NavigationMode = ActionBarNavigationMode.Standard;
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            progressBar = new ProgressBar(this);
            HistoryListView = FindViewById<ListView>(Resource.Id.historyListView);
            textHistory = FindViewById<TextView>(Resource.Id.historyText);
            offlineProdsTxt = FindViewById<TextView>(Resource.Id.offlineProdsTxt);
            offlineProdsNr = FindViewById<TextView>(Resource.Id.offlineProdsTxtnr);
            inventoryMode = FindViewById<TextView>(Resource.Id.inventoryMode);
            view2 = FindViewById<View>(Resource.Id.View2);
            searchartBtn = FindViewById<Button>(Resource.Id.searcharticle);
            searchartBtn.Click += Searcharticle_Clicked;
            // Paired with the unsubscription in Finish.
            OnBarcode += Inventory_OnBarcode;
        }
        /// <summary>
        /// Order matters: PopulateHistoryInvTable picks its adapter by inventoryModeState, which
        /// PopulateInventoryStateMode sets first from the preferences.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            PopulateInventoryStateMode();
            PopulateHistoryInvTable();
        }
        /// <summary>
        /// Detaches every handler this activity attached and disposes the progress dialog before
        /// finishing. This includes the handlers on the most recently built search dialog. Errors
        /// while detaching are only logged so that base.Finish still runs, and GC.Collect is forced
        /// in the finally block.
        /// </summary>
        public override void Finish()
        {
            try
            {
                OnBarcode -= Inventory_OnBarcode;
                searchartBtn.Click -= Searcharticle_Clicked;
                if (spinnerText != null)
                    spinnerText.EditorAction -= SpinnerText_EditorAction;
                if (spinnerCancel != null)
                    spinnerCancel.Click -= spinnerDialogCancel_Click;
                if (spinnerOk != null)
                    spinnerOk.Click -= spinnerDialogOk_Click;
                if (progressDialog != null)
                {
                    progressDialog.KeyPress -= progressDialog_KeyPress;
                    progressDialog.Dispose();
                }
            }
            catch (Exception e)
            {
                Log.Error("InventoryFinish", e.Message);
            }
            finally
            {
                GC.Collect();
            }
            base.Finish();
        }
        /// <summary>
        /// Back first checks for unreported offline counts. While their dialog is shown the key
        /// is taken here, so the activity stays open until the dialog is answered.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                // May open OfflineUnreportedProdsDialog, which stores its dialog in the shared
                // field checked next.
                UnreportedOfflineInventoriedProducts();
                // A different dialog still showing through that field also takes the key.
                if (dialog != null && dialog.IsShowing)
                    return true;
            }
            return base.OnKeyDown(keyCode, e);  
        }
        /// <summary>
        /// Queries SQLite for counts waiting to be reported and opens the choice dialog only when
        /// there is at least one; with none, Back proceeds normally.
        /// </summary>
        private void UnreportedOfflineInventoriedProducts()
        {
            List<InventoryModel> items = new List<InventoryModel>();
            SQLiteController model = new SQLiteController();
            items = model.GetAllProductsOfflineInventoryToReport();
            if (items.Count > 0)
                OfflineUnreportedProdsDialog(items);
        }
        #region Dialog spinner and search edittext methods
        /// <summary>
        /// Reads the mode stored under Defs.SharedPrefs.InventoryModes. A missing value means
        /// NormalState, which is online; OfflineState is offline. Any other value leaves the static inventoryModeState
        /// unchanged. Offline mode also triggers the article resync.
        /// </summary>
        private void PopulateInventoryStateMode()
        {
            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int mode = _prefs.GetInt(Defs.SharedPrefs.InventoryModes, (int)Defs.InventoryModeStates.NormalState);
            if (mode == (int)Defs.InventoryModeStates.NormalState)
            {
                inventoryModeState = Defs.InventoryModeStates.NormalState;
                inventoryMode.Text = "Onlineläge";
                inventoryMode.SetTextColor(Color.Green);
                // The menu items exist only after OnPrepareOptionsMenu; until then that method
                // sets their visibility itself from the same preference.
                if (eraseOfflineArticlesMenuItem != null)
                {
                    eraseOfflineArticlesMenuItem.SetVisible(false);
                    sendOfflineArticlesMenuItem.SetVisible(false);
                }
            }
            else if (mode == (int)Defs.InventoryModeStates.OfflineState)
            {
                inventoryModeState = Defs.InventoryModeStates.OfflineState;
                inventoryMode.Text = "Offlineläge";
                inventoryMode.SetTextColor(Color.Red);
                if (eraseOfflineArticlesMenuItem != null)
                {
                    eraseOfflineArticlesMenuItem.SetVisible(true);
                    sendOfflineArticlesMenuItem.SetVisible(true);
                }
                // The resync check comes after the label update, so the screen already shows
                // offline mode when any download dialog appears.
                ResyncInventoryOffline();
            }
        }
        /// <summary>
        /// OnReceive
        /// </summary>
        async void Inventory_OnBarcode(object sender, BarcodeEventArgs e)
        {
            // Async void event handler. The flag is set before any await, so a scan arriving while
            // a lookup runs gets the wait toast instead of starting a second lookup.
            if (!this.alreadyworking)
            {
                try
                {
                    this.alreadyworking = true;
                    StopScannerAfterButtonClick();
                    Barcode = e.Barcode.Trim();
                    var symbology = e.Symbology;
                    Helpers.SearchQueryProducts search = new SearchQueryProducts();
                    // GS1 symbologies go through the AI parser. When parsing fails, or the server
                    // settings are missing or disallow AI codes, the raw barcode is searched as a
                    // plain barcode value.
                    if (Defs.GS1_Symbology.Contains(symbology))
                    {
                        if (BarcodeHelper.AiParserVerifyBarcode(e, out ai))
                        {
                            if (Globals.Instance.ServerGeneralSettings.ServerSettings != null &&
                                Globals.Instance.ServerGeneralSettings.ServerSettings.inventory_settings.BarcodeTypesAllowed.AiCodeEnabled)
                            {
                                search = BarcodeHelper.GS1_Read_Create_SearchQuery(e, ai, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                            }
                            else
                            {
                                RunOnUiThread(() =>
                                {
                                    Toast.MakeText(this, "Kolla inställningarna för GS1 streckkoder på tjänsten", ToastLength.Long).Show();
                                });
                                search = SimpleCodesSearchQuery();
                            }
                        }
                        else
                        {
                            search = SimpleCodesSearchQuery();
                        }
                    }
                    else if (Defs.EANSymbology.Contains(symbology, StringComparer.OrdinalIgnoreCase))
                    {
                        if (!symbology.Equals("EAN8"))
                        {
                            if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out ep))
                            {
                                if (Globals.Instance.ServerGeneralSettings.ServerSettings != null &&
                                    Globals.Instance.ServerGeneralSettings.ServerSettings.inventory_settings.BarcodeTypesAllowed.EANEnabled)
                                {
                                    search = BarcodeHelper.EAN_Read_Create_SearchQuery(ep, e.Barcode, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                                }
                                else
                                {
                                    search = SimpleCodesSearchQuery();
                                }
                            }
                        }
                        else
                        {
                            search = SimpleCodesSearchQuery();
                        }
                    }
                    else
                    {
                        // Scans with a symbology in neither list try both parsers in turn.
                        search = NoSymbologySearchQuery(e);
                    }
                    //Sökning är samma oberoende av om vi är online eller offline eftersom streckkoden tolkas till artnr innan sökningen. Offline hämtas artikeln från db istället
                    search.InventoryMode = inventoryModeState;
                    // A network connection is required only in online mode; the offline
                    // lookup reads from SQLite.
                    if (inventoryModeState == Defs.InventoryModeStates.OfflineState || Helpers.WifiHelper.VerifyConnectionState(this))
                    {
                        // alreadyworking is cleared inside GetInventoryArticles, not here.
                        await GetInventoryArticles(search);
                    }
                    else
                    {
                        // Cleared here because GetInventoryArticles, which normally clears it, is
                        // not reached.
                        this.alreadyworking = false;
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Ingen nätverksanslutning", ToastLength.Short).Show();
                        });
                    }

                }
                catch (Exception ex)
                {
                    this.alreadyworking = false;
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    });
                    Log.Error("ScaningEX", ex.Message);
                }
            }
            else
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Redan påbörjat sökningen...\nVängligen vänta!", ToastLength.Short).Show();
                });
            }
        }
        /// <summary>
        /// Used when the symbology is in neither list. EAN is tried before GS1, so a code that both
        /// parsers accept is treated as EAN. Unlike the GS1 and EAN branches of the scan handler,
        /// this path starts the progress dialog itself. Exceptions are shown as a toast, and the
        /// query built so far is still returned.
        /// </summary>
        private SearchQueryProducts NoSymbologySearchQuery(BarcodeEventArgs e)
        {
            SearchQueryProducts search = new SearchQueryProducts();
            try
            {
                if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out ep))
                {
                    if (Globals.Instance.ServerGeneralSettings.ServerSettings != null &&
                        Globals.Instance.ServerGeneralSettings.ServerSettings.inventory_settings.BarcodeTypesAllowed.EANEnabled)
                    {
                        search = BarcodeHelper.EAN_Read_Create_SearchQuery(ep, e.Barcode, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                    else
                    {
                        search = SimpleCodesSearchQuery();
                    }
                }
                else if (BarcodeHelper.AiParserVerifyBarcode(e, out ai))
                {
                    if (Globals.Instance.ServerGeneralSettings.ServerSettings != null &&
                        Globals.Instance.ServerGeneralSettings.ServerSettings.inventory_settings.BarcodeTypesAllowed.AiCodeEnabled)
                    {
                        search = BarcodeHelper.GS1_Read_Create_SearchQuery(e, ai, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                    else
                    {
                        search = SimpleCodesSearchQuery();
                    }
                }
                else
                {
                    search = SimpleCodesSearchQuery();
                }
                // The dialog start is queued on the UI thread before the search begins.
                RunOnUiThread(() =>
                {
                    StartProgressDialog($"Hämtar alla artiklar med streckkod: {search.SearchName}");
                });
                // Also set by the caller; both read the same static mode.
                search.InventoryMode = inventoryModeState;
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                });
            }
            return search;
        }
        /// <summary>
        /// Plain barcode search: the trimmed scan becomes the search text on the barcode field. A
        /// buffer with no barcode type keeps the scan as both the parsed and the full barcode.
        /// </summary>
        private SearchQueryProducts SimpleCodesSearchQuery()
        {
            SearchQueryProducts search = new SearchQueryProducts();
            search.SearchName = this.Barcode;
            search.SearchField = TLogArtikelsokFalt.streckkod;
            search.buffer = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
            search.buffer.OriginalParsedBarcode = this.Barcode;
            search.buffer.FullScannedBarcode = this.Barcode;
            return search;
        }
        /// <summary>
        /// Works in two stages. The first stage fetches articles from the server or from SQLite
        /// according to search.InventoryMode and wraps them with the scanner buffer; any exception
        /// there dismisses the dialog, shows a toast, clears alreadyworking and stops. The second
        /// stage keeps only stock goods, then either explains why nothing can be counted or starts
        /// InventoryProduct with the products and the buffer as JSON extras.
        /// </summary>
        private async Task GetInventoryArticles(Helpers.SearchQueryProducts search)
        {
            SearchBarcodeResults res = null;
            try
            {
                ApplicationController model = new ApplicationController();
                invProds = new List<InventoryModel>();
                if (search.InventoryMode == Defs.InventoryModeStates.NormalState)
                {
                    invProds = await model.GetarticleFromGalbemexInventoryModel(search.SearchName, this, search.SearchField);
                }
                else if (search.InventoryMode == Defs.InventoryModeStates.OfflineState)
                {
                    SQLiteController controller = new SQLiteController();
                    invProds = controller.GetProductsInventoryOfflineMode(search.SearchName, search.SearchField);
                }
                // A failed fetch comes back as a null list, which leaves res null. The stage below
                // reports that as a communication or SQLite failure.
                if (invProds != null)
                {
                    res = new SearchBarcodeResults()
                    {
                        items = (from p in (invProds) select (Object)p).ToList(),
                        buffer = search.buffer
                    };
                }
            }
            catch (Exception ex)
            {
                Log.Error("BackgroundWorkerProducts exception", ex.Message);
                DismissProgressDialog();
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                });
                alreadyworking = false;
                return;
            }
            try
            {
                // Keeps only rows marked IsStockGoods. For example, 3 articles found with none
                // marked give an empty products list while invProds still holds 3 entries; online,
                // that selects the found-but-not-stock-goods toast.
                List<InventoryModel> products = res?.items.Cast<InventoryModel>().ToList();
                if (products != null)
                    products = products.Where(w => w.IsStockGoods == true).ToList();

                // Branches on the static mode rather than search.InventoryMode; callers copy the
                // static value into the query just before the call.
                if (inventoryModeState == Defs.InventoryModeStates.NormalState)
                {
                    if (products == null)
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, $"Kommunikationen med servern fungerar inte", ToastLength.Short).Show();
                        });
                        DismissProgressDialog();
                    }
                    else if (products.Count == 0)
                    {
                        if (invProds != null && invProds.Count > 0)
                        {
                            RunOnUiThread(() =>
                            {
                                Toast.MakeText(this, $"artiklar hittades, men ingen som är markerad som lagervara.", ToastLength.Short).Show();
                            });
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                Toast.MakeText(this, $"Ingen artikel hittades, är den markerad som lagervara?", ToastLength.Short).Show();
                            });
                        }
                        DismissProgressDialog();
                    }
                    else if (products.Count >= 1)
                    {
                        // assign qty if Ai and Token type
                        if (res.buffer.BCType == BCType.GS1)
                        {
                            // Parses the barcode again to get the AI data for the quantity,
                            // preferring FullScannedBarcode and falling back to
                            // OriginalParsedBarcode when it is empty. The quantity is derived from
                            // the first product's settings and formatted with that article's
                            // number of decimals into the buffer's QUANTITY item.
                            if(BarcodeHelper.AiParserVerifyBarcode(
                                new BarcodeEventArgs()
                                {
                                    Barcode = string.IsNullOrEmpty(res.buffer.FullScannedBarcode)? res.buffer.OriginalParsedBarcode : res.buffer.FullScannedBarcode
                                }, out ai))
                            {
                                AiCode tmp_Ai = ai.GetAiCode();
                                res.buffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(
                                    OrderHelper.Set_GS1_Quantity_By_Settings(tmp_Ai, products.FirstOrDefault()),
                                    UnitHelper.NrOfDecimalsFromArticle(products.FirstOrDefault()));
                            }
                        }
                        Intent intent = new Intent(this, typeof(InventoryProduct));
                        // Online results serialize dates in the Microsoft \/Date(milliseconds)\/
                        // form. The offline branch below uses the default ISO format, so the two
                        // hand-offs differ in that setting.
                        var settings = new JsonSerializerSettings
                        {
                            DateFormatHandling = DateFormatHandling.MicrosoftDateFormat
                        };
                        var serializedList = JsonConvert.SerializeObject(products, settings);
                        intent.PutExtra("ProductsInventory", serializedList);
                        intent.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(res.buffer));
                        // The dismissal is posted and runs later on the UI thread, while
                        // StartActivity is called right away.
                        DismissProgressDialog();
                        StartActivity(intent);
                    }
                }
                else
                {
                    // Offline, a null list means the SQLite read failed. An empty list gives one
                    // message for both a missing article and one not marked as stock goods.
                    if (products == null)
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, $"Misslyckades att hämta data från Sqlite", ToastLength.Short).Show();
                        });
                        DismissProgressDialog();
                    }
                    else if (products.Count == 0)
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, $"Artikel hittas inte i databasen eller är inte markerad som lagervara i Administration", ToastLength.Short).Show();
                        });
                        DismissProgressDialog();
                    }
                    else if (products.Count >= 1)
                    {
                        // assign qty if Ai and Token type
                        if (res.buffer.BCType == BCType.GS1)
                        {
                            if (BarcodeHelper.AiParserVerifyBarcode(
                                new BarcodeEventArgs()
                                {
                                    Barcode = string.IsNullOrEmpty(res.buffer.FullScannedBarcode) ? res.buffer.OriginalParsedBarcode : res.buffer.FullScannedBarcode
                                }, out ai))
                            {
                                AiCode tmp_Ai = ai.GetAiCode();
                                res.buffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(
                                    OrderHelper.Set_GS1_Quantity_By_Settings(tmp_Ai, products.FirstOrDefault()),
                                    UnitHelper.NrOfDecimalsFromArticle(products.FirstOrDefault()));
                            }
                        }
                        Intent intent = new Intent(this, typeof(InventoryProduct));
                        // Default serializer settings, unlike the online branch.
                        var serializedList = JsonConvert.SerializeObject(products);
                        intent.PutExtra("ProductsInventory", serializedList);
                        intent.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(res.buffer));
                        DismissProgressDialog();
                        StartActivity(intent);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors in this stage are only logged; the finally block still clears
                // alreadyworking, so the next scan is accepted.
                Log.Error("BackgroundWorkerProductsEX", ex.Message);
                return;
            }
            finally
            {
                alreadyworking = false;
            }
        }
        /// <summary>
        /// Starts the scanners from a button press; failures are only logged.
        /// </summary>
        private void ScanBtn_Clicked(object sender, EventArgs e)
        {
            try
            {
                StartScannersOnButtonClick();
            }
            catch (Exception ex)
            {
                Log.Error("BtnScanClickedEx", ex.Message);
            }
        }
        #region scan qr qrcode methods: PopulateServerInfoQRCode
        /// <summary>
        /// Reads server connection data from a QR payload. Only a non-empty URL makes it commit the
        /// host and access key to the default preferences and open the server settings screen;
        /// otherwise nothing changes.
        /// </summary>
        private void PopulateServerInfoQRCode(string BarcodeData)
        {
            try
            {
                QRCodeInfoData data = new QRCodeInfoData();
                data = BarcodeHelper.PopulateQRCodeServerInfo(BarcodeData);
                if (!string.IsNullOrEmpty(data.FullURL))
                {
                    _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                    _editor = _prefs.Edit();
                    _editor.PutString("Galbemex Service Host", data.FullURL);
                    _editor.PutString("AccessKey", data.AccessKey);
                    _editor.Commit();
                    Intent intent = new Intent(this, typeof(GalbemexServerSettings));
                    StartActivity(intent);
                }
            }
            catch (Exception ex)
            {
                Log.Error("PopulateServerInfoQRCode", ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// Builds a new search dialog on every call and subscribes its handlers to the new views.
        /// The fields now point at these views, so Finish detaches only the handlers of the latest
        /// dialog.
        /// </summary>
        private void InitializeSpinnerDialog()
        {
            try
            {
                if (myDialog != null)
                    myDialog = null;
                myDialog = new Android.App.Dialog(this);
                myDialog.SetTitle("Sök artikel");
                myDialog.SetContentView(Resource.Layout.dialog);
                spinner = myDialog.FindViewById<Spinner>(Resource.Id.spinner);
                spinnerText = myDialog.FindViewById<EditText>(Resource.Id.dialogText);
                spinnerOk = myDialog.FindViewById<Button>(Resource.Id.spinnerOk);
                spinnerCancel = myDialog.FindViewById<Button>(Resource.Id.spinnerCancel);
                spinnerText.Text = string.Empty;
                ShowHideKeyboard.ShowKeyboard(spinnerText, this);
                spinnerOk.Click += spinnerDialogOk_Click;
                spinnerText.EditorAction += SpinnerText_EditorAction;
                spinnerCancel.Click += spinnerDialogCancel_Click;
                PopulateSpinnerDialog();
                myDialog.Show();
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
        /// Fills the field spinner from a string array resource. It then restores the last choice
        /// saved under searchArticleInfo, matched by the item's text.
        /// </summary>
        private void PopulateSpinnerDialog()
        {
            try
            {
                var adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.searchFor_array, Android.Resource.Layout.SimpleSpinnerItem);
                adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                spinner.Adapter = adapter;
                _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                string searchArticleinfo = _prefs.GetString("searchArticleInfo", string.Empty);
                if (!string.IsNullOrEmpty(searchArticleinfo))
                {
                    int spinnerPosition = adapter.GetPosition(searchArticleinfo);
                    spinner.SetSelection(spinnerPosition);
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
        /// Uses the _prefs assigned by PopulateSpinnerDialog, which runs before the dialog is
        /// shown. A null selection is stored as null.
        /// </summary>
        private void SaveSpinnerSelection()
        {
            try
            {
                _editor = _prefs.Edit();
                _editor.PutString("searchArticleInfo", spinner.SelectedItem?.ToString());
                _editor.Commit();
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
        /// The keyboard's Search action starts the search directly. Unspecified covers the Enter
        /// key, which can deliver a key event for both down and up; only key down, or a missing key
        /// event, searches, so one press does not search twice. Unlike the OK button, this path
        /// does not save the spinner choice.
        /// </summary>
        private async void SpinnerText_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            try
            {
                if (e.ActionId == Android.Views.InputMethods.ImeAction.Search)
                {
                    await SearchArticle();
                }
                else if (e.ActionId == Android.Views.InputMethods.ImeAction.Unspecified)
                {
                    if (e.Event == null || e.Event.Action.Equals(KeyEventActions.Down))
                    {
                        await SearchArticle();
                    }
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
        private void spinnerDialogCancel_Click(object sender, EventArgs e)
        {
            myDialog.Dismiss();
        }
        /// <summary>
        /// Saves the spinner choice first, so the next dialog opens on the same field.
        /// </summary>
        private async void spinnerDialogOk_Click(object sender, EventArgs e)
        {
            try
            {
                SaveSpinnerSelection();
                await SearchArticle();
            }
            catch (Exception ex)
            {
                Log.Error("SearcharticleEx", ex.Message);
            }
        }
        /// <summary>
        /// Shares the alreadyworking guard with scanning. The selected spinner text picks the
        /// search field: the case labels must match the items of the searchFor_array resource, and
        /// any other text leaves SearchField at its default. Only a barcode search copies the text
        /// into the buffer as the scanned barcode. The dialog is dismissed afterwards whether the
        /// lookup succeeded or threw.
        /// </summary>
        private async Task SearchArticle()
        {
            if (!alreadyworking)
            {
                try
                {
                    this.alreadyworking = true;
                    Helpers.SearchQueryProducts sq = new SearchQueryProducts()
                    {
                        SearchName = spinnerText.Text,
                        buffer = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.Logistik)
                    };
                    switch (spinner.SelectedItem?.ToString())
                    {
                        case "Artnr":
                            sq.SearchField = TLogArtikelsokFalt.artnr_fuzzy;
                            break;
                        case "Benämning":
                            sq.SearchField = TLogArtikelsokFalt.ben;
                            break;
                        case "Streckkod":
                            sq.SearchField = TLogArtikelsokFalt.streckkod;
                            sq.buffer.OriginalParsedBarcode = sq.SearchName;
                            sq.buffer.FullScannedBarcode = sq.SearchName;
                            break;
                        default:
                            break;
                    }
                    // The progress dialog is started on the UI thread before the lookup, and
                    // GetInventoryArticles dismisses it.
                    RunOnUiThread(() =>
                    {
                        StartProgressDialog("Hämtar artiklar från Administration...");
                    });
                    sq.InventoryMode = inventoryModeState;
                    await GetInventoryArticles(sq);
                    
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
                    if (myDialog != null)
                        RunOnUiThread(() =>
                        {
                            myDialog.Dismiss();
                        });
                }
            }
            else
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Redan påbörjat sökningen...\nVängligen vänta!", ToastLength.Short).Show();
                });
            }
        }
        #endregion
        #region inventory normal and offline suppliers' and products list methods
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Runs each time the menu is about to show, so the offline-only erase and send items
        /// follow the stored mode. It also captures them for PopulateInventoryStateMode. A stored
        /// value other than the two known modes leaves their visibility unchanged.
        /// </summary>
        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            try
            {
                _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                eraseOfflineArticlesMenuItem = menu.FindItem(Resource.Id.action_erase_articles);
                sendOfflineArticlesMenuItem = menu.FindItem(Resource.Id.action_sendarticles);
                int mode = _prefs.GetInt(Defs.SharedPrefs.InventoryModes, (int)Defs.InventoryModeStates.NormalState);
                if (mode == (int)Defs.InventoryModeStates.NormalState)
                {
                    eraseOfflineArticlesMenuItem.SetVisible(false);
                    sendOfflineArticlesMenuItem.SetVisible(false);
                }
                else if (mode == (int)Defs.InventoryModeStates.OfflineState)
                {
                    eraseOfflineArticlesMenuItem.SetVisible(true);
                    sendOfflineArticlesMenuItem.SetVisible(true);
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                });
            }
            return base.OnPrepareOptionsMenu(menu);
        }
        /// <summary>
        /// The base call runs first and its result is ignored; every selection returns true. Errors
        /// from any action are shown as a toast.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);
            try
            {
                switch (item.ItemId)
                {
                    case Resource.Id.action_settings:
                        Intent settingsIntent = new Intent(this, typeof(MainActivity));
                        this.StartActivity(settingsIntent);
                        break;
                    case Resource.Id.action_inventorymodes:
                        Intent modesIntent = new Intent(this, typeof(SettingsInventoryModes));
                        this.StartActivity(modesIntent);
                        break;
                    case Resource.Id.action_deletehistory:
                        DeleteHistory();
                        break;
                    case Resource.Id.action_erase_articles:
                        DeleteOfflineInventoryData();
                        break;
                    case Resource.Id.action_sendarticles:
                        ReportOfflineProductGalbemexDialog();
                        break;
                    case Android.Resource.Id.Home:
                        OnBackPressed();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                });
            }
            return true;
        }
        /// <summary>
        /// Asks for confirmation before clearing the stored inventory history.
        /// </summary>
        private void DeleteHistory()
        {
            if (dialog != null)
            {
                dialog = null;
            }
            var alert = new Android.App.AlertDialog.Builder(this);
            alert.SetTitle("Ta bort historik");
            alert.SetMessage("Är du säker?");
            alert.SetPositiveButton("Ja", DeleteHistoryYes);
            alert.SetNegativeButton("Nej", DeleteHistoryNo);
            dialog = alert.Create();
            dialog.Show();
        }
        void DeleteHistoryNo(object sender, DialogClickEventArgs e)
        {
            dialog.Dismiss();
        }
        /// <summary>
        /// Deletes the history and reloads the table so it shows the empty state, then dismisses
        /// and clears the shared dialog.
        /// </summary>
        void DeleteHistoryYes(object sender, DialogClickEventArgs e)
        {
            try
            {
                SQLiteController.DeleteInventoryHistory();
                PopulateHistoryInvTable();
                if (dialog != null)
                {
                    dialog.Dismiss();
                    dialog = null;
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
        }
        /// <summary>
        /// Loads the history newest first and fills the adapter for the current mode. DateInventory
        /// is compared as text, so the order is chronological only when the stored strings sort
        /// that way. Id breaks ties, higher first.
        /// </summary>
        private void PopulateHistoryInvTable()
        {
            try
            {
                SQLiteController sq = new SQLiteController();
                history = sq.GetInventoryHistory()
                    .OrderByDescending(q => q.DateInventory)
                    .ThenByDescending(s => s.Id)
                    .ToList();
                // check inventory mode and assign which populate method to use
                if (inventoryModeState == Defs.InventoryModeStates.OfflineState)
                {
                    PopulateHistoryAdapterValuesOffline();
                    RepopulateHistoryAdapterOffline();
                }
                else if (inventoryModeState == Defs.InventoryModeStates.NormalState)
                {
                    PopulateHistoryAdapterValuesNormalState();
                    RepopulateHistoryAdapterNormalState();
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
        /// Reuses the list's adapter when it is a HistoryAdapterHolder. If the offline adapter is
        /// installed, the as cast yields null and the assignment throws. The catch then installs a
        /// new HistoryAdapterHolder, which is how the list changes adapter when the mode changes.
        /// </summary>
        private void RepopulateHistoryAdapterNormalState()
        {
            try
            {
                if (HistoryListView.Adapter == null)
                {
                    HistoryListView.Adapter = new HistoryAdapterHolder(this, inventoryItems);
                }
                else
                {
                    try
                    {
                        (HistoryListView.Adapter as HistoryAdapterHolder).DataSource = inventoryItems;
                    }
                    catch (Exception)
                    {
                        HistoryListView.Adapter = new HistoryAdapterHolder(this, inventoryItems);
                    }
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
        /// Online rows get a text label from the two report flags. Not reported and not failed
        /// reads as offline, not reported but failed as offline with an asterisk, and reported and
        /// not failed as online. An empty history clears the heading and makes view2 transparent.
        /// </summary>
        private void PopulateHistoryAdapterValuesNormalState()
        {
            try
            {
                inventoryItems = new List<HistoryAdapterModel>();
                if (history != null && history.Count > 0)
                {
                    textHistory.Text = "Tidigare inventerade artiklar";
                    view2.SetBackgroundColor(Color.White);
                    string mode = string.Empty;
                    foreach (InventoryModel hm in history)
                    {
                        if (!hm.ReportedToGalbemex && !hm.FailedToReport)
                        {
                            mode = "Offlineläge";
                        }
                        else if (!hm.ReportedToGalbemex && hm.FailedToReport)
                        {
                            mode = "Offlineläge*";
                        }
                        else if (hm.ReportedToGalbemex && !hm.FailedToReport)
                        {
                            mode = "Onlineläge";
                        }

                        inventoryItems.Add(new HistoryAdapterModel()
                        {
                            ArtNr = hm.ProdNo,
                            Quantity = hm.QuantityToReport,
                            Date = hm.DateInventory,
                            InvModes = mode
                        });
                    }
                }
                else
                {
                    textHistory.Text = string.Empty;
                    view2.SetBackgroundColor(Color.Transparent);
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
        /// Offline history shows at most the 30 newest entries, since history is already sorted.
        /// Each row carries an icon resource for reported, waiting or failed. The cap overwrites
        /// the history field itself, so it stays trimmed until the next reload.
        /// </summary>
        private void PopulateHistoryAdapterValuesOffline()
        {
            try
            {
                items = new List<Tuple<string, string, string, string, int>>();
                if (history.Count > 0)
                {
                    textHistory.Text = "Tidigare inventerade artiklar";
                    view2.SetBackgroundColor(Color.White);
                    if (history.Count > 30)
                    {
                        history = history.Take(30).ToList();
                    }
                    foreach (InventoryModel hm in history)
                    {
                        if (hm.ReportedToGalbemex && !hm.FailedToReport)
                        {
                            items.Add(new Tuple<string, string, string, string, int>(hm.ProdNo, hm.QuantityToReport, hm.DateInventory, hm.ModeInventory, Resource.Drawable.check));
                        }
                        else if (!hm.ReportedToGalbemex && !hm.FailedToReport)
                        {
                            items.Add(new Tuple<string, string, string, string, int>(hm.ProdNo, hm.QuantityToReport, hm.DateInventory, hm.ModeInventory, Resource.Drawable.file_to_upload));
                        }
                        else if (!hm.ReportedToGalbemex && hm.FailedToReport)
                        {
                            items.Add(new Tuple<string, string, string, string, int>(hm.ProdNo, hm.QuantityToReport, hm.DateInventory, hm.ModeInventory, Resource.Drawable.failed_upload));
                        }
                    }
                }
                else
                {
                    textHistory.Text = string.Empty;
                    view2.SetBackgroundColor(Color.Transparent);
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
        /// Mirror of the online case: the cast fails when a HistoryAdapterHolder is installed, and
        /// the catch replaces it with a HistoryLayoutAdapter.
        /// </summary>
        private void RepopulateHistoryAdapterOffline()
        {
            try
            {
                if (HistoryListView.Adapter == null)
                {
                    HistoryListView.Adapter = new HistoryLayoutAdapter(this, items);
                }
                else
                {
                    try
                    {
                        (HistoryListView.Adapter as HistoryLayoutAdapter).DataSource = items;
                    }
                    catch (Exception)
                    {
                        HistoryListView.Adapter = new HistoryLayoutAdapter(this, items);
                    }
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
        /// Opens the search dialog; errors are shown as toasts.
        /// </summary>
        private void Searcharticle_Clicked(object sender, EventArgs e)
        {
            try
            {
                InitializeSpinnerDialog();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                });
            }
        }
        #endregion
        #region Dialog Progress
        /// <summary>
        /// Back on the progress dialog dismisses it and requests cancellation of the workers, then
        /// drops their references. CancelAsync only sets CancellationPending, and
        /// RunWorkerCompleted still fires when the work ends.
        /// </summary>
        void progressDialog_KeyPress(object sender, DialogKeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keycode.Back)
                {
                    if (progressDialog != null)
                    {
                        if (progressDialog.IsShowing)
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
                    if (backgroundWorkerProducts != null)
                    {
                        backgroundWorkerProducts.CancelAsync();
                        backgroundWorkerProducts = null;
                    }
                    if (offlineInventoryWorker != null)
                    {
                        offlineInventoryWorker.CancelAsync();
                        offlineInventoryWorker = null;
                    }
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
        /// Shows a new indeterminate progress dialog and hooks its Back handler.
        /// ProgressDialog.Show creates and shows the dialog at once, and its result replaces the
        /// instance built on the line before.
        /// </summary>
        void StartProgressDialog(string message)
        {
            try
            {
                if (progressDialog != null && progressDialog.IsShowing)
                {
                    progressDialog = null;
                }
                progressDialog = new ProgressDialog(this, Android.App.AlertDialog.ThemeTraditional);
                progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", message, true);
                progressDialog.KeyPress += progressDialog_KeyPress;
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
        /// Posts the dismissal to the UI thread from a new thread, so it can be called from worker
        /// threads too. The lambda reads the field when it runs, so it dismisses whichever dialog
        /// the field holds by then.
        /// </summary>
        void DismissProgressDialog()
        {
            try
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
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                });
            }
        }
        #endregion
    }
}

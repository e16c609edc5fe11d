/*
 * Activity that lets the user pick the active server from addresses stored in SQLite, set a
 * request timeout, test the connection and save the choice. OnResume loads the timeout from shared
 * preferences and fills the spinner, and the spinner's display text is mapped back to a full
 * address through myserverList, which the test handlers and the save methods all read. A
 * successful test against an address other than ActiveSavedAddress offers to save it. Saving marks
 * the matching stored server active, writes the timeout, resets application data and restarts
 * through the Loading activity. The options menu can also back up or restore settings data.
 */
namespace Logistik
{
    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.OS;
    using Android.Widget;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using Logistik.Controllers;
    using Logistik.Helpers;
    using Logistik.Models;
    using Android.Views;
    using Android.Preferences;
    using Logistik.Models.OrderEntry;

    /// <summary>
    /// Opened from UserSettings' server entry. Going back persists the selection, while the save
    /// paths also reset data and restart the app.
    /// </summary>
    [Activity (Label = "Tjänstinställningar")]
    public class GalbemexServerSettings : Activity
    {
        #region Properties and fields
        /// <summary>
        /// Reloaded from the default shared preferences before each read or write, so it carries no
        /// state between calls.
        /// </summary>
        private ISharedPreferences _prefs;
        private ISharedPreferencesEditor _editor;

        private Button saveBtn;
        private Button testBtn;
        private Button openLogitikaddressesBtn;
        private ProgressDialog progressDialog;
        /// <summary>
        /// Stored servers as loaded by PopulateServerAddressesList. Spinner positions follow list
        /// order because the adapter is built from this list with Select.
        /// </summary>
        private List<SettingsServerModel> myserverList;

        private Spinner addressesSpinner;
        private EditText timeoutTxt;
        private CheckBox checkboxTimeout;
        /// <summary>
        /// Full address of the server treated as active. It starts empty, is refreshed from
        /// ServiceHelper on resume and is replaced by the spinner selection whenever addresses are
        /// saved.
        /// </summary>
        private string ActiveSavedAddress = string.Empty;
        /// <summary>
        /// Friendly version string from the last OO4 test. ResetDataAfterAddressChanged copies it
        /// into the OO4 server data, so it is still null if no test has run in this instance.
        /// </summary>
        private string ooserverVersion;

        /// <summary>
        /// Save-address prompt shown after a successful test. The Yes/No handlers dismiss it, and
        /// OnBackPressed does too if it is still open.
        /// </summary>
        private Dialog dialog;

        #endregion

        /// <summary>
        /// Only binds views and handlers. The spinner and timeout values are filled in OnResume,
        /// which runs after this and on every return to the screen.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RequestWindowFeature(WindowFeatures.ActionBar);

            SetContentView(Resource.Layout.serverSettingsGalbemex);

            ActionBar.NavigationMode = ActionBarNavigationMode.Standard;
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
        
            //Logistik
            saveBtn = FindViewById<Button>(Resource.Id.saveBtn);
            testBtn = FindViewById<Button>(Resource.Id.testBtn);
            openLogitikaddressesBtn = FindViewById<Button>(Resource.Id.openLogitikaddressesBtn);
            addressesSpinner = FindViewById<Spinner>(Resource.Id.spinnerUserAddresses);

            timeoutTxt = FindViewById<EditText>(Resource.Id.timeoutcontent);
            checkboxTimeout = FindViewById<CheckBox>(Resource.Id.checkBoxTimeout);

            // Starts as an empty list until OnResume replaces it with the stored servers, so
            // handlers that fire earlier see no entries rather than null.
            myserverList = new List<SettingsServerModel>();

            saveBtn.Click += SaveBtnClicked;
            testBtn.Click += testBtnOO4_Click;
            openLogitikaddressesBtn.Click += ShowLogistikAddresses;

            // Checked means no custom timeout. The text box is disabled, and SaveServerAddresses
            // stores 0 whenever the box is disabled.
            checkboxTimeout.Click += (object sender, EventArgs e) =>
            {
                if (checkboxTimeout.Checked)
                {
                    timeoutTxt.Enabled = false;
                }
                else
                {
                    timeoutTxt.Enabled = true;
                }
            };
        }
            
        /// <summary>
        /// Forces a garbage collection before closing. Any exception from it is swallowed, so the
        /// base Finish is always reached.
        /// </summary>
        public override void Finish()
        {
            try 
            {
                GC.Collect();
            }
            catch  
            {
              
            }
            
            base.Finish();
        }
    
        #region Preferences
        /// <summary>
        /// Loads the timeout, where the default of 0 means none is set. Example: a stored 30 shows
        /// "30" with the checkbox cleared and the box editable, while 0 or no value shows "0",
        /// ticks the checkbox and disables the box.
        /// </summary>
        private void GetPreferences ()
        {
            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);

            timeoutTxt.Text = (_prefs.GetInt(Defs.SharedPrefs.serverTimeout, 0).ToString ());
            if (timeoutTxt.Text == "0") 
            {
                checkboxTimeout.Checked = true;
                timeoutTxt.Enabled = false;
            }
            else 
            {
                checkboxTimeout.Checked = false;
                timeoutTxt.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Leaving with back persists the current spinner selection and timeout, but without the
        /// data reset and restart that the save button performs.
        /// </summary>
        public override void OnBackPressed()
        {
            dialog?.Dismiss();

            SaveServerAddresses();
            base.OnBackPressed();
        }

        /// <summary>
        /// Preferences and the server list are re-read on every resume, so changes made in the
        /// ServerSettings activity opened from here appear on return.
        /// </summary>
        protected override void OnResume()
        {
            GetPreferences();
            PopulateServerAddressesList();

            base.OnResume();
        }

        /// <summary>
        /// Rebuilds the spinner from SQLite and selects the entry whose full address equals the
        /// active server's. Any exception is only logged, and the spinner keeps its previous
        /// adapter.
        /// </summary>
        private void PopulateServerAddressesList()
        {
            //Logistik
            try
            {
                var activeAddress = ServiceHelper.GetActiveServer();
                if (activeAddress != null)
                {
                    // When no active server is stored, ActiveSavedAddress keeps its previous
                    // value.
                    ActiveSavedAddress = activeAddress.ServersFullAddress;
                }
                var spinnerItems = new List<string>();
                myserverList = new List<SettingsServerModel>();

                var  mySQLiteController = new SQLiteController();
                myserverList = mySQLiteController.GetServers();

                if (myserverList != null)
                {
                    // The spinner shows AddressToShow, while the rest of the class works with
                    // ServersFullAddress. GetSelectedAddressFromSpinner maps a selection back.
                    var myList = myserverList.Select(x => x.AddressToShow).ToList();
                    spinnerItems.AddRange(myList);
                    ArrayAdapter<string> adapter = new ArrayAdapter<string>(this, Resource.Layout.simplespinneritem, spinnerItems.ToArray());
                    adapter.SetDropDownViewResource(Resource.Layout.spinneritemdropdown);
                    addressesSpinner.Adapter = adapter;

                    var address = myserverList.Where(x => x.ServersFullAddress == ActiveSavedAddress).FirstOrDefault();
                    addressesSpinner.SetSelection(myserverList.IndexOf(address));
                }
                else
                {
                    // A null list from SQLite gives an empty spinner, and
                    // GetSelectedAddressFromSpinner then returns an empty string.
                    ArrayAdapter<string> adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, new string[] { });
                    addressesSpinner.Adapter = adapter;
                }
                    
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("PopulateLogistikSpinner", ex.Message);
            }
        }

        /// <summary>
        /// Opens the ServerSettings activity on top of this one.
        /// </summary>
        private void ShowLogistikAddresses(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(ServerSettings));
            StartActivity(intent);
        }
        /// <summary>
        /// Tests the OO4 service of the selected server by requesting its version from the selected
        /// full address plus ServerStaticPrefix.OO4Svc. A null version is turned into an exception,
        /// so the inner catch shows the failure toast. On success, a different address triggers the
        /// save prompt, while the already active address only shows a toast and may fill in the
        /// cached server version. Because this is async void, exceptions cannot reach the caller,
        /// so both try levels catch everything.
        /// </summary>
        private async void testBtnOO4_Click(object sender, EventArgs e)
        {
            try
            {
                if (!WifiHelper.VerifyConnectionState(this))
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Ingen nätverksanslutning!", ToastLength.Short).Show();
                    });
                }
                else
                {
                    progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", "Testar anslutning mot servern...\n ", true);
                    progressDialog.KeyPress += progressDialog_KeyPressOO4;

                    try
                    {
                        if (myserverList != null)
                        {
                            var myaddr = GetSelectedAddressFromSpinner();
                            var sb = new StringBuilder();
                            sb.Append(myaddr);
                            sb.Append(ServerStaticPrefix.OO4Svc);
                            myaddr = sb.ToString();

                            // A stored active address may end in DPServices/ without the service
                            // suffix. Appending the suffix lets the comparison below match the
                            // suffixed test address. This changes the field itself, which
                            // SaveServerAddresses later reassigns from the spinner.
                            if (!string.IsNullOrEmpty(ActiveSavedAddress))
                            {
                                var pref = @"DPServices/";
                                if (ActiveSavedAddress.EndsWith(pref))
                                {
                                    ActiveSavedAddress = ActiveSavedAddress + ServerStaticPrefix.OO4Svc;
                                }
                            }

                            // Version
                            var applicationController = new ApplicationController();

                            // ooserverVersion is assigned before the null check, so a null result
                            // still overwrites it with whatever GetFriendlyVersion returns for
                            // null.
                            Models.OrderEntry.Version version = await applicationController.GetServerVersion(myaddr.ToString());
                            ooserverVersion = ServiceHelper.GetFriendlyVersion(version);
                            if (version != null)
                            {
                                if (!myaddr.Equals(ActiveSavedAddress))
                                {
                                    var builder = new AlertDialog.Builder(this);
                                    builder.SetTitle($"Anslutningen lyckades. Serverversion:{ServiceHelper.GetFriendlyVersion(version)}");
                                    builder.SetMessage("Vill du spara adressen?");
                                    builder.SetPositiveButton("Ja", SaveAddress);
                                    builder.SetNegativeButton("Nej", CancelSavingAddress);
                                    if (dialog != null)
                                        dialog = null;
                                    // The dialog built by the Builder replaces the plain Dialog.
                                    // The field keeps it so the Yes/No handlers and OnBackPressed
                                    // can dismiss it.
                                    dialog = new Dialog(this);
                                    dialog = builder.Create();
                                    dialog.Show();
                                }
                                else
                                {
                                    RunOnUiThread(() =>
                                    {
                                        Toast.MakeText(this, $"Anslutningen lyckades. Serverversion: {ServiceHelper.GetFriendlyVersion(version)}\n{myaddr}", ToastLength.Short).Show();
                                    });

                                    // The cached OO4 version is filled only when it is still empty
                                    // and the test returned a non-empty version, so an existing
                                    // version is left untouched. Filling it also marks the
                                    // order-online app as available.
                                    if (!string.IsNullOrEmpty(ooserverVersion) &&
                                    OOApplication.OOApplicationData.Instance.OO4Server.ServerVersion != ooserverVersion && string.IsNullOrEmpty(OOApplication.OOApplicationData.Instance.OO4Server.ServerVersion))
                                    {
                                        OOApplication.OOApplicationData.Instance.OO4Server.ServerVersion = ooserverVersion;
                                        Globals.Instance.ServerGeneralSettings.OrderOnlineAppStatus = true;
                                    }
                                }
                            }
                            else
                            {
                                // Sends a null version into the catch below, so it gets the same
                                // failure toast as a network error.
                                throw new Exception();
                            }
                        }
                    }
                    catch
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Anslutningen misslyckades. Ingen åtkomst till server.", ToastLength.Short).Show();
                        });
                    }
                    finally
                    {
                        // Hide progress bar
                        if (progressDialog != null)
                            progressDialog.Dismiss();
                        // Logged whether the test succeeded or failed, after the progress dialog
                        // is closed.
                        Android.Util.Log.Info(this.GetType().Name, "Done testing connection to OO4 service");
                    }
                }
                    
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error(this.GetType().Name, ex.Message);
            }
        }

        /// <summary>
        /// The back key only closes the progress dialog. The pending version request keeps running,
        /// and its result is still handled.
        /// </summary>
        private void progressDialog_KeyPressOO4(object sender, DialogKeyEventArgs e)
        {
            // Dismiss the progress dialog on hardware back button.
            if (e.KeyCode == Keycode.Back && progressDialog != null)
            {
                // The dismiss is posted to the UI thread from a short-lived thread instead of
                // being called directly.
                Thread t = new Thread(new ThreadStart(() =>
                {
                    this.RunOnUiThread(() => progressDialog.Dismiss());
                }));
                t.Start();
            }
        }

        /// <summary>
        /// Back-key handler for the BackgroundWorker test. Besides closing the dialog, it calls
        /// CancelAsync, which sets the worker's CancellationPending flag.
        /// </summary>
        private void progressDialog_KeyPress(object sender, DialogKeyEventArgs e)
        {
            // Dismiss the progress dialog and cancel the test on hardware back button.
            if (e.KeyCode == Keycode.Back)
            {
                if (progressDialog != null)
                {
                    Thread t = new Thread(new ThreadStart(() =>
                    {
                        this.RunOnUiThread(() => progressDialog.Dismiss());
                    }));
                    t.Start();
                }
                    
                if (testConnectionWorkerLo != null)
                {
                    testConnectionWorkerLo.CancelAsync();
                }
            }
        }

        /// <summary>
        /// Explicit save: persists the selection and timeout, then resets application data and
        /// restarts the app.
        /// </summary>
        private void SaveBtnClicked(object sender, EventArgs e)
        {
            SaveServerAddresses();
            ResetDataAfterAddressChanged();
        }

        /// <summary>
        /// Connection test that runs ConnectToServerTestingURL on a BackgroundWorker instead of
        /// awaiting the OO4 version. It shows a progress dialog that the back key can close.
        /// </summary>
        private void TestLogistikBtn_Click(object sender, EventArgs e)
        {
            if (!WifiHelper.VerifyConnectionState(this))
            {
                RunOnUiThread(() =>
               {
                   Toast.MakeText(this, "Ingen nätverksanslutning!", ToastLength.Short).Show();
               });
            }
            else
            {
                progressDialog = new ProgressDialog(this);
                progressDialog.SetTitle("Vänligen vänta...");
                progressDialog.SetMessage("Testar anslutning med servern... ");
                progressDialog.KeyPress += progressDialog_KeyPress;
                var t = new Thread(new ThreadStart(() =>
                {
                    RunOnUiThread(() => progressDialog.Show());
                }));
                t.Start();
                TestConnectionBackgroundWorker();
            }
        }

        /// <summary>
        /// Current test worker. progressDialog_KeyPress and DoWork call CancelAsync on it, which
        /// requires WorkerSupportsCancellation to be set.
        /// </summary>
        private BackgroundWorker testConnectionWorkerLo;
        /// <summary>
        /// Creates a new worker for each test, replacing the reference to any previous one.
        /// </summary>
        private void TestConnectionBackgroundWorker()
        {
            try
            {
                if (testConnectionWorkerLo != null)
                {
                    testConnectionWorkerLo = null;
                }
                testConnectionWorkerLo = new BackgroundWorker();
                testConnectionWorkerLo.WorkerSupportsCancellation = true;
                testConnectionWorkerLo.DoWork += testConnectionWorker_DoWork;
                testConnectionWorkerLo.RunWorkerAsync();
                testConnectionWorkerLo.RunWorkerCompleted += testConnectionWorker_RunWorkerCompleted;
            }
            catch (Exception ex)
            {
                Toast.MakeText (this, ex.Message, ToastLength.Short).Show ();
            }
        }

        /// <summary>
        /// Runs on a worker thread. A non-null TVersionInfo becomes e.Result, which
        /// RunWorkerCompleted uses as its success test. A null result or a missing server list
        /// leaves e.Result unset and only requests cancellation.
        /// </summary>
        private void testConnectionWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var applicationController = new ApplicationController();
                TVersionInfo tVersionInfo = new TVersionInfo();
                if (myserverList != null)
                {
                    var myaddr = GetSelectedAddressFromSpinner();
                    tVersionInfo = applicationController.ConnectToServerTestingURL(this, myaddr.ToString());

                    if (tVersionInfo == null)
                    {
                        testConnectionWorkerLo.CancelAsync();
                        return;
                    }
                    else
                    {
                        e.Result = tVersionInfo;
                    }
                }
                else
                {
                    // The toast is posted to the UI thread because this handler runs on the worker
                    // thread.
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Ingen adress att ansluta till", ToastLength.Long).Show();
                    });
                    testConnectionWorkerLo.CancelAsync();
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText (this, ex.Message, ToastLength.Short).Show ();
            }
        }

        /// <summary>
        /// Success depends only on the result type: anything other than a TVersionInfo, including
        /// no result, shows the failure toast. On success, the save prompt appears only when the
        /// selected address differs from ActiveSavedAddress.
        /// </summary>
        private void testConnectionWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!(e.Result is TVersionInfo))
            {
                Android.Util.Log.Error ("Server info ", "Could not connect to the service");
                Toast.MakeText (this, "Kommunikationen med servern fungerar inte", ToastLength.Short).Show ();
                var t = new Thread(new ThreadStart(() =>
                {
                    this.RunOnUiThread(() => progressDialog.Dismiss());
                }));
                t.Start();
            }
            else
            {
                var t = new Thread(new ThreadStart(() =>
                {
                    this.RunOnUiThread(() => progressDialog.Dismiss());
                }));
                t.Start();
                //if newaddress***********
                if (!GetSelectedAddressFromSpinner().Equals(ActiveSavedAddress)) 
                {
                    var builder = new AlertDialog.Builder(this);
                    builder.SetTitle("Kommunikationen med servern fungerar OK");
                    builder.SetMessage("Vill du spara adressen?");
                    builder.SetPositiveButton("Ja", SaveAddress);
                    builder.SetNegativeButton("Nej", CancelSavingAddress);
                    if (dialog != null)
                        dialog = null;
                    dialog = new Dialog(this);
                    dialog = builder.Create();
                    dialog.Show();
                }
                else
                {
                        Toast.MakeText(this, "Kommunikationen med servern fungerar", ToastLength.Short).Show();
                }
            }
        }

        /// <summary>
        /// Declining clears the cached OO4 server version and saves nothing, so the previous active
        /// server stays.
        /// </summary>
        private void CancelSavingAddress(object sender, DialogClickEventArgs e)
        {
            OOApplication.OOApplicationData.Instance.OO4Server.ServerVersion = string.Empty;
            dialog.Dismiss();
        }

        /// <summary>
        /// Accepting the prompt does the same as the save button.
        /// </summary>
        private void SaveAddress(object sender, DialogClickEventArgs e)
        {
            dialog.Dismiss();
            SaveServerAddresses();
            ResetDataAfterAddressChanged();
        }

        /// <summary>
        /// Marks the stored server whose full address equals ActiveSavedAddress as active and new,
        /// writes it through SQLiteController.SetActiveServer and reloads the application's
        /// Logistik server. Does nothing when no stored server matches.
        /// </summary>
        private void SaveLogistikActiveServerSqlite()
        {
            if (myserverList != null)
            {
                var existingServer = myserverList.Where(x => x.ServersFullAddress == ActiveSavedAddress).FirstOrDefault();
                if (existingServer != null)
                {
                    existingServer.ActiveOne = true;
                    existingServer.NewAddress = true;
                    SQLiteController.SetActiveServer(existingServer);

                    OOApplication.OOApplicationData.Instance.LogistikServer = ServiceHelper.GetActiveLogistikServer();
                }
            }
        }

        /// <summary>
        /// Uses the same lookup as the Logistik variant but does not set NewAddress, then reloads
        /// the OO4 server. Both run on every save, so the same stored entry becomes active for both
        /// services.
        /// </summary>
        private void SaveOO4ActiveServerSqlite()
        {
            if (myserverList != null)
            {
                var existingServer = myserverList.Where(x => x.ServersFullAddress == ActiveSavedAddress).FirstOrDefault();
                if (existingServer != null)
                {
                    existingServer.ActiveOne = true;
                    SQLiteController.SetActiveServer(existingServer);
                    OOApplication.OOApplicationData.Instance.OO4Server = ServiceHelper.GetActiveOO4Server();
                }
            }
        }

        /// <summary>
        /// ActiveSavedAddress must be taken from the spinner before the two SQLite saves, because
        /// both look up the server by it.
        /// </summary>
        private void SaveServerAddresses()
        {
            ActiveSavedAddress = GetSelectedAddressFromSpinner();

            SaveLogistikActiveServerSqlite();
            SaveOO4ActiveServerSqlite();

            //Timeout
            int.TryParse(timeoutTxt.Text, out int _timeoutserver);

            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            _editor = _prefs.Edit();
            // A disabled box means the checkbox is ticked, so 0 is stored whatever the text says.
            if (timeoutTxt.Enabled)
            {
                _editor.PutInt(Defs.SharedPrefs.serverTimeout, _timeoutserver);
            }
            else
            {
                _editor.PutInt(Defs.SharedPrefs.serverTimeout, 0);
            }

            _editor.Commit();
        }

        /// <summary>
        /// Resets application data, then sets the global app flags by whether an address is now
        /// active. With an address, both apps are marked available and GotSettings is cleared so
        /// settings are fetched again. With none, both apps are marked unavailable. Ends by
        /// restarting through Loading.
        /// </summary>
        private void ResetDataAfterAddressChanged()
        {

            ((OOApplication)this.Application).ResetApplicationData();
            if (!string.IsNullOrEmpty(ActiveSavedAddress))
            {
                Globals.Instance.ServerGeneralSettings.LogistikAppStatus = true;
                Globals.Instance.ServerGeneralSettings.OrderOnlineAppStatus = true;
                Globals.Instance.ServerGeneralSettings.GotSettings = false;
                // Copies the version from the last OO4 test in this screen. If no test has run, it
                // is null.
                OOApplication.OOApplicationData.Instance.OO4Server.ServerVersion = ooserverVersion;

            }
            else
            {
                Globals.Instance.ServerGeneralSettings.LogistikAppStatus = false;
                Globals.Instance.ServerGeneralSettings.OrderOnlineAppStatus = false;
                Globals.Instance.ServerGeneralSettings.GotSettings = false;
            }
            RestartApp();
        }

        /// <summary>
        /// Starts Loading and closes this screen through the Finish override above.
        /// </summary>
        public void RestartApp ()
        {
            var intent = new Intent (this, typeof (Loading));
            StartActivity (intent);
            Finish ();
        }

        /// <summary>
        /// Maps the spinner's displayed text back to the stored full address. Returns null when
        /// nothing is selected or nothing matches, and an empty string when no list is loaded. If
        /// two servers share the same display text, the first one's address is used.
        /// </summary>
        private string GetSelectedAddressFromSpinner()
        {
            if (myserverList != null)
            {
                return myserverList.Where(x => x.AddressToShow == addressesSpinner.SelectedItem?.ToString()).Select(x => x.ServersFullAddress).FirstOrDefault();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Inflates the menu whose item ids are handled in OnOptionsItemSelected.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            MenuInflater.Inflate(Resource.Menu.OkBackupResoreMenu, menu);
            return true;
        }

        /// <summary>
        /// Returns true for every item, including ids not listed below.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);

            switch (item.ItemId)
            {
                // OK opens the Logistik main screen when that app is available, otherwise the
                // order-entry screen if order online is available. A null settings object opens
                // neither, and this screen closes in every case.
                case Resource.Id.mOkBtn:
                    if (Globals.Instance.ServerGeneralSettings?.LogistikAppStatus == true)
                    {
                        var intentMain = new Intent(this, typeof(MainActivity));
                        StartActivity(intentMain);
                    }
                    else
                    {
                        if (Globals.Instance.ServerGeneralSettings?.OrderOnlineAppStatus == true)
                        {
                            var intent = new Intent(this, typeof(OrderEntryMainView));
                            StartActivity(intent);
                        }
                    }
                    Finish();
                    break;
                case Resource.Id.mBackuptBtn:
                    //Back up data
                    try
                    {
                        // Backs up the SQLite settings, then the preferences. If the database
                        // backup throws, the preferences are skipped and the exception message is
                        // shown.
                        SettingsController.BackUpSqliteDatabaseSettings();
                        SettingsController.BackupPreferences(this);
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Din data är sparad", ToastLength.Short).Show();
                        });
                    }
                    catch (Exception ex)
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                        });
                    }
                    break;
                case Resource.Id.mImportFromOtherSourceLogistikBtn:
                    try
                    {
                        // The permission request does not wait for the user's answer, so the
                        // restore runs right away. Any exception shows a toast asking to import
                        // again once permission is granted.
                        CheckAppPermissions();
                        SettingsController.RestoreSqliteDatabaseSettings();
                        SettingsController.RestorePreferences(this);
                        // A successful restore restarts the app through Loading.
                        RestartApp();
                    }
                    catch (Exception)
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Try to import data after permission is granted!", ToastLength.Long).Show();
                        });
                    }

                    break;
                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Below API 23 nothing is requested. Otherwise both storage permissions are requested,
        /// with request code 1, only when neither is granted. If just one is granted, no request is
        /// made.
        /// </summary>
        private void CheckAppPermissions()
        {
            if ((int)Build.VERSION.SdkInt < 23)
            {
                return;
            }
            else
            {
                if (PackageManager.CheckPermission(Android.Manifest.Permission.ReadExternalStorage, PackageName) != Permission.Granted &&
                    PackageManager.CheckPermission(Android.Manifest.Permission.WriteExternalStorage, PackageName) != Permission.Granted)
                {
                    var permissions = new string[] { Android.Manifest.Permission.ReadExternalStorage, Android.Manifest.Permission.WriteExternalStorage };
                    RequestPermissions(permissions, 1);
                }
            }
        }
    }

    
}

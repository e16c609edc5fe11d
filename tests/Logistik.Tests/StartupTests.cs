/*
 * Checks start-up, server settings, login and logout, backup and restore, the settings screens,
 * About and the update check, each through AppHarness commands and the resulting screen text. Some
 * tests also check the harness server's store or the app's local SQLite database. Helpers write
 * update files into the harness's updates folder and put a stored login and a current user
 * straight into the app. Process-wide state such as Globals, static fields and an environment
 * variable is set directly inside the tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Servers;
using Xunit;

namespace Logistik.Tests
{
    /// <summary>Start-up, server settings, log in and out, settings screens, About, update check.</summary>
    public class StartupTests
    {
        // ---------------------------------------------------------------- jobs

        [Fact]
        public void StartWithoutServerThenServerSettingsRestartIntoLogin()
        {
            // Starting without entering the server leaves the app with no active server address.
            using var app = new AppHarness(enterServer: false);
            Assert.Contains("[MainActivity]", app.Screen);
            Assert.Contains("Server: ingen aktiv serveradress är inställd", app.Screen);
            // Dismisses the start dialog first; with no server, the inventory module reports that
            // it is not active.
            Assert.Contains("toast: Inventering är inte aktiv", app.Run("dialog positive", "tap btninventory"));

            // Entering the server loads its general settings and restarts into login.
            Assert.Contains("[Login]", app.EnterServer());
            Assert.True(Globals.Instance.ServerGeneralSettings.GotSettings);
            var version = app.Server.MainSvc.GetServerVersion();
            app.Run("start UserSettings", "item listView 0", "tap testBtn");
            // The connection test prints the server version as its four parts joined by dots.
            Assert.Contains($"Anslutningen lyckades. Serverversion:{version.Major}.{version.Minor}.{version.Build}.{version.Revision}", app.Screen);
            Assert.Contains("[Login]", app.Run("dialog positive"));
            // The licence server refuses every module.
            Assert.Contains("toast: Orderplock är inte aktiv", app.Run("start MainActivity", "tap btngetorders"));
            Assert.DoesNotContain("!!", app.Screen);
        }

        [Fact]
        public void LogInIsRefusedAndLogOutEndsTheSession()
        {
            using var app = new AppHarness();
            // Three refusals in turn: empty username, wrong password, and a correct password on an
            // unregistered device. None of them opens a session.
            Assert.Contains("#login_failed TextView \"Inget användarnamn har angivits.\"", app.Run("tap btnLogin"));
            Assert.Contains("#login_failed TextView \"Fel användarnamn/lösenord\"", app.Run("type loginUsername anna", "type loginPassword fel", "tap btnLogin"));
            Assert.Contains("#login_failed TextView \"Handenheten är inte registrerad\"", app.Run("type loginPassword anna123", "tap btnLogin"));
            Assert.Empty(app.Server.Store.Sessions);

            // Behind the gate: the state an earlier sign-in left (a session, the stored login, the user).
            app.Server.Store.Sessions.Add(new Session { Username = "anna", DeviceId = "dev", Start = DateTime.Now });
            app.Start("MainActivity");
            StoreLogin("anna");
            Assert.Contains("Vill du logga ut?", app.Run("menu btnLogout"));
            Assert.Contains("[Login]", app.Run("dialog positive"));
            // Logout sets End on the server session and deletes the locally stored login.
            Assert.NotNull(app.Server.Store.Sessions.Single().End);
            Assert.Equal(0, StoredLogins());
        }

        [Fact]
        public void BackupAndRestoreDatabaseAndPreferences()
        {
            using var app = new AppHarness();
            app.Run("start PicklistSettings", "check openDeliveryModuleChk", "tap modalbtn");
            // Sets a 45 s timeout and the delivery-module tick before the backup, so the restore
            // can be checked against these values.
            Assert.Contains("toast: Din data är sparad", app.Run("start UserSettings", "item listView 0", "tap checkBoxTimeout", "type timeoutcontent 45", "back",
                "start UserSettings", "item listView 0", "menu mBackuptBtn"));
            // The backup holds both the database and the preferences file under
            // external/BackupLogistik.
            var backup = Path.Combine(app.DataFolder, "external", "BackupLogistik");
            Assert.True(File.Exists(Path.Combine(backup, "Logistik.db")) && File.Exists(Path.Combine(backup, "LogistikPreferences.xml")));

            // Three changes after the backup: a new server named andra, a 30 s timeout, and the
            // delivery-module tick toggled back off.
            app.Run("tap openLogitikaddressesBtn", "tap addserver_btn", "type nameserver_txt andra", "tap saveserver_btn");
            Assert.Contains(" / andra", app.Screen);
            app.Run("type timeoutcontent 30", "back", "start PicklistSettings", "check openDeliveryModuleChk", "tap modalbtn");

            // Restoring returns to MainActivity and undoes all three changes.
            app.Run("start UserSettings", "item listView 0", "menu mImportFromOtherSourceLogistikBtn");
            Assert.Contains("[MainActivity]", app.Screen);
            Assert.DoesNotContain("andra", app.Run("menu btnSettings", "item listView 0"));
            Assert.Contains("#timeoutcontent EditText \"45\"", app.Screen);
            Assert.Contains("#openDeliveryModuleChk CheckBox [x]", app.Run("start PicklistSettings"));
        }

        [Fact]
        public void RestoreWithoutBackupKeepsTheDatabase()
        {
            using var app = new AppHarness();
            Assert.Contains("toast: Try to import data after permission is granted!",
                app.Run("start UserSettings", "item listView 0", "menu mImportFromOtherSourceLogistikBtn"));
            // With no backup to import, the configured server address is still the harness's local
            // one.
            Assert.Contains("of: http://127.0.0.1:", app.Run("back", "start UserSettings", "item listView 0"));
        }

        [Fact]
        public void InventoryModeChangeClearsTheOtherModesHistory()
        {
            using var app = new AppHarness();
            app.Start("Inventory");
            // In the default mode, reporting 480 sets the server stock to 480 at once.
            app.Run("scan 7310000010019", "type InventoryProduct_quantityTxt 480", "tap InventoryProduct_ButtonSend");
            Assert.Contains("#historyListView ListView (1 rows)", app.Screen);
            Assert.Equal(480, app.Server.Store.Article("1001").Stock);

            app.Run("menu action_inventorymodes", "check offlinemodeRadio", "tap savemodesBtn");
            Assert.Contains("#inventoryMode TextView \"Offlineläge\"", app.Screen);
            // Switching to offline mode empties the history of the previous mode.
            Assert.Contains("#historyListView ListView (0 rows)", app.Screen);
            Assert.Contains("#offlinemodeRadio RadioButton [x]", app.Run("menu action_inventorymodes"));
        }

        [Fact]
        public void AboutShowsAppAndServerVersionAndDevice()
        {
            using var app = new AppHarness();
            app.Run("start MainActivity", "menu btnAbout");
            Assert.Contains($"#txt_Appversion TextView \"{typeof(OOApplication).Assembly.GetName().Version}\"", app.Screen);
            var v = app.Server.MainSvc.GetServerVersion();
            Assert.Contains($"#txtServerversion TextView \"{v.Major}.{v.Minor}.{v.Build}.{v.Revision}\"", app.Screen);
            Assert.Contains($"#textDeviceManufacturer TextView \"{Android.OS.Build.Manufacturer}\"", app.Screen);
            Assert.Contains($"#textDeviceModel TextView \"{Android.OS.Build.Model}\"", app.Screen);
        }

        [Fact]
        public void NewerVersionIsDownloadedInChunksAndHandedToTheInstaller()
        {
            using var app = new AppHarness();
            // A 150000-byte update with a higher version than the app's own.
            var payload = PutUpdate(app, "2.0.1", 150000);
            Assert.Contains("Uppdatering finns, hämta nu?", app.Start("MainActivity"));
            app.Run("dialog positive");
            var apk = Path.Combine(app.DataFolder, "external", "Download", "Logistik.Logistik-Signed.apk");
            // The file saved under external/Download matches the served bytes exactly; the toast
            // shows their lowercase hex MD5.
            Assert.Equal(payload, File.ReadAllBytes(apk));
            Assert.Contains("toast: " + Convert.ToHexString(MD5.HashData(payload)).ToLowerInvariant(), app.Screen);
            Assert.Contains("-- handed to another app: Intent { act=android.intent.action.VIEW dat=content://logistik.provider/root" + apk, app.Screen);
        }

        // ---------------------------------------------------------------- rules

        [Fact]
        public void UpdateOfTheSameVersionIsNotOffered()
        {
            using var app = new AppHarness();
            // ToString(3) gives Major.Minor.Build, the same three-part form as the version file,
            // so an equal version is not offered.
            PutUpdate(app, typeof(OOApplication).Assembly.GetName().Version.ToString(3), 10);
            var screen = app.Start("MainActivity");
            Assert.Contains("[MainActivity]", screen);
            Assert.DoesNotContain("dialog", screen);
        }

        [Fact]
        public void LogOutRefusedByTheServerKeepsTheStoredLogin()
        {
            using var app = new AppHarness();
            app.Start("MainActivity");
            // An unknown user makes the server refuse the logout; the app stays on MainActivity
            // and keeps its one stored login.
            StoreLogin("nobody");
            app.Run("menu btnLogout", "dialog positive");
            Assert.Contains("[MainActivity]", app.Screen);
            Assert.Contains("toast:  Fel att logga ut användare: Användaren finns inte: nobody", app.Screen);
            Assert.Equal(1, StoredLogins());
        }

        [Fact]
        public void PrinterIsFoundSavedAsDefaultAndTestPrinted()
        {
            // Defines two printers as name|address pairs separated by ';' for the printer scan.
            // The finally block clears the variable again for later tests.
            Environment.SetEnvironmentVariable("STAR_PRINTERS", "Lager1|00:11:22:33:44:55;Kontor|00:11:22:33:44:66");
            try
            {
                using var app = new AppHarness();
                app.Run("start PrinterSettings", "tap scanForNewPrintersBtn", "screen");
                // Index 1 is Kontor; both delivery-module printer ticks are saved.
                app.Run("select printerSpinner 1", "check usePrinterInDeliveryModule", "check UseServersPrinterInDeliveryModuleChk", "tap saveBtn");
                Assert.True(Globals.Instance.PrintWithServersPrinter_DeliveryModule);

                app.Run("start PrinterSettings");
                Assert.Contains("#printerSpinner Spinner = \"Kontor\"", app.Screen);
                Assert.Contains("#usePrinterInDeliveryModule CheckBox [x]", app.Screen);
                Assert.Contains("toast: Lyckades med att koppla skrivaren", app.Run("tap testBtn"));
                // The test print writes a Kontor.txt somewhere under the data folder, and Single
                // requires exactly one.
                var output = File.ReadAllText(Directory.GetFiles(app.DataFolder, "Kontor.txt", SearchOption.AllDirectories).Single());
                Assert.Contains("=== connected", output);
                Assert.Contains("=== disconnected ===", output);
                app.Run("select printerSpinner 0", "tap saveBtn");
                // Choosing index 0 and saving makes Lager1 the only default printer.
                Assert.Equal("Lager1", Controllers.SQLiteController.GetPrinters().Single(p => p.DefaultPrinter).PrinterName);
            }
            finally
            {
                Environment.SetEnvironmentVariable("STAR_PRINTERS", null);
            }
        }

        [Fact]
        public void SettingsScreensKeepTheirChoicesAndApplyThem()
        {
            using var app = new AppHarness();
            app.Run("start OrderEntrySettings", "check radioBtn_groupedMode", "check radioBtn_useKolliManually", "tap savemodeBtn");
            Assert.Equal(Defs.OrderOnlineOrderMode.GroupedMode, Globals.Instance.OrderOnline_OrderMode);
            Assert.Equal(Defs.OrderOnlineUseKolliMode.UseManually, Globals.Instance.CreateKolliMode);
            app.Run("start OrderEntrySettings");
            Assert.Contains("#radioBtn_groupedMode RadioButton [x]", app.Screen);
            Assert.Contains("#radioBtn_useKolliManually RadioButton [x]", app.Screen);

            app.Run("start PicklistSettings", "check writeToKolliRowsCheck", "check createAutomaticalyKolli", "tap modalbtn");
            Assert.Equal(Defs.PicklistKolliMode_SSCC.CreateAutomatically_IgnoreSSCC, Globals.Instance.Picklist_Kolli_SSCCMode);
            app.Run("start PicklistSettings");
            Assert.Contains("#writeToKolliRowsCheck RadioButton [x]", app.Screen);
            Assert.Contains("#createAutomaticalyKolli RadioButton [x]", app.Screen);

            // Check toggles: remInprojektCB ends unticked, so it was ticked before.
            app.Run("start ManualInOutSettings", "check remInprojektCB", "check remOutcommentCB", "tap modalbtn", "start ManualInOutSettings");
            Assert.Contains("#remInprojektCB CheckBox [ ]", app.Screen);
            Assert.Contains("#remOutcommentCB CheckBox [x]", app.Screen);

            // Sorting: a tick is kept at once; Cancel puts back what was there when the screen opened.
            app.Run("start SortPicklistSettings", "check sortyByArtnrDescending_chk", "check returnToTopChk", "tap okBtn");
            // Cancel undoes the stock-place tick made in that session only.
            app.Run("start SortPicklistSettings", "check sortByStockPlace_chk", "tap cancelBtn", "start SortPicklistSettings");
            Assert.Contains("#sortyByArtnrDescending_chk CheckBox [x]", app.Screen);
            Assert.Contains("#sortByStockPlace_chk CheckBox [ ]", app.Screen);
            Assert.Contains("#returnToTopChk CheckBox [x]", app.Screen);
            // The saved sort choice also sets the order controller's SortOrderBy.
            Assert.Equal((int)Controllers.OrderSorting.ArtNrDescending, Controllers.OrderController.Instance.SortOrderBy);
        }

        [Fact]
        public void ServerAddedAfterAnAbandonedEditIsANewRow()
        {
            using var app = new AppHarness();
            // Long-presses the existing server and confirms, then leaves the edit for the server
            // list before adding a new one. The new entry must not overwrite the edited one.
            app.Run("start UserSettings", "item listView 0", "tap openLogitikaddressesBtn",
                "longitem alldataServerList 0", "dialog positive", "tap allservers_btn",
                "tap addserver_btn", "type address_txt 10.1.2.3", "type nameserver_txt andra", "tap saveserver_btn");
            using var db = Controllers.SQLiteController.GetLogistikDbConn();
            var servers = db.Table<Models.SettingsServerModel>().ToList();
            Assert.Equal(2, servers.Count);
            Assert.Contains(servers, s => s.ServerAddress == "127.0.0.1");
            Assert.Contains(servers, s => s.ServerAddress == "10.1.2.3" && s.Name == "andra");
        }

        [Fact]
        public void UpdateWithAFileThatFailsToDownloadIsNotInstalled()
        {
            using var app = new AppHarness();
            PutUpdate(app, "2.0.1", 1000);
            // The extra file is in the update folder when the update is offered and is deleted
            // before the download, so fetching it fails.
            var extra = Path.Combine(app.UpdatesFolder, "androidclient", "Logistik.extra.dat");
            File.WriteAllBytes(extra, new byte[100]);
            Assert.Contains("Uppdatering finns, hämta nu?", app.Start("MainActivity"));
            File.Delete(extra);
            app.Run("dialog positive");
            // After the failed download, nothing is passed on to the installer.
            Assert.DoesNotContain("handed to another app", app.Screen);
        }

        [Fact]
        public void ArticleSearchOpensTheCardWithoutOrderOnlineSettings()
        {
            using var app = new AppHarness();
            app.Start("MainActivity");
            // Clearing the order-online settings shows that the article search does not need them.
            OOApplication.OOApplicationData.Instance.SettingsOO4 = null;
            // Searching 100 gives a choice dialog, and item 1 opens article 1002.
            app.Run("menu btnSearchArticle", "type inputSearch 100", "tap Spinner_OKButton", "dialog item 1");
            Assert.Contains("\"Artnr: 1002\"", app.Screen);
            // The second search option matches on text: Kabel finds article 2001.
            app.Run("back", "menu btnSearchArticle", "select SearchArticleSpinner 1", "type inputSearch Kabel", "tap Spinner_OKButton");
            Assert.Contains("\"Artnr: 2001\"", app.Screen);
            Assert.DoesNotContain("!!", app.Screen);
        }

        // ---------------------------------------------------------------- helpers

        static byte[] PutUpdate(AppHarness app, string version, int size)
        {
            // Writes version.txt and an apk of the given size into the androidclient folder.
            // Random bytes from seed 3 keep the payload the same on every run, and it is returned
            // for comparison.
            var folder = Directory.CreateDirectory(Path.Combine(app.UpdatesFolder, "androidclient")).FullName;
            File.WriteAllText(Path.Combine(folder, "version.txt"), version);
            var payload = new byte[size];
            new Random(3).NextBytes(payload);
            File.WriteAllBytes(Path.Combine(folder, "Logistik.Logistik-Signed.apk"), payload);
            return payload;
        }

        /// <summary>The app's state after a sign-in: the stored login and the signed-in user.</summary>
        static void StoreLogin(string user)
        {
            // Creates the login table if it is missing, inserts the user as the current one, and
            // sets the static current user that logout reads.
            using (var db = Controllers.SQLiteController.GetLogistikDbConn())
            {
                db.CreateTable<Models.LoginModel>();
                db.Insert(new Models.LoginModel { Username = user, IsCurrentUser = true });
            }
            Activities.Login.currentLoggedInUser = new Models.UserData { Username = user };
        }

        static int StoredLogins()
        {
            // Counts stored logins in the app's local database, for checking whether logout
            // removed them.
            using (var db = Controllers.SQLiteController.GetLogistikDbConn())
                return db.Table<Models.LoginModel>().Count();
        }
    }
}

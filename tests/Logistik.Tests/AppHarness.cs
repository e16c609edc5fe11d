using System;
using System.IO;
using System.Threading;
using Android.App;
using AndroidHost;
using Servers;

namespace Logistik.Tests
{
    /// <summary>
    /// One test's app run: the server replacement in-process on 127.0.0.1:0 with a copy of data.json,
    /// the app on a fresh Device with a fresh data folder (preferences, SQLite, external storage), and
    /// the server entered in the app's own server settings screen (the app then restarts into Login).
    /// <code>using var app = new AppHarness(); app.Run("type loginUsername anna", ...);</code>
    /// </summary>
    public sealed class AppHarness : IDisposable
    {
        public ServerHost Server { get; }
        public Device Device { get; }
        /// <summary>The host's data folder: data/logistik/files (Logistik.db), data/logistik/shared_prefs, external.</summary>
        public string DataFolder { get; }
        /// <summary>MainService's updates folder: &lt;UpdatesFolder&gt;/&lt;application&gt;/version.txt + files.</summary>
        public string UpdatesFolder { get; }
        /// <summary>The screen after the last command.</summary>
        public string Screen { get; private set; }

        // Device.Start makes the test's thread the UI thread (its SynchronizationContext); given back on Dispose.
        readonly SynchronizationContext testContext = SynchronizationContext.Current;
        // The host points HOME (the app's Personal folder) into the data folder; given back on Dispose.
        readonly string home = Environment.GetEnvironmentVariable("HOME");

        public AppHarness(bool enterServer = true)
        {
            // The app keeps static state across Devices in one process: start from nothing, as a
            // new process would (the same objects the app's own ResetApplicationData drops).
            ActivityThread.Reset();
            OOApplication.OOApplicationData.Dispose();
            Globals.Instance.ServerGeneralSettings = null;
            Globals.Instance.OrderOnline_OrderMode = Defs.OrderOnlineOrderMode.SimpleMode;
            Controllers.OrderController.Instance = null;
            Controllers.PurchaseController.Instance = null;
            Activities.Login.currentLoggedInUser = null;

            DataFolder = Directory.CreateTempSubdirectory("logistik-test").FullName;
            UpdatesFolder = Directory.CreateDirectory(Path.Combine(DataFolder, "updates")).FullName;
            var data = Path.Combine(DataFolder, "data.json");
            File.Copy(Path.Combine(AppContext.BaseDirectory, "data.json"), data);
            Server = ServerHost.Start("http://127.0.0.1:0", data, UpdatesFolder);

            ActivityThread.DataDirectory = DataFolder;
            // Evaluated once per process by the app (when Defs is first touched): as a new process would.
            Defs.AndroidBackupFilesPath = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/BackupLogistik";
            Device = new Device();
            try
            {
                Screen = Device.Start();
                if (enterServer)
                    EnterServer();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>Settings → Server → addresses: adds http://127.0.0.1:PORT/DPServices/, saves it and
        /// saves the server settings, so the app restarts through Loading (and opens Login).</summary>
        public string EnterServer()
        {
            if (Device.CurrentDialog != null)
                Run("dialog positive");
            var port = new Uri(Server.Address).Port;
            Run("menu btnSettings", "item listView 0", "tap openLogitikaddressesBtn", "tap addserver_btn",
                "type address_txt 127.0.0.1", "type port_txt " + port, "type suffix_txt DPServices",
                "type nameserver_txt", "tap saveserver_btn", "tap saveBtn");
            if (!(Device.CurrentActivity is Activities.Login))
                throw new InvalidOperationException("after entering the server the app is not at Login:\n" + Screen);
            return Screen;
        }

        /// <summary>Runs the commands one after the other; returns the last screen (earlier screens'
        /// error and crash lines are kept in front of it).</summary>
        public string Run(params string[] commands)
        {
            string kept = "";
            for (int i = 0; i < commands.Length; i++)
            {
                Screen = Device.Run(commands[i]);
                if (i < commands.Length - 1)
                    foreach (var line in Screen.Split('\n'))
                        if (line.StartsWith("?? ") || line.StartsWith("!! "))
                            kept += commands[i] + ": " + line + "\n";
            }
            Screen = kept + Screen;
            return Screen;
        }

        /// <summary>Opens a screen behind the licence gate as `am start` does: Start("Inventory", "KEY=VALUE").</summary>
        public string Start(string activity, params string[] extras)
        {
            return Run(("start " + activity + " " + string.Join(" ", extras)).Trim());
        }

        public void Dispose()
        {
            ActivityThread.Reset();
            SynchronizationContext.SetSynchronizationContext(testContext);
            Environment.SetEnvironmentVariable("HOME", home);
            Server.Dispose();
            try { Directory.Delete(DataFolder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}

// Stand-in for Android's Android.Content.PM (Mono.Android API): the package manager of the host
// grants every permission; the package installer writes a session's package into the app's data folder.
using System;
using System.IO;

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
        ReverseLandscape = 8,
    }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenSize = 0x400,
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
    }

    public enum PackageInstallMode
    {
        FullInstall = 1,
    }

    public class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new PackageManager();

        PackageManager() { }

        /// <summary>
        /// Always Granted whatever the permission or package, unlike Android, which returns Denied
        /// for a permission the package does not hold.
        /// </summary>
        public Permission CheckPermission(string permName, string pkgName) { return Permission.Granted; }

        public PackageInstaller PackageInstaller { get; } = new PackageInstaller();
    }

    public class PackageInstaller : Java.Lang.Object
    {
        int nextSession;

        internal PackageInstaller() { }

        public int CreateSession(SessionParams @params) { return ++nextSession; }

        public Session OpenSession(int sessionId) { return new Session(sessionId); }

        public class SessionParams : Java.Lang.Object
        {
            public SessionParams(PackageInstallMode mode) { Mode = mode; }
            internal PackageInstallMode Mode { get; }
        }

        /// <summary>An install session: OpenWrite writes into
        /// &lt;app data folder&gt;/install/&lt;session&gt;/&lt;name&gt;; Commit only logs, as the host installs nothing.</summary>
        public class Session : Java.Lang.Object
        {
            readonly int id;

            internal Session(int id) { this.id = id; }

            internal string Folder => Path.Combine(Android.App.ActivityThread.AppDataDirectory, "install", id.ToString());

            public Stream OpenWrite(string name, long offsetBytes, long lengthBytes)
            {
                Directory.CreateDirectory(Folder);
                var stream = new FileStream(Path.Combine(Folder, name), FileMode.OpenOrCreate, FileAccess.Write);
                stream.Position = offsetBytes;
                return stream;
            }

            /// <summary>
            /// statusReceiver is ignored, so no install status ever comes back, whereas Android
            /// reports the session's outcome through it.
            /// </summary>
            public void Commit(IntentSender statusReceiver)
            {
                Android.Util.Log.Info("PackageInstaller", "session " + id + " committed: " + Folder + " (the host installs nothing)");
            }
        }
    }
}

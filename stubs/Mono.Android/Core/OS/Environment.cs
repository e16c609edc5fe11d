// Stand-in for Android's Android.OS.Environment (Mono.Android API): storage folders live under the
// host's data folder (ANDROID_DATA_DIR, default <temp>/android-host), see Android.App.ActivityThread.
using System.IO;

namespace Android.OS
{
    public class Environment
    {
        public static string DirectoryDownloads => "Download";

        /// <summary>The shared ("sd card") storage folder: &lt;data folder&gt;/external.</summary>
        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                var path = Path.Combine(Android.App.ActivityThread.DataDirectory, "external");
                Directory.CreateDirectory(path);
                return new Java.IO.File(path);
            }
        }

        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            var path = Path.Combine(ExternalStorageDirectory.AbsolutePath, type ?? "");
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }
    }
}

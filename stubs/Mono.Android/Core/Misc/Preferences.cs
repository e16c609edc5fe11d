// Stand-in for Android's Android.Preferences.PreferenceManager (Mono.Android API): the default
// preferences are the file "<package>_preferences" (see Android.Content.ISharedPreferences).
using Android.Content;

namespace Android.Preferences
{
    public class PreferenceManager : Java.Lang.Object
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context)
        {
            return SharedPreferencesFile.Get(Android.App.ActivityThread.PackageName + "_preferences");
        }
    }
}

// Stand-in for Android's Android.Provider.Settings and Telephony (Mono.Android API): the device id
// comes from the host (ANDROID_ID, default a fixed id of the host device).
using Android.Content;

namespace Android.Provider
{
    public sealed class Settings
    {
        public sealed class Secure
        {
            public const string AndroidId = "android_id";

            public static string GetString(ContentResolver resolver, string name)
            {
                if (name == AndroidId)
                    return Android.OS.Build.Setting("ANDROID_ID", "0123456789abcdef");
                return null;
            }
        }
    }

    public sealed class Telephony
    {
    }
}

// Stand-in for Android's Android.Telephony.TelephonyManager (Mono.Android API): the app only keeps a
// reference of this type.
namespace Android.Telephony
{
    public class TelephonyManager : Java.Lang.Object
    {
        internal static readonly TelephonyManager Instance = new TelephonyManager();

        TelephonyManager() { }
    }
}

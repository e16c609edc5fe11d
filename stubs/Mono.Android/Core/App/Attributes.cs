// Stand-in for Android's Android.App attributes and enums of Mono.Android ([Activity], [Application],
// Result, PendingIntent), plain .NET.
using System;
using Android.Content;
using Android.Content.PM;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public bool MainLauncher { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public LaunchMode LaunchMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
    public sealed class ApplicationAttribute : Attribute
    {
        public bool Debuggable { get; set; }
    }

    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    public sealed class PendingIntent : Java.Lang.Object
    {
        readonly Intent intent;

        PendingIntent(Intent intent) { this.intent = intent; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, int flags)
        {
            // Ignores context, requestCode and flags and only wraps the intent; on Android,
            // requestCode and flags decide whether an existing PendingIntent is reused or updated.
            return new PendingIntent(intent);
        }

        public IntentSender IntentSender => new IntentSender(intent);
    }
}

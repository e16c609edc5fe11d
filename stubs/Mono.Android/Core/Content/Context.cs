// Stand-in for Android's Android.Content.Context, ComponentName and IServiceConnection (Mono.Android
// API), plain .NET: system services, resources, package info and starting activities.
using System;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";
        public const string ConnectivityService = "connectivity";
        public const string TelephonyService = "phone";

        protected Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Resources Resources => Resources.Instance;

        public virtual PackageManager PackageManager => PackageManager.Instance;

        public virtual string PackageName => Android.App.ActivityThread.PackageName;

        public virtual ContentResolver ContentResolver => ContentResolver.Instance;

        public virtual Context ApplicationContext => (Context)Android.App.ActivityThread.Application ?? this;

        public string GetString(int resId) { return Resources.GetString(resId); }

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case InputMethodService: return Android.Views.InputMethods.InputMethodManager.Instance;
                case LayoutInflaterService: return Android.Views.LayoutInflater.From(this);
                case ConnectivityService: return Android.Net.ConnectivityManager.Instance;
                case TelephonyService: return Android.Telephony.TelephonyManager.Instance;
                default: return null;
            }
        }

        public virtual void StartActivity(Intent intent)
        {
            Android.App.ActivityThread.StartActivity(this, intent, -1);
        }

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            BroadcastReceiver.Register(this, receiver, filter);
            return null;
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver)
        {
            BroadcastReceiver.Unregister(receiver);
        }

        public virtual void SendBroadcast(Intent intent)
        {
            BroadcastReceiver.Send(intent);
        }
    }

    public sealed class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver();
        ContentResolver() { }
    }

    public interface IServiceConnection : IJavaObject, IDisposable
    {
        void OnServiceConnected(ComponentName name, IBinder service);
        void OnServiceDisconnected(ComponentName name);
    }

    public class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls) { PackageName = pkg; ClassName = cls; }
        public string PackageName { get; }
        public string ClassName { get; }
    }
}

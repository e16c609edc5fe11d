// Stand-in for Android's Android.Net (Mono.Android API): Uri of a file, and a connectivity manager
// whose state comes from the host (ANDROID_NETWORK: "wifi" (default), "mobile" or "none").
using System;

namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object
    {
        /// <summary>
        /// The path is appended as is, so a space stays unescaped, whereas Android's Uri.fromFile
        /// percent-encodes such characters in its string form.
        /// </summary>
        public static Uri FromFile(Java.IO.File file) { return new StringUri("file://" + file.AbsolutePath); }

        internal static Uri Parse(string uriString) { return new StringUri(uriString); }

        sealed class StringUri : Uri
        {
            readonly string value;
            public StringUri(string value) { this.value = value; }
            public override string ToString() { return value; }
        }
    }

    public enum ConnectivityType
    {
        Mobile = 0,
        Wifi = 1,
    }

    public class NetworkInfo : Java.Lang.Object
    {
        readonly bool connected;

        internal NetworkInfo(ConnectivityType type, bool connected) { Type = type; this.connected = connected; }

        internal ConnectivityType Type { get; }
        public bool IsConnected => connected;
        public State GetState() { return connected ? State.Connected : State.Disconnected; }

        public enum State
        {
            Connecting = 0,
            Connected = 1,
            Suspended = 2,
            Disconnecting = 3,
            Disconnected = 4,
            Unknown = 5,
        }
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        internal static readonly ConnectivityManager Instance = new ConnectivityManager();

        ConnectivityManager() { }

        static string Network => (System.Environment.GetEnvironmentVariable("ANDROID_NETWORK") ?? "wifi").ToLowerInvariant();

        public NetworkInfo ActiveNetworkInfo
        {
            get
            {
                switch (Network)
                {
                    case "none": return null;
                    case "mobile": return new NetworkInfo(ConnectivityType.Mobile, true);
                    default: return new NetworkInfo(ConnectivityType.Wifi, true);
                }
            }
        }

        public NetworkInfo GetNetworkInfo(ConnectivityType networkType)
        {
            return new NetworkInfo(networkType, networkType == ConnectivityType.Mobile ? Network == "mobile" : Network == "wifi");
        }
    }
}

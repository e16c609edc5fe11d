// Stand-in for Android's Android.OS.Build (Mono.Android API): the device's values come from the
// host's environment (ANDROID_MODEL, ANDROID_MANUFACTURER, ANDROID_SDK_INT) with plain defaults.
using System;

namespace Android.OS
{
    public static class Build
    {
        public static string Model => Setting("ANDROID_MODEL", "HostDevice");
        public static string Manufacturer => Setting("ANDROID_MANUFACTURER", "Host");

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt
            {
                get
                {
                    int sdk;
                    // ANDROID_SDK_INT=30 gives (BuildVersionCodes)30, a value with no named member
                    // here; unset or non-numeric gives Q.
                    return int.TryParse(System.Environment.GetEnvironmentVariable("ANDROID_SDK_INT"), out sdk)
                        ? (BuildVersionCodes)sdk : BuildVersionCodes.Q;
                }
            }
        }

        internal static string Setting(string name, string fallback)
        {
            var v = System.Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(v) ? fallback : v;
        }
    }

    public enum BuildVersionCodes
    {
        M = 23,
        N = 24,
        O = 26,
        P = 28,
        Q = 29,
    }
}

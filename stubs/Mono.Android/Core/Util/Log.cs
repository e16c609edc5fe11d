// Stand-in for Android's Android.Util.Log (Mono.Android API): writes to standard error.
using System;

namespace Android.Util
{
    public static class Log
    {
        static readonly object sync = new object();

        public static int Debug(string tag, string msg) { return Write("D", tag, msg); }
        public static int Info(string tag, string msg) { return Write("I", tag, msg); }
        public static int Warn(string tag, string msg) { return Write("W", tag, msg); }
        public static int Error(string tag, string msg) { return Write("E", tag, msg); }
        public static int Error(string tag, string msg, Exception tr) { return Write("E", tag, msg + System.Environment.NewLine + tr); }

        static int Write(string level, string tag, string msg)
        {
            var line = level + "/" + tag + ": " + msg;
            lock (sync)
                Console.Error.WriteLine(line);
            // Returns the length in characters of the composed line, level and tag included, while
            // Android returns the number of bytes written to the log.
            return line.Length;
        }
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 1f;
        public int HeightPixels { get; set; } = 1280;
        public int WidthPixels { get; set; } = 720;
        public float Xdpi { get; set; } = 160f;
        public float Ydpi { get; set; } = 160f;
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
        Pt = 3,
        In = 4,
        Mm = 5,
        Fraction = 1,
    }
}

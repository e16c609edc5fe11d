// Stand-in for Android's Android.Content.Res (Mono.Android API): resources are looked up in the app's
// Resources folder by the "ui" part (Android.Views.ResourceFiles).
using Android.Util;

namespace Android.Content.Res
{
    public enum Orientation
    {
        Undefined = 0,
        Portrait = 1,
        Landscape = 2,
    }

    public class Configuration : Java.Lang.Object
    {
        /// <summary>
        /// Starts as Portrait and does not follow the device's rotation, unlike Android's
        /// configuration, which reflects the current orientation.
        /// </summary>
        public Orientation Orientation { get; set; } = Orientation.Portrait;
    }

    public class ColorStateList : Java.Lang.Object
    {
        internal ColorStateList(Android.Graphics.Color? color) { Color = color; }

        internal Android.Graphics.Color? Color { get; }
    }

    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources Instance = new Resources();

        Resources() { }

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        public Configuration Configuration { get; } = new Configuration();

        public string GetString(int id) { return Android.Views.ResourceFiles.GetString(id); }

        public int GetIdentifier(string name, string defType, string defPackage)
        {
            return Android.Views.ResourceFiles.GetIdentifier(name, defType, defPackage);
        }
    }
}

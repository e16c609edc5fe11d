// Stands in for Android's small Android.Views types (Mono.Android API): key events, window, display,
// window features and soft-input modes.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    public enum Keycode
    {
        Back = 4,
        Enter = 66,
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1,
    }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }

        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
    }

    public enum WindowFeatures
    {
        NoTitle = 1,
        ActionBar = 8,
    }

    [Flags]
    public enum SoftInput
    {
        StateHidden = 2,
        StateVisible = 4,
        AdjustPan = 32,
    }

    public enum SurfaceOrientation
    {
        Rotation0 = 0,
    }

    /// <summary>The window of an activity or dialog; it only keeps what the app sets.</summary>
    public class Window : Java.Lang.Object
    {
        internal Window(Context context) { }
        internal int BackgroundResource { get; private set; }
        internal SoftInput SoftInputMode { get; private set; }

        public void SetBackgroundDrawableResource(int resId) { BackgroundResource = resId; }
        public void SetSoftInputMode(SoftInput mode) { SoftInputMode = mode; }
    }

    public interface IWindowManager : IJavaObject, IDisposable
    {
        Display DefaultDisplay { get; }
    }

    /// <summary>The device's one window manager: a portrait display.</summary>
    internal sealed class WindowManager : Java.Lang.Object, IWindowManager
    {
        internal static readonly WindowManager Instance = new WindowManager();
        public Display DefaultDisplay { get; } = new Display();
    }

    public class Display : Java.Lang.Object
    {
        internal Display() { }
        public SurfaceOrientation Rotation => SurfaceOrientation.Rotation0;
    }
}

namespace Android.Views.Animations
{
    // Only named by `using` directives of the app.
    internal static class NamespacePlaceholder { }
}

// Stands in for Android's Android.Views.InputMethods (Mono.Android API): the soft keyboard, which
// the host does not show; hiding and toggling it only keep a flag.
using System;
using Android.OS;

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        Unspecified = 0,
        ImeNull = 0,
        Search = 3,
        Next = 5,
        Done = 6,
    }

    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
    }

    [Flags]
    public enum ShowFlags
    {
        Forced = 2,
    }

    public class InputMethodManager : Java.Lang.Object
    {
        internal static readonly InputMethodManager Instance = new InputMethodManager();

        internal InputMethodManager() { }

        /// <summary>Host view: whether the soft keyboard would be up.</summary>
        internal bool KeyboardShown { get; private set; }

        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            var was = KeyboardShown;
            KeyboardShown = false;
            return was;
        }

        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags) { KeyboardShown = !KeyboardShown; }
    }
}

// Stands in for Android's Android.Widget.Toast (Mono.Android API): a shown toast is kept in a list
// that the host prints and empties.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    public class Toast : Java.Lang.Object
    {
        static readonly List<string> shown = new List<string>();

        readonly string text;

        Toast(string text) { this.text = text; }

        public static Toast MakeText(Context context, string text, ToastLength duration) { return new Toast(text); }

        public static Toast MakeText(Context context, int resId, ToastLength duration) { return new Toast(context.Resources.GetString(resId)); }

        public void Show()
        {
            lock (shown) shown.Add(text);
        }

        /// <summary>Host hook: the toasts shown since the last call, oldest first.</summary>
        internal static List<string> TakeShown()
        {
            lock (shown)
            {
                var list = new List<string>(shown);
                shown.Clear();
                return list;
            }
        }
    }
}

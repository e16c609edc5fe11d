/*
 * Shows or hides the soft keyboard through the activity's InputMethodManager. Showing a keyboard
 * first focuses the view; hiding one clears focus and hides the keyboard by the window token of
 * the view.
 */
using Android.App;
using Android.Content;
using Android.Views.InputMethods;

namespace Logistik.Helpers
{
    public static class ShowHideKeyboard
    {
        /// <summary>
        /// ToggleSoftInput flips the keyboard's state, so calling this while the keyboard is
        /// already shown can hide it.
        /// </summary>
        public static void ShowKeyboard(this Android.Views.View pView, Activity activity)
        {
            pView.RequestFocus();
            InputMethodManager im = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
            im.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);

        }

        public static void HideKeyboard(Android.Views.View pview, Activity activity)
        {
            pview.ClearFocus();
            InputMethodManager im = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
            im.HideSoftInputFromWindow(pview.WindowToken, HideSoftInputFlags.None);

        }
        /// <summary>
        /// Uses the activity's focused view and does nothing when no view has focus.
        /// </summary>
        public static void HideKeybordFromActivity(Activity activity)
        {
            var view = activity.CurrentFocus;
            if (view != null)
            {
                view.ClearFocus();
                InputMethodManager im = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
                im.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            }
        }
    }
}

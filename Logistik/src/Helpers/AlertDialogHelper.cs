using Android.App;
using Android.Content;
using Android.OS;

namespace Logistik.Helpers
{
    /// <summary>
    /// Builds dialogs only, and the caller adds buttons and shows them.
    /// </summary>
    public class AlertDialogHelper
    {
        /// <summary>
        /// Creates a search dialog builder ready to start
        /// </summary>
        /// <param name="context"></param>
        /// <param name="title"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public AlertDialog.Builder CreateSearchDialog(Context context, string title, string message)
        {
            // Nothing is shown here, and the builder is returned so the caller can add buttons
            // first.
            AlertDialog.Builder alert = new AlertDialog.Builder(context);
            alert.SetTitle(title);
            alert.SetMessage(message);
            return alert;
        }

    }
}

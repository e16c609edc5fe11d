/*
 * Fills the user screen from a user record: the logged-in user held by Login when it has a
 * username, otherwise the user read back from SQLite. With neither, only the no-user message and
 * the device line are set, and the other text views keep whatever the layout gives them.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Logistik.Controllers;
using Logistik.Models;

namespace Logistik.Activities
{
    /// <summary>
    /// Shows the signed-in user: the session's user when there is one, else the user kept in
    /// SQLite.
    /// </summary>
    [Activity(Label = "Användare", ScreenOrientation = ScreenOrientation.Portrait)]
    public class UserAbout : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RequestWindowFeature(WindowFeatures.ActionBar);
            SetContentView(Resource.Layout.scr_userabout);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            UserData user = Login.currentLoggedInUser;
            // A session user with an empty username counts as absent, so the stored user is tried;
            // the same test is then applied again to whichever record was picked.
            if (user == null || string.IsNullOrEmpty(user.Username))
            {
                user = SQLiteController.GetCurrentUser();
            }

            if (user == null || string.IsNullOrEmpty(user.Username))
            {
                FindViewById<TextView>(Resource.Id.scr_userabout_username).Text = "Ingen användare är inloggad";
            }
            else
            {
                FindViewById<TextView>(Resource.Id.scr_userabout_username).Text = "Användare: " + user.Username;
                FindViewById<TextView>(Resource.Id.scr_userabout_email).Text = "E-post: " + user.Email;
                FindViewById<TextView>(Resource.Id.scr_userabout_seller).Text = "Säljare: " + user.Salesman_User;
                FindViewById<TextView>(Resource.Id.scr_userabout_reference).Text = "Vår referens: " + user.Ourreference_User;
                // Uses the 24-hour clock; with no recorded login time the line is blanked rather
                // than left showing only a label.
                FindViewById<TextView>(Resource.Id.scr_userabout_lastlogin).Text = user.LastTimeLoggedIn.HasValue ? "Senast inloggad: " + user.LastTimeLoggedIn.Value.ToString("yyyy-MM-dd HH:mm") : string.Empty;
            }
            // Set after both branches, so the device id shows even when nobody is logged in.
            FindViewById<TextView>(Resource.Id.scr_userabout_device).Text = "Enhet: " + Login.DeviceID;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);
            // Home is the up arrow enabled in OnCreate and behaves like Back; every item is
            // reported as handled.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
            }
            return true;
        }
    }
}

/*
 * Shows the login form and, when the intent's "LoggedUser" extra holds JSON for a user with
 * RememberMe set, fills it with that user's saved credentials. OnCreate binds the views and
 * handlers, then asks for any runtime permissions not yet granted. OnResume restores the
 * remembered user and reads the secure Android ID into the static DeviceID, which is read again
 * once phone-state permission is granted. A login click sends the server access key and
 * credentials through ApplicationController.LogIn. On success the user is kept in the static
 * currentLoggedInUser and saved through SQLiteController with the typed password, and the server's
 * app-status flags pick the next activity; failures show red text in login_failed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Provider;
using Android.Runtime;
using Android.Telephony;
using Android.Views;
using Android.Widget;
using Logistik.Adapters;
using Logistik.Controllers;
using Logistik.Models;
using Newtonsoft.Json;
using Application = Android.App.Application;

namespace Logistik.Activities
{
    [Activity(Label = "Logga in")]
    public class Login : Activity
    {
        #region Fields

        EditText usernameTxt;
        EditText passwordTxt;
        TextView login_failed;
        CheckBox login_remember_User;

        /// <summary>
        /// Static, so other activities can read it without a Login instance; set from
        /// Settings.Secure.AndroidId and copied into each successful login's HandheldId.
        /// </summary>
        public static String DeviceID;
        TelephonyManager telephonyManager;
        /// <summary>
        /// Set to the prefilled username by RememberUserPopulate; stays empty when nothing was
        /// remembered.
        /// </summary>
        string rememberedUsername = String.Empty;
        /// <summary>
        /// Static; reset to an empty UserData on every OnCreate and replaced by the server's
        /// UserData after a successful login.
        /// </summary>
        public static UserData currentLoggedInUser;
        /// <summary>
        /// Raw JSON from the "LoggedUser" intent extra; null when the extra is absent, which
        /// RememberUserPopulate treats as nothing to restore.
        /// </summary>
        string rememberedUser;



        /// <summary>
        /// Built by CheckAppPermissions in a fixed order; OnRequestPermissionsResult uses the
        /// position of ReadPhoneState in this list to find that permission's result.
        /// </summary>
        private List<string> permissionsToRequest;

        #endregion Fields

        #region methods
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.LoginLayout);

            rememberedUser = Intent.GetStringExtra("LoggedUser");

            usernameTxt = FindViewById<EditText>(Resource.Id.loginUsername);
            passwordTxt = FindViewById<EditText>(Resource.Id.loginPassword);
            login_failed = FindViewById<TextView>(Resource.Id.login_failed);
            login_remember_User = FindViewById<CheckBox>(Resource.Id.loginRem);

            FindViewById<Button>(Resource.Id.btnLogin).Click += BtnLogin_Clicked;

            usernameTxt.FocusChange += UsernameTxt_FocusChange;

            // Gives the static user a fresh empty object each time this screen is created, so a
            // previous session's data does not carry over before the next login.
            currentLoggedInUser = new UserData();

            // Runs after the views are bound; the system's answer comes back in
            // OnRequestPermissionsResult.
            CheckAppPermissions();
        }

        protected override void OnResume()
        {
            try
            {
                // Runs on every return to the activity, so the form is refilled from the same
                // intent extra each time. RememberUserPopulate catches its own errors, so this
                // catch handles failures from reading the device ID; base.OnResume runs in either
                // case.
                RememberUserPopulate();
                SetDeviceIdFromTelephonyManager();
            }
            catch (Exception exe)
            {
                RunOnUiThread(() => { Toast.MakeText(this, exe.Message, ToastLength.Long).Show(); });
                Android.Util.Log.Error("OnResume-Login", exe.Message);
            }
            base.OnResume();
        }

        /// <summary>
        /// Forces a full garbage collection before closing; any exception from it is ignored so the
        /// activity still finishes.
        /// </summary>
        public override void Finish()
        {
            // Garbage Collector
            try
            {
                System.GC.Collect();
            }
            catch { }

            base.Finish();
        }

        /// <summary>
        /// The form is filled only when the extra holds JSON whose RememberMe is true; otherwise it
        /// keeps its blank state. A deserialization error ends as a toast and a log entry rather
        /// than crashing the screen.
        /// </summary>
        void RememberUserPopulate()
        {
            try
            {
                if (!String.IsNullOrEmpty(rememberedUser))
                {
                    UserData rememberedUserData = JsonConvert.DeserializeObject<UserData>(rememberedUser);
                    if (rememberedUserData.RememberMe)
                    {
                        usernameTxt.Text = rememberedUserData.Username;
                        passwordTxt.Text = rememberedUserData.Password;
                        login_remember_User.Checked = true;
                        rememberedUsername = rememberedUserData.Username;

                    }

                }
            }
            catch (Exception exe)
            {
                RunOnUiThread(() => { Toast.MakeText(this, exe.Message, ToastLength.Long).Show(); });
                Android.Util.Log.Error("OnResume-Login", exe.Message);
            }
        }


        /// <summary>
        /// Despite the name, reads Settings.Secure.AndroidId through the content resolver; the
        /// telephonyManager field is not touched here.
        /// </summary>
        void SetDeviceIdFromTelephonyManager()
        {
            // Device ID
            DeviceID = Android.Provider.Settings.Secure.GetString(ContentResolver, Android.Provider.Settings.Secure.AndroidId);
        }

        /// <summary>
        /// Each listed permission that is not yet granted is appended to permissionsToRequest, and
        /// all of them are requested together with request code 1. Any exception is shown as a
        /// toast.
        /// </summary>
        private void CheckAppPermissions()
        {
            try
            {
                permissionsToRequest = new List<string>();

                // Below API 23 permissions are granted at install time, so the list stays empty
                // and no request is made.
                if ((int)Android.OS.Build.VERSION.SdkInt < 23)
                    return;

                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.ReadExternalStorage, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.ReadExternalStorage);
                }

                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.WriteExternalStorage, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.WriteExternalStorage);
                }

                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.ReadPhoneState, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.ReadPhoneState);
                }

                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.Bluetooth, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.Bluetooth);
                }

                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.BluetoothAdmin, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.BluetoothAdmin);
                }

                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.Internet, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.Internet);
                }

                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.InstallPackages, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.InstallPackages);
                }

                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.DeletePackages, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.DeletePackages);
                }

                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.MountUnmountFilesystems, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.MountUnmountFilesystems);
                }

                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.Camera, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.Camera);
                }

                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.Flashlight, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.Flashlight);
                }

                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.Vibrate, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.Vibrate);
                }

                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.AccessWifiState, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.AccessWifiState);
                }

                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.ChangeWifiState, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.ChangeWifiState);
                }

                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.AccessNetworkState, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.AccessNetworkState);
                }

                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.BroadcastSticky, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.BroadcastSticky);
                }

                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.RequestInstallPackages, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.RequestInstallPackages);
                }
                if (PackageManager.CheckPermission(global::Android.Manifest.Permission.DeletePackages, PackageName) != Permission.Granted)
                {
                    permissionsToRequest.Add(global::Android.Manifest.Permission.DeletePackages);
                }

                // Called even when the list is empty; request code 1 is not checked in
                // OnRequestPermissionsResult.
                RequestPermissions(permissionsToRequest.ToArray(), 1);

            }
            catch (Exception exception)
            {
                RunOnUiThread(() => { Toast.MakeText(this, exception.Message, ToastLength.Long).Show(); });
            }

        }

        /// <summary>
        /// Finds the index of ReadPhoneState in permissionsToRequest and reads the grant at that
        /// same index; when granted, the device ID is read again. Example: if only Bluetooth and
        /// ReadPhoneState were missing, x is 1 and grantResults[1] decides. Results for the other
        /// permissions are not acted on here.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            try
            {
                var x = permissionsToRequest.IndexOf(Android.Manifest.Permission.ReadPhoneState);
                if (x != -1 && grantResults.Length > 0 && grantResults[x] == Permission.Granted)
                {
                    SetDeviceIdFromTelephonyManager();
                }
            }
            catch (Exception exe)
            {
                RunOnUiThread(() => { Toast.MakeText(this, " OnRequestPermisons: " + exe.Message, ToastLength.Long).Show(); });

            }

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// Clears any earlier error text when the username field gains focus, so a new attempt
        /// starts without a stale message.
        /// </summary>
        void UsernameTxt_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                login_failed.Text = string.Empty;
            }
        }

        /// <summary>
        /// An empty username is rejected locally with a white message and no server call. Otherwise
        /// exceptions thrown by the login call surface as a toast; success or rejection is handled
        /// inside LogInToServer.
        /// </summary>
        async void BtnLogin_Clicked(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(usernameTxt.Text))
            {
                try
                {
                    var logIn = await LogInToServer(usernameTxt.Text, passwordTxt.Text);
                }
                catch (Exception ex)
                {
                    RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
                }
            }
            else
            {
                RunOnUiThread(() =>
                {
                    login_failed.SetTextColor(Color.White); 
                    login_failed.Text = "Inget användarnamn har angivits.";
                });
            }
        }
        #endregion Methods



        #region SERVER Methods


        /// <summary>
        /// LogInState 0 or above counts as success, -200 shows the HandheldNotInstalled resource
        /// text, and any other negative value shows the wrong-credentials message. The returned
        /// value is always null; the outcome appears only as navigation or as login_failed text.
        /// </summary>
        private async Task<UserData> LogInToServer(string username, string pass)
        {

            login_failed.Text = string.Empty;

            var appController = new ApplicationController();

            var logIn = await ApplicationController.LogIn(OOApplication.OOApplicationData.Instance.OO4Server.AccessKey, username, pass);

            if (logIn.LogInState >= 0)
            {
                // Store the logged in user
                currentLoggedInUser = logIn;
                // Tags the login with the device ID read in OnResume; it is null if that read
                // failed.
                logIn.HandheldId = DeviceID;

                // Both branches mark the user current and save it with the typed password. They
                // differ only in RememberMe, which is also set on
                // ApplicationController.CurrentUser.
                if (login_remember_User.Checked)
                {
                    logIn.RememberMe = true;
                    logIn.IsCurrentUser = true;
                    ApplicationController.CurrentUser.RememberMe = true;
                    SQLiteController.SaveLoginUser(logIn, passwordTxt.Text, this);
                }
                else
                {
                    logIn.IsCurrentUser = true;
                    logIn.RememberMe = false;
                    ApplicationController.CurrentUser.RememberMe = false;
                    SQLiteController.SaveLoginUser(logIn, passwordTxt.Text, this);
                }


                // Both flags on, or only Logistik on, opens MainActivity; only OrderOnline on
                // opens OrderEntryMainView. With both off, no activity starts and this screen
                // stays open although the login was already saved.
                OOApplication.OOApplicationData.Instance.SettingsOO4.LogIn_Done = true;
                if (Globals.Instance.ServerGeneralSettings.LogistikAppStatus == true && Globals.Instance.ServerGeneralSettings.OrderOnlineAppStatus == true)
                {
                    //both these Apps are enabled
                    var intent = new Intent(this, typeof(MainActivity));
                    StartActivity(intent);
                    Finish();

                }
                else if(Globals.Instance.ServerGeneralSettings.LogistikAppStatus == true && Globals.Instance.ServerGeneralSettings.OrderOnlineAppStatus == false)
                {
                    //Logistics App only is available
                    var intent = new Intent(this, typeof(MainActivity));
                    StartActivity(intent);
                    Finish();

                }
                else if (Globals.Instance.ServerGeneralSettings.OrderOnlineAppStatus == true && Globals.Instance.ServerGeneralSettings.LogistikAppStatus == false)
                {
                    //OrderOnline App only is available
                    var intent = new Intent(this, typeof(OrderEntryMainView));
                    StartActivity(intent);
                    Finish();

                }

            }
            else if (logIn.LogInState == -200)
            {
                RunOnUiThread(() =>
                {
                    login_failed.SetTextColor(Color.Red);
                    login_failed.Text = Resources.GetString(Resource.String.HandheldNotInstalled);
                });
            }
            else
            {
                RunOnUiThread(() =>
                {
                    login_failed.SetTextColor(Color.Red);
                    login_failed.Text = "Fel användarnamn/lösenord";
                });
            }
            return null;
        }

        #endregion
        /// <summary>
        /// The Home (up) item acts like the back button; every item, Home included, is also passed
        /// to the base implementation, whose result is returned.
        /// </summary>
        public override bool OnOptionsItemSelected(global::Android.Views.IMenuItem item)
        {
            if (item.ItemId == global::Android.Resource.Id.Home)
            {
                this.OnBackPressed();
            }

            else
                return base.OnOptionsItemSelected(item);

            return base.OnOptionsItemSelected(item);
        }
    }
}

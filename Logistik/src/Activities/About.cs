using System;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Logistik.Controllers;
using Logistik.Helpers;
using AlertDialog = Android.App.AlertDialog;
using System.Reflection;

namespace Logistik.Activities
{
    [Activity(Label = "Om oss")]
    public class About : Activity
    {
        private TextView appversion;
        private TextView serverversion;

        private TextView appTitle;
        private TextView appDetails;
        private TextView appCompanyName;
        private TextView appCopyright;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The action bar feature is requested before SetContentView because Android requires
            // window features to be set before any content is added.
            this.RequestWindowFeature(WindowFeatures.ActionBar);
            SetContentView(Resource.Layout.about_layout);

            //enabled back button on actionbar
            ActionBar.NavigationMode = Android.App.ActionBarNavigationMode.Standard;
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            //Find UI
            appversion = FindViewById<TextView>(Resource.Id.txt_Appversion);
            serverversion = FindViewById<TextView>(Resource.Id.txtServerversion);
            appTitle = FindViewById<TextView>(Resource.Id.titelTextView);
            appDetails = FindViewById<TextView>(Resource.Id.infoTextView);
            appCompanyName = FindViewById<TextView>(Resource.Id.companyTextView);
            appCopyright = FindViewById<TextView>(Resource.Id.copyrightTextView);

            TextView deviceManufacturer = FindViewById<TextView>(Resource.Id.textDeviceManufacturer);
            TextView deviceModel = FindViewById<TextView>(Resource.Id.textDeviceModel);
            //Populate info
            deviceManufacturer.Text = global::Android.OS.Build.Manufacturer;
            deviceModel.Text = global::Android.OS.Build.Model;

            // Runs last, since it writes into the TextView fields assigned above.
            this.PopulateInfoOnView();
        }
        public override void Finish()
        {
            // Forces a garbage collection before closing; any exception from it is swallowed, so
            // base.Finish is still reached.
            try
            {
                System.GC.Collect();
            }
            catch (Exception)
            {
            }
            base.Finish();
        }

        /// <summary>
        /// Code to gather assembly title, description, copyright and product
        /// </summary>
        #region Assembly Attribute Accessors

        public string AssemblyProduct
        {
            get
            {
                // Reads only attributes declared on the executing assembly itself (inherit is
                // false) and uses the first match. The other three properties follow the same
                // pattern and return an empty string when the attribute is absent, so the matching
                // TextView then shows nothing.
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                    return String.Empty;
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                    return String.Empty;
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                    return String.Empty;
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyDescription
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                    return String.Empty;
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }
        #endregion

        /// <summary>
        /// The server version is shown only when both the settings and their ServerVersion are
        /// loaded; otherwise txtServerversion keeps whatever text the layout gives it.
        /// </summary>
        private void PopulateInfoOnView()
        {
            if (Globals.Instance.ServerGeneralSettings != null && Globals.Instance.ServerGeneralSettings.ServerVersion != null)
            {
                StringBuilder svbuilder = new StringBuilder();
                svbuilder.Append(Globals.Instance.ServerGeneralSettings.ServerVersion.Major);
                svbuilder.Append(".");
                svbuilder.Append(Globals.Instance.ServerGeneralSettings.ServerVersion.Minor);
                svbuilder.Append(".");
                svbuilder.Append(Globals.Instance.ServerGeneralSettings.ServerVersion.Build);
                svbuilder.Append(".");
                svbuilder.Append(Globals.Instance.ServerGeneralSettings.ServerVersion.Revision);

                serverversion.Text = svbuilder.ToString();
            }

            //Grab app version
            var appversionnumber = Assembly.GetExecutingAssembly().GetName().Version;

            // The app version is the assembly name's Version rendered with its own ToString.
            appversion.Text = appversionnumber.ToString();

            appCompanyName.Text = AssemblyCompany;
            appTitle.Text = AssemblyProduct;
            appDetails.Text = AssemblyDescription;
            appCopyright.Text = AssemblyCopyright;
        }

        /// <summary>
        /// Inflates the shared action bar menu; returning true makes it show.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            MenuInflater.Inflate(Resource.Menu.actionbar_menu, menu);
            return true;
        }
        //When click on an acionbar menu item
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);

            // The base result is ignored and the method always returns true, so every item counts
            // as handled, even one that matches no case.
            switch (item.ItemId)
            {
                // Home in the app menu goes to the main screen if the logistics app is enabled, or
                // else to order entry; with neither enabled nothing happens. Settings are read
                // only once they are loaded.
                case Resource.Id.home:

                    if (Globals.Instance.ServerGeneralSettings == null)
                        break;
                    if (Globals.Instance.ServerGeneralSettings.LogistikAppStatus)
                    {
                        Intent intentHome = new Intent(this, typeof(MainActivity));
                        this.StartActivity(intentHome);

                    }
                    else if (Globals.Instance.ServerGeneralSettings.OrderOnlineAppStatus)
                    {
                        Intent intents = new Intent(this, typeof(OrderEntryMainView));
                        this.StartActivity(intents);
                    }
                    break;

                case Resource.Id.user:
                    Intent intentuser = new Intent(this, typeof(UserSettings));
                    this.StartActivity(intentuser);
                    break;
                // This is the platform's up arrow, enabled in OnCreate, and it is distinct from
                // the app's own home menu item above; it behaves like the back key.
                case global::Android.Resource.Id.Home:
                    OnBackPressed();
                    break;

            }

            return true;
        }
    }
}

/*
 * Collects the details for a new customer, sends them to the server through
 * ApplicationController.CreateCustomer and reports the outcome. OnCreate binds the form fields and
 * creates one Customer object. The save button and the save menu item both disable themselves
 * before they call saveCustomer. saveCustomer checks that a name was given, copies every field
 * into the Customer and awaits the server call. On success it shows a dialog whose OK button
 * closes the activity. On failure it re-enables both save controls and shows the server's error
 * message in a toast.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Logistik.Controllers;
using Logistik.Models.OrderEntry.View;
using OO4Service;
using System;
using System.Threading.Tasks;

namespace Logistik
{
    [Activity(Label = "Skapa ny kund")]
    public class OrderEntryCreateNewCustomer : Activity
    {
        /// <summary>
        /// The one Customer instance is created in OnCreate and overwritten field by field on each
        /// save attempt, so a retry after a failure resends the same object with the current form
        /// values.
        /// </summary>
        Logistik.Models.OrderEntry.View.Customer customer;
        private TableRow customerNrLayout;
        /// <summary>
        /// These are bound in OnCreate and read only in saveCustomer, where each one fills exactly
        /// one Customer property.
        /// </summary>
        private EditText custnrTxt, custNameTxt, orgNrTxt, emailTxt, tel1Txt, tel2Txt, mobilTxt, faxTxt, address1Txt, address2Txt, zipCodeTxt, cityTxt, coutnryCodeTxt, countryTxt,
            delNameTxt, delAddress1, delAddress2, delZipCode, delCity, delcountryCode, delCountry;

        /// <summary>
        /// Holds the success dialog so closeDialogBox can dismiss it after its OK button is
        /// pressed.
        /// </summary>
        private Dialog myDialog = null;
        /// <summary>
        /// Assigned in OnCreateOptionsMenu and re-enabled by saveCustomer whenever a save does not
        /// go through.
        /// </summary>
        private IMenuItem saveMenuItemBtn;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.order_entry_create_customer);

            // Shows the up arrow in the action bar, which OnOptionsItemSelected handles under
            // Android.Resource.Id.Home by acting like back.
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            customerNrLayout = FindViewById<TableRow>(Resource.Id.custNrTableRow);

            custnrTxt = FindViewById<EditText>(Resource.Id.custNrTxt);
            custNameTxt = FindViewById<EditText>(Resource.Id.custNameTxt);
            orgNrTxt = FindViewById<EditText>(Resource.Id.orgNrTxt);
            emailTxt = FindViewById<EditText>(Resource.Id.emailTxt);
            tel1Txt = FindViewById<EditText>(Resource.Id.tel1Txt);
            tel2Txt = FindViewById<EditText>(Resource.Id.tel2Txt);
            mobilTxt = FindViewById<EditText>(Resource.Id.mobiltelTxt);
            faxTxt = FindViewById<EditText>(Resource.Id.faxTxt);
            address1Txt = FindViewById<EditText>(Resource.Id.adress1Txt);
            address2Txt = FindViewById<EditText>(Resource.Id.adress2Txt);
            zipCodeTxt = FindViewById<EditText>(Resource.Id.zipCodeTxt);
            cityTxt = FindViewById<EditText>(Resource.Id.cityTxt);
            coutnryCodeTxt = FindViewById<EditText>(Resource.Id.countryCodeTxt);
            countryTxt = FindViewById<EditText>(Resource.Id.countryTxt);

            delNameTxt = FindViewById<EditText>(Resource.Id.delCustNameTxt);
            delAddress1 = FindViewById<EditText>(Resource.Id.delAddress1Txt);
            delAddress2 = FindViewById<EditText>(Resource.Id.delAddress2Txt);
            delZipCode = FindViewById<EditText>(Resource.Id.delZipCodeTxt);
            delCity = FindViewById<EditText>(Resource.Id.delCityTxt);
            delcountryCode = FindViewById<EditText>(Resource.Id.delCountryCodeTxt);
            delCountry = FindViewById<EditText>(Resource.Id.delCountryTxt);
            var saveCustomerBtn = FindViewById<Button>(Resource.Id.saveCustomerBtn);
            var cancelBtn = FindViewById<Button>(Resource.Id.cancelBtn);

            customer = new Customer();

            saveCustomerBtn.Click += delegate
            {
                saveCustomerBtn.Enabled = false; // Avoid duplicate save orders
                // saveCustomer is started without being awaited. The button comes back only
                // through its validation or failure branches, so after a successful save it stays
                // disabled until the activity finishes.
                saveCustomer();
            };

            cancelBtn.Click += delegate
            {
                // Leaves without sending anything to the server.
                Finish();
            };
        }


        /// <summary>
        /// Validates, fills the shared Customer from the form and awaits the server. Only the name
        /// is required; a missing name returns before any network call.
        /// </summary>
        private async System.Threading.Tasks.Task saveCustomer()
        {
            if (String.IsNullOrEmpty(custNameTxt.Text)) // If the customer name is empty
            {
                Android.Widget.Toast.MakeText(this, "Kundnamn fältet är tomt", ToastLength.Long).Show(); // Display an error message
                // Re-enables the save button and the save menu item that were disabled, so the user
                // can retry.
                FindViewById<Button>(Resource.Id.saveCustomerBtn).Enabled = true;
                saveMenuItemBtn.SetEnabled(true);
                return;
            }

            // Everything apart from the name is copied exactly as typed, including the customer
            // number. Empty fields are passed on as empty text.
            customer.Nr = custnrTxt.Text;
            customer.Name = custNameTxt.Text;
            customer.OrgNr = orgNrTxt.Text;
            customer.EmailAddress = emailTxt.Text;
            customer.Telephone = tel1Txt.Text;
            customer.Telephone2 = tel2Txt.Text;
            customer.MobileTelephone = mobilTxt.Text;
            customer.Fax = faxTxt.Text;
            customer.Address = address1Txt.Text;
            customer.Address2 = address2Txt.Text;
            customer.ZipCode = zipCodeTxt.Text;
            customer.City = cityTxt.Text;
            customer.CountryCode = coutnryCodeTxt.Text;
            customer.Country = countryTxt.Text;

            // The delivery fields are separate inputs, and nothing copies the main address into
            // them when they are left blank.
            customer.DeliveryName = delNameTxt.Text;
            customer.DeliveryAddress = delAddress1.Text;
            customer.DeliveryAddress2 = delAddress2.Text;
            customer.DeliveryZipCode = delZipCode.Text;
            customer.DeliveryCity = delCity.Text;
            customer.DeliveryCountryCode = delcountryCode.Text;
            customer.DeliveryCountry = delCountry.Text;

            // The UI work after this await goes through RunOnUiThread below.
            CreateCustomerResponse customerResponse = await ApplicationController.CreateCustomer(customer);

            // A State of -1 is the only value treated as failure. Any other state counts as
            // success, and the returned CustomerNr is shown, so for example State 0 with
            // CustomerNr 1234 displays "Ny kund skapades med nr 1234".
            if (customerResponse.State != -1)
            {
                RunOnUiThread(() =>
                {
                    // The dialog's OK button runs closeDialogBox, which finishes this activity.
                    displayDialogQuestions("Info", "Ny kund skapades med nr " + customerResponse.CustomerNr);
                });
            }
            else
            {
                // Both save controls are enabled again so the user can correct the form and retry.
                saveMenuItemBtn.SetEnabled(true);

                RunOnUiThread(() =>
                {
                    FindViewById<Button>(Resource.Id.saveCustomerBtn).Enabled = true;
                    Android.Widget.Toast.MakeText(this, "Det gick inte att skapa ny kund - " + customerResponse.ErrorMessage, ToastLength.Long).Show();
                });
            }
        }

        /// <summary>
        /// Builds an alert with a custom 18 dip TextView as its title and a single OK button, keeps
        /// it in myDialog and shows it. It always returns true, and the caller does not use the
        /// result.
        /// </summary>
        private bool displayDialogQuestions(string title, string message)
        {
            Android.App.AlertDialog.Builder quitDialog = new Android.App.AlertDialog.Builder(this);
            TextView titleView = new TextView(this);
            titleView.Text = title;
            titleView.SetTextSize(Android.Util.ComplexUnitType.Dip, 18);
            quitDialog.SetCustomTitle(titleView);
            quitDialog.SetMessage(message);
            quitDialog.SetPositiveButton("OK", closeDialogBox);

            // Only the reference to an earlier dialog is dropped here; that dialog itself is not
            // dismissed.
            if (myDialog != null)
            {
                myDialog = null;
            }

            myDialog = quitDialog.Create();
            myDialog.Show();

            return true;
        }

        /// <summary>
        /// Runs when OK is pressed in the success dialog: it closes the activity and dismisses the
        /// dialog stored in myDialog.
        /// </summary>
        private void closeDialogBox(object sender, DialogClickEventArgs e)
        {
            Finish();
            myDialog.Dismiss();
        }

        /// <summary>
        /// Inflates the shared main_menu and keeps its save item, so saveCustomer can re-enable it
        /// after a rejected or failed save.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.main_menu, menu);
            saveMenuItemBtn = menu.FindItem(Resource.Id.savemenu);
            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Every branch returns true, so the base result is ignored.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);

            switch (item.ItemId)
            {
                case Resource.Id.homemenu:
                    // Goes to MainActivity when the Logistik app status is on; otherwise it goes
                    // to OrderEntryMainView when the order online status is on. If the settings
                    // are null or both flags are off, nothing is started and the activity just
                    // finishes.
                    if (Globals.Instance.ServerGeneralSettings?.LogistikAppStatus == true)
                    {
                        Intent act = new Intent(this, typeof(MainActivity));
                        this.StartActivity(act);
                    }
                    else if (Globals.Instance.ServerGeneralSettings?.OrderOnlineAppStatus == true)
                    {
                        Intent act = new Intent(this, typeof(OrderEntryMainView));
                        this.StartActivity(act);
                    }
                    Finish();
                    break;
                case Resource.Id.profilemenu:
                    // Opens user settings and leaves this form open underneath.
                    Intent i = new Intent(this, typeof(UserSettings));
                    this.StartActivity(i);
                    break;
                case Resource.Id.savemenu:
                    // This mirrors the save button: disable first, then start saveCustomer without
                    // awaiting it.
                    saveMenuItemBtn.SetEnabled(false); // Avoid duplicate save orders
                    saveCustomer();
                    break;
                case Android.Resource.Id.Home:
                    this.OnBackPressed();
                    break;
            }
            return true;
        }
    }
}

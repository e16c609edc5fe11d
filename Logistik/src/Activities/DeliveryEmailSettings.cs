/*
 * Lets the user set email and print options for a delivery claim and then returns them to the
 * caller. The launching intent carries a JSON PrintDeliveryClaimRequest under "DeliverySettings"
 * plus the PrintReceipt and PrintOnServer flags. OnCreate fills the email fields from the request,
 * and OnResume sets the print checkboxes from the flags. Saving, the back key and the up arrow all
 * go through SaveAndFinish, which returns a new serialized request and both flags with Result.Ok.
 * The cancel button returns Result.Canceled with no extras.
 */
using Android.App;
using Android.OS;
using Android.Widget;

using Newtonsoft.Json;
using Logistik.Controllers;
using System;
using Android.Content;
using AlertDialog = Android.App.AlertDialog;
using Android.Graphics;
using Logistik.Helpers;
using OO4Service;

namespace Logistik.Activities
{
    [Activity(Label = "Utskrift inställningar")]
    public class DeliveryEmailSettings : Activity
    {
        public CheckBox sendEmailAfterRepporting, printChk, printOnServerChk;
        public EditText userEmail, Bcc, defaultPrinter;
        String customerEmail;
        PrintDeliveryClaimRequest data;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.delivery_email_settings_layout);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            sendEmailAfterRepporting = FindViewById<CheckBox>(Resource.Id.chkSendmail);
            printChk = FindViewById<CheckBox>(Resource.Id.chkPrint);
            printOnServerChk = FindViewById<CheckBox>(Resource.Id.chkPrintOnServer);
            userEmail = FindViewById<EditText>(Resource.Id.txtCustomerEmail);
            Bcc = FindViewById<EditText>(Resource.Id.txtBcc);

            Button saveBtn = FindViewById<Button>(Resource.Id.btnSaveSendMail);
            Button cancelBtn = FindViewById<Button>(Resource.Id.btnCancelSendMail);

            String sData = this.Intent.GetStringExtra("DeliverySettings");
            customerEmail = this.Intent.GetStringExtra("DeliveryCustomerEmail");

            JsonSerializerSettings settings = new JsonSerializerSettings();
            // Members in the JSON that the request type lacks are skipped instead of raising an
            // error. A null result falls back to an empty request, so InitUIFromData always has an
            // object to read.
            settings.MissingMemberHandling = MissingMemberHandling.Ignore;
            data = JsonConvert.DeserializeObject<PrintDeliveryClaimRequest>(sData, settings) ?? new PrintDeliveryClaimRequest();

            InitUIFromData(data);

            saveBtn.Click += SaveBtn_Click;
            cancelBtn.Click += CancelBtn_Click;
        }

        /// <summary>
        /// Back is overridden to save, so leaving with the back key returns Result.Ok rather than a
        /// cancel.
        /// </summary>
        public override void OnBackPressed()
        {
            SaveAndFinish();
        }
        public override void Finish()
        {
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
        /// Runs on every resume, so the two print checkboxes are set again from the launching
        /// intent's extras each time the screen comes to the foreground.
        /// </summary>
        protected override void OnResume()
        {
            InitPrinterSettings();

            base.OnResume();
        }

        private void InitPrinterSettings()
        {
            printChk.Checked = Intent.GetBooleanExtra("PrintReceipt", false);
            printOnServerChk.Checked = Intent.GetBooleanExtra("PrintOnServer", false);
        }

        void CancelBtn_Click(object sender, EventArgs e)
        {
            Intent returnIntent = new Intent(this, typeof(DeliverySignatureOrderDetails));

            SetResult(Result.Canceled, returnIntent);

            Finish();
        }

        void SaveBtn_Click(object sender, EventArgs e)
        {
            SaveAndFinish();
        }

        /// <summary>
        /// Builds a fresh request instead of editing the one received. Only these fields reach the
        /// caller: the active server's access key, the email fields and the current user's id.
        /// </summary>
        private void SaveAndFinish()
        {
            PrintDeliveryClaimRequest r = new PrintDeliveryClaimRequest();

            r.AccessKey = ServiceHelper.GetActiveOO4Server().AccessKey;

            r.SendEmail = sendEmailAfterRepporting.Checked;
            r.MailTo = userEmail.Text;
            r.Bcc = Bcc.Text;
            r.UserId = ApplicationController.GetCurrentUsersID();

            Intent returnIntent = new Intent(this, typeof(DeliverySignatureOrderDetails));

            string data = JsonConvert.SerializeObject(r);
            returnIntent.PutExtra("DeliveryClaimRequest", data);
            returnIntent.PutExtra("PrintReceipt", printChk.Checked);
            returnIntent.PutExtra("PrintOnServer", printOnServerChk.Checked);
            SetResult(Result.Ok, returnIntent);
            Finish();
        }

        private void InitUIFromData(PrintDeliveryClaimRequest data)
        {
            sendEmailAfterRepporting.Checked = data.SendEmail;

            userEmail.Text = data.MailTo;
            Bcc.Text = data.Bcc;
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The up arrow saves and finishes through OnBackPressed; the base handler is still
                // called afterwards.
                case global::Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
                default:
                    return base.OnOptionsItemSelected(item);

            }
            return base.OnOptionsItemSelected(item);
        }

    }
}

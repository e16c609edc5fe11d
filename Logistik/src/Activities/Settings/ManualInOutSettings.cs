/*
 * Lets the user choose which fields the manual delivery-in and delivery-out screens keep between
 * entries, stored as eight boolean keys in the default shared preferences. OnCreate loads each key
 * into its checkbox; until the first save, project and profit centre default to true and comments
 * and account to false. Save writes all eight back in one commit and closes, while Cancel closes
 * without writing.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Widget;

namespace Logistik.Activities.Settings
{
    [Activity(Label = "Manuell In/ut - inställningar")]
    public class ManualInOutSettings : Activity
    {
        CheckBox prefsRemInProjectCB;
        CheckBox prefsInRemProfitCentreCB;
        CheckBox prefsInRemCommentCB;
        CheckBox prefsInRemAccountCB;

        CheckBox prefsOutRemAccountCB;
        CheckBox prefsOutRemProjectCB;
        CheckBox prefsOutRemProfitCentreCB;
        CheckBox prefsOutRemCommentCB;

        /// <summary>
        /// _prefs is read when the screen is created and fetched again on save; _editor is used
        /// only during the save.
        /// </summary>
        ISharedPreferences _prefs;
        ISharedPreferencesEditor _editor;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ManualInOutSettingsView);

            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            prefsRemInProjectCB = FindViewById<CheckBox>(Resource.Id.remInprojektCB);
            prefsInRemProfitCentreCB = FindViewById<CheckBox>(Resource.Id.remInprofitCentreCB);
            prefsInRemCommentCB = FindViewById<CheckBox>(Resource.Id.remIncommentCB);
            prefsInRemAccountCB = FindViewById<CheckBox>(Resource.Id.remInaccountCB);

            prefsOutRemProjectCB = FindViewById<CheckBox>(Resource.Id.remOutprojektCB);
            prefsOutRemProfitCentreCB = FindViewById<CheckBox>(Resource.Id.remOutprofitCentreCB);
            prefsOutRemCommentCB = FindViewById<CheckBox>(Resource.Id.remOutcommentCB);
            prefsOutRemAccountCB = FindViewById<CheckBox>(Resource.Id.remOutaccountCB);

            var savemodeBtn = FindViewById<Button>(Resource.Id.modalbtn);
            var cancelSettingsBtn = FindViewById<Button>(Resource.Id.cancelDialogBtn);
            savemodeBtn.Click += SavemodesBtn_Click;
            cancelSettingsBtn.Click += CancelmodelBtn_Click;

            // READ USER PREFERENCES here an populate the controls
            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);

            // These key names must match those written in SavemodesBtn_Click, or a saved choice
            // would not be read back.
            prefsRemInProjectCB.Checked = _prefs.GetBoolean("ManualDeliveryIn_RememberProject", true);
            prefsInRemProfitCentreCB.Checked = _prefs.GetBoolean("ManualDeliveryIn_RememberProfitCentre", true);
            prefsInRemCommentCB.Checked = _prefs.GetBoolean("ManualDeliveryIn_RememberComments", false);
            prefsInRemAccountCB.Checked = _prefs.GetBoolean("ManualDeliveryIn_RememberAccount", false);

            prefsOutRemProjectCB.Checked = _prefs.GetBoolean("ManualDeliveryOut_RememberProject", true);
            prefsOutRemProfitCentreCB.Checked = _prefs.GetBoolean("ManualDeliveryOut_RememberProfitCentre", true);
            prefsOutRemCommentCB.Checked = _prefs.GetBoolean("ManualDeliveryOut_RememberComments", false);
            prefsOutRemAccountCB.Checked = _prefs.GetBoolean("ManualDeliveryOut_RememberAccount", false);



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
        /// Closing without a commit leaves the stored values as they were, even if checkboxes were
        /// toggled.
        /// </summary>
        void CancelmodelBtn_Click(object sender, EventArgs e)
        {
            // Cancelled - no prefs changed. 
            Finish();

        }

        /// <summary>
        /// Writes every checkbox, changed or not. Commit writes synchronously, so the values are
        /// stored before Finish closes the screen.
        /// </summary>
        void SavemodesBtn_Click(object sender, EventArgs e)
        {
            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);

            _editor = _prefs.Edit();
            _editor.PutBoolean("ManualDeliveryIn_RememberProject", prefsRemInProjectCB.Checked);
            _editor.PutBoolean("ManualDeliveryIn_RememberProfitCentre", prefsInRemProfitCentreCB.Checked);
            _editor.PutBoolean("ManualDeliveryIn_RememberComments", prefsInRemCommentCB.Checked);
            _editor.PutBoolean("ManualDeliveryIn_RememberAccount", prefsInRemAccountCB.Checked);

            _editor.PutBoolean("ManualDeliveryOut_RememberProject", prefsOutRemProjectCB.Checked);
            _editor.PutBoolean("ManualDeliveryOut_RememberProfitCentre", prefsOutRemProfitCentreCB.Checked);
            _editor.PutBoolean("ManualDeliveryOut_RememberComments", prefsOutRemCommentCB.Checked);
            _editor.PutBoolean("ManualDeliveryOut_RememberAccount", prefsOutRemAccountCB.Checked);     
            
            _editor.Commit();

            Finish();
        }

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

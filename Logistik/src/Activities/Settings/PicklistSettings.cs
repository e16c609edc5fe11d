/*
 * Edits how a picklist records picked goods: to order rows or to kolli rows. For kolli rows it
 * also chooses between taking SSCCs from AI codes or manual entry and creating kolli automatically
 * while ignoring the SSCC. Choices are kept in the default shared preferences and copied into
 * Globals.Instance. The two modes are copied when the screen loads, and all three settings when it
 * saves, so other code reading Globals sees the current mode. The kolli radio group is visible
 * only while the kolli-rows option is checked, and a checkbox stores whether the delivery module
 * opens after picking.
 */
using System;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Widget;

namespace Logistik.Activities.Settings
{
    [Activity(Label = "Plocklista - inställningar")]
    public class PicklistSettings : Activity
    {
        RadioButton writetoOrderRows;
        RadioButton writeToKolliRows;
        ISharedPreferences _prefs;
        ISharedPreferencesEditor _editor;
        CheckBox openDeliveryModuleChk;
        RadioGroup kolliRadioGroup;
        RadioButton createManuallyKolli;
        RadioButton createAutomaticalyKolli;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.PicklistSettingsView);

            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            // Getting the radio button from the view
            writetoOrderRows = FindViewById<RadioButton>(Resource.Id.writetoOrderRowsCheck);
            writeToKolliRows = FindViewById<RadioButton>(Resource.Id.writeToKolliRowsCheck);
            openDeliveryModuleChk = FindViewById<CheckBox>(Resource.Id.openDeliveryModuleChk);
            var savemodeBtn = FindViewById<Button>(Resource.Id.modalbtn);
            var cancelSettingsBtn = FindViewById<Button>(Resource.Id.cancelDialogBtn);
            kolliRadioGroup = FindViewById<RadioGroup>(Resource.Id.kolliRadioGroup);
            createManuallyKolli = FindViewById<RadioButton>(Resource.Id.createManuallyKolli);
            createAutomaticalyKolli = FindViewById<RadioButton>(Resource.Id.createAutomaticalyKolli);
            savemodeBtn.Click += savemodesBtn_Click;
            cancelSettingsBtn.Click += cancelmodelBtn_Click;
            // Lets the kolli SSCC choice appear and disappear as the user switches write mode.
            writeToKolliRows.CheckedChange += WriteToKolliRows_CheckedChange;
            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // populate the default value
            string modeString = _prefs.GetString("PicklistSettingsWriteMode", Defs.OrderOnlineOrderMode.SimpleMode.ToString());

            string kolliMode = _prefs.GetString("PicklistKolliMode", Defs.PicklistKolliMode_SSCC.CreateFrom_Aicodes_SSCC_Or_Manually.ToString()); //new state when selecting to write to Kolli Rows. what SSCC to use

            Boolean useOpenDeliveryModule = _prefs.GetBoolean("OpenDeliveryModuleAfterPicking", false);
            PopulateDefaultRadioByState(modeString, useOpenDeliveryModule, kolliMode);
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
        /// Gone also removes the group's space from the layout, not just its drawing.
        /// </summary>
        private void WriteToKolliRows_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (e.IsChecked)
                kolliRadioGroup.Visibility = Android.Views.ViewStates.Visible;
            else
                kolliRadioGroup.Visibility = Android.Views.ViewStates.Gone;

        }

        /// <summary>
        /// Closing without a commit leaves the stored preferences and Globals unchanged.
        /// </summary>
        void cancelmodelBtn_Click(object sender, EventArgs e)
        {
            // Cancelled - nothing shall happen 
            Finish();
        }

        /// <summary>
        /// Order-row mode resets the kolli SSCC mode in Globals to
        /// CreateFrom_Aicodes_SSCC_Or_Manually but leaves the stored PicklistKolliMode as it was.
        /// In kolli-row mode the kolli choice is saved only if one of its two buttons is checked.
        /// If neither write mode is checked, only the delivery-module flag changes.
        /// </summary>
        void savemodesBtn_Click(object sender, EventArgs e)
        {
            // Read from view - and SAVE user preference
            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);

            _editor = _prefs.Edit();

            if (writetoOrderRows.Checked)
            {
                _editor.PutString("PicklistSettingsWriteMode", Defs.PickListSettingsWritMode.WriteToOrderRows.ToString());
                Globals.Instance.PicklistSettingsWriteOrderRowMode = Defs.PickListSettingsWritMode.WriteToOrderRows;
                Globals.Instance.Picklist_Kolli_SSCCMode = Defs.PicklistKolliMode_SSCC.CreateFrom_Aicodes_SSCC_Or_Manually;
            }

            else if (writeToKolliRows.Checked)
            {
                _editor.PutString("PicklistSettingsWriteMode", Defs.PickListSettingsWritMode.WriteToKolliRows.ToString());
                Globals.Instance.PicklistSettingsWriteOrderRowMode = Defs.PickListSettingsWritMode.WriteToKolliRows;
                if (createManuallyKolli.Checked)
                {
                    Globals.Instance.Picklist_Kolli_SSCCMode = Defs.PicklistKolliMode_SSCC.CreateFrom_Aicodes_SSCC_Or_Manually;
                    _editor.PutString("PicklistKolliMode", Defs.PicklistKolliMode_SSCC.CreateFrom_Aicodes_SSCC_Or_Manually.ToString());
                }
                else if (createAutomaticalyKolli.Checked)
                {
                    Globals.Instance.Picklist_Kolli_SSCCMode = Defs.PicklistKolliMode_SSCC.CreateAutomatically_IgnoreSSCC;
                    _editor.PutString("PicklistKolliMode", Defs.PicklistKolliMode_SSCC.CreateAutomatically_IgnoreSSCC.ToString());
                }

            }

            // Saved and copied to Globals whatever write mode is chosen.
            _editor.PutBoolean("OpenDeliveryModuleAfterPicking", openDeliveryModuleChk.Checked);
            Globals.Instance.OpenDeliveryModuleAfterPicking = openDeliveryModuleChk.Checked;
            _editor.Commit();
            Finish();
        }

        /// <summary>
        /// Values that fail to parse, or parse to an enum member not handled in the switch, are
        /// skipped and leave the layout's initial state. Example: a stored "WriteToKolliRows"
        /// checks writeToKolliRows, sets that mode in Globals and shows the kolli group.
        /// </summary>
        void PopulateDefaultRadioByState(string picklistModestate, bool openDeliveryModule, string kolliWriteMode)
        {
            // Popule selection mode based on default pref setting.

            Defs.PickListSettingsWritMode m;
            if (Enum.TryParse(picklistModestate, out m))
            {
                switch (m)
                {
                    case Defs.PickListSettingsWritMode.WriteToOrderRows:
                        writetoOrderRows.Checked = true;
                        Globals.Instance.PicklistSettingsWriteOrderRowMode = Defs.PickListSettingsWritMode.WriteToOrderRows;
                        kolliRadioGroup.Visibility = Android.Views.ViewStates.Gone;
                        break;
                    case Defs.PickListSettingsWritMode.WriteToKolliRows:
                        writeToKolliRows.Checked = true;
                        Globals.Instance.PicklistSettingsWriteOrderRowMode = Defs.PickListSettingsWritMode.WriteToKolliRows;
                        kolliRadioGroup.Visibility = Android.Views.ViewStates.Visible;
                        break;
                }

            }

            // Populate kolli SSCC mode
            Defs.PicklistKolliMode_SSCC k;
            // Parsed independently of the write mode, so the saved SSCC choice is restored even
            // while the kolli group is hidden.
            if (Enum.TryParse(kolliWriteMode, out k))
            {
                switch (k)
                {
                    case Defs.PicklistKolliMode_SSCC.CreateAutomatically_IgnoreSSCC:
                        createAutomaticalyKolli.Checked = true;
                        Globals.Instance.Picklist_Kolli_SSCCMode = Defs.PicklistKolliMode_SSCC.CreateAutomatically_IgnoreSSCC;
                        break;
                    case Defs.PicklistKolliMode_SSCC.CreateFrom_Aicodes_SSCC_Or_Manually:
                        createManuallyKolli.Checked = true;
                        Globals.Instance.Picklist_Kolli_SSCCMode = Defs.PicklistKolliMode_SSCC.CreateFrom_Aicodes_SSCC_Or_Manually;
                        break;
                }

            }


            // Only the checkbox is set here; this screen updates
            // Globals.OpenDeliveryModuleAfterPicking only on save.
            openDeliveryModuleChk.Checked = openDeliveryModule;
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

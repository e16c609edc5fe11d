/*
 * Lets the user choose between the normal and offline inventory modes with two radio buttons.
 * OnCreate reads the stored mode from the default shared preferences, checks the matching radio
 * and copies the mode into the static Inventory.inventoryModeState. Saving stores the chosen mode,
 * updates that static field, passes the other mode to
 * SQLiteController.DeleteHistoryWhenInventoryModesChanged, commits and closes. Cancel closes
 * without writing anything, and the action bar Home button is handled as Back.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Preferences;
using Logistik;
using Logistik.Controllers;

namespace Logistik.Activities
{
    [Activity(Label = "Inventering")]
    public class SettingsInventoryModes : Activity
    {
        public SettingsInventoryModes() { }

        /// <summary>
        /// Set in OnCreate. Saving reads only normalmodeRadio, so any state other than normal being
        /// checked is saved as offline.
        /// </summary>
        RadioButton normalmodeRadio, offlinemodeRadio;
        ISharedPreferences _prefs;
        ISharedPreferencesEditor _editor;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.activity_settingsinventorymodes);

            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            normalmodeRadio = FindViewById<RadioButton>(Resource.Id.normalmodeRadio);
            offlinemodeRadio = FindViewById<RadioButton>(Resource.Id.offlinemodeRadio);

            Button saveBtn = FindViewById<Button>(Resource.Id.savemodesBtn);
            Button cancelBtn = FindViewById<Button>(Resource.Id.cancelmodelBtn);
            // The handlers stay attached for the activity's lifetime; both handlers end by calling
            // Finish.
            saveBtn.Click += savemodesBtn_Click;
            cancelBtn.Click += cancelmodelBtn_Click;
            
            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int inventoryModeState = _prefs.GetInt(Defs.SharedPrefs.InventoryModes, (int)Defs.InventoryModeStates.NormalState);
            // NormalState is used when nothing is saved yet; a stored value matching neither state
            // checks no radio and leaves Inventory.inventoryModeState as it was.
            PopulateDefaultRadioByState(inventoryModeState);

        }

        private void cancelmodelBtn_Click(object sender, EventArgs e)
        {
            Finish();
        }

        /// <summary>
        /// The save and cancel paths both call this override. It forces a garbage collection before
        /// closing, and the catch ignores any exception from that call.
        /// </summary>
        public override void Finish()
        {
            try
            {
                GC.Collect();
            }
            catch
            {
                // don't care!
            }
            base.Finish();
        }
        /// <summary>
        /// This runs even when the chosen mode equals the stored one, so the delete call still
        /// happens. If neither radio is checked, the else branch stores OfflineState.
        /// </summary>
        private void savemodesBtn_Click(object sender, System.EventArgs e)
        {
            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            _editor = _prefs.Edit();

            if (normalmodeRadio.Checked)
            {
                _editor.PutInt(Defs.SharedPrefs.InventoryModes, (int)Defs.InventoryModeStates.NormalState);
                Inventory.inventoryModeState = Defs.InventoryModeStates.NormalState;
                SQLiteController.DeleteHistoryWhenInventoryModesChanged(Defs.InventoryModeStates.OfflineState);

            }
            else
            {
                _editor.PutInt(Defs.SharedPrefs.InventoryModes, (int)Defs.InventoryModeStates.OfflineState);
                Inventory.inventoryModeState = Defs.InventoryModeStates.OfflineState;
                SQLiteController.DeleteHistoryWhenInventoryModesChanged(Defs.InventoryModeStates.NormalState);
            }
            
            // Commit writes the edits synchronously, so they are stored before Finish closes the
            // activity.
            _editor.Commit();
            Finish();

        }
        /// <summary>
        /// Updates the radio and the static state together; a value matching neither state changes
        /// neither.
        /// </summary>
        private void PopulateDefaultRadioByState(int state)
        {
            if (state == (int)Defs.InventoryModeStates.NormalState)
            {
                normalmodeRadio.Checked = true;
                Inventory.inventoryModeState = Defs.InventoryModeStates.NormalState;
            }
            else if (state == (int)Defs.InventoryModeStates.OfflineState)
            {
                offlinemodeRadio.Checked = true;
                Inventory.inventoryModeState = Defs.InventoryModeStates.OfflineState;
            }
        }
        
        /// <summary>
        /// Home is the up arrow enabled in OnCreate. Both branches return the base result.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
            }
            else
            {
                return base.OnOptionsItemSelected(item);
            }
            return base.OnOptionsItemSelected(item);
        }

    }
}

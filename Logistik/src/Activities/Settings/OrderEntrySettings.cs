/*
 * Shows and edits three order-entry settings: an order mode, a kolli mode and whether to open the
 * delivery module. OnCreate reads the stored values from the default shared preferences, falling
 * back to SimpleMode, None and false. It passes them to PopulateDefaultUIControlsByState, which
 * checks the matching controls and also copies the parsed modes into Globals.Instance. The save
 * handler reads the same controls back and writes each choice to both the preference keys and
 * Globals.Instance, so the running app and later launches agree. It then commits and closes, while
 * cancel closes without writing; the key strings used for reading and saving must stay identical.
 */
using System;
using Android.App;
using Android.OS;
using Android.Preferences;
using Android.Widget;

namespace Logistik.Activities.Settings
{
    [Activity(Label = "Inställningar")]
    public class OrderEntrySettings : Activity
    {
        /// <summary>
        /// Each radio button stands for one enum value: the first two for OrderOnlineOrderMode and
        /// the next four for OrderOnlineUseKolliMode. Their checked states are what the save
        /// handler turns back into those values.
        /// </summary>
        private RadioButton orderNormalMode;
        private RadioButton orderGroupedMode;
        private RadioButton dontUseKolli;
        private RadioButton useKolliManually;
        private RadioButton useKolliCreateOne;
        private RadioButton useKollicreateAutomatically;
        /// <summary>
        /// Filled by PopulateSpinner from the listOfChoices array resource.
        /// </summary>
        private Spinner createKolliAutSpinner;
        /// <summary>
        /// Obtained in OnCreate and fetched again in the save handler, where _editor is created
        /// from it.
        /// </summary>
        private Android.Content.ISharedPreferences _prefs;
        private Android.Content.ISharedPreferencesEditor _editor;
        private CheckBox openDeliveryModuleChk;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Must run before the FindViewById calls below, which otherwise find no views and
            // return null.
            SetContentView(Resource.Layout.OrderOnlineSettings);

            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            orderNormalMode = FindViewById<RadioButton>(Resource.Id.radioBtn_normalMode);
            orderGroupedMode = FindViewById<RadioButton>(Resource.Id.radioBtn_groupedMode);
            dontUseKolli = FindViewById<RadioButton>(Resource.Id.radioBtn_dontuseKolli);
            useKolliManually = FindViewById<RadioButton>(Resource.Id.radioBtn_useKolliManually);
            useKolliCreateOne = FindViewById<RadioButton>(Resource.Id.radioBtn_UsemanuallyAnda1KolliIfNoEx);
            useKollicreateAutomatically = FindViewById<RadioButton>(Resource.Id.radioBtn_CreateKolliAutomatically);
            createKolliAutSpinner = FindViewById<Spinner>(Resource.Id.createKolliAutomaticallySpinner);
            openDeliveryModuleChk = FindViewById<CheckBox>(Resource.Id.openDeliveryModuleChk);

            var savemodesBtn = FindViewById<Button>(Resource.Id.savemodeBtn);
            var cancelmodelBtn = FindViewById<Button>(Resource.Id.cancelmodeBtn);

            savemodesBtn.Click += savemodesBtn_Click;
            cancelmodelBtn.Click += cancelmodelBtn_Click;

            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // Modes are stored as enum member names produced by ToString. Renaming a member
            // therefore makes an already stored value fail to parse later.
            var orderModestate = _prefs.GetString("OrderOnlineOrderMode", Defs.OrderOnlineOrderMode.SimpleMode.ToString());
            var useKolliMode = _prefs.GetString("OrderOnlineUseKolliMode", Defs.OrderOnlineUseKolliMode.None.ToString());
            var open_delivery = _prefs.GetBoolean("OpenDeliveryModule", false);

            PopulateDefaultUIControlsByState(orderModestate, useKolliMode, open_delivery);
            PopulateSpinner();
        }

        public override void Finish()
        {
            try
            {
                // Forces a full garbage collection whenever the activity finishes. Any exception
                // from it is swallowed so base.Finish still runs.
                GC.Collect();
            }
            catch
            {
            }

            base.Finish();
        }

        private void PopulateSpinner()
        {
            // Create an ArrayAdapter using the string array and a default spinner layout
            var adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.listOfChoices, Resource.Layout.support_simple_spinner_item);
            // Specify the layout to use when the list of choices appears
            adapter.SetDropDownViewResource(Resource.Layout.support_simple_spinner_dropdown_item);
            // Apply the adapter to the spinner
            createKolliAutSpinner.Adapter = adapter;
        }

        void cancelmodelBtn_Click(object sender, EventArgs e)
        {
            Finish();
        }

        void savemodesBtn_Click(object sender, EventArgs e)
        {
            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            _editor = _prefs.Edit();

            // If neither order radio is checked, no string is written, so the previously stored
            // order mode and the Globals value stay as they were.
            if(orderNormalMode.Checked)
            {
                _editor.PutString("OrderOnlineOrderMode", Defs.OrderOnlineOrderMode.SimpleMode.ToString());
                Globals.Instance.OrderOnline_OrderMode = Defs.OrderOnlineOrderMode.SimpleMode;
            }
            else if(orderGroupedMode.Checked)
            {
                _editor.PutString("OrderOnlineOrderMode", Defs.OrderOnlineOrderMode.GroupedMode.ToString());
                Globals.Instance.OrderOnline_OrderMode = Defs.OrderOnlineOrderMode.GroupedMode;
            }

            // The same applies to the kolli mode: with none of the four checked, the stored value
            // and Globals.Instance.CreateKolliMode are left unchanged.
            if(dontUseKolli.Checked)
            {
                _editor.PutString("OrderOnlineUseKolliMode", Defs.OrderOnlineUseKolliMode.None.ToString());
                Globals.Instance.CreateKolliMode = Defs.OrderOnlineUseKolliMode.None;
            }
            else if(useKolliManually.Checked)
            {
                _editor.PutString("OrderOnlineUseKolliMode", Defs.OrderOnlineUseKolliMode.UseManually.ToString());
                Globals.Instance.CreateKolliMode = Defs.OrderOnlineUseKolliMode.UseManually;
            }
            else if(useKolliCreateOne.Checked)
            {
                _editor.PutString("OrderOnlineUseKolliMode", Defs.OrderOnlineUseKolliMode.UseManuallyCreateOne.ToString());
                Globals.Instance.CreateKolliMode = Defs.OrderOnlineUseKolliMode.UseManuallyCreateOne;
            }
            else if(useKollicreateAutomatically.Checked)
            {
                _editor.PutString("OrderOnlineUseKolliMode", Defs.OrderOnlineUseKolliMode.CreateAutomatically.ToString());
                Globals.Instance.CreateKolliMode = Defs.OrderOnlineUseKolliMode.CreateAutomatically;
            }

            // Unlike the modes, the delivery flag is written on every save.
            _editor.PutBoolean("OpenDeliveryModule", openDeliveryModuleChk.Checked);
            Globals.Instance.OpenDeliveryModule = openDeliveryModuleChk.Checked;

            // Commit writes synchronously, so the values are stored before Finish closes the
            // activity.
            _editor.Commit();

            Finish();
        }


        private void PopulateDefaultUIControlsByState(string orderModestate, string useKolliMode, bool open_delivery)
        {
            // TryParse matches member names case-sensitively. For example, a stored "GroupedMode"
            // becomes GroupedMode, checks orderGroupedMode and sets Globals to GroupedMode. A
            // string that does not parse leaves both radios unchecked and Globals untouched.
            if(Enum.TryParse(orderModestate, out Defs.OrderOnlineOrderMode state))
            {
                switch(state)
                {
                    case Defs.OrderOnlineOrderMode.SimpleMode:
                        orderNormalMode.Checked = true;
                        Globals.Instance.OrderOnline_OrderMode = Defs.OrderOnlineOrderMode.SimpleMode;
                        break;
                    case Defs.OrderOnlineOrderMode.GroupedMode:
                        orderGroupedMode.Checked = true;
                        Globals.Instance.OrderOnline_OrderMode = Defs.OrderOnlineOrderMode.GroupedMode;
                        break;
                }
            }

            // A stored "UseManually" parses to UseManually and checks useKolliManually. A value
            // outside the four cases falls through the switch with no radio checked.
            if(Enum.TryParse(useKolliMode, out Defs.OrderOnlineUseKolliMode kolliState))
            {
                switch(kolliState)
                {
                    case Defs.OrderOnlineUseKolliMode.None:
                        Globals.Instance.CreateKolliMode = Defs.OrderOnlineUseKolliMode.None;
                        dontUseKolli.Checked = true;
                        break;
                    case Defs.OrderOnlineUseKolliMode.UseManually:
                        Globals.Instance.CreateKolliMode = Defs.OrderOnlineUseKolliMode.UseManually;
                        useKolliManually.Checked = true;
                        break;
                    case Defs.OrderOnlineUseKolliMode.UseManuallyCreateOne:
                        Globals.Instance.CreateKolliMode = Defs.OrderOnlineUseKolliMode.UseManuallyCreateOne;
                        useKolliCreateOne.Checked = true;
                        break;
                    case Defs.OrderOnlineUseKolliMode.CreateAutomatically:
                        Globals.Instance.CreateKolliMode = Defs.OrderOnlineUseKolliMode.CreateAutomatically;
                        useKollicreateAutomatically.Checked = true;
                        break;
                }
            }

            // The delivery checkbox is set unconditionally, because GetBoolean already supplied
            // false when the key was missing.
            openDeliveryModuleChk.Checked = open_delivery;
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            // The Home id is what the up arrow enabled in OnCreate delivers.
            switch(item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // Closes the screen as the back key would, without saving.
                    OnBackPressed();
                    break;
                default:
                    return base.OnOptionsItemSelected(item);
            }

            return base.OnOptionsItemSelected(item);
        }

    }
}

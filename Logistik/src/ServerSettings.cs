/*
 * An Android activity for managing saved server address records. It keeps two layouts that are
 * shown one at a time: a list of records and an edit form. Records are loaded through
 * SQLiteController on every resume and shown by a ServerRowAdapter. A long press on a row opens an
 * action dialog whose Edit and Delete handlers act on the stored row position. Saving reads the
 * form into a model, then inserts or updates it according to saveState, and closes the activity.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Text;
using System.Collections.Generic;
using Logistik.Models;
using Logistik.Adapters;
using System.Text;
using Logistik.Controllers;
using System.Linq;
using Android.Text.Method;
using AlertDialog = Android.App.AlertDialog;
using AndroidX.RecyclerView.Widget;
using static Logistik.OOApplication;
using Android.Graphics.Fonts;

namespace Logistik
{
    [Activity(Label = "Tjänsten")]
    public class ServerSettings : Activity
    {
        LinearLayout addServersLayout, addServersButtonsLayout, linearLayoutAllAddresses;
        RelativeLayout allserversLayout;
        TableLayout allserversTable;
        EditText addressServer, portServer, portROServer, suffixServer, nameServer, accessKeyTxt;
        Spinner protocolSpinner;
        ListView dataserversListView;
        TextView ourServerNameTxt;
        Button addServerBtn;
        /// <summary>
        /// Backing list for the list view. It is replaced by the SQLite result on each resume and
        /// handed to the adapter as its DataSource, so removing from it also changes what the
        /// adapter holds.
        /// </summary>
        List<SettingsServerModel> items;
        /// <summary>
        /// Holds the row chosen for editing. SaveNewServerAddress writes the form into this same
        /// object and then clears it, so an edit changes the instance already in the list.
        /// </summary>
        SettingsServerModel modelToUpdate = null;
        ISharedPreferences _prefs;
        ISharedPreferencesEditor _editor;
        /// <summary>
        /// Decides whether saving inserts or updates. NullState is handled the same way as
        /// SaveNewAddress, so a save with no explicit mode inserts.
        /// </summary>
        SaveState saveState = SaveState.NullState;
        private string serverSettings;
        /// <summary>
        /// The Edit/Delete/Cancel choice dialog, kept in a field so the delete and cancel handlers
        /// can dismiss it.
        /// </summary>
        Dialog dialog;
        /// <summary>
        /// Index of the last long-pressed row. It is read later by EditAddress and DeleteAddress,
        /// after the dialog button is clicked.
        /// </summary>
        int positionClicked;
        /// <summary>
        /// The delete confirmation dialog, dismissed from inside its own button lambdas.
        /// </summary>
        Dialog myDialog;

        /// <summary>
        /// The value of saveState selects the branch taken in SaveNewServerAddress.
        /// </summary>
        public enum SaveState
        {
            NullState = 0,
            SaveNewAddress = 1,
            UppdateAddress = 2,
            DeleteAddress = 3
        }

        /// <summary>
        /// Binds views and wires handlers, then starts in list mode. List data is not loaded here;
        /// OnResume, which runs after OnCreate, fills it.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.server_settings);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            allserversLayout = FindViewById<RelativeLayout>(Resource.Id.allservers_layout);
            addServersLayout = FindViewById<LinearLayout>(Resource.Id.addservers_layout);
            addServersButtonsLayout = FindViewById<LinearLayout>(Resource.Id.addbuttons_layout);
            addressServer = FindViewById<EditText>(Resource.Id.address_txt);
            portServer = FindViewById<EditText>(Resource.Id.port_txt);
            portROServer = FindViewById<EditText>(Resource.Id.portro_txt);
            suffixServer = FindViewById<EditText>(Resource.Id.suffix_txt);
            nameServer = FindViewById<EditText>(Resource.Id.nameserver_txt);
            accessKeyTxt = FindViewById<EditText>(Resource.Id.accesskey_txt);
            protocolSpinner = FindViewById<Spinner>(Resource.Id.protocol_spinner);
            dataserversListView = FindViewById<ListView>(Resource.Id.alldataServerList);
            linearLayoutAllAddresses = FindViewById<LinearLayout>(Resource.Id.alladdresses_layout);

            addServerBtn = FindViewById<Button>(Resource.Id.addserver_btn);
            Button saveServerBtn = FindViewById<Button>(Resource.Id.saveserver_btn);
            Button demoServerBtn = FindViewById<Button>(Resource.Id.demoserver_btn);
            Button allServersBtn = FindViewById<Button>(Resource.Id.allservers_btn);
            ourServerNameTxt = FindViewById<TextView>(Resource.Id.ourserver_name_txt);

            // Starts with the edit form and its buttons hidden and only the add button visible.
            addServersButtonsLayout.Visibility = ViewStates.Gone;
            addServerBtn.Visibility = ViewStates.Visible;
            addServersLayout.Visibility = ViewStates.Gone;

            items = new List<SettingsServerModel>();
            
            // The spinner adapter must exist before PopulateEditAddressByPositon looks up a
            // protocol's position in it.
            PopulateSpinner();

            ShowAllAddressesMode();

            addServerBtn.Click += AddServerBtn_Click;
            demoServerBtn.Click += DemoBtn_Click;
            nameServer.EditorAction += NameServer_EditorAction;
            saveServerBtn.Click += SaveServerBtn_Click;
            dataserversListView.ItemLongClick += DataserversListView_ItemLongClick;

            allServersBtn.Click += delegate {
                ShowAllAddressesMode();
            };

        }

        /// <summary>
        /// Requests a garbage collection before closing. Any exception it throws is caught and
        /// ignored, so base.Finish still runs.
        /// </summary>
        public override void Finish()
        {
            try
            {
                System.GC.Collect();
            }
            catch
            {
            }
            base.Finish();
        }

        /// <summary>
        /// Prefills the form with defaults for a new entry. It clears modelToUpdate so that a row
        /// edited earlier is not overwritten, and sets saveState so that saving inserts.
        /// </summary>
        void AddServerBtn_Click(object sender, System.EventArgs e)
        {

            portServer.Text = Defs.ServicePort;
            portROServer.Text = Defs.ServerROPort;
            ourServerNameTxt.Text = "Server" ;
            addressServer.Text = "192.168.11.190";
            nameServer.Text = "release";
            suffixServer.Text = "/DPServices/";
            accessKeyTxt.Text = "";
            modelToUpdate = null;
            saveState = SaveState.SaveNewAddress;
            ShowEditMode();
        }


        /// <summary>
        /// Fills the demo values and switches to the form. Fields that ShowEditForLogistik does not
        /// set keep whatever text they already had.
        /// </summary>
        void DemoBtn_Click(object sender, System.EventArgs e)
        {
            ShowEditForLogistik();
            ShowEditMode();
        }

        /// <summary>
        /// Reloads the records. When GetServers returns null, items stays null and the list view
        /// keeps its previous adapter data. SaveNewServerAddress recreates the list in that case.
        /// </summary>
        void RefreshDataFromSqlite()
        {
            items = new List<SettingsServerModel>();
            SQLiteController controller = new SQLiteController();
            items = controller.GetServers();
            if (items != null)
            {
                UpdateListView();
            }
        }

        /// <summary>
        /// Lets the keyboard action on the name field save the form. ImeNull arrives from a
        /// hardware Enter key; reacting only to key-down, or to a missing event, stops one press
        /// from saving twice.
        /// </summary>
        void NameServer_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == Android.Views.InputMethods.ImeAction.Done)
            {
                SaveNewServerAddress();
            }
            else if (e.ActionId == Android.Views.InputMethods.ImeAction.ImeNull)
            {
                if (e.Event == null || e.Event.Action.Equals(Android.Views.KeyEventActions.Down))
                    SaveNewServerAddress();
            }
        }

        /// <summary>
        /// Reloading on every resume keeps the list in step with the database after the user
        /// returns to this screen.
        /// </summary>
        protected override void OnResume()
        {
            RefreshDataFromSqlite();
            base.OnResume();
        }

        /// <summary>
        /// Creates the adapter only on the first call. Later calls swap its DataSource for the
        /// current items.
        /// </summary>
        void UpdateListView()
        {
            if (dataserversListView.Adapter != null)
            {
                (dataserversListView.Adapter as ServerRowAdapter).DataSource = items;
            }
            else {
                ServerRowAdapter adapter = new ServerRowAdapter(this, items);
                dataserversListView.Adapter = adapter;
            }
        }

        void SaveServerBtn_Click(object sender, System.EventArgs e)
        {
            SaveNewServerAddress();
        }

        /// <summary>
        /// Builds the record from the form. When an existing row is being edited, that row's own
        /// object is filled in, not a new one.
        /// </summary>
        void SaveNewServerAddress()
        {
            
            SettingsServerModel newServer = new SettingsServerModel();

            if (modelToUpdate != null)
            {
                newServer = modelToUpdate;
                modelToUpdate = null;
            }

            newServer.Protocol = protocolSpinner.SelectedItem?.ToString();
            newServer.ServerAddress = addressServer.Text;
            newServer.OurServer = ourServerNameTxt.Text;
            newServer.Port = portServer.Text;
            newServer.Port1 = portROServer.Text;
            newServer.Suffix = suffixServer.Text;
            newServer.AccessKey = accessKeyTxt.Text;
            // Forces a trailing slash on the suffix; for example, "api" becomes "api/".
            if (!newServer.Suffix.EndsWith("/")) {
                newServer.Suffix = newServer.Suffix + "/";
            }
            newServer.Name = nameServer.Text;

            StringBuilder sb = new StringBuilder();
            sb.Append(newServer.Protocol);
            sb.Append("://");
            sb.Append(newServer.ServerAddress);
            sb.Append(":");
            sb.Append(newServer.Port);
            sb.Append("/");
            sb.Append(newServer.Suffix);
            newServer.ServersFullAddress = sb.ToString();

            // The list label is the Name, or the full address when Name is empty.
            if (!string.IsNullOrEmpty(newServer.Name))
            {
                newServer.AddressToShow = newServer.Name;
            }
            else
            {
                newServer.AddressToShow = newServer.ServersFullAddress;
            }

            if (items == null)
            {
                items = new List<SettingsServerModel>();
            }

            // An insert stores the ID returned by SQLite on the model and appends it to items. An
            // update needs no list change, because the edited object is already in items. In both
            // cases the state is reset and the activity then finishes.
            if (saveState == SaveState.SaveNewAddress || saveState == SaveState.NullState)
            {
                newServer.NewAddress = true;
                int newId = SQLiteController.SaveServerAddress(newServer);
                newServer.Id = newId;
                items.Add(newServer);
                saveState = SaveState.NullState;
            }
            else if (saveState == SaveState.UppdateAddress)
            {
                newServer.NewAddress = true;
                SQLiteController.UpdateServerInfo(newServer);
                saveState = SaveState.NullState;
            }
            Finish();
        }

        /// <summary>
        /// The order of the two entries fixes their spinner indexes, 0 for http and 1 for https.
        /// </summary>
        void PopulateSpinner()
        {
            List<string> protocolList = new List<string>();
            protocolList.Add("http");
            protocolList.Add("https");

            ArrayAdapter<string> adapter = new ArrayAdapter<string>(this, Resource.Layout.custom_spinner, protocolList);
            adapter.SetDropDownViewResource(Resource.Layout.custom_spinner_item);
            protocolSpinner.Adapter = adapter;
        }

        /// <summary>
        /// The dialog does not block, so the position is stored here before any of its buttons can
        /// be pressed.
        /// </summary>
        void DataserversListView_ItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            CreateMyDialog();
            positionClicked = e.Position;
        }

        /// <summary>
        /// Builds the three-button action dialog. Edit and Delete go to handlers that read
        /// positionClicked.
        /// </summary>
        void CreateMyDialog()
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            builder.SetTitle("Info");
            builder.SetMessage("Vad vill du göra med addressen");
            builder.SetPositiveButton("Redigera", EditAddress);
            builder.SetNegativeButton("Ta bort", DeleteAddress);
            builder.SetNeutralButton("Avbryt", CancelDoing);
            if (dialog != null) {
                dialog = null;
            }
            dialog = new Dialog(this);
            dialog = builder.Create();
            dialog.Show();
        }

        void EditAddress(object sender, DialogClickEventArgs e)
        {
            saveState = SaveState.UppdateAddress;
            PopulateEditAddressByPositon(positionClicked);
        }

        /// <summary>
        /// Reads the record at positionClicked from the adapter's DataSource, closes the choice
        /// dialog and asks for confirmation.
        /// </summary>
        void DeleteAddress(object sender, DialogClickEventArgs e)
        {
            SettingsServerModel model = new SettingsServerModel();
            model = (dataserversListView.Adapter as ServerRowAdapter).DataSource[positionClicked];

            dialog.Dismiss();
            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            builder.SetTitle("Info");
            builder.SetMessage("Är du säkert att du vill ta bort addressen?");
            builder.SetPositiveButton("Ja", (c, d) =>
            {
                // Confirming removes the record from SQLite and from items, then refreshes the
                // list.
                SQLiteController.DeleteServerFromList(model);
                items.Remove(model);

                // Once the last record is gone, the global server reference that matches the
                // removed record's OurServer value is cleared. The match compares OurServer with
                // the enum member's name.
                if (items.Count == 0) {
                    if (model.OurServer.Equals(Defs.Activity_Request_ScannerBuffer_Settings.Logistik.ToString()))
                    {
                        OOApplicationData.Instance.LogistikServer = null;
                    }
                    else if (model.OurServer.Equals(Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline.ToString()))
                    {
                        OOApplicationData.Instance.OO4Server = null;
                    }
                }

                UpdateListView();
                myDialog.Dismiss();
            });
            builder.SetNegativeButton("Nej", (c, d) => {
                myDialog.Dismiss();
            });

            if (myDialog != null) {
                myDialog = null;
            }
            myDialog = new Dialog(this);
            myDialog = builder.Create();

            myDialog.Show();

        }

        void CancelDoing(object sender, DialogClickEventArgs e)
        {
            dialog.Dismiss();
        }

        /// <summary>
        /// Copies the selected row into the form and keeps it in modelToUpdate for the save.
        /// </summary>
        void PopulateEditAddressByPositon(int position)
        {
            modelToUpdate = new SettingsServerModel();
            modelToUpdate = (dataserversListView.Adapter as ServerRowAdapter).DataSource[position];

            ArrayAdapter<string> protocolAdapter = protocolSpinner.Adapter as ArrayAdapter<string>;
            // GetPosition returns -1 for a protocol that is not in the adapter, such as "ftp". In
            // that case the spinner keeps its current selection.
            int protocolPosition = protocolAdapter != null ? protocolAdapter.GetPosition(modelToUpdate.Protocol) : -1;
            if (protocolPosition >= 0)
            {
                protocolSpinner.SetSelection(protocolPosition);
            }
            addressServer.Text = modelToUpdate.ServerAddress;
            portServer.Text = modelToUpdate.Port;
            portROServer.Text = modelToUpdate.Port1;
            ourServerNameTxt.Text = modelToUpdate.OurServer;
            suffixServer.Text = modelToUpdate.Suffix;
            nameServer.Text = modelToUpdate.Name;
            accessKeyTxt.Text = modelToUpdate.AccessKey;
            ShowEditMode();
        }

        /// <summary>
        /// Marks the save as an insert and fills in the demo server's address, ports, suffix and
        /// name.
        /// </summary>
        void ShowEditForLogistik()
        {
            saveState = SaveState.SaveNewAddress;

            addressServer.Text = "demo-gateway.example";
            portServer.Text = Defs.ServicePort;
            portROServer.Text = Defs.ServerROPort;
            suffixServer.Text = Defs.ServiceSuffix;
            nameServer.Text = "Demo server";
        }

        /// <summary>
        /// List mode shows the address list and hides the edit form and its buttons. ShowEditMode
        /// sets the exact opposite.
        /// </summary>
        void ShowAllAddressesMode()
        {
            addServersButtonsLayout.Visibility = ViewStates.Gone;
            addServersLayout.Visibility = ViewStates.Gone;
            linearLayoutAllAddresses.Visibility = ViewStates.Visible;
            allserversLayout.Visibility = ViewStates.Visible;
        }

        void ShowEditMode()
        {
            addServersButtonsLayout.Visibility = ViewStates.Visible;
            addServersLayout.Visibility = ViewStates.Visible;
            linearLayoutAllAddresses.Visibility = ViewStates.Gone;
            allserversLayout.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// The action bar Up button is routed to OnBackPressed, which closes this activity.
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

/*
 * Lets the user pick a default Bluetooth printer from those stored through SQLiteController or
 * found by scanning, test a connection to it, and choose whether deliveries print on the server's
 * printer. OnResume reloads the printers list and fills the spinner with their names. The scan
 * handler runs FindPrinters on a background thread, merges new finds into that same list and
 * refreshes the spinner on the UI thread. Saving sets the default flag by the spinner's choice,
 * writes the list back, stores the server-printer flag in Globals.Instance and shared preferences,
 * and closes. Spinner positions line up with indices in the shared printers list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using Android.Widget;
using Com.Example.Starmicronicslibrary;
using Logistik.Controllers;
using Logistik.Models;

namespace Logistik.Activities.Settings
{
    [Activity(Label = "Leverans - inställningar")]
    public class PrinterSettings : Activity
    {
        private Spinner printerSpinner;
        private Button testBtn;
        private Button scanForNewPrintersBtn;
        private Button saveBtn;
        /// <summary>
        /// The spinner is always filled with names projected from this list in the same order, so a
        /// spinner position equals a list index.
        /// </summary>
        private List<PrintersModel> printers;
        private CheckBox usePrinterInDeliveryModule;
        private CheckBox useServerPrinterChk;
        private Android.Content.ISharedPreferences prefs;
        private Android.Content.ISharedPreferencesEditor _editor;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            SetContentView(Resource.Layout.PrinterSettings);

            printerSpinner = FindViewById<Spinner>(Resource.Id.printerSpinner);
            testBtn = FindViewById<Button>(Resource.Id.testBtn);
            scanForNewPrintersBtn = FindViewById<Button>(Resource.Id.scanForNewPrintersBtn);
            saveBtn = FindViewById<Button>(Resource.Id.saveBtn);
            usePrinterInDeliveryModule = FindViewById<CheckBox>(Resource.Id.usePrinterInDeliveryModule);
            useServerPrinterChk = FindViewById<CheckBox>(Resource.Id.UseServersPrinterInDeliveryModuleChk);

            scanForNewPrintersBtn.Click += ScanForNewPrintersBtn_Click;
            saveBtn.Click += SaveBtn_Click;
            testBtn.Click += TestBtn_Click;

            // Runs once on creation, before any scan or test can use Bluetooth.
            CheckAppPermissions();
        }

        private void TestBtn_Click(object sender, EventArgs e)
        {          
            // The using block disposes the library after the finally block has already tried to
            // disconnect.
            using (var lib = new PrintLibrary())
            {
                try
                {
                    // With no selection, or an empty name, nothing is attempted and no toast
                    // appears.
                    if (!String.IsNullOrEmpty(printerSpinner.SelectedItem?.ToString()))
                    {
                        // The success toast is shown only if ConnectPrinter returns without
                        // throwing; a throw goes to the catch and shows its message instead.
                        lib.ConnectPrinter(printerSpinner.SelectedItem?.ToString());
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Lyckades med att koppla skrivaren", ToastLength.Short).Show();
                        });
                    }
                }
                catch(Exception ex)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Fel när skrivare skulle ansluta:" + ex.Message, ToastLength.Short).Show();
                    });
                }
                finally
                {
                    try
                    {
                        lib.Disconnect();
                    }
                    catch (Exception)
                    {
                        //don't have to do anything
                    }
                }
            }
        }

        private void CheckAppPermissions()
        {
            // Below API 23, permissions are granted at install time, so no runtime request is
            // needed.
            if ((int)Android.OS.Build.VERSION.SdkInt < 23)
            {
                return;
            }
            else
            {
                // A request is made only when neither Bluetooth permission is granted. It asks for
                // both with request code 1.
                if (PackageManager.CheckPermission(Manifest.Permission.Bluetooth, PackageName) != Permission.Granted
                    && PackageManager.CheckPermission(Manifest.Permission.BluetoothAdmin, PackageName) != Permission.Granted)
                {
                    var requiredPermissions = new String[] { Manifest.Permission.Bluetooth, Manifest.Permission.BluetoothAdmin };
                    RequestPermissions(requiredPermissions, 1);
                }
            }
        }
        
        /// <summary>
        /// Marks the printer chosen in the spinner as the only default and stores its
        /// delivery-module flag, then saves the whole list.
        /// </summary>
        private void SaveBtn_Click(object sender, EventArgs e)
        {
            // With an empty list, only the server-printer flag is saved.
            if(printers.Any())
            {
                var selectedPrinter = printerSpinner.SelectedItem?.ToString();
                // Printers are matched by display name, and the first entry with that name is
                // used.
                var printer = printers.Where(x => x.PrinterName == selectedPrinter).FirstOrDefault();
                // Sets DefaultPrinter on every entry by comparing it with the matched entry, which
                // clears the flag on the others.
                printers.ForEach(x => x.DefaultPrinter = x == printer);
                printer.PrintInDeliveryModule = usePrinterInDeliveryModule.Checked;
                SQLiteController.SaveAllPrinters(printers);
            }

            // Written to both Globals and preferences so the current session and later launches
            // see the same value.
            Globals.Instance.PrintWithServersPrinter_DeliveryModule = useServerPrinterChk.Checked;
            SaveInPrefsServerPrinterSettings();

            Finish();
        }

        private void SaveInPrefsServerPrinterSettings()
        {
            prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            _editor = prefs.Edit();
            _editor.PutBoolean("PrintWithServersPrinter", useServerPrinterChk.Checked);
            _editor.Commit(); 
        }

        // Scan for printers and add them to the list
        private void ScanForNewPrintersBtn_Click(object sender, EventArgs e)
        {
            // Scanning runs on a separate thread so FindPrinters does not block the UI. Every UI
            // change from it goes through RunOnUiThread.
            new System.Threading.Thread(new System.Threading.ThreadStart(() => 
            {
                try
                {
                    IList<PrintLibrary.SPrinters> res = new PrintLibrary().FindPrinters();

                    // An empty scan result leaves the list and the spinner unchanged.
                    if(res.Any())
                    {
                        if(printers == null)
                        {
                            printers = new List<PrintersModel>();
                        }

                        if(res.Any())
                        {
                            List<PrintersModel> tempList = new List<PrintersModel>();
                            foreach(var p in res)
                            {
                                tempList.Add(new PrintersModel() { PrinterName = p.PrinterName, MacAddress = p.PrinterMacAddress });
                            }

                            // A found printer is added only if both its name and its MAC address
                            // are new. For example, with A/mac1 stored and a scan of A/mac2,
                            // B/mac1 and C/mac3, only C is added.
                            printers.AddRange(tempList.Where(x => printers.All(y => y.PrinterName != x.PrinterName)).Where(x => printers.All(y => y.MacAddress != x.MacAddress)));

                            // This query is deferred and is materialized by ToList inside the
                            // UI-thread lambda.
                            var printersArray = printers.Select(x => x.PrinterName);


                            RunOnUiThread(() =>
                            {
                                PopulateSpinner(printersArray.ToList());
                            });
                        } 
                    }
                }
                catch(Exception ex)
                {
                    // Any exception from the scan, including from FindPrinters, is shown as a
                    // toast.
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                    });
                }
            })).Start();
        }

        protected override void OnResume()
        {
            // Reloaded on every resume, so scanned printers that were never saved are dropped when
            // the activity comes back.
            printers = SQLiteController.GetPrinters();

            if(printers.Any())
            {
                var printersArray = printers.Select(x => x.PrinterName).ToList();
                // The checkbox shows the delivery-module flag of the printer currently marked as
                // default.
                usePrinterInDeliveryModule.Checked = printers.Where(x => x.DefaultPrinter).FirstOrDefault().PrintInDeliveryModule;
                PopulateSpinner(printersArray);
            }

            // Shows the flag from Globals rather than reading the preference again.
            useServerPrinterChk.Checked = Globals.Instance.PrintWithServersPrinter_DeliveryModule;

            base.OnResume();
        }
        public override void Finish()
        {
            try
            {
                // Forced collection before closing, with any exception swallowed so base.Finish
                // still runs.
                GC.Collect();
            }
            catch
            {
            }

            base.Finish();
        }

        private void PopulateSpinner(List<string> valuesArray)
        {
            // Create an ArrayAdapter using the string array and a default spinner layout
            ArrayAdapter<string> adapter = new ArrayAdapter<string>(this, Resource.Layout.support_simple_spinner_item, valuesArray);
            // Specify the layout to use when the list of choices appears
            adapter.SetDropDownViewResource(Resource.Layout.support_simple_spinner_dropdown_item);
            // Apply the adapter to the spinner
            printerSpinner.Adapter = adapter;
            // Selects the default printer by its list index. For example, with [A, B(default), C],
            // IndexOf gives 1 and the spinner shows B.
            var printersmodel = printers.Where(x => x.DefaultPrinter).FirstOrDefault();
            printerSpinner.SetSelection(printers.IndexOf(printersmodel));

        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The up arrow behaves like the back key, and the base handler is still called
                // afterward.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }
            
            return base.OnOptionsItemSelected(item);
        }
    }
}

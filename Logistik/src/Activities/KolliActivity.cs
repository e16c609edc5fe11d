/*
 * Lets the user record packages (kolli) for one or more orders passed in as JSON, then report
 * those orders back to the server. OnCreate deserializes the orders, fills the spinners and fields
 * from Globals.Instance.ServerGeneralSettings, clears any locally stored packages for the orders,
 * and only then wires the button and spinner handlers. Each package is saved to SQLite through
 * PopulateKolliModel. Saving reports every order and deletes its local data when the report
 * succeeds. Changing the dispatcher or way of delivery sends the new code to the server at once
 * for the first order. Leaving with back or up releases every order not yet marked finished.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Logistik.Controllers;
using Logistik.Models;
using Logistik.WS;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace Logistik.Activities;

[Activity(Label = "Nytt kolli", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
public class KolliActivity : Activity
{
    private EditText packageQty;
    private EditText bWeight;
    private EditText bVolume;
    private EditText nWeight;
    private EditText nVolume;

    private EditText flakmeter;

    private EditText lenght;
    private EditText width;
    private EditText height;

    private EditText packageIdentity;
    private EditText batchNr;
    private EditText bestBefore;

    private EditText sendingDate;
    private Spinner packageType;
    private Spinner dispatchers;
    private Spinner wayOfDelivery;

    /// <summary>
    /// Orders this screen works on, deserialized from the "orders" intent extra. The first entry
    /// drives the spinner defaults and the server updates. IsFinished is set here after a
    /// successful report, so OnBackPressed skips that order.
    /// </summary>
    List<OrderModel> myorders;

    /// <summary>
    /// Last date picked in the date dialog. It is only used to format sendingDate.
    /// </summary>
    private DateTime _date;

    TableRow sendingDateRowLayout;
    TableRow deliveryWayRowLayout;
    TableRow dispatcherRowLayout;

    /// <summary>
    /// Holds the "save package first?" confirmation created in AddNewKolliBtn_Click.
    /// </summary>
    AlertDialog dialog;

    protected override void OnCreate(Bundle bundle)
    {
        base.OnCreate(bundle);
        SetContentView(Resource.Layout.kolli);
        ActionBar.SetHomeButtonEnabled(true);
        ActionBar.SetDisplayHomeAsUpEnabled(true);

        myorders = new List<OrderModel>();

        var ordersAsString = Intent.GetStringExtra("orders");
        myorders = JsonConvert.DeserializeObject<List<OrderModel>>(ordersAsString);

        packageQty = FindViewById<EditText>(Resource.Id.packageQty);
        packageType = FindViewById<Spinner>(Resource.Id.packageType);
        dispatchers = FindViewById<Spinner>(Resource.Id.dispatchers);
        wayOfDelivery = FindViewById<Spinner>(Resource.Id.wayOfDelivery);
        bWeight = FindViewById<EditText>(Resource.Id.bWeight);
        bVolume = FindViewById<EditText>(Resource.Id.bVolume);
        nWeight = FindViewById<EditText>(Resource.Id.nWeight);
        nVolume = FindViewById<EditText>(Resource.Id.nVolume);
        packageIdentity = FindViewById<EditText>(Resource.Id.packageIdentity);
        batchNr = FindViewById<EditText>(Resource.Id.batchNr);
        bestBefore = FindViewById<EditText>(Resource.Id.bestBefore);
        flakmeter = FindViewById<EditText>(Resource.Id.flakmeter);
        lenght = FindViewById<EditText>(Resource.Id.lenght);
        width = FindViewById<EditText>(Resource.Id.width);
        height = FindViewById<EditText>(Resource.Id.height);
        sendingDate = FindViewById<EditText>(Resource.Id.sendingDate);
        sendingDateRowLayout = FindViewById<TableRow>(Resource.Id.sendingDateRowLayout);
        deliveryWayRowLayout = FindViewById<TableRow>(Resource.Id.deliveryWayRowLayout);
        dispatcherRowLayout = FindViewById<TableRow>(Resource.Id.dispatcherRowLayout);

        Button saveButton = FindViewById<Button>(Resource.Id.saveButton);
        Button addNewPackageButton = FindViewById<Button>(Resource.Id.addNewPackageButton);

        // Spinner adapters and default values are set before the handlers below are attached, so
        // filling the form does not go through the click handlers.
        PopulateDefaultKolliValues();
        //rensa kollin om man lämnar aktiviteten utan att spara den
        foreach (OrderModel ord in myorders)
        {
            SQLiteController.DeleteKolliForOrder(ord.OrderNo);
        }

        saveButton.Click += SaveBtn_Clicked;
        addNewPackageButton.Click += AddNewKolliBtn_Click;
        sendingDate.Click += SendingDate_Click;

        ShowOrHide_UIControllers_FromSettings();

        dispatchers.ItemSelected += ChangeDispachers_ItemSelected;
        wayOfDelivery.ItemSelected += WayOfDelivery_ItemSelected;
    }

    /// <summary>
    /// The spinner shows names, so the chosen name is mapped back to its code by the first
    /// Dispatchers entry with that name. No match gives a null code and nothing is sent.
    /// </summary>
    private async void ChangeDispachers_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
    {
        var spinner = sender as Spinner;
        var newSelectedDispatcherName = (spinner.Adapter as ArrayAdapter<string>).GetItem(e.Position);
        var newSelectedDispatcherCode = Globals.Instance.ServerGeneralSettings.Dispatchers.Where(x => x.name == newSelectedDispatcherName).Select(x => x.code).FirstOrDefault();
        if (newSelectedDispatcherCode != null)
        {
            try
            {
                // Only the first order's number is sent, converted to a long.
                var changeResult = await OrderHelper2.SetOrderDispatcher(Convert.ToInt64(myorders.Select(w => w.OrderNo).FirstOrDefault()), newSelectedDispatcherCode);
                // A non-zero State is turned into an exception so the same toast reports both
                // server errors and thrown errors.
                if (changeResult.State != 0)
                {
                    throw new Exception(changeResult.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, "Misslyckades att sätta speditör: " + ex.Message, ToastLength.Long).Show(); });
            }
        }
    }

    /// <summary>
    /// Mirrors the dispatcher handler: maps the chosen name to its WayOfDeliveryItems code and
    /// sends it for the first order only. Any failure is shown as a toast.
    /// </summary>
    private async void WayOfDelivery_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
    {
        var spinner = sender as Spinner;
        var newSelectedWayOfDelivery = (spinner.Adapter as ArrayAdapter<string>).GetItem(e.Position);
        var newSelectedWayOfDeliveryCode = Globals.Instance.ServerGeneralSettings.WayOfDeliveryItems.Where(x => x.Name == newSelectedWayOfDelivery).Select(x => x.Code).FirstOrDefault();
        if (newSelectedWayOfDeliveryCode != null)
        {
            try
            {
                var changeResult = await OrderHelper2.SetOrderWayOfDelivery(Convert.ToInt64(myorders.Select(w => w.OrderNo).FirstOrDefault()), newSelectedWayOfDeliveryCode);
                if (changeResult.State != 0)
                {
                    throw new Exception(changeResult.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, "Misslyckades att sätta leveranssätt: " + ex.Message, ToastLength.Long).Show(); });
            }
        }
    }

    /// <summary>
    /// Releases every order that was not reported successfully. Each release is awaited inside
    /// Task.Run and blocked on with Wait, so orders are released one after another. A failed
    /// release only produces a toast.
    /// </summary>
    public override void OnBackPressed()
    {
        base.OnBackPressed();
        foreach (OrderModel ord in myorders)
        {
            if (!ord.IsFinished)
            {
                Task.Run(async () =>
                {
                    if (!await ApplicationController.ReleaseOrder(ord.OrderNo, this))
                    {
                        RunOnUiThread(() => { Toast.MakeText(this, "Misslyckades att släppa ordernr: " + ord.OrderNo, ToastLength.Short).Show(); });
                    };
                }).Wait();
            }
        }
    }

    /// <summary>
    /// Rebuilds the whole form. It runs on create, and again after a package is saved or discarded,
    /// so the next package starts from the server defaults.
    /// </summary>
    void PopulateDefaultKolliValues()
    {
        PopulateSpinner();
        PopulateDispatcherSpinner();
        PopulateWayOfDeliverySpinner();
        PopulateDefaultKolli();
    }

    /// <summary>
    /// Adapter positions match indices in WayOfDeliveryItems because the names are taken in list
    /// order. That lets IndexOf on the settings list be used directly as the spinner position.
    /// </summary>
    void PopulateWayOfDeliverySpinner()
    {
        List<string> wayOfDelivery = new List<string>();
        var wayOfDeliveryGeneralSettings = Globals.Instance.ServerGeneralSettings.WayOfDeliveryItems.Select(x => x.Name).ToList();
        if (wayOfDeliveryGeneralSettings != null)
        {
            wayOfDelivery = wayOfDeliveryGeneralSettings;
        }

        var wayOfDeliveryAdapter = new ArrayAdapter<string>(this, Resource.Layout.spinner_item, wayOfDelivery.ToArray());

        wayOfDeliveryAdapter.SetDropDownViewResource(Resource.Layout.spinner_item_dropdown);

        this.wayOfDelivery.Adapter = wayOfDeliveryAdapter;

        // Picks the item whose Code equals the first order's WayOfDelivery. An unknown or missing
        // code yields null, IndexOf returns -1, and the selection falls back to the first item.
        var selectedWayOfDelivery = Globals.Instance.ServerGeneralSettings.WayOfDeliveryItems.Where(w => w.Code == myorders.Select(x => x.WayOfDelivery).FirstOrDefault()).FirstOrDefault();
        int index = Globals.Instance.ServerGeneralSettings.WayOfDeliveryItems.IndexOf(selectedWayOfDelivery);
        if (-1 == index)
        {
            index = 0;
        }

        this.wayOfDelivery.SetSelection(index);
    }

    /// <summary>
    /// Copies the server's default package values into the fields and clears the per-package
    /// identity and batch number.
    /// </summary>
    void PopulateDefaultKolli()
    {
        LogistikService.GetSettingsResponseKolli s = Globals.Instance.ServerGeneralSettings.KolliDefaultSettings;

        packageQty.Text = s.Defaults.Quantity;
        bVolume.Text = s.Defaults.GrossVolume;
        nWeight.Text = s.Defaults.NetWeight;
        nVolume.Text = s.Defaults.NetVolume;

        lenght.Text = s.Defaults.Length;
        width.Text = s.Defaults.Width;
        height.Text = s.Defaults.Height;

        packageIdentity.Text = String.Empty;
        batchNr.Text = String.Empty;

        // Uses the same yyyy-MM-dd format that PopulateKolliModel parses back with ParseExact.
        sendingDate.Text = DateTime.Now.ToString("yyyy-MM-dd");

        var package = s.Defaults.PackageCode;
        // Finds the default package by code. Its index in PackagesGalbemex is also its spinner
        // position, because PopulateSpinner builds the adapter in the same order.
        var m = Globals.Instance.ServerGeneralSettings.PackagesGalbemex.Where(x => x.code == package).FirstOrDefault();
        int index = Globals.Instance.ServerGeneralSettings.PackagesGalbemex.IndexOf(m);
        this.packageType.SetSelection(index, true);
    }

    /// <summary>
    /// Fills the package type spinner with the text of each PackagesGalbemex entry, in list order.
    /// </summary>
    void PopulateSpinner()
    {
        List<string> pack = new List<string>();

        var packGeneralSettings = Globals.Instance.ServerGeneralSettings.PackagesGalbemex.Select(x => x.text).ToList();
        if (packGeneralSettings != null)
        {
            pack = packGeneralSettings;
        }

        var adapter = new ArrayAdapter<string>(this, Resource.Layout.spinner_item, pack.ToArray());

        adapter.SetDropDownViewResource(Resource.Layout.spinner_item_dropdown);

        this.packageType.Adapter = adapter;
    }

    /// <summary>
    /// Same pattern as the way-of-delivery spinner. Names come in Dispatchers order, the first
    /// order's Dispatcher code picks the selection, and an unmatched code falls back to position 0.
    /// </summary>
    void PopulateDispatcherSpinner()
    {
        List<string> dispatchers = new List<string>();
        var dispatchersGeneralSettings = Globals.Instance.ServerGeneralSettings.Dispatchers.Select(x => x.name).ToList();
        if (dispatchersGeneralSettings != null)
        {
            dispatchers = dispatchersGeneralSettings;
        }

        var dispatcherAdapter = new ArrayAdapter<string>(this, Resource.Layout.spinner_item, dispatchers.ToArray());

        dispatcherAdapter.SetDropDownViewResource(Resource.Layout.spinner_item_dropdown);

        this.dispatchers.Adapter = dispatcherAdapter;

        var selectedDispatcher = Globals.Instance.ServerGeneralSettings.Dispatchers.Where(w => w.code == myorders.Select(x => x.Dispatcher).FirstOrDefault()).FirstOrDefault();
        int index = Globals.Instance.ServerGeneralSettings.Dispatchers.IndexOf(selectedDispatcher);
        if (-1 == index)
        {
            index = 0;
        }

        this.dispatchers.SetSelection(index);
    }

    /// <summary>
    /// Each optional row is shown only when its server mode is Always, and is Gone for any other
    /// mode. When ServerSettings is null, the rows keep whatever visibility the layout gives them.
    /// </summary>
    void ShowOrHide_UIControllers_FromSettings()
    {
        if (Globals.Instance.ServerGeneralSettings.ServerSettings != null)
        {
            if (Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.DisplayShipDateMode == TOrderDisplayShipDateModes.Always)
            {
                sendingDateRowLayout.Visibility = ViewStates.Visible;
            }
            else
            {
                sendingDateRowLayout.Visibility = ViewStates.Gone;
            }

            if (Globals.Instance.ServerGeneralSettings.ServerSettings.kollidefaultvalues.ShowChangeDispatcher == TShowChangeDispatcherModes.Always)
            {
                dispatcherRowLayout.Visibility = ViewStates.Visible;
            }
            else
            {
                dispatcherRowLayout.Visibility = ViewStates.Gone;
            }

            if (Globals.Instance.ServerGeneralSettings.ServerSettings.kollidefaultvalues.ShowChangeWayOfDelivery == TShowChangeWayOfDeliveryModes.Always)
            {
                deliveryWayRowLayout.Visibility = ViewStates.Visible;
            }
            else
            {
                deliveryWayRowLayout.Visibility = ViewStates.Gone;
            }
        }
    }

    /// <summary>
    /// Asks for confirmation only when a quantity is entered. With an empty quantity the click does
    /// nothing.
    /// </summary>
    private void AddNewKolliBtn_Click(object sender, EventArgs e)
    {
        try
        {
            if (packageQty.Text != string.Empty)
            {

                AlertDialog.Builder alert = new AlertDialog.Builder(this);

                alert.SetTitle("Bekräfta");
                alert.SetMessage("Spara kolli först?");

                alert.SetPositiveButton("Ja", PositiveButtonClicked);
                alert.SetNegativeButton("Nej", NegativeButtonClicked);


                dialog = alert.Create();
                dialog.Show();
            }
        }
        catch (Exception ex)
        {
            Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
        }
    }

    /// <summary>
    /// "Nej" discards the current entry by resetting the form without saving.
    /// </summary>
    private void NegativeButtonClicked(object sender, DialogClickEventArgs e)
    {
        PopulateDefaultKolliValues();
    }

    /// <summary>
    /// "Ja" stores the current entry in SQLite before the form is reset for the next package.
    /// </summary>
    private void PositiveButtonClicked(object sender, DialogClickEventArgs e)
    {

        SQLiteController.SaveKolliInSQLite(PopulateKolliModel());
        PopulateDefaultKolliValues();

    }

    /// <summary>
    /// Builds a package from the current field values, which are copied as text. The package is
    /// tied to the order number that sorts first as a string. For example, orders "99" and "100"
    /// give "100", because the comparison is by character.
    /// </summary>
    KolliModel PopulateKolliModel()
    {
        string ordNr = myorders.OrderBy(w => w.OrderNo).Select(x => x.OrderNo).FirstOrDefault();
        return new KolliModel()
        {
            NrOfPackages = packageQty.Text,
            PackageType = packageType.SelectedItem?.ToString(),
            BruttoWeight = bWeight.Text,
            BruttoVolume = bVolume.Text,
            NettoWeight = nWeight.Text,
            NettoVolume = nVolume.Text,
            BatchNumber = batchNr.Text,
            BestBefore = bestBefore.Text,
            OrderNo = ordNr,
            Length = lenght.Text,
            Width = width.Text,
            Height = height.Text,
            flakmeter = flakmeter.Text,
            PackageIdentity = packageIdentity.Text,
            SendingDate = DateTime.ParseExact(sendingDate.Text, "yyyy-MM-dd", CultureInfo.InvariantCulture),
        };
    }

    /// <summary>
    /// Saves the package currently on screen, then reports all orders. Any exception from either
    /// step is only logged under the "ErrorSavingPackage" tag, and the user sees nothing.
    /// </summary>
    private async void SaveBtn_Clicked(object sender, EventArgs e)
    {
        try
        {
            SQLiteController.SaveKolliInSQLite(PopulateKolliModel());

            await ReportOrderWithKolliToGalbemex(this);


        }
        catch (Exception ex)
        {
            Android.Util.Log.Error($"ErrorSavingPackage", ex.Message);
        }
    }

    /// <summary>
    /// For each order, sends its lines and packages to the server. On success it marks the order
    /// finished and removes its packages, items and sub-modules from SQLite. Failures of single
    /// orders only produce a toast, and the loop goes on.
    /// </summary>
    private async Task ReportOrderWithKolliToGalbemex(Context context)
    {
        try
        {
            foreach (OrderModel ord in myorders)
            {
                List<OrderLineModel> lines = ord.OrderRows;
                OrderModel order = ord;
                // The shared package list is used only when its first entry belongs to this order.
                // With orders 101 and 102 and a list starting with 101, order 101 gets the list
                // and 102 is reported with an empty one.
                List<KolliModel> kollilist = OrderController.Instance.ListKolli;
                ApplicationController app = new ApplicationController();
                var lineToCompare = kollilist.Select(w => w.OrderNo).FirstOrDefault();
                if (lineToCompare != ord.OrderNo)
                {
                    kollilist = new List<KolliModel>();
                }

                var isSuccess = await app.ReportOrderToGalbemex(lines, order, kollilist, context);
                if (isSuccess)
                {
                    // Marking the order finished keeps OnBackPressed from releasing an order that
                    // was already reported.
                    ord.IsFinished = true;
                    Toast.MakeText(this, $"Lyckades att \u0081återrapportera order {ord.OrderNo}", ToastLength.Short).Show();
                    SQLiteController.DeleteKolliForOrder(ord.OrderNo);
                    SQLiteController.DeleteOrderItemsForOrder(ord.OrderNo);
                    SQLiteController.DeleteOrderSubModules(ord.OrderNo);

                    // Finish only asks the activity to close, so the loop still reports the
                    // remaining orders.
                    Finish();
                }
                else
                {
                    Toast.MakeText(this, $"Misslyckades att \u0081återrapportera order {ord.OrderNo}", ToastLength.Short).Show();
                }
            }
            // Closes the screen after the loop, even when some reports failed.
            Finish();

        }
        catch (Exception ex)
        {
            Android.Util.Log.Error($"ErrorReportingOrder", ex.Message);
            Toast.MakeText(this, "Misslyckades att \u0081återrapportera order: " + ex.Message, ToastLength.Short).Show();

        }
    }

    private void SendingDate_Click(object sender, EventArgs e)
    {
        // Shows the managed dialog that OnCreateDialog builds. The id is not checked there.
        ShowDialog(0);
    }

    protected override Android.App.Dialog OnCreateDialog(int id)
    {
        // DatePickerDialog months are zero-based, so the current month is passed minus one. For
        // example, March (3) is passed as 2.
        return new DatePickerDialog(this, HandleDateSet, DateTime.Now.Year, DateTime.Now.Month - 1, DateTime.Now.Day);
    }

    /// <summary>
    /// Stores the picked date and writes it in the yyyy-MM-dd format that PopulateKolliModel
    /// expects.
    /// </summary>
    private void HandleDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
    {
        _date = e.Date;

        sendingDate.Text = _date.ToString("yyyy-MM-dd");
    }

    public override bool OnOptionsItemSelected(IMenuItem item)
    {
        switch (item.ItemId)
        {
            // The action bar's up button goes through OnBackPressed, so it also releases
            // unfinished orders before the screen closes.
            case Android.Resource.Id.Home:
                OnBackPressed();
                break;
            default:
                return base.OnOptionsItemSelected(item);
        }

        return base.OnOptionsItemSelected(item);
    }
}

/*
 * Lists the orders saved in local SQLite storage and lets the user either open one or delete them
 * all. OnResume reloads the list from SQLite each time the screen returns, so the rows always
 * reflect the stored orders. Tapping a row stores the order id in the shared application data,
 * fetches that order's customer on a background task behind a progress dialog, stores it there as
 * well, and then starts the order screen for the configured order mode. Deleting goes through a
 * confirmation dialog kept in a field, so either button handler can dismiss it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Logistik.Adapters;
using Order = Logistik.Models.OrderEntry.Order;
using Logistik.Controllers;
using System.Threading;
using System.Threading.Tasks;
using Logistik.Helpers;
using Logistik.Models.OrderEntry.View;
using Logistik.Models.OrderEntry;

using MyApplicationData = Logistik.OOApplication.OOApplicationData;

namespace Logistik.Activities.OrderEntry
{
    [Activity(Label = "Sparade order")]
    public class SavedOrdersListOrderEntry : Activity
    {
        /// <summary>
        /// Replaced on every reload with the latest result from SQLite; when that result is null or
        /// empty, the adapter gets its own new empty list instead, so this field and the adapter's
        /// rows can differ.
        /// </summary>
        public List<Order> orders;
        private ListView OrdersListView;
        /// <summary>
        /// Created by StartProgressDialogBeforeData and closed by DismissProgressDialog; only the
        /// most recent dialog is kept here.
        /// </summary>
        ProgressDialog progressDialog;
        /// <summary>
        /// Holds the delete confirmation so DeleteOrdersNo and DeleteAllOrdersYes can close it.
        /// </summary>
        Android.App.Dialog dialog;
        protected override void OnCreate(Bundle bundle)
        {

            base.OnCreate(bundle);

            SetContentView(Resource.Layout.savedorderslist_orderentry);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            // The list is left empty here; OnResume, which Android calls after OnCreate, fills it.
            OrdersListView = FindViewById<ListView>(Resource.Id.onlineOrdersListView);
            Button DeleteallOrders_button = FindViewById<Button>(Resource.Id.DeleteallOrdersButton);

            // listview events
            DeleteallOrders_button.Click += DeleteallOrdersBtn_Click;
            OrdersListView.ItemClick += OrdersListView_ItemClick;
        }

        /// <summary>
        /// Declared async void because it is an event handler; a failed fetch is caught and
        /// reported inside, so nothing is thrown back to the caller.
        /// </summary>
        private async void OrdersListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (WifiHelper.VerifyConnectionState(this) == true)
            {
                var adapter = OrdersListView.Adapter as Logistik.Adapters.OrderEntrySavedOrdersListAdapter;
                var pos = e.Position;
                // Takes the row from the adapter's DataSource rather than the orders field,
                // because the position refers to what the list is showing.
                var item = adapter.DataSource[pos];
                // The active order id is set before the customer fetch, so it stays set even when
                // the fetch then fails.
                MyApplicationData.Instance.OrderData.ActiveOrderId = item.Id;     
                StartProgressDialogBeforeData();
                // Cleared first so that a failed fetch leaves null rather than the customer from
                // an earlier tap.
                MyApplicationData.Instance.OrderData.CurrentOOCustomer = null;
                try
                {
                    // Task.Run moves the network call off the UI thread; the toasts and
                    // StartActivity after the await still touch the UI.
                    MyApplicationData.Instance.OrderData.CurrentOOCustomer = await Task.Run(() =>
                    {
                        return ApplicationController.GetCustomer(item.CustomerNumber);
                    });
                }
                catch (Exception)
                {
                    DismissProgressDialog();
                    Toast.MakeText(this, "Kunde inte hämta kund information", ToastLength.Short).Show();
                    return;
                }
                

                DismissProgressDialog();

                // A null customer is treated the same as an exception: the user gets the same
                // toast and no screen is opened.
                if (MyApplicationData.Instance.OrderData.CurrentOOCustomer == null)
                {
                    Toast.MakeText(this, "Kunde inte hämta kund information", ToastLength.Short).Show();
                    return;
                }

                // Reads a member of the fetched customer, which is known to be set here, before
                // any order screen is started.
                string tempvalue = MyApplicationData.Instance.OrderData.CurrentOOCustomer.Currency;

                // Only these two modes start a screen; with any other mode the tap sets the shared
                // order data and opens nothing.
                if(Globals.Instance.OrderOnline_OrderMode == Defs.OrderOnlineOrderMode.SeparatedMode)
                {
                    Intent OrderEntryDetailsIntent = new Intent(this, typeof(OrderEntryCreateOrder));
                    StartActivity(OrderEntryDetailsIntent);
                }
                else if(Globals.Instance.OrderOnline_OrderMode == Defs.OrderOnlineOrderMode.GroupedMode)
                {
                    Intent OrderEntryDetailsIntent = new Intent(this, typeof(OrderEntryCreateOrderGroupedArticles));
                    StartActivity(OrderEntryDetailsIntent);
                }
            }
            else
            {
                RunOnUiThread(() => Toast.MakeText(this, "Ingen nätverksanslutning, kan inte hämta kund information", ToastLength.Short).Show());
            }
        }
        /// <summary>
        /// RunOnUiThread runs the action at once when called on the UI thread, which is the case
        /// for the item click, so the dialog exists before the fetch is awaited.
        /// </summary>
        private void StartProgressDialogBeforeData()
        {

            if (progressDialog != null)
            {
                progressDialog = null;
            }
            RunOnUiThread(() => {
                progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", "Hämtar kund info från Galbemex Administration...", true);
            });
        }

        /// <summary>
        /// The dismiss is posted back to the UI thread from a new thread and uses whatever dialog
        /// progressDialog refers to at that moment.
        /// </summary>
        private void DismissProgressDialog()
        {
            new Thread(new ThreadStart(delegate {
                RunOnUiThread(() => progressDialog.Dismiss());

            })).Start();
        }
        /// <summary>
        /// Only opens the confirmation; nothing is deleted until the positive button is pressed.
        /// </summary>
        private void DeleteallOrdersBtn_Click(object sender, EventArgs e) {
            DeleteSavedOrders();
        }

        /// <summary>
        /// Reloading here, not only in OnCreate, means that orders saved or removed in other
        /// screens show up when the user comes back.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            PopulateListAdapter();
        }

        /// <summary>
        /// Reads SQLite on each call. A null or empty result replaces any existing adapter with an
        /// empty one, which clears rows left from an earlier load. Otherwise the adapter is created
        /// on the first load and reused later by swapping its DataSource.
        /// </summary>
        private void PopulateListAdapter()
        {
            orders = new List<Order>();
            orders = SQLiteController.Get_All_SavedOrders_OrderEntry();
            if (orders == null || orders.Count <= 0)
            {
                Toast.MakeText(this, "Det finns inga sparade order", ToastLength.Short).Show();
                OrdersListView.Adapter = new Logistik.Adapters.OrderEntrySavedOrdersListAdapter(this, new List<Order>());
                return;
            }
            if (OrdersListView.Adapter == null)
            {
                OrdersListView.Adapter = new Logistik.Adapters.OrderEntrySavedOrdersListAdapter(this, orders);
            }
            else
            {
                (OrdersListView.Adapter as Logistik.Adapters.OrderEntrySavedOrdersListAdapter).DataSource = orders;
            }
        }

        private void DeleteSavedOrders()
        {
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
            alert.SetTitle("Viktigt");
            alert.SetMessage("\u0081Vill du ta bort alla sparade order?");
            alert.SetPositiveButton("Ja", DeleteAllOrdersYes);
            alert.SetNegativeButton("Nej", DeleteOrdersNo);
            dialog = alert.Create();
            dialog.Show();
        }
        private void DeleteOrdersNo(object sender, DialogClickEventArgs e)
        {
            dialog.Dismiss();
        }
        /// <summary>
        /// Re-reads the saved orders from SQLite instead of using the rows on screen and passes
        /// each id to OrderHelper.DismissOrder, then reloads the list. If any step throws, for
        /// example a null list reaching the foreach, the loop stops, the orders not yet handled
        /// stay stored, the list is not reloaded and the exception message is shown as a toast.
        /// </summary>
        private void DeleteAllOrdersYes(object sender, DialogClickEventArgs e)
        {
            try
            {
                if (this.dialog != null)
                {
                    this.dialog.Dismiss();
                }
                orders = new List<Order>();
                orders = SQLiteController.Get_All_SavedOrders_OrderEntry();
                foreach (var item in orders)
                {
                    OrderHelper.DismissOrder(item.Id);
                }
                PopulateListAdapter();
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }

        }

        /// <summary>
        /// The action bar home button acts like Back; every branch ends by returning the base
        /// result.
        /// </summary>
        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            switch (item.ItemId)
            {
                case 16908332: //Actionbar home button
                    {
                        OnBackPressed();
                        break;
                    }
                default:
                    return base.OnOptionsItemSelected(item);
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}

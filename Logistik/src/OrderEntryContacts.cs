/*
 * Edits the contact, invoice-address and delivery-address fields of an order head that is already
 * stored in the local SQLite database. OnCreate finds the views, reads the activity state from the
 * intent and starts GetOrderAndPopulateView. That method loads the order by the active order id
 * held in the shared application data and fills the form. For a created order whose customer is
 * not cached yet, it first fetches the customer and copies that customer's details over the stored
 * head. The OK, back and Home actions all go through SaveOrderHeadFromView, which copies the form
 * into the order and writes it back. That save is skipped while loading is still running.
 */
using System;

using Android.App;
using Android.OS;
using Android.Widget;
using Java.Util;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models.OrderEntry;
using Logistik.Models.OrderEntry.View;
using Order = Logistik.Models.OrderEntry.Order;
using static Logistik.OOApplication;
using static Android.App.ActionBar;

namespace Logistik
{
    /// <summary>
    /// Activity that takes part of logic from OrderEntryOrderLines and OrderEntryCustomer due to lack of time to 
    /// scale the activity properly
    /// </summary>
    [Activity(Label = "Kunduppgifter")]
    public class OrderEntryContacts : Activity
    {
        private OrderEntryController oController;
        /// <summary>
        /// Decides which shared order data (OrderData or LoadedGalbemexOrderData) supplies the
        /// active order id and receives the update-customer flag.
        /// </summary>
        private Defs.OrderEntryActivities actionState;
        /// <summary>
        /// Order loaded from SQLite. Its head is both the form's source and the object written back
        /// on save, so head fields with no view, such as kundnr and kundnamn, keep whatever value
        /// they were loaded or copied with.
        /// </summary>
        private Order order;
        /// <summary>
        /// Task returned by GetOrderAndPopulateView. It is already complete when OnCreate returns
        /// unless the method had to await the customer fetch.
        /// </summary>
        private System.Threading.Tasks.Task loading;
        
        EditText email;
        EditText telephone1;
        EditText telephone2;
        EditText mobilenr;
        EditText fax;
        EditText invaddress;
        EditText invaadress2;
        EditText invpostnr;
        EditText invcity;
        EditText invcountrycode;
        EditText invcountry;

        EditText delname;
        EditText deladdress;
        EditText deladdress2;
        EditText delzipcode;
        EditText delcity;
        EditText delcountrycode;
        EditText delcountry;
        EditText orgNrTxt;

        CheckBox updatecustomerChk;
        TableRow ordernrTableRow;
        TextView orderNrTxt;
        TextView customerNrTxt;
        LinearLayout infoLayout;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.EditOrderContacts);

            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            orgNrTxt = FindViewById<EditText>(Resource.Id.OrderOrgNrTxt);
            email = FindViewById<EditText>(Resource.Id.OrderEmailTxt);
            telephone1 = FindViewById<EditText>(Resource.Id.OrderTelephone1Tx);
            telephone2 = FindViewById<EditText>(Resource.Id.OrderTelephone2Tx);
            mobilenr = FindViewById<EditText>(Resource.Id.OrderMobileTx);
            fax = FindViewById<EditText>(Resource.Id.OrderFaxTx);
            invaddress = FindViewById<EditText>(Resource.Id.OrderUpdateCustomerAdressTx);
            invaadress2 = FindViewById<EditText>(Resource.Id.OrderUpdateCustomerAdress2Tx);
            invpostnr = FindViewById<EditText>(Resource.Id.OrderPostcodeTx);
            invcity = FindViewById<EditText>(Resource.Id.OrderUppdateCustomerCityTx);
            invcountrycode = FindViewById<EditText>(Resource.Id.OrderUpdateCustomerCountryCodeTx);
            invcountry = FindViewById<EditText>(Resource.Id.OrderUpdateCustomerCountryTx);
            delname = FindViewById<EditText>(Resource.Id.OrderDelnamnTxt);
            deladdress = FindViewById<EditText>(Resource.Id.OrderDelAdressTxt);
            deladdress2 = FindViewById<EditText>(Resource.Id.OrderDelAdress2Txt);
            delzipcode = FindViewById<EditText>(Resource.Id.OrderDelPostNrTxt);
            delcity = FindViewById<EditText>(Resource.Id.OrderDelOrtTxt);
            delcountrycode = FindViewById<EditText>(Resource.Id.OrderDelCounryCodeTxt);
            delcountry = FindViewById<EditText>(Resource.Id.OrderDelCounryTxt);
            orderNrTxt = FindViewById<TextView>(Resource.Id.OrderOrderNoTxt);
            customerNrTxt = FindViewById<TextView>(Resource.Id.OrderCustomerNoTxt);

            ordernrTableRow = FindViewById<TableRow>(Resource.Id.OrderRownoTableRow);
            updatecustomerChk = FindViewById<CheckBox>(Resource.Id.orderUpdateCustomerCheck);
            infoLayout = FindViewById<LinearLayout>(Resource.Id.orderUpdateCustomerLayout1);


            Button okBtn = FindViewById<Button>(Resource.Id.OrderOkBtn);
            Button cancelBtn = FindViewById<Button>(Resource.Id.OrderCancelBtn);

            // The intent's "OrderActionState" string is turned into the enum that every later
            // branch on actionState depends on.
            string state = this.Intent.GetStringExtra("OrderActionState");
            actionState = OrderHelper.GetStateFromIntent(state);

            // Both rows start hidden. GetOrderAndPopulateView then shows the checkbox in either
            // state and the order-number row only for LoadOrder.
            ordernrTableRow.Visibility = Android.Views.ViewStates.Gone;
            updatecustomerChk.Visibility = Android.Views.ViewStates.Gone;
            // The task is stored but not awaited, so OnCreate finishes and the screen shows while
            // a customer fetch may still be running.
            loading = GetOrderAndPopulateView();

            // The info layout stays hidden after loading even when the checkbox is restored as
            // checked. Only a click on the checkbox shows it.
            infoLayout.Visibility = Android.Views.ViewStates.Gone;

            okBtn.Click += (s, a) =>
            {
                SaveOrderHeadFromView();
                this.Finish();
            };

            cancelBtn.Click += (s, a) =>
            {
                this.Finish();
            };

            updatecustomerChk.Click += (s, a) =>
            {
                if (updatecustomerChk.Checked)
                {
                    infoLayout.Visibility = Android.Views.ViewStates.Visible;
                }
                else
                {
                    infoLayout.Visibility = Android.Views.ViewStates.Gone;
                }

                // The checkbox value is written to the shared data of the current state so it
                // survives this activity. Any state other than CreateOrder or LoadOrder keeps it
                // only in the view.
                switch (actionState)
                {
                    case Defs.OrderEntryActivities.CreateOrder:
                        OOApplication.OOApplicationData.Instance.OrderData.UpdateCustomerWithOrderSave = updatecustomerChk.Checked;
                        break;
                    case Defs.OrderEntryActivities.LoadOrder:
                        OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.UpdateCustomerWithOrderSave = updatecustomerChk.Checked;
                        break;
                    default:
                        break;
                }
            };
        }

        /// <summary>
        /// The edited fields are written to the local database before the screen closes, once the order is loaded.
        /// </summary>
        public override void OnBackPressed()
        {
            SaveOrderHeadFromView();
            base.OnBackPressed();
        }

        /// <summary>
        /// Gets a new or current order based on BO id depending on activity state and 
        /// then inits the local order object with the order loaded. View is also populated
        /// </summary>
        private async System.Threading.Tasks.Task GetOrderAndPopulateView()
        {
            // The await below is the only point where this method can yield. Everything before it
            // runs synchronously inside OnCreate, so for LoadOrder the form is filled before
            // OnCreate returns.
            oController = new OrderEntryController();

            order = new Models.OrderEntry.Order();

            if (actionState == Defs.OrderEntryActivities.LoadOrder)
            {
                // For LoadOrder the id comes from the loaded-order data, and the form shows the
                // stored head unchanged, with no customer fetch.
                var nr = Convert.ToInt32(OOApplicationData.Instance.LoadedGalbemexOrderData.ActiveOrderId);

                ordernrTableRow.Visibility = Android.Views.ViewStates.Visible;
                updatecustomerChk.Visibility = Android.Views.ViewStates.Visible;
                updatecustomerChk.Checked = OOApplicationData.Instance.LoadedGalbemexOrderData.UpdateCustomerWithOrderSave;

                order = SQLiteController.Get_Loaded_Order(nr);

                PopulateView(order.orderHead);
            }
            else
            {
                var nr = Convert.ToInt32(OOApplicationData.Instance.OrderData.ActiveOrderId);

                order = SQLiteController.Get_Loaded_Order(nr);

                updatecustomerChk.Visibility = Android.Views.ViewStates.Visible;
                updatecustomerChk.Checked = OOApplicationData.Instance.OrderData.UpdateCustomerWithOrderSave;

                // The customer is fetched only when none is cached. Once cached, later visits show
                // the stored head, including the user's earlier edits, instead of overwriting it.
                if (OOApplicationData.Instance.OrderData.CurrentOOCustomer == null)
                {
                    try
                    {
                        // The fetch runs on a worker thread through Task.Run. If it throws, the
                        // toast shows the message and the stored head is still displayed
                        // unchanged.
                        OOApplicationData.Instance.OrderData.CurrentOOCustomer =
                                await System.Threading.Tasks.Task.Run(() =>
                                ApplicationController.GetCustomer(order.CustomerNumber));

                        PopulateOrderHeadFromCustomerInfo(OOApplicationData.Instance.OrderData.CurrentOOCustomer);
                    }
                    catch (Exception ex)
                    {
                        Toast.MakeText(this, "Kunde inte hämta kunddata - " + ex.Message, ToastLength.Long).Show();
                    }
                }

                // This runs after the customer copy, so the form shows the customer's details when
                // the fetch succeeded.
                PopulateView(order.orderHead);
            }
        }

        /// <summary>
        /// Overwrites the contact and both address blocks of the order head with the customer
        /// record, plus the customer number and name. Nothing is saved here; the values reach
        /// SQLite only through a later SaveOrderHeadFromView.
        /// </summary>
        private void PopulateOrderHeadFromCustomerInfo(Customer customer)
        {

            order.orderHead.orgNr = customer.OrgNr;
            order.orderHead.epost = customer.EmailAddress;
            order.orderHead.telefon1 = customer.Telephone;
            order.orderHead.telefon2 = customer.Telephone2;
            order.orderHead.mobil = customer.MobileTelephone;
            order.orderHead.fax = customer.Fax;
            order.orderHead.adress = customer.Address;
            order.orderHead.adress2 = customer.Address2;
            order.orderHead.postnr = customer.ZipCode;
            order.orderHead.ort = customer.City;
            order.orderHead.landkod = customer.CountryCode;
            order.orderHead.land = customer.Country;
            order.orderHead.levnamn = customer.DeliveryName;
            order.orderHead.levadress = customer.DeliveryAddress;
            order.orderHead.levadress2 = customer.DeliveryAddress2;
            order.orderHead.levpostnr = customer.DeliveryZipCode;
            order.orderHead.levort = customer.DeliveryCity;
            order.orderHead.levlandkod = customer.DeliveryCountryCode;
            order.orderHead.levland = customer.DeliveryCountry;
            order.orderHead.kundnr = customer.Nr;
            order.orderHead.kundnamn = customer.Name;
        }

        private void SaveOrderHeadFromView()
        {
            // Until the order is loaded the fields are not filled in yet.
            if (!loading.IsCompleted) return;
           // Only fields that have a view are copied back. The customer number, customer name and
           // order number keep their values from the loaded order.
           order.orderHead.orgNr = orgNrTxt.Text;
           order.orderHead.epost = email.Text;
           order.orderHead.telefon1 = telephone1.Text;
           order.orderHead.telefon2 = telephone2.Text;
           order.orderHead.mobil = mobilenr.Text;
           order.orderHead.fax = fax.Text;
           order.orderHead.adress = invaddress.Text;
           order.orderHead.adress2 = invaadress2.Text;
           order.orderHead.postnr = invpostnr.Text;
           order.orderHead.ort = invcity.Text;
           order.orderHead.landkod = invcountrycode.Text;
           order.orderHead.land = invcountry.Text;
           order.orderHead.levnamn = delname.Text;
           order.orderHead.levadress = deladdress.Text;
           order.orderHead.levadress2 = deladdress2.Text;
           order.orderHead.levpostnr = delzipcode.Text;
           order.orderHead.levort = delcity.Text;
           order.orderHead.levlandkod = delcountrycode.Text;
           order.orderHead.levland = delcountry.Text;

            // The whole order object is written back, so it must be the same instance that was
            // loaded in GetOrderAndPopulateView.
            SQLiteController.Update_Loaded_Order(order);

            // Sets the global IsDataChanged flag before the activity closes.
            Globals.Instance.IsDataChanged = true;
            // The save closes the activity itself whenever it gets past the loading check. When
            // loading is not complete it returns without closing, and only the caller's own Finish
            // or back handling ends the screen.
            this.Finish();
        }

        private void PopulateView(Models.OrderEntry.Order.OrderHead orderHead)
        {
            orgNrTxt.Text = orderHead.orgNr;
            email.Text = orderHead.epost;
            telephone1.Text = orderHead.telefon1;
            telephone2.Text = orderHead.telefon2;
            mobilenr.Text = orderHead.mobil;
            fax.Text = orderHead.fax;
            invaddress.Text = orderHead.adress;
            invaadress2.Text = orderHead.adress2;
            invpostnr.Text = orderHead.postnr;
            invcity.Text = orderHead.ort;
            invcountrycode.Text = orderHead.landkod;
            invcountry.Text = orderHead.land;
            delname.Text = orderHead.levnamn;
            deladdress.Text = orderHead.levadress;
            deladdress2.Text = orderHead.levadress2;
            delzipcode.Text = orderHead.levpostnr;
            delcity.Text = orderHead.levort;
            delcountrycode.Text = orderHead.levlandkod;
            delcountry.Text = orderHead.levland;
            // The order number is shown as text and, having no editable view, is never read back
            // on save.
            orderNrTxt.Text = orderHead.ordernr.ToString();
            customerNrTxt.Text = orderHead.kundnr;
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The action-bar Home button goes through OnBackPressed, so it saves the same way
                // as the back key.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
                default:
                    break;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}

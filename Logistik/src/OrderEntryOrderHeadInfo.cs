/*
 * Edits the head of an order kept in SQLite. It reads the order by the active order id, fills the
 * text fields and two spinners, and writes the edited head back on save. OnCreate takes the id
 * from the loaded or the new order data, depending on the action state. PopulateSpinners must run
 * before PopulateView, because the selections index into the seller and delivery lists it builds.
 * Both spinners carry an extra empty first entry, so a spinner position is one more than the list
 * index.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Logistik.Controllers;
using Logistik.Helpers;

namespace Logistik
{
    /// <summary>
    /// Order head of the order being entered: references, your order number, seller, way of
    /// delivery and delivery date. The order comes from SQLite by the active order id of the new
    /// order or of the loaded order, as "OrderActionState" (NewOrder/LoadOrder) says; the customer
    /// is handed as JSON in Defs.INPUT_ORDERENTRYORDER_CUSTOMER. Spara writes the head back to
    /// SQLite, where saving the order reads it.
    /// </summary>
    [Activity(Label = "Orderhuvud", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OrderEntryOrderHeadInfo : Activity
    {
        /// <summary>
        /// The whole order from SQLite; only its head is edited, and the whole order is written
        /// back.
        /// </summary>
        Models.OrderEntry.Order order;
        EditText erRefTxt, varRefTxt, ertOrdernrTxt, deliveryDateTxt;
        Spinner sellerSpinner, wayOfDeliverySpinner;
        /// <summary>
        /// Only entries marked IsSeller, in the order shown after the empty entry.
        /// </summary>
        List<Models.SellerModel> sellers;
        List<OOApplication.OOApplicationData.RegisterWayOfDelivery> waysOfDelivery;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RequestWindowFeature(WindowFeatures.ActionBar);
            SetContentView(Resource.Layout.scr_orderentryorderheadinfo);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            erRefTxt = FindViewById<EditText>(Resource.Id.scr_ohead_erref);
            varRefTxt = FindViewById<EditText>(Resource.Id.scr_ohead_varref);
            ertOrdernrTxt = FindViewById<EditText>(Resource.Id.scr_ohead_ertordernr);
            deliveryDateTxt = FindViewById<EditText>(Resource.Id.scr_ohead_deliverydate);
            sellerSpinner = FindViewById<Spinner>(Resource.Id.scr_ohead_seller);
            wayOfDeliverySpinner = FindViewById<Spinner>(Resource.Id.scr_ohead_wayofdelivery);
            var customerTxt = FindViewById<TextView>(Resource.Id.scr_ohead_customer);

            try
            {
                var actionState = OrderHelper.GetStateFromIntent(Intent.GetStringExtra("OrderActionState"));
                // ActiveOrderId is converted to int; any state other than LoadOrder uses the
                // new-order id.
                int nr = actionState == Defs.OrderEntryActivities.LoadOrder
                    ? Convert.ToInt32(OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.ActiveOrderId)
                    : Convert.ToInt32(OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId);
                order = SQLiteController.Get_Loaded_Order(nr);

                var customerJson = Intent.GetStringExtra(Defs.INPUT_ORDERENTRYORDER_CUSTOMER);
                var customer = string.IsNullOrEmpty(customerJson) ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<Models.OrderEntry.View.Customer>(customerJson);
                // Falls back to the head's customer number and name when no customer was handed
                // in. With neither, the text is a single space.
                customerTxt.Text = customer != null ? customer.Nr + " " + customer.Name : order?.orderHead?.kundnr + " " + order?.orderHead?.kundnamn;

                PopulateSpinners();
                PopulateView();
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, and the screen stays open.
                Log.Error("OrderEntryOrderHeadInfo", ex.Message);
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }

            FindViewById<Button>(Resource.Id.scr_ohead_savebtn).Click += (s, e) => SaveOrderHead();
            FindViewById<Button>(Resource.Id.scr_ohead_cancelbtn).Click += (s, e) => Finish();
        }

        private void PopulateSpinners()
        {
            sellers = (OOApplication.OOApplicationData.Instance.SellersReference ?? new List<Models.SellerModel>()).Where(x => x.IsSeller).ToList();
            var sellerNames = new List<string>() { string.Empty };
            sellerNames.AddRange(sellers.Select(x => x.Name));
            sellerSpinner.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, sellerNames);

            // The register list starts with its own empty entry; the spinner's first entry stands for it.
            waysOfDelivery = (OOApplication.OOApplicationData.Instance.OOWayOfDelivery ?? new List<OOApplication.OOApplicationData.RegisterWayOfDelivery>()).Where(x => !string.IsNullOrEmpty(x.Code)).ToList();
            var wayNames = new List<string>() { string.Empty };
            // DisplayText is shown when set, otherwise Name.
            wayNames.AddRange(waysOfDelivery.Select(x => string.IsNullOrEmpty(x.DisplayText) ? x.Name : x.DisplayText));
            wayOfDeliverySpinner.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, wayNames);
        }

        private void PopulateView()
        {
            if (order == null || order.orderHead == null)
            {
                return;
            }
            var head = order.orderHead;
            erRefTxt.Text = head.erref;
            varRefTxt.Text = head.varref;
            ertOrdernrTxt.Text = head.ertordernr;
            // DateTime.MinValue means no date and shows as empty. The format matches the one
            // SaveOrderHead parses.
            deliveryDateTxt.Text = head.levdatum > DateTime.MinValue ? head.levdatum.ToString("yyyy-MM-dd") : string.Empty;

            // FindIndex gives -1 for a code not in the list, which selects the empty entry 0. A
            // match at index 2 selects position 3.
            int sellerIndex = sellers.FindIndex(x => x.Code == head.saljare_kod);
            sellerSpinner.SetSelection(sellerIndex + 1);
            int wayIndex = waysOfDelivery.FindIndex(x => x.Code == head.levsatt);
            wayOfDeliverySpinner.SetSelection(wayIndex + 1);
        }

        private void SaveOrderHead()
        {
            try
            {
                if (order == null || order.orderHead == null)
                {
                    Finish();
                    return;
                }
                var head = order.orderHead;
                head.erref = erRefTxt.Text;
                head.varref = varRefTxt.Text;
                head.ertordernr = ertOrdernrTxt.Text;

                // Position 0, the empty entry, leaves the stored seller unchanged instead of
                // clearing it; position 3 takes sellers[2].
                int sellerPos = sellerSpinner.SelectedItemPosition;
                if (sellerPos > 0)
                {
                    head.saljare = sellers[sellerPos - 1].Name;
                    head.saljare_kod = sellers[sellerPos - 1].Code;
                }
                int wayPos = wayOfDeliverySpinner.SelectedItemPosition;
                if (wayPos > 0)
                {
                    head.levsatt = waysOfDelivery[wayPos - 1].Code;
                    head.leveranssatt = waysOfDelivery[wayPos - 1].Name;
                }
                // An empty field keeps the stored date. An unparsable one stops the save and keeps
                // the screen open so it can be corrected.
                if (!string.IsNullOrWhiteSpace(deliveryDateTxt.Text))
                {
                    if (!DateTime.TryParseExact(deliveryDateTxt.Text.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                    {
                        Toast.MakeText(this, "Ogiltigt datum, ange åååå-mm-dd", ToastLength.Short).Show();
                        return;
                    }
                    head.levdatum = date;
                }

                // Written back before the screen closes; the global IsDataChanged flag is set
                // after the write.
                SQLiteController.Update_Loaded_Order(order);
                Globals.Instance.IsDataChanged = true;
                Finish();
            }
            catch (Exception ex)
            {
                Log.Error("OrderEntryOrderHeadInfo", ex.Message);
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Home acts as Back; every item is reported as handled.
            base.OnOptionsItemSelected(item);
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
            }
            return true;
        }
    }
}

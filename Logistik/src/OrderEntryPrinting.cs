/*
 * Edits the document options of an order stored locally on the device. The options cover order
 * acknowledgement, delivery note, pick list and extra document. For each of the first three, the
 * user chooses whether to include it, whether to print it and on which printer, and whether to
 * email it to an address with a BCC. OnCreate loads the order by the "orderId" intent extra
 * through SQLiteController. It then fills the checkboxes and text fields from the order head and
 * builds the three printer spinners from the configured printer list. The save button, back and
 * the up arrow all run SavePrintingInfo. SavePrintingInfo writes every control back into the same
 * order object, updates SQLite, sets Globals.Instance.IsDataChanged and finishes. The
 * change-delivery-address button finishes without saving.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;
using Logistik.Models.OrderEntry;
using OO4Service;
using static Logistik.OOApplication;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Logistik
{
    [Activity(Label = "Utskrifter")]
    public class OrderEntryPrinting : Activity
    {
        /// <summary>
        /// The loaded order. It is read by both populate methods and changed in place by
        /// SavePrintingInfo before it is written back.
        /// </summary>
        private Order order = null;

        /// <summary>
        /// These decide whether each document is included at all. The Print and Email checkboxes
        /// below control how each included document is sent.
        /// </summary>
        private CheckBox orderackChk = null;
        private CheckBox deliverynoteChk = null;
        private CheckBox pickListChk = null;

        private CheckBox orderackSendEmailChk = null;
        private CheckBox orderackPrintChk = null;
        private CheckBox deliverynotePrintChk = null;
        private CheckBox deliverynoteSendEmailChk = null;
        private CheckBox picklistSendEmailChk = null;
        private CheckBox picklistPrintChk = null;
        private CheckBox extradocChk = null;

        private EditText orderAckPrinterName = null;
        /// <summary>
        /// The email address and BCC per document, stored on the order as typed without validation.
        /// </summary>
        private EditText orderAckEmailAddress = null;
        private EditText orderAckEmailBcc = null;
        private EditText deliveryNotePrinterName = null;
        private EditText deliveryNoteEmailAddress = null;
        private EditText deliveryNoteEmailBcc = null;
        private EditText picklistPrinteName = null;
        private EditText picklistEmailAddress = null;
        private EditText picklistEmailBcc = null;

        /// <summary>
        /// The printer choice for each document is read from the spinner's SelectedItem when
        /// saving.
        /// </summary>
        private Spinner spinnerOrderAck = null;
        private Spinner spinnerDeliveryNote = null;
        private Spinner spinnerPicklist = null;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.order_entry_print);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            var deliveryCustomerBtn = FindViewById<Button>(Resource.Id.changeDeliveryAddrBtn);
            var saveOrderBtn = FindViewById<Button>(Resource.Id.orderCreateBtn);

            orderackChk = FindViewById<CheckBox>(Resource.Id.orderackChk);
            orderackPrintChk = FindViewById<CheckBox>(Resource.Id.orderackPrintChk);
            orderackSendEmailChk = FindViewById<CheckBox>(Resource.Id.orderackEmailChk);
            deliverynoteChk = FindViewById<CheckBox>(Resource.Id.deliverynoteChk);
            deliverynotePrintChk = FindViewById<CheckBox>(Resource.Id.deliverynotePrintChk);
            deliverynoteSendEmailChk = FindViewById<CheckBox>(Resource.Id.deliveryNoteEmailChk);
            pickListChk = FindViewById<CheckBox>(Resource.Id.pickListChk);
            picklistPrintChk = FindViewById<CheckBox>(Resource.Id.picklistPrintChk);

            spinnerOrderAck = FindViewById<Spinner>(Resource.Id.spinnerOrderAckPrinter); // Spinner that contains all the users' Order Acknowledgement printers
            spinnerDeliveryNote = FindViewById<Spinner>(Resource.Id.spinnerDeliveryNote); // Spinner that contains all the users' Delivery Note printers
            spinnerPicklist = FindViewById<Spinner>(Resource.Id.spinnerPicklist); // Spinner that contains all the users' Pick List printers

            picklistSendEmailChk = FindViewById<CheckBox>(Resource.Id.picklistEmailChk);

            orderAckEmailAddress = FindViewById<EditText>(Resource.Id.orderAckEmailAddressTxt);
            orderAckEmailBcc = FindViewById<EditText>(Resource.Id.orderAckEmailBccTxt);
            deliveryNoteEmailAddress = FindViewById<EditText>(Resource.Id.deliveryNoteEmailAddressTxt);
            deliveryNoteEmailBcc = FindViewById<EditText>(Resource.Id.deliveryNoteEmailBccTxt);
            picklistEmailAddress = FindViewById<EditText>(Resource.Id.picklistEmailAddressTxt);
            picklistEmailBcc = FindViewById<EditText>(Resource.Id.picklistEmailBccTxt);
            extradocChk = FindViewById<CheckBox>(Resource.Id.extradocChk);

            // The id arrives as a string extra. Convert.ToInt32 turns a null extra into 0 and
            // throws FormatException for text that is not a number.
            var orderId = Intent.GetStringExtra("orderId");
            order = new Order();
            order = SQLiteController.Get_Loaded_Order(Convert.ToInt32(orderId));

            // This order matters: the order must be loaded first because both methods read
            // order.orderHead, and the spinners pick their selection from the order's stored
            // printer names.
            this.PopulateViewWithOrderData();
            this.PopulateSpinners();

            // Finish does not go through OnBackPressed, so this path discards any changes made on
            // this screen.
            deliveryCustomerBtn.Click += delegate
            {
                Finish(); // sends the user back to the previous activity
            };

            saveOrderBtn.Click += delegate
            {
                SavePrintingInfo();
                Finish(); // Send user back to previous activity
            };
        }

        /// <summary>
        /// Saving here means leaving by the hardware back button or the up arrow, which
        /// OnOptionsItemSelected routes here, keeps the user's edits.
        /// </summary>
        public override void OnBackPressed()
        {
            SavePrintingInfo(); // Save the user changed values
            base.OnBackPressed();
        }

        #region Methods

        // Populate the current Activity (EditTexts and such) with
        // the data held by the loaded order.
        private void PopulateViewWithOrderData()
        {
            // Order acknowledgement checkbox & textview's
            orderackChk.Checked = order.orderHead.ordererkannande;
            // Plain bool flags copied directly. The nullable per-channel flags below default to
            // false when unset.
            deliverynoteChk.Checked = order.orderHead.foljesedel;
            pickListChk.Checked = order.orderHead.plocklista;
            extradocChk.Checked = order.orderHead.extradokument;

            // Order Acknowledgement EditText fields
            orderackPrintChk.Checked = order.orderHead.ordererkannande_skriv_ut.GetValueOrDefault(false); // Default to false if no value given
            orderackSendEmailChk.Checked = order.orderHead.ordererkannande_skicka_epost.GetValueOrDefault(false);

            // Null or empty stored addresses become an empty string, so the text fields never
            // receive null.
            orderAckEmailAddress.Text = (String.IsNullOrEmpty(order.orderHead.ordererkannande_epost_adress) ? string.Empty : order.orderHead.ordererkannande_epost_adress);
            orderAckEmailBcc.Text = (String.IsNullOrEmpty(order.orderHead.ordererkannande_bcc) ? string.Empty : order.orderHead.ordererkannande_bcc);

            // The delivery note follows the same pattern as the order acknowledgement: nullable
            // flags default to false and missing addresses become empty.
            deliverynotePrintChk.Checked = order.orderHead.foljesedel_skriv_ut.GetValueOrDefault(false);
            deliverynoteSendEmailChk.Checked = order.orderHead.foljesedel_skicka_epost.GetValueOrDefault(false);

            deliveryNoteEmailAddress.Text = (String.IsNullOrEmpty(order.orderHead.foljesedel_epost_adress) ? string.Empty : order.orderHead.foljesedel_epost_adress);
            deliveryNoteEmailBcc.Text = (String.IsNullOrEmpty(order.orderHead.foljesedel_bcc) ? string.Empty : order.orderHead.foljesedel_bcc);


            // The pick list follows the same pattern.
            picklistPrintChk.Checked = order.orderHead.plocklista_skriv_ut.GetValueOrDefault(false);
            picklistSendEmailChk.Checked = order.orderHead.plocklista_skicka_epost.GetValueOrDefault(false);

            picklistEmailAddress.Text = (String.IsNullOrEmpty(order.orderHead.plocklista_epost_adress) ? string.Empty : order.orderHead.plocklista_epost_adress);
            picklistEmailBcc.Text = (String.IsNullOrEmpty(order.orderHead.plocklista_bcc) ? string.Empty : order.orderHead.plocklista_bcc);

        }

        /// <summary>
        /// Builds the three printer spinners from the configured printers. Each spinner preselects
        /// the order's stored printer for that document or, when the order has none, the default
        /// printer name from the settings.
        /// </summary>
        private void PopulateSpinners()
        {
            ArrayAdapter<string> adapter = null;

            // With at least one configured printer, each spinner is built and preselected. With
            // none, all three are left empty.
            if (OOApplicationData.Instance.SettingsOO4.Printers.Count() > 0)
            {
                // Create a new list from OOApplicationData Printers list
                var l = OOApplicationData.Instance.SettingsOO4.Printers.ToList();

                // Get printer names
                var orderAckPrinterName = (string.IsNullOrEmpty(order.orderHead.ordererkannande_skrivare) ? OOApplicationData.Instance.SettingsOO4.OrderAckExistingDefaultPrinterName : order.orderHead.ordererkannande_skrivare); // Name of printer for Order Acknowledgement
                // As for the order acknowledgement, an empty stored name falls back to the
                // matching ExistingDefaultPrinterName from the settings.
                var deliveryNotePrinterName = (string.IsNullOrEmpty(order.orderHead.foljesedel_skrivare) ? OOApplicationData.Instance.SettingsOO4.DispatchNoteExistingDefaultPrinterName : order.orderHead.foljesedel_skrivare);
                var picklistPrinterName = (string.IsNullOrEmpty(order.orderHead.plocklista_skrivare) ? OOApplicationData.Instance.SettingsOO4.PicklistExistingDefaultPrinterName : order.orderHead.plocklista_skrivare);

                if (!l.Contains(orderAckPrinterName)) // If current printer name does not exist in the Printers List
                    l.Add(orderAckPrinterName); // then add it to the list to avoid error
                // The name is guaranteed to be in the list at this point, so the index is a valid
                // position for SetSelection.
                var orderAckIndex = l.IndexOf(orderAckPrinterName);

                // The list l is shared and keeps growing, and each spinner gets a snapshot of it
                // through ToArray. For example, with printers A and B and an order acknowledgement
                // printer C, this spinner shows A, B, C with index 2. A delivery note printer D
                // then makes the next spinner show A, B, C, D, while the first spinner never
                // contains D.
                adapter = new ArrayAdapter<string>(this, Resource.Layout.custom_simple_spinner_item, l.ToArray());
                adapter.SetDropDownViewResource(Resource.Layout.custom_simple_spinner_dropdown_item);
                spinnerOrderAck.Adapter = adapter;
                spinnerOrderAck.SetSelection(orderAckIndex);

                // Names added for the earlier spinner stay in the list, so this spinner also
                // offers them.
                if (!l.Contains(deliveryNotePrinterName))
                    l.Add(deliveryNotePrinterName);
                var deliveryNoteIndex = l.IndexOf(deliveryNotePrinterName);

                adapter = new ArrayAdapter<string>(this, Resource.Layout.custom_simple_spinner_item, l.ToArray());
                adapter.SetDropDownViewResource(Resource.Layout.custom_simple_spinner_dropdown_item);
                spinnerDeliveryNote.Adapter = adapter;
                spinnerDeliveryNote.SetSelection(deliveryNoteIndex);

                // The pick list spinner gets every extra name added for the two spinners before
                // it.
                if (!l.Contains(picklistPrinterName))
                    l.Add(picklistPrinterName);
                var picklistIndex = l.IndexOf(picklistPrinterName);

                adapter = new ArrayAdapter<string>(this, Resource.Layout.custom_simple_spinner_item, l.ToArray());
                adapter.SetDropDownViewResource(Resource.Layout.custom_simple_spinner_dropdown_item);
                spinnerPicklist.Adapter = adapter;
                spinnerPicklist.SetSelection(picklistIndex);
            }
            else // If no printers -> leave the printer spinners empty
            {
                // One empty adapter is shared by all three spinners. Their SelectedItem is then
                // null, so SavePrintingInfo stores empty printer names.
                adapter = new ArrayAdapter<string>(this, Resource.Layout.custom_simple_spinner_item, new string[0]);
                adapter.SetDropDownViewResource(Resource.Layout.custom_simple_spinner_dropdown_item);
                spinnerOrderAck.Adapter = adapter;
                spinnerDeliveryNote.Adapter = adapter;
                spinnerPicklist.Adapter = adapter;
            }
        }

        // Save all the data changed in the order to the local database
        private void SavePrintingInfo()
        {
            // Copies every control back into the order head, overwriting what was loaded,
            // including the values shown unchanged.
            order.orderHead.ordererkannande = orderackChk.Checked;
            order.orderHead.foljesedel = deliverynoteChk.Checked;
            order.orderHead.plocklista = pickListChk.Checked;
            order.orderHead.extradokument = extradocChk.Checked;

            // An empty spinner has no selection and is stored as an empty string rather than null.
            if (spinnerOrderAck.SelectedItem != null)
                order.orderHead.ordererkannande_skrivare = spinnerOrderAck.SelectedItem.ToString();
            else
                order.orderHead.ordererkannande_skrivare = string.Empty;
            order.orderHead.ordererkannande_skriv_ut = orderackPrintChk.Checked;
            order.orderHead.ordererkannande_skicka_epost = orderackSendEmailChk.Checked;
            order.orderHead.ordererkannande_epost_adress = orderAckEmailAddress.Text;
            order.orderHead.ordererkannande_bcc = orderAckEmailBcc.Text;

            // The delivery note values are written the same way as the order acknowledgement
            // values above.
            order.orderHead.foljesedel_skriv_ut = deliverynotePrintChk.Checked;

            if (spinnerDeliveryNote.SelectedItem != null)
                order.orderHead.foljesedel_skrivare = spinnerDeliveryNote.SelectedItem.ToString();
            else
                order.orderHead.foljesedel_skrivare = string.Empty;
            order.orderHead.foljesedel_skicka_epost = deliverynoteSendEmailChk.Checked;
            order.orderHead.foljesedel_epost_adress = deliveryNoteEmailAddress.Text;
            order.orderHead.foljesedel_bcc = deliveryNoteEmailBcc.Text;

            // The pick list values are written the same way.
            order.orderHead.plocklista_skriv_ut = picklistPrintChk.Checked;

            if (spinnerPicklist.SelectedItem != null)
                order.orderHead.plocklista_skrivare = spinnerPicklist.SelectedItem.ToString();
            else
                order.orderHead.plocklista_skrivare = string.Empty;
            order.orderHead.plocklista_skicka_epost = picklistSendEmailChk.Checked;
            order.orderHead.plocklista_epost_adress = picklistEmailAddress.Text;
            order.orderHead.plocklista_bcc = picklistEmailBcc.Text;

            // The whole order is written back, not only the printing fields.
            SQLiteController.Update_Loaded_Order(order); // Update the order in SQLite database
            // Marks in Globals.Instance that local data has changed.
            Globals.Instance.IsDataChanged = true;
            // Because this method finishes the activity itself, every caller leaves the screen
            // after saving.
            Finish();
        }
        #endregion

        /// <summary>
        /// The up arrow is routed through OnBackPressed so it saves like the back button. Every
        /// other item is passed on to the base implementation.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    this.OnBackPressed();
                    break;

                default:
                    return base.OnOptionsItemSelected(item);
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}

/*
 * Shows a modal info dialog after an order is processed. For order acknowledgement, delivery note
 * and pick list, each by print and by email, it shows whether that step succeeded and offers a
 * retry button. DisplayPrintEmailDialog inflates the layout and hides every row, then reveals only
 * the rows the order head requests. Each shown row takes its checkbox state and retry-button state
 * from the matching PrintingModel in the supplied list. The retry methods call OrderHelper, then
 * update the checkbox and show a toast. Leaving through the close button or the back key dismisses
 * the order through OrderHelper and finishes the hosting activity; the close button may first open
 * the delivery screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Logistik.Models.OrderEntry.View;

namespace Logistik.Helpers
{
    public class PrintAndEmailDialogHelper : IDisposable
    {
        /// <summary>
        /// The dialog from the latest DisplayPrintEmailDialog call; it is replaced on every call
        /// and disposed by Dispose.
        /// </summary>
        Dialog myDialog;

        RelativeLayout orderAckPrintLayout;
        RelativeLayout orderAckEmailLayout;
        RelativeLayout deliveryNotePrintLayout;
        RelativeLayout deliveryNoteEmailLayout;
        RelativeLayout picklistPrintlayout;
        RelativeLayout picklistEmailLayout;

        /// <summary>
        /// Dialog subclass that turns the back key into an event, so the helper can run its own
        /// close logic. The base handler still runs afterwards and cancels the dialog.
        /// </summary>
        public class PrintEmailDialog : Dialog
        {
            /// <summary>
            /// A multicast field delegate. It stays null until DisplayPrintEmailDialog attaches a
            /// handler, which is why OnBackPressed checks it before invoking.
            /// </summary>
            public EventHandler BackPress;

            public PrintEmailDialog(Context c) : base(c) { }

            public override void OnBackPressed()
            {
                if (BackPress != null)
                {
                    BackPress(this, null);
                }
                base.OnBackPressed();
            }
        }


        RelativeLayout customerStatusLayout;

        CheckBox orderAckCheckBoxPrint;
        CheckBox orderAckEmailCheckBox;
        CheckBox deliverynotePrintCheckbox;
        CheckBox deliverynoteEmailCheckbox;
        CheckBox picklistPrintCheckBox;
        CheckBox picklistEmailCheckbox;

        Button orderAckPrintBtn;
        Button orderAckEmailBtn;
        Button deliverynotePrintBtn;
        Button deliverynoteEmailtBtn;
        Button picklistPrintBtn;
        Button picklistEmailBtn;
        Button closeBtn;

        TextView customerMessage;
        TextView orderMessage;

        public PrintAndEmailDialogHelper()
        {
        }

        /// <summary>
        /// The context must be an Activity, because the handlers cast it and finish it. For every
        /// document step the order head requests, listprint must contain a model with the matching
        /// request flag, because the matched model is read without a null check.
        /// </summary>
        public void DisplayPrintEmailDialog(Context context, Order o, List<PrintingModel> listprint,string ordermessage, string custmessage)
        {
            // A new dialog is built on each call. The earlier one is only released from the field
            // here, so a later Dispose reaches only the newest dialog.
            if (myDialog != null)
            {
                myDialog = null;
            }

            // It must be a PrintEmailDialog, because the BackPress event is attached further down
            // through a cast.
            myDialog = new PrintEmailDialog(context);
            myDialog.SetTitle("Info");
            // Touching outside does not close the dialog. The only ways out are the close button
            // and back, and both finish the activity.
            myDialog.SetCanceledOnTouchOutside(false);
            // The content view has to be set before the FindViewById lookups below, or they would
            // find nothing.
            myDialog.SetContentView(Logistik.Resource.Layout.printemail_layout);
            orderMessage = myDialog.FindViewById<TextView>(Resource.Id.ordermessage);
            customerMessage = myDialog.FindViewById<TextView>(Resource.Id.customermessage);
            customerStatusLayout = myDialog.FindViewById<RelativeLayout>(Resource.Id.customerLayout);
            orderAckPrintLayout = myDialog.FindViewById<RelativeLayout>(Resource.Id.orderackprintlayout);
            orderAckEmailLayout = myDialog.FindViewById<RelativeLayout>(Resource.Id.orderackemaillayout);
            deliveryNotePrintLayout = myDialog.FindViewById<RelativeLayout>(Resource.Id.deliverynoteprintlayout);
            deliveryNoteEmailLayout = myDialog.FindViewById<RelativeLayout>(Resource.Id.deliverynoteemaillayout);
            picklistPrintlayout = myDialog.FindViewById<RelativeLayout>(Resource.Id.picklistprintlayout);
            picklistEmailLayout = myDialog.FindViewById<RelativeLayout>(Resource.Id.picklistemaillayout);


            orderAckCheckBoxPrint = myDialog.FindViewById<CheckBox>(Resource.Id.orderackprintcheckbox);
            orderAckEmailCheckBox = myDialog.FindViewById<CheckBox>(Resource.Id.orderackemailcheckbox);
            deliverynotePrintCheckbox = myDialog.FindViewById<CheckBox>(Resource.Id.deliverynoteprintcheckbox);
            deliverynoteEmailCheckbox = myDialog.FindViewById<CheckBox>(Resource.Id.deliverynoteemailcheckbox);
            picklistPrintCheckBox = myDialog.FindViewById<CheckBox>(Resource.Id.picklistprintcheckbox);
            picklistEmailCheckbox = myDialog.FindViewById<CheckBox>(Resource.Id.picklistemailcheckbox);

            orderAckPrintBtn = myDialog.FindViewById<Button>(Resource.Id.orderackrenewprintbtn);
            orderAckEmailBtn = myDialog.FindViewById<Button>(Resource.Id.orderackrenewemailbtn);
            deliverynotePrintBtn = myDialog.FindViewById<Button>(Resource.Id.deliverynoterenewprintbtn);
            deliverynoteEmailtBtn = myDialog.FindViewById<Button>(Resource.Id.deliverynoterenewemailbtn);
            picklistPrintBtn = myDialog.FindViewById<Button>(Resource.Id.picklistrenewprintbtn);
            picklistEmailBtn = myDialog.FindViewById<Button>(Resource.Id.picklistrenewemailbtn);
            closeBtn = myDialog.FindViewById<Button>(Resource.Id.closeInfoBtn);


            // Every row starts hidden. The UI-thread block below reveals only the rows the order
            // head asks for.
            orderAckPrintLayout.Visibility = ViewStates.Gone;
            orderAckEmailLayout.Visibility = ViewStates.Gone;
            deliveryNotePrintLayout.Visibility = ViewStates.Gone;
            deliveryNoteEmailLayout.Visibility = ViewStates.Gone;
            picklistPrintlayout.Visibility = ViewStates.Gone;
            picklistEmailLayout.Visibility = ViewStates.Gone;
            customerStatusLayout.Visibility = ViewStates.Gone;

            // The checkboxes only display status. Code sets them from the model results and the
            // retry outcomes; the user cannot toggle them.
            orderAckCheckBoxPrint.Enabled = false;
            orderAckEmailCheckBox.Enabled = false;
            deliverynotePrintCheckbox.Enabled = false;
            deliverynoteEmailCheckbox.Enabled = false;
            picklistPrintCheckBox.Enabled = false;
            picklistEmailCheckbox.Enabled = false;

            // The customer section appears only when a non-empty customer message is given.
            if (!string.IsNullOrEmpty(custmessage))
            {
                customerStatusLayout.Visibility = ViewStates.Visible;
                customerMessage.Text = custmessage;
            }

            orderMessage.Text = ordermessage;

            // Each retry button is wired to its own document step. The handlers go on fresh views
            // from the new layout, so repeated calls do not stack handlers on the same buttons.
            orderAckPrintBtn.Click += async (c, d) =>
            {
                await PrintAgainOA(o, listprint, context);
            };

            orderAckEmailBtn.Click += async (c, d) =>
            {
                await EmailAgainOA(o, listprint,context);
            };

            deliverynotePrintBtn.Click += async (c, d) =>
            {
                await PrintAgainDN(o, listprint,context);
            };

            deliverynoteEmailtBtn.Click += async (c, d) =>
            {
                await EmailAgainDN(o, listprint, context);
            };

            picklistPrintBtn.Click += async (c, d) =>
            {
                await PrintAgainPL(o, listprint, context);
            };

            picklistEmailBtn.Click += async (c, d) =>
            {
                await EmailAgainPL(o, listprint,context);
            };

            // When the host is exactly OrderEntryCreateOrder (a subclass does not match, because
            // GetType is compared) and the global delivery flag is on, this fetches the order by
            // its number. It then opens DeliverySignatureOrderDetails with the order as JSON and
            // the customer email, if there is one. A failure only shows a toast. In every case the
            // order is then dismissed, the dialog closed and the activity finished.
            closeBtn.Click += async (c, d) =>
            {
                Activity activity = context as Activity;
                if (activity.GetType() == typeof(OrderEntryCreateOrder) && Globals.Instance.OpenDeliveryModule) {
                    try {
                        var orderData = await Controllers.ApplicationController.GetSingleOrderForDelivery(o.OrderHead.ordernr.ToString());
                        // If no order data comes back, no activity is launched, but closing still
                        // goes ahead.
                        if (orderData != null) {
                            string jsonOrder = Newtonsoft.Json.JsonConvert.SerializeObject(orderData);
                            Intent intent = new Intent(context, typeof(DeliverySignatureOrderDetails));
                            // The activity is started from the application context rather than an
                            // Activity, and Android requires the new-task flag for that.
                            intent.AddFlags(ActivityFlags.NewTask);
                            intent.PutExtra("orderToDeliver", jsonOrder);
                            if (!string.IsNullOrEmpty(orderData.CustomerEmail)) {
                                intent.PutExtra("DeliveryCustomerEmail", orderData.CustomerEmail);
                            }
                            Android.App.Application.Context.StartActivity(intent);
                        }
                    } catch (Exception ex) {
                        ((Activity)context).RunOnUiThread(() => {
                            Toast.MakeText(context, "Kunde inte öppna order i leverans modulen:" + ex.Message, ToastLength.Short).Show();
                        });
                    }
                }
                ((Activity)context).RunOnUiThread(() =>
                {
                    // The order is dismissed before the dialog closes and the activity finishes,
                    // all on the UI thread.
                    OrderHelper.DismissOrder(o.Id);

                    myDialog.Dismiss();
                    activity.Finish();

                });

            };

            (myDialog as PrintEmailDialog).BackPress += (c, d) =>
            {
                // Back does the same dismissal and finish as the close button, but without the
                // delivery hand-off. The base OnBackPressed then cancels the dialog itself.
                Activity activity = context as Activity;
                OrderHelper.DismissOrder(o.Id);
                activity.Finish();
            };

            ((Activity)context).RunOnUiThread(() =>
            {
                // All six blocks follow one pattern. A null request flag counts as not requested.
                // For a requested step, the first model whose request flag is set decides the row:
                // a true result disables the retry button, the checkbox mirrors the result, and
                // the row becomes visible. For example, a requested delivery-note print with
                // DeliveryNote_Printed_Result false gives an unchecked box and an enabled retry
                // button.
                if (o.OrderHead.ordererkannande_skriv_ut.GetValueOrDefault(false))
                {
                    // Only the first matching model counts; any further models with the same flag
                    // are ignored.
                    var printmodel = listprint.Where(x => x.OrderAckPrintDocument).FirstOrDefault();

                    if (printmodel.OrderAck_Printed_Result)
                    {
                        orderAckPrintBtn.Enabled = false;
                    }
                    else
                    {
                        orderAckPrintBtn.Enabled = true;
                    }

                    orderAckCheckBoxPrint.Checked = printmodel.OrderAck_Printed_Result;
                    orderAckPrintLayout.Visibility = ViewStates.Visible;
                }

                if (o.OrderHead.ordererkannande_skicka_epost.GetValueOrDefault(false))
                {
                    var emailmodel = listprint.Where(x => x.OrderAckSendEmail).FirstOrDefault();
                    if (emailmodel.OrderAckEmail_Sent_Result)
                    {
                        orderAckEmailBtn.Enabled = false;
                    }
                    else
                    {
                        orderAckEmailBtn.Enabled = true;
                    }
                    orderAckEmailCheckBox.Checked = emailmodel.OrderAckEmail_Sent_Result;
                    orderAckEmailLayout.Visibility = ViewStates.Visible;

                }

                if (o.OrderHead.foljesedel_skriv_ut.GetValueOrDefault(false))
                {
                    var printmodel = listprint.Where(x => x.DeliveryNotePrintDocument).FirstOrDefault();

                    if (printmodel.DeliveryNote_Printed_Result)
                    {
                        deliverynotePrintBtn.Enabled = false;
                    }
                    else
                    {
                        deliverynotePrintBtn.Enabled = true;
                    }

                    deliverynotePrintCheckbox.Checked = printmodel.DeliveryNote_Printed_Result;
                    deliveryNotePrintLayout.Visibility = ViewStates.Visible;
                }

                if (o.OrderHead.foljesedel_skicka_epost.GetValueOrDefault(false))
                {
                    var emailmodel = listprint.Where(x => x.DeliveryNoteSendEmail).FirstOrDefault();
                    if (emailmodel.DeliveryNote_Email_Sent_Result)
                    {
                        deliverynoteEmailtBtn.Enabled = false;
                    }
                    else
                    {
                        deliverynoteEmailtBtn.Enabled = true;
                    }
                    deliverynoteEmailCheckbox.Checked = emailmodel.DeliveryNote_Email_Sent_Result;
                    deliveryNoteEmailLayout.Visibility = ViewStates.Visible;
                }

                if (o.OrderHead.plocklista_skriv_ut.GetValueOrDefault(false))
                {
                    var printmodel = listprint.Where(x => x.PickListPrintDocument).FirstOrDefault();

                    if (printmodel.PickList_Printed_Result)
                    {
                        picklistPrintBtn.Enabled = false;
                    }
                    else
                    {
                        picklistPrintBtn.Enabled = true;
                    }

                    picklistPrintCheckBox.Checked = printmodel.PickList_Printed_Result;
                    picklistPrintlayout.Visibility = ViewStates.Visible;
                }

                if (o.OrderHead.plocklista_skicka_epost.GetValueOrDefault(false))
                {
                    var emailmodel = listprint.Where(x => x.PickListSendEmail).FirstOrDefault();

                    if (emailmodel.PickList_Email_Sent_Result)
                    {
                        picklistEmailBtn.Enabled = false;
                    }
                    else
                    {
                        picklistEmailBtn.Enabled = true;
                    }

                    picklistEmailCheckbox.Checked = emailmodel.PickList_Email_Sent_Result;
                    picklistEmailLayout.Visibility = ViewStates.Visible;
                }

                // The dialog is shown only after every requested row has been set up, inside the
                // same UI-thread call.
                myDialog.Show();
            });
        }

        /// <summary>
        /// Each retry gets a fresh StringBuilder, so any text OrderHelper writes into it is
        /// discarded. Only the returned bool matters: it sets the checkbox and picks the toast, and
        /// the button's enabled state is left unchanged.
        /// </summary>
        private async Task PrintAgainOA(Order o, List<PrintingModel> listprint, Context context)
        {
            if (await OrderHelper.OrderAckPrint(o, new StringBuilder(), listprint))
            {
                orderAckCheckBoxPrint.Checked = true;
                Toast.MakeText(context, "Ordererkännande - utskrift OK", ToastLength.Long).Show();
            }
            else
            {
                orderAckCheckBoxPrint.Checked = false;
                Toast.MakeText(context, "Ordererkännande - det gick inte att skriva ut", ToastLength.Long).Show();
            }



        }

        /// <summary>
        /// Same pattern as PrintAgainOA, for the order acknowledgement email through
        /// OrderHelper.OrderAckEmail.
        /// </summary>
        private async Task EmailAgainOA(Order o, List<PrintingModel> listprint,Context context)
        {
            if (await OrderHelper.OrderAckEmail(o, new StringBuilder(), listprint))
            {
                orderAckEmailCheckBox.Checked = true;
                Toast.MakeText(context, "Ordererkännande - e-post OK", ToastLength.Long).Show();
            }
            else
            {
                orderAckEmailCheckBox.Checked = false;
                Toast.MakeText(context, "Ordererkännande - det gick inte att skicka e-post", ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Same pattern for printing the delivery note through OrderHelper.DeliveryNotePrint.
        /// </summary>
        private async Task PrintAgainDN(Order o, List<PrintingModel> listprint, Context context)
        {
            if (await OrderHelper.DeliveryNotePrint(o, new StringBuilder(), listprint))
            {
                deliverynotePrintCheckbox.Checked = true;
                Toast.MakeText(context, "Följesedel - utskrift OK", ToastLength.Long).Show();
            }
            else
            {
                deliverynotePrintCheckbox.Checked = false;
                Toast.MakeText(context, "Följesedel - det gick inte att skriva ut", ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Same pattern for emailing the delivery note through OrderHelper.DeliveryNoteEmail.
        /// </summary>
        private async Task EmailAgainDN(Order o, List<PrintingModel> listprint, Context context)
        {
            if (await OrderHelper.DeliveryNoteEmail(o, new StringBuilder(), listprint))
            {
                deliverynoteEmailCheckbox.Checked = true;
                Toast.MakeText(context, "Följesedel - e-post OK", ToastLength.Long).Show();
            }
            else
            {
                deliverynoteEmailCheckbox.Checked = false;
                Toast.MakeText(context, "Följesedeln - det gick inte att skicka e-post", ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Same pattern for printing the pick list through OrderHelper.PicklistPrint.
        /// </summary>
        private async Task PrintAgainPL(Order o, List<PrintingModel> listprint, Context context)
        {
            if (await OrderHelper.PicklistPrint(o, new StringBuilder(), listprint))
            {
                picklistPrintCheckBox.Checked = true;
                Toast.MakeText(context, "Plocklista - utskrift OK", ToastLength.Long).Show();
            }
            else
            {
                picklistPrintCheckBox.Checked = false;
                Toast.MakeText(context, "Plocklista - det gick inte att skriva ut", ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Same pattern for emailing the pick list through OrderHelper.PicklistEmail.
        /// </summary>
        private async Task EmailAgainPL(Order o, List<PrintingModel> listprint, Context context)
        {
            if (await OrderHelper.PicklistEmail(o, new StringBuilder(), listprint))
            {
                picklistEmailCheckbox.Checked = true;
                Toast.MakeText(context, "Plocklista - e-post OK", ToastLength.Long).Show();
            }
            else
            {
                picklistEmailCheckbox.Checked = false;
                Toast.MakeText(context, "Plocklista - det gick inte att skicka e-post", ToastLength.Long).Show();
            }
        }




        #region Implementation of IDisposable
        public void Dispose()
        {
            Dispose(true);
        }

       /// <summary>
       /// Disposes only the current dialog; the nested flag is not consulted. The field is not
       /// cleared, so a second call disposes the same dialog again, and any exception from
       /// disposing is swallowed.
       /// </summary>
       protected virtual void Dispose(bool nested)
        {
            if (this.myDialog != null)
            {
                try
                {
                    this.myDialog.Dispose();
                }
                catch {  }
            }

        }
        #endregion


    }
}

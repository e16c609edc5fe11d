/*
 * Shows one order line for picking, reads a picked quantity from an edit field or from barcode
 * scans, and writes the new running total back to the local SQLite order table. The line arrives
 * as JSON in the launching intent. OnCreate binds the views and handlers, and
 * PopulateViewControllers fills the labels from that line. Enter or the save button run
 * SavePicked, which adds the entry to the stored count, replaces the row and closes the screen.
 * The delete button zeroes the shown count and rewrites the row through UpdateSqlite. Scans only
 * raise the edit field's value by one.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Android.OS;
using Android.Database;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Hardware;
using Newtonsoft.Json;
using Java.Text;
using Java.Lang;
using Android.Database.Sqlite;
using Android.Views;
using Logistik.Controllers;
using Logistik.Barcode;
using Logistik.Models;
using Logistik.Helpers;

namespace Logistik
{
    /// <summary>
    /// Portrait-only activity. Barcode events come through the BarcodeActivity base, whose
    /// OnBarcode event is subscribed in OnCreate and unsubscribed in Finish.
    /// </summary>
    [Activity(Label = "Artikelplockning", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OrderProduct : BarcodeActivity
    {
        /// <summary>
        /// Snapshot of the order line as passed in the intent. Saves copy most fields from here,
        /// not from the database row.
        /// </summary>
        OrderLineModel prod;
        EditText pickTxt;
        /// <summary>
        /// Shows the count already picked. SavePicked and UpdateSqlite compare its text against the
        /// stored row to see whether the row changed while the screen was open.
        /// </summary>
        TextView qtyPicked;
        RelativeLayout textRowLayout;
        LinearLayout hideTextRowLayout;
        /// <summary>
        /// Re-entry guard for SavePicked, so Enter and the save button cannot both write the row at
        /// once. It is reset on every exit path.
        /// </summary>
        bool working = false;

        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);

                RequestWindowFeature(WindowFeatures.ActionBar);

                SetContentView(Resource.Layout.activity_orderProduct);

                ActionBar.NavigationMode = ActionBarNavigationMode.Standard;
                ActionBar.SetHomeButtonEnabled(true);
                ActionBar.SetDisplayHomeAsUpEnabled(true);
                
                prod = new OrderLineModel();
                // The JSON under "currentProduct" replaces the empty model created above. If the
                // extra is missing or malformed, the failure lands in the catch below and only a
                // toast is shown.
                string criticalCurrnet = Intent.GetStringExtra("currentProduct");
                prod = Newtonsoft.Json.JsonConvert.DeserializeObject<OrderLineModel>(criticalCurrnet);

                var ordNo = FindViewById<TextView>(Resource.Id.Ordno);
                var artTxt = FindViewById<TextView>(Resource.Id.ArtLbl);
                var NameTxt = FindViewById<TextView>(Resource.Id.ArtNameLbl);
                var qtyLabel = FindViewById<TextView>(Resource.Id.QtyLbl);
                var qtyTxt = FindViewById<TextView>(Resource.Id.qtyTxt);

                var cancelBtn = FindViewById<Button>(Resource.Id.CancelBtn);
                var toggleTextBtn = FindViewById<Button>(Resource.Id.toggleTextBtn);
                var saveBtn = FindViewById<Button>(Resource.Id.SaveBtn);
                var deleteBtn = FindViewById<Button>(Resource.Id.DeletePickedBtn);
                
                qtyPicked = FindViewById<TextView>(Resource.Id.qtyPicked);
                pickTxt = FindViewById<EditText>(Resource.Id.PickValue);

                textRowLayout = FindViewById<RelativeLayout>(Resource.Id.textRowsLayout);
                hideTextRowLayout = FindViewById<LinearLayout>(Resource.Id.hideTextRowsLayout);

                // Both text panels start hidden. PopulateViewControllers reopens the text panel
                // when the line carries text.
                textRowLayout.Visibility = ViewStates.Gone;
                hideTextRowLayout.Visibility = ViewStates.Gone;

                PopulateViewControllers(ordNo, artTxt, NameTxt, qtyLabel, qtyTxt, FindViewById<TextView>(Resource.Id.textRowTxt));

                OnBarcode += OrderProduct_OnBarcode;

                saveBtn.Click += SaveButton_Clicked;
                deleteBtn.Click += DeletePicked_Clicked;
                // Only Enter on key-down saves and consumes the key. Every other key stays
                // unhandled, so the EditText still takes normal typing.
                pickTxt.KeyPress += (sender, e) => {
                    e.Handled = false;

                    if (e.Event.Action == KeyEventActions.Down)
                    {
                        if (e.KeyCode == Keycode.Enter)
                        {
                            SavePicked();
                            e.Handled = true;
                        }
                    }
                };

                // Cancel collapses the text panel and shows the other layout. The toggle button
                // below does the reverse.
                cancelBtn.Click += (c, d) => {
                    textRowLayout.Visibility = ViewStates.Gone;
                    hideTextRowLayout.Visibility = ViewStates.Visible;
                };

                toggleTextBtn.Click += (c, d) => {
                    textRowLayout.Visibility = ViewStates.Visible;
                    hideTextRowLayout.Visibility = ViewStates.Gone;
                };
            }
            catch (System.Exception ex)
            {
                Toast.MakeText(this, "Misslyckades visa dialog:" + ex.Message, ToastLength.Long).Show();
            }

            // Runs after the catch too. If setup failed before pickTxt was found, the focus
            // call is skipped.
            pickTxt?.RequestFocus();
        }

        /// <summary>
        /// Fills the labels from prod and the server order settings. It must run after qtyPicked,
        /// pickTxt and textRowLayout are assigned, because it writes to those fields directly.
        /// </summary>
        void PopulateViewControllers(TextView ordNo, TextView artTxt, TextView NameTxt, TextView qtyLabel, TextView qtyTxt, TextView textRowTxt)
        {
            artTxt.Text = prod.ProductNo;
            NameTxt.Text = prod.ProductName;
            var qtyText = prod.QtyDeliveredOriginal.ToString();
            
            if (Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.DisplayOrderedAmount == TDisplayOrderedAmountModes.Always)
            {
                // With mode Always, delivered 3 and ordered 5 give "3/(5) ". A null ordered
                // quantity shows as "(0)".
                qtyText = $"{qtyText}/({prod.QtyOrderedOriginal ?? 0}) ";
            }
            
            qtyTxt.Text = qtyText;

            if (Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.DisplayOrderedAmount == TDisplayOrderedAmountModes.Always)
            {
                qtyLabel.Text = "Lev/(Best)";
            }

            ordNo.Text = prod.OrderNo;
            qtyPicked.Text = prod.PickedItems.ToString();

            if (!string.IsNullOrEmpty(prod.MyTexts))
            {
                textRowLayout.Visibility = ViewStates.Visible;
                textRowTxt.Text = prod.MyTexts;
            }

            // A non-blank server start value pre-fills the pick field. Otherwise the field keeps
            // its layout default.
            string startValue = Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.DialogStartValue;
            if (!string.IsNullOrWhiteSpace(startValue))
            {
                pickTxt.Text = startValue;
            }
        }

        /// <summary>
        /// Each scan adds one to the pick field, whatever the barcode content is. The change is
        /// marshalled to the UI thread because the event may arrive on another thread.
        /// </summary>
        private void OrderProduct_OnBarcode(object sender, BarcodeEventArgs e)
        {
            try
            {
                RunOnUiThread(() =>
                {
                    IncreaseQuantityByOne();
                });
            }
            catch (System.Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Misslyckades öka antal: " + ex.Message, ToastLength.Short).Show();
                });
            }
        }

        /// <summary>
        /// Normalises both '.' and ',' to the current culture's decimal separator before parsing.
        /// For example, "2.5" under a ',' culture becomes "2,5", parses to 2.5 and is written back
        /// as "3,5". Text that does not parse counts as 0, so the field becomes "1".
        /// </summary>
        public void IncreaseQuantityByOne()
        {
            double tempQuantity = 0.0;
            if (double.TryParse(pickTxt.Text.Replace(".", ",").Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out double convQty))
            {
                tempQuantity = convQty;
            }

            pickTxt.Text = (tempQuantity + 1).ToString().Replace(".", ",").Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator); // Change decimal separator
        }

        /// <summary>
        /// The new total is the stored or shown count plus the entered amount. The row is deleted
        /// and reinserted with ChangesMade set, then the activity finishes. Any conversion or
        /// database error turns into a toast, and the screen stays open.
        /// </summary>
        void SavePicked()
        {
            try
            {
                if (working == false)
                {
                    working = true;
                    
                    double picked = 0;
                    double newPicked = 0;
                    double sumupPicked = 0;

                    // Get the old number that have previous been picked, and the new number. 
                    try
                    {
                        // The shown count is used as the base only when the stored row differs
                        // from it. A parse failure is rethrown as a FormatException, so the outer
                        // catch shows its message.
                        newPicked = (string.IsNullOrWhiteSpace(qtyPicked.Text) == true ? 0 : Convert.ToDouble(qtyPicked.Text.Replace(".", ",").Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)));
                    }
                    catch (System.Exception ex)
                    {
                        throw new System.FormatException("Ogiltligt antal angivet", ex);
                    }

                    try
                    {
                        if (string.IsNullOrEmpty(pickTxt.Text))
                        {
                            Toast.MakeText(this, "Tomt plockat antal", ToastLength.Short).Show();
                            // The guard is cleared here because this return skips the reset at the
                            // end of the method.
                            working = false;
                            return;
                        }
                        else
                        {
                            // The entered amount is converted through the helper rather than the
                            // culture-rewrite used above.
                            sumupPicked = SVCultureInvaraint.ConvertToDouble(pickTxt.Text);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        throw new System.FormatException("Ogiltligt antal", ex);
                    }
                    
                    // The order list is flagged for refresh before the database write. The flag
                    // stays set even if the write then fails.
                    OOApplication.OOApplicationData.Instance.OrderPickData.AutoUpdateOrderList = true;

                    using (var conn = SQLiteController.GetLogistikDbConn())
                    {
                        // The row is matched on order number, line number and product number
                        // together. The first match is taken.
                        var result = conn.Table<OrderLineModel>().Where(v => v.OrderNo == prod.OrderNo)
                                                .Where(v => v.OrderLineNo == prod.OrderLineNo)
                                                .Where(v => v.ProductNo == prod.ProductNo).FirstOrDefault();

                        if (result != null)
                        {
                            // Example: stored 2, label "2" and entry 3 give picked 2 and a total
                            // of 5. If the stored count had moved to 4 since opening, the label
                            // value 2 is used instead.
                            if (result.PickedItems.ToString() == qtyPicked.Text)
                            {
                                picked = Convert.ToDouble(result.PickedItems);
                            }
                            else
                            {
                                // if picked has changed since opening activity
                                picked = newPicked;
                            }

                            // The row is replaced rather than updated. When no row matches, picked
                            // stays 0 and only the entered amount is inserted.
                            conn.Delete<OrderLineModel>(result.Id);
                        }

                        // Over-picking only warns. With 4 ordered and a total of 5, the row is
                        // still saved with 5 picked and -1 left to pick.
                        if ((picked + sumupPicked) > prod.QuantityOrdered)
                        {
                            Toast.MakeText(this, "Plockat mer än beställt.", ToastLength.Short).Show();
                        }

                        //add new or existing product back to sqlite
                        conn.Insert(new OrderLineModel()
                        {
                            OrderNo = prod.OrderNo,
                            OrderLineNo = prod.OrderLineNo,
                            ProductNo = prod.ProductNo,
                            ProductName = prod.ProductName,
                            PickedItems = Convert.ToDecimal(sumupPicked + picked),
                            QuantityLeftToPick = prod.QuantityOrdered - (sumupPicked + picked),
                            QuantityOrdered = prod.QuantityOrdered,
                            BarCode = prod.BarCode,
                            ChangesMade = true,
                            StockPlace = prod.StockPlace,
                            QtyOrderedOriginal = prod.QtyOrderedOriginal,
                            QtyDeliveredOriginal = prod.QtyDeliveredOriginal,
                            MyTexts = prod.MyTexts,
                            Unit = prod.Unit,
                            Weight = prod.Weight,
                            IsEmptyRows = prod.IsEmptyRows,
                        });
                    }

                    Finish();
                }
            }
            catch (System.Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }

            working = false;
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            MenuInflater.Inflate(Resource.Menu.products, menu);
            return true;
        }

        /// <summary>
        /// Menu choices open the main or settings screen. The up arrow, enabled in OnCreate, acts
        /// as back. Every selection reports as handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);
            switch (item.ItemId)
            {
                case Resource.Id.homeOption:
                    var intent = new Intent(this, typeof(MainActivity));
                    StartActivity(intent);
                    break;
                case Resource.Id.settings:
                    var activity2 = new Intent(this, typeof(UserSettings));
                    StartActivity(activity2);
                    break;
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }

            return true;
        }

        /// <summary>
        /// Clicks arrive on the UI thread, so the label is already "0" when UpdateSqlite compares
        /// against it.
        /// </summary>
        private void DeletePicked_Clicked(object sender, EventArgs e)
        {
            RunOnUiThread(() =>
            {
                qtyPicked.Text = "0";
            });

            UpdateSqlite();
        }

        private void SaveButton_Clicked(object sender, EventArgs e)
        {
            SavePicked();
        }

        /// <summary>
        /// Writes the line back with zero picked and the full ordered quantity left. If the stored
        /// count already equals the label text, it returns without writing. Errors are only logged.
        /// </summary>
        void UpdateSqlite()
        {
            // This value is never changed, so the inserted row always has 0 picked.
            double picked = 0;
            try
            {
                using (var conn = SQLiteController.GetLogistikDbConn())
                {
                    var result = conn.Table<OrderLineModel>().Where(v => v.OrderNo == prod.OrderNo)
                                            .Where(v => v.OrderLineNo == prod.OrderLineNo)
                                            .Where(v => v.ProductNo == prod.ProductNo).FirstOrDefault();

                    if (result != null)
                    {
                        if (result.PickedItems.ToString() == qtyPicked.Text)
                        {
                            return;
                        }
                        conn.Delete<OrderLineModel>(result.Id);
                    }

                    //add new or existing product back to sqlite
                    conn.Insert(new OrderLineModel()
                    {
                        OrderNo = prod.OrderNo,
                        OrderLineNo = prod.OrderLineNo,
                        ProductNo = prod.ProductNo,
                        ProductName = prod.ProductName,
                        PickedItems = Convert.ToDecimal(picked),
                        QuantityLeftToPick = prod.QuantityOrdered - picked,
                        QuantityOrdered = prod.QuantityOrdered,
                        BarCode = prod.BarCode,
                        ChangesMade = true,
                        StockPlace = prod.StockPlace,
                        QtyOrderedOriginal = prod.QtyOrderedOriginal,
                        QtyDeliveredOriginal = prod.QtyDeliveredOriginal,
                        MyTexts = prod.MyTexts,
                        Unit = prod.Unit,
                        Weight = prod.Weight,
                        IsEmptyRows = prod.IsEmptyRows,
                    });
                }
            }
            catch (System.Exception ex)
            {
                Android.Util.Log.Error("ResetQtyforOrderpicking SQLite", ex.Message);
            }
        }

        /// <summary>
        /// Removing the handler on Finish stops later scans from reaching this closed screen.
        /// </summary>
        public override void Finish()
        {
            OnBarcode -= OrderProduct_OnBarcode;
            base.Finish();
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        protected override void OnPause()
        {
            base.OnPause();
        }
    }
    
}

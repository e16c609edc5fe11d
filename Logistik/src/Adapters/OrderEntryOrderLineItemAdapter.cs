/*
 * Shows order lines as rows: a line of runtime type OrderLineEdit gets an editable row with a
 * quantity field and save/cancel buttons, and any other line gets a read-only summary. GetView
 * reads rows by position from `lines`, so a line enters edit mode when an OrderLineEdit is placed
 * in that list. Save parses the entered quantity and adds it to the ordered quantity. It stores
 * the line through OrderEntryController and puts a plain OrderLine copy back at the same index.
 * Cancel does the same swap without changing anything. Both then refresh the list and raise
 * EndEditModeEvent with the row position, which travels from GetView to the click handlers in the
 * views' Tags.
 */
using Android.Graphics;
using Android.Widget;
using Logistik.Controllers;
using Logistik.Helpers;
using static Logistik.Models.OrderEntry.View.Order;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.App;
using Logistik.Models.OrderEntry.View.OrderEdit;

namespace Logistik.Adapters
{
    public class OrderEntryOrderLineItemAdapter : ArrayAdapter<OrderLine>
    {
        /// <summary>
        /// The list GetView and the click handlers index by position; the DataSource setter also
        /// reloads the base adapter's items from it.
        /// </summary>
        private List<OrderLine> lines;
        private Activity context;

        public List<OrderLine> DataSource
        {
            get
            {
                return lines;
            }
            set
            {
                Clear();
                lines = value;
                if (value != null)
                    AddAll(value.ToArray());
                NotifyDataSetInvalidated();
            }
        }

        /// <summary>
        /// Replaces only the field, without reloading the base adapter's items or notifying the
        /// list.
        /// </summary>
        public List<OrderLine> Lines { get => lines; set => lines = value; }
        /// <summary>
        /// Raised with the clicked button and the row position after a save or cancel ends edit
        /// mode.
        /// </summary>
        public event EndEditMode EndEditModeEvent;

        public OrderEntryOrderLineItemAdapter(Activity context, int id, List<OrderLine> lines) : base(context, id, lines)
        {
            this.context = context;
            this.lines = lines;
        }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            try
            {
                // Reads from `lines`, not from the base adapter's items.
                OrderLine orderLine = lines[position];
                Android.Views.View view = null;
                // OrderLineEdit must be tested first: it is stored in a List<OrderLine>, so an
                // edit line would also match the `is OrderLine` test below.
                if (orderLine is OrderLineEdit)
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.start_picklist_order_line_edit_sv_item, parent, false);
                    var line = orderLine as OrderLineEdit;

                    var txtArtNo = view.FindViewById<TextView>(Resource.Id.start_warehouse_txt_artnr_value);
                    var txtDescription = view.FindViewById<TextView>(Resource.Id.start_warehouse_txt_description_value);
                    var txtQuantity = view.FindViewById<EditText>(Resource.Id.start_warehouse_txt_quantity_value);
                    var txtUnit = view.FindViewById<TextView>(Resource.Id.start_warehouse_txt_unit_value);
                    var txtOrderedQty = view.FindViewById<TextView>(Resource.Id.start_warehouse_txt_ordered_qty_value);
                    var saveBtn = view.FindViewById<Button>(Resource.Id.start_warehouse_save_btn);
                    var cancelBtn = view.FindViewById<Button>(Resource.Id.start_warehouse_cancel_btn);

                    txtArtNo.Text = line.ArtNr;
                    txtDescription.Text = line.Description;
                    // Starts at zero because save adds the entered amount to the ordered quantity;
                    // for example, ordered 5 and entry 2 give 7.
                    txtQuantity.Text = StringHelper.AsFormattedDecimal(0m);
                    txtUnit.Text = line.Unit;
                    txtOrderedQty.Text = StringHelper.AsFormattedDecimal(orderLine.QuantityOrdered);

                    // Positions are stored as boxed ints; the handlers cast them back with (int)
                    // to find the line.
                    saveBtn.Tag = position;
                    cancelBtn.Tag = position;
                    txtQuantity.Tag = position;

                    // Every call inflates a new view, so each handler is attached once per
                    // inflated row.
                    saveBtn.Click += saveBtn_Click;
                    cancelBtn.Click += cancelBtn_Click;

                    ShowHideKeyboard.ShowKeyboard(txtQuantity, context);

                    view.SetBackgroundColor(Color.RoyalBlue);
                }
                else if (orderLine is OrderLine)
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.start_picklist_order_line_sv_item, parent, false);
                    var line = orderLine as OrderLine;
                    var txtArtNo = view.FindViewById<TextView>(Resource.Id.txt_artno);
                    var txtQty = view.FindViewById<TextView>(Resource.Id.txt_qty);
                    var txtUnit = view.FindViewById<TextView>(Resource.Id.txt_unit);

                    // The txt_artno field receives the line's Description.
                    txtArtNo.Text = line.Description;
                    txtQty.Text = StringHelper.AsFormattedDecimal(line.QuantityOrdered);
                    txtUnit.Text = line.Unit;
                }
                return view;
            }
            catch
            {
                // Any exception while building a row makes GetView return null.
                return null;
            }
        }

    /// <summary>
    /// Resolves the line id through GetItem, which reads the base adapter's items, then removes the
    /// line with that id from `lines`. If no line matches, Remove(null) removes nothing. The
    /// refresh is posted to the UI thread.
    /// </summary>
    private void deleteBtn_Click(object sender, EventArgs e)
    {
      try
      {
        var btn = sender as Button;
        var position = (int)btn.Tag;
        var lineId = GetItem(position).Id;
        var line = lines.Where(x => x.Id == lineId).FirstOrDefault();
        lines.Remove(line);

        context.RunOnUiThread(() =>
        {
          NotifyDataSetChanged();
        });
      }
      catch
      {
      }
    }

    private void clearBtn_Click(object sender, EventArgs e)
    {
      try
      {
        var btn = sender as Button;
        var tag = (int)btn.Tag;

        // Walks up two parents from the button to the container that holds the quantity field, so
        // it depends on the row layout's nesting.
        var linearLayoutView = btn.Parent.Parent as Android.Views.View;

        var edtText = (EditText)linearLayoutView.FindViewById(Resource.Id.start_warehouse_txt_quantity_value);
        edtText.Text = Helpers.OrderHelper.DefaultOrderLineQty().ToString();
      }
      catch(Exception ex)
      {
                Android.Util.Log.Error("OrderEntryOrderLineItemAdapter.clearBtn_Click", ex.Message);
            }
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            try
            {
                var btn = sender as Button;
                var tag = (int)btn.Tag;
                // Replacing the edit line with a plain copy at the same index returns the row to
                // read-only display without changing its quantity.
                var orderLine = lines[tag];
                lines.RemoveAt(tag);
                lines.Insert(tag, OrderEntryOrderLineItemAdapter.CreateOrderLineFromEditOrderLine(orderLine));
                NotifyDataSetChanged();
                if (EndEditModeEvent != null)
                    EndEditModeEvent(sender, tag);
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("OrderEntryOrderLineItemAdapter.cancelBtn_Click", ex.Message);
            }
        }
        /// <summary>
        /// Copies the listed fields into a new plain OrderLine. Because GetView picks the layout by
        /// runtime type, this copy is what takes a line out of edit mode.
        /// </summary>
        private static OrderLine CreateOrderLineFromEditOrderLine(OrderLine line)
        {
            return new OrderLine()
            {
                ArtNr = line.ArtNr,
                Unit = line.Unit,
                RowType = line.RowType,
                RowNumber = line.RowNumber,
                Description = line.Description,
                Id = line.Id,
                QuantityOrdered = line.QuantityOrdered,
                OrderId = line.OrderId,
                Weight = line.Weight
            };
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            try
            {
                var btn = sender as Button;
                var tag = (int)btn.Tag;
                var orderLine = lines[tag];
                // Three parents up from the save button, one more than clearBtn_Click, because the
                // buttons sit at different depths in their layouts.
                var linearLayoutView = btn.Parent.Parent.Parent as Android.Views.View;

                var edtText = (EditText)linearLayoutView.FindViewById(Resource.Id.start_warehouse_txt_quantity_value);

                decimal value;
                // AllowDecimalPoint alone rejects a sign, thousands separators and surrounding
                // spaces under Defs.LOCALE. For example, "-1" fails and shows the toast.
                var isNumber = decimal.TryParse(edtText.Text, System.Globalization.NumberStyles.AllowDecimalPoint, Defs.LOCALE, out value);

                if (isNumber)
                {
                    // The edit line is changed in place before it is copied, so the stored line
                    // and its plain copy both carry the new total.
                    orderLine.QuantityOrdered += value;
                    var controller = new OrderEntryController();
                    controller.UpdateOrderLineInDatabase(orderLine);
                    lines.RemoveAt(tag);
                    lines.Insert(tag, OrderEntryOrderLineItemAdapter.CreateOrderLineFromEditOrderLine(orderLine));
                    NotifyDataSetChanged();
                    if (EndEditModeEvent != null)
                        EndEditModeEvent(sender, tag);
                }
                else
                {
                    // The toast is posted to the UI thread.
                    context.RunOnUiThread(() =>
                    {
                        Toast.MakeText(context, "Felaktig inmatning.", ToastLength.Long).Show();
                    });
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("OrderEntryOrderLineItemAdapter.saveBtn_Click", ex.Message);
            }
        }

        public override long GetItemId(int position)
        {
            return base.GetItemId(position);
        }

        /// <summary>
        /// Returns true as soon as any line in `lines` is an OrderLineEdit, and false for an empty
        /// list.
        /// </summary>
        internal bool ViewsOpenInEditMode()
        {
            foreach (var line in lines)
            {
                if (line is OrderLineEdit)
                    return true;
            }
            return false;
        }
    }
}

/*
 * Backs an order list whose rows can be ticked for multi-order picking, and narrows the list to
 * one customer once a row is ticked. GetView reuses recycled rows through an OrderListHolder kept
 * in the view's Tag, writes each item's fields into it, then shows or collapses the row according
 * to the shared activeCustomer value. The checkbox click handler and SetActiveCustomer both change
 * activeCustomer and ask for a redraw, so every visible row is checked against it again. Rows are
 * read from the lines list by position, and the DataSource setter keeps that list in step with the
 * adapter's own items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Logistik.Adapters
{
    /// <summary>
    /// One order row. IsSelected holds the tick state, and auxSelected receives the customer number
    /// when the row is ticked.
    /// </summary>
    public class OrderListAdapterItem
    {
        public string OrderNo { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNo { get; set; }
        public string Info1 { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string Dispatcher { get; set; }
        public bool IsSelected { get; set; }
        public string auxSelected { get; set; }
        public string WayofDelivery { get; set; }
        public bool IsEmptyRows { get; set; }
    }

    /// <summary>
    /// OrderList adapter class used to provide new item view
    /// </summary> 
    public class OrderListAdapter : ArrayAdapter<OrderListAdapterItem>
    {
        private Activity context;  //parent context
        private List<OrderListAdapterItem> lines;
        private List<OrderListAdapterItem> tempLines;

        /// <summary>
        /// The getter never returns null, because a missing list is replaced by a new empty one.
        /// The setter clears the adapter, stores the list for GetView and adds the same items, so
        /// positions match; a null value leaves lines null and the adapter empty.
        /// </summary>
        public List<OrderListAdapterItem> DataSource
        {
            get
            {
                if (lines == null)
                {
                    lines = new List<OrderListAdapterItem>();
                }
                return lines;
            }
            set
            {
                Clear();
                this.lines = value;
                if (value != null)
                    AddAll(value.ToArray());
                NotifyDataSetInvalidated();
            }
        }

        /// <summary>
        /// Created lazily like DataSource, so the getter never returns null. The setter only stores
        /// the list and does not touch the displayed items.
        /// </summary>
        public List<OrderListAdapterItem> TempLines
        {
            get
            {
                if (tempLines == null)
                {
                    tempLines = new List<OrderListAdapterItem>();
                }
                return tempLines;
            }
            set
            {
                this.tempLines = value;
            }
        }

        /// <summary>
        /// Customer number the list is narrowed to; an empty value means every row is shown.
        /// </summary>
        private string activeCustomer = string.Empty;

        public OrderListAdapter(Activity context, List<OrderListAdapterItem> lines) : base(context, Android.Resource.Id.Text1, lines)
        {
            this.context = context;
            this.lines = lines;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            OrderListHolder holder;
            // Positions come from the adapter's count but are looked up in lines, so both must
            // hold the same items in the same order.
            OrderListAdapterItem thisline = lines[position];
            if (convertView == null)
            {
                holder = new OrderListHolder();
                convertView = context.LayoutInflater.Inflate(Resource.Layout.OrderlistAdapter, parent, false);
                holder.Ordernr = convertView.FindViewById<TextView>(Resource.Id.ordernr);
                holder.Customernr = convertView.FindViewById<TextView>(Resource.Id.customernr);
                holder.Customername = convertView.FindViewById<TextView>(Resource.Id.customername);
                holder.Info1 = convertView.FindViewById<TextView>(Resource.Id.info1);
                holder.DeliveryDate = convertView.FindViewById<TextView>(Resource.Id.deliverydate);
                holder.Dispatcher = convertView.FindViewById<TextView>(Resource.Id.dispatcher);
                holder.IsSelected = convertView.FindViewById<CheckBox>(Resource.Id.select);
                holder.relativeLayout = convertView.FindViewById<RelativeLayout>(Resource.Id.relativeLayout);
                holder.linearLayout2 = convertView.FindViewById<LinearLayout>(Resource.Id.linearLayout2);
                holder.linearLayout3 = convertView.FindViewById<LinearLayout>(Resource.Id.linearLayout3);
                holder.linearLayout4 = convertView.FindViewById<LinearLayout>(Resource.Id.linearLayout4);
                holder.rowLayout = convertView.FindViewById<LinearLayout>(Resource.Id.rowLayout);

                // This is read only when a row is first inflated, so recycled rows keep the
                // checkbox visibility they were created with.
                if (!Globals.Instance.ServerGeneralSettings.MultipleOrderPicking)
                {
                    holder.IsSelected.Visibility = ViewStates.Gone;
                }

                // The handler is attached once per inflated row, not once per bind. It finds its
                // item through the checkbox Tag, which GetView rewrites on every bind.
                holder.IsSelected.Click += (sender, e) =>
                {
                    int tagPosition = (System.Int32)((CheckBox)sender).Tag;
                    lines[tagPosition].IsSelected = holder.IsSelected.Checked;

                    // Ticking a row narrows the list to that row's customer, taken from the text
                    // GetView wrote from CustomerNo.
                    if (holder.IsSelected.Checked == true)
                    {
                        activeCustomer = holder.Customernr.Text;
                        lines[tagPosition].auxSelected = lines[tagPosition].CustomerNo;                        
                    }
                    else
                    {
                        // Removing the last tick lifts the filter; while other rows are still
                        // ticked, the current customer stays active.
                        bool anySelected = lines
                           .Where(x => x.IsSelected).ToList()
                           .Any();
                        if (!anySelected)
                        {
                            activeCustomer = string.Empty;
                        }
                        NotifyDataSetChanged();
                    }
                    NotifyDataSetChanged();
                };

                convertView.Tag = holder;
            }
            else
            {
                holder = (OrderListHolder)convertView.Tag;
            }

            holder.Ordernr.Text = thisline.OrderNo;
            holder.Customernr.Text = thisline.CustomerNo;
            holder.Customername.Text = thisline.CustomerName;
            holder.Info1.Text = thisline.Info1;

            // A missing delivery date is shown as the current date, in year-month-day form.
            holder.DeliveryDate.Text = thisline.DeliveryDate.GetValueOrDefault(System.DateTime.Now).ToString("yyyy-MM-dd");
            holder.IsSelected.Checked = thisline.IsSelected;
            holder.Dispatcher.Text = thisline.Dispatcher;

            // Stored so the shared click handler knows which item this recycled checkbox currently
            // stands for.
            holder.IsSelected.Tag = position;
            // Every branch sets each layout explicitly, because a recycled row may arrive
            // collapsed from an earlier binding. Rows of other customers are collapsed with Gone
            // so they take no space.
            if (!string.IsNullOrEmpty(activeCustomer))
            {
                if (holder.Customernr.Text.Equals(activeCustomer))
                {
                    holder.relativeLayout.Visibility = ViewStates.Visible;
                    holder.linearLayout2.Visibility = ViewStates.Visible;
                    holder.linearLayout3.Visibility = ViewStates.Visible;
                    holder.linearLayout4.Visibility = ViewStates.Visible;
                    holder.rowLayout.Visibility = ViewStates.Visible;
                }
                else
                {
                    holder.relativeLayout.Visibility = ViewStates.Gone;
                    holder.linearLayout2.Visibility = ViewStates.Gone;
                    holder.linearLayout3.Visibility = ViewStates.Gone;
                    holder.linearLayout4.Visibility = ViewStates.Gone;
                    holder.rowLayout.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                holder.relativeLayout.Visibility = ViewStates.Visible;
                holder.linearLayout2.Visibility = ViewStates.Visible;
                holder.linearLayout3.Visibility = ViewStates.Visible;
                holder.linearLayout4.Visibility = ViewStates.Visible;
                holder.rowLayout.Visibility = ViewStates.Visible;
            }

            return convertView;
        }
        /// <summary>
        /// Lets callers narrow the list to one customer from outside. Passing null or empty shows
        /// every row again.
        /// </summary>
        public void SetActiveCustomer(string customerNo)
        {
            activeCustomer = customerNo;
            this.NotifyDataSetChanged();
        }

    }

    /// <summary>
    /// Derives from Java.Lang.Object so it can be stored in View.Tag. It keeps the looked-up child
    /// views so a recycled row skips FindViewById.
    /// </summary>
    public class OrderListHolder : Java.Lang.Object
    {
        public TextView Ordernr;
        public TextView Customernr;
        public TextView Customername;
        public TextView Info1;
        public TextView DeliveryDate;
        public CheckBox IsSelected;
        public TextView Dispatcher;
        public LinearLayout rowLayout;
        public RelativeLayout relativeLayout;
        public LinearLayout linearLayout2;
        public LinearLayout linearLayout3;
        public LinearLayout linearLayout4;
    }
}

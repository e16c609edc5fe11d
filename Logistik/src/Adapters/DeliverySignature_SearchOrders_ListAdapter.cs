/*
 * Lists delivery orders found by a search, one row per OrderModel, showing order number, customer
 * number and name, delivery date and dispatcher. Rows use the view holder pattern. When a row view
 * is first inflated, its TextViews are looked up and stored in a DeliveryOrderListHolder in the
 * view's Tag, and recycled views reuse that holder.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Logistik.Models;


namespace Logistik.Adapters
{

    public class DeliverySignature_SearchOrders_ListAdapter : ArrayAdapter<OrderModel>
    {
        Android.App.Activity context;

        private List<OrderModel> lines;
        public List<OrderModel> DataSource
        {
            get
            {
                // Creates an empty list on first read so callers never get null.
                if (this.lines == null)
                {
                    this.lines = new List<OrderModel>();
                }


                return this.lines;
            }
            set
            {
                this.Clear();

                // Keeps the given list reference; GetView indexes into it, so it must match the
                // rows added to the adapter.
                this.lines = value;

                if (value != null)
                {
                    this.AddAll(value.ToArray());
                }

                this.NotifyDataSetInvalidated();
            }
        }

        private string aux = string.Empty;
        public DeliverySignature_SearchOrders_ListAdapter(Android.App.Activity context, List<OrderModel> lines)
            : base(context, global::Android.Resource.Id.Text1, lines)
        {
            this.context = context;
            this.lines = lines;


        }
        /// <summary>
        /// Drops the activity reference when the adapter is disposed.
        /// </summary>
        protected override void Dispose(bool nested)
        {
            context = null;
            base.Dispose(false);
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            DeliveryOrderListHolder holder = null;

            var item = lines[position];

            // Lookups happen only for a newly inflated view; a recycled one carries its holder in
            // Tag.
            if (convertView == null)
            {
                holder = new DeliveryOrderListHolder();

                convertView = context.LayoutInflater.Inflate(Resource.Layout.delivery_signature_search_list_layout, parent, false);
                holder.Ordernr = convertView.FindViewById<TextView>(Resource.Id.textViewOrderId);
                holder.Customernr = convertView.FindViewById<TextView>(Resource.Id.textView4);
                holder.Customername = convertView.FindViewById<TextView>(Resource.Id.textView2);
                holder.DeliveryDate = convertView.FindViewById<TextView>(Resource.Id.textView5);
                holder.DispatcherName = convertView.FindViewById<TextView>(Resource.Id.txtDispatcherName);
                convertView.Tag = holder;
            }
            else
            {
                holder = (DeliveryOrderListHolder)convertView.Tag;
            }

            // Every field is written on each call because a recycled view still shows the previous
            // row's text.
            holder.Ordernr.Text = item.OrderNo.ToString();

            holder.Customernr.Text = item.CustomerNo;

            holder.Customername.Text = item.CustomerName;

            // Formatted as year, month and day with four, two and two digits.
            holder.DeliveryDate.Text = item.DeliveryDate.ToString("yyyy-MM-dd");

            holder.DispatcherName.Text = item.Dispatcher;

            return convertView;
        }

    }

    /// <summary>
    /// Derives from Java.Lang.Object so that it can be stored in View.Tag.
    /// </summary>
    public class DeliveryOrderListHolder : Java.Lang.Object
    {
        public TextView Ordernr;
        public TextView Customernr;
        public TextView Customername;
        public TextView Info1;
        public TextView DeliveryDate;
        public TextView DispatcherName;
    }
}

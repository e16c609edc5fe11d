/*
 * Shows order entry search results, one SearchOrderModelResponse per row in the PickList layout,
 * with order number, customer number, customer name and delivery date. A holder kept in each
 * view's Tag saves lookups on recycled views. DataSource replaces both the adapter's items and the
 * lines list that GetView indexes.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Logistik.Models.OrderEntry.View;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Logistik.Adapters
{
    public class OrderEntrySearchOrdersListAdapter : ArrayAdapter<SearchOrderModelResponse>
    {
        Android.App.Activity context;
        private List<SearchOrderModelResponse> lines;
        public List<SearchOrderModelResponse> DataSource
        {
            get
            {
                // Lazily creates an empty list so the getter never returns null.
                if (this.lines == null)
                {
                    this.lines = new List<SearchOrderModelResponse>();
                }
                return this.lines;
            }
            set
            {
                this.Clear();
                this.lines = value;
                if (value != null)
                {
                    this.AddAll(value.ToArray());
                }
                this.NotifyDataSetInvalidated();
            }
        }

        private string aux = string.Empty;
        public OrderEntrySearchOrdersListAdapter(Android.App.Activity context, List<SearchOrderModelResponse> lines) : base(context, global::Android.Resource.Id.Text1, lines)
        {
            this.context = context;
            this.lines = lines;



        }
        /// <summary>
        /// Releases the activity reference before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            context = null;
            base.Dispose(disposing);
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            OrderListHolder holder = null;
            var item = lines[position];
            if (convertView == null)
            {
                holder = new OrderListHolder();
                convertView = context.LayoutInflater.Inflate(Resource.Layout.PickList, parent, false);
                holder.Ordernr = convertView.FindViewById<TextView>(Resource.Id.textViewOrderId);
                holder.Customernr = convertView.FindViewById<TextView>(Resource.Id.textView4);
                holder.Customername = convertView.FindViewById<TextView>(Resource.Id.textView2);
                holder.DeliveryDate = convertView.FindViewById<TextView>(Resource.Id.textView5);

                convertView.Tag = holder;
            }
            else
            {
                holder = (OrderListHolder)convertView.Tag;
            }

            // All fields are rewritten on each call because recycled views keep older text.
            holder.Ordernr.Text = item.Ordernr.ToString();

            holder.Customernr.Text = item.Custnr;

            holder.Customername.Text = item.CustName;

            // DateTime.MinValue marks a missing delivery date and leaves the field blank instead
            // of showing that date.
            if (item.Deliverydate != DateTime.MinValue)
            {
                holder.DeliveryDate.Text = item.Deliverydate.ToString("yyyy-MM-dd");
            }
            else
            {
                holder.DeliveryDate.Text = string.Empty;
            }

            return convertView;
        }
    }
}

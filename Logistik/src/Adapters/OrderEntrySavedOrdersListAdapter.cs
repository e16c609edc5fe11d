/*
 * Lists saved orders with customer number, customer name and creation date. A row holder kept in
 * each view's Tag lets recycled rows skip the view lookups. DataSource swaps the list and refills
 * the base adapter, and GetView reads items from that same list by position.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Logistik.Models.OrderEntry;

namespace Logistik.Adapters
{
    public class OrderRowHolder : Java.Lang.Object
    {
        public TextView Customernr;
        public TextView Customername;
        public TextView CreatedDate;
        public TextView Id;
    }
    public class OrderEntrySavedOrdersListAdapter : ArrayAdapter<Order>
    {
        private Activity context;
        private List<Order> lines;
        private string aux = string.Empty;

        /// <summary>
        /// Never returns null: a missing list is replaced by a new empty one, which is not added to
        /// the base adapter.
        /// </summary>
        public List<Order> DataSource
        {
            get
            {
                if (lines == null)
                {
                    lines = new List<Order>();
                }
              
                return lines;
            }
            set
            {
                this.Clear();
                this.lines = value;
                if (value != null)
                    this.AddAll(value.ToArray());
                NotifyDataSetInvalidated();
            }
        }

        public OrderEntrySavedOrdersListAdapter(Activity context, List<Order> lines) : base(context, Android.Resource.Id.Text1, lines)
        {
            this.context = context;
            this.lines = lines;
        }

        /// <summary>
        /// Drops the activity reference before the base disposes. GetView inflates through context,
        /// so it cannot build new rows after this.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            context = null;
            base.Dispose(disposing);
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            OrderRowHolder h;
            Order item = this.lines[position];
            if (convertView == null)
            {
                h = new OrderRowHolder();
                convertView = context.LayoutInflater.Inflate(Resource.Layout.row, parent, false);
                h.Customernr = convertView.FindViewById<TextView>(Resource.Id.rowCustomerNr);
                h.Customername = convertView.FindViewById<TextView>(Resource.Id.rowCustomerName);
                h.CreatedDate = convertView.FindViewById<TextView>(Resource.Id.rowCreatedDate);
                h.Id = convertView.FindViewById<TextView>(Resource.Id.myLineId);
                convertView.Tag = h;
            }
            else
                h = (OrderRowHolder)convertView.Tag;
            h.Customernr.Text = item.CustomerNumber;
            h.Customername.Text = item.CustomerName;
            // Only the date part is shown, in yyyy-MM-dd form; the time of day is dropped.
            h.CreatedDate.Text = item.CreatedTimestamp.ToString("yyyy-MM-dd");
            // The id is kept in a hidden view as Id followed by the number, so id 42 gives Id42.
            h.Id.Text = "Id" + item.Id.ToString();
            h.Id.Visibility = ViewStates.Gone;


            return convertView;
        }
    }
}

/*
 * Renders delivery order lines (ProductsListAdapterModel) in the order_line layout, showing
 * article number, ordered quantity and name, and blanking the stock place and count columns. The
 * adapter keeps its own listItems copy beside ArrayAdapter's internal items. GetView reads from
 * both by the same position, so both must hold the same rows in the same order; the DataSource
 * setter refills them together.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Logistik.Adapters
{
    public class DeliverySignature_OrderLines_Adapter : ArrayAdapter<ProductsListAdapterModel>
    {
        Android.App.Activity context;

        public IList<ProductsListAdapterModel> listItems { get; set; }
        public IList<ProductsListAdapterModel> DataSource
        {
            get
            {

                return this.listItems;
            }
            set
            {
                this.Clear();
                if (value != null)
                {
                    this.AddAll(value.ToArray());
                }
                // A null value leaves the adapter empty and listItems null.
                this.listItems = value?.ToList();
                this.NotifyDataSetInvalidated();
            }
        }
        public DeliverySignature_OrderLines_Adapter(Android.App.Activity context, IList<ProductsListAdapterModel> objects)
            : base(context, global::Android.Resource.Id.Text1, objects)
        {
            this.context = context;
            // Takes a copy of the given rows; objects must not be null.
            this.listItems = objects.ToList();

        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View itemView;
            // A new row view is inflated on every call rather than reusing convertView, so styling
            // from another row never carries over.
            itemView = this.context.LayoutInflater.Inflate(Resource.Layout.order_line, null);

            var itemPosition = this.GetItem(position);

            itemView.FindViewById<TextView>(Resource.Id.txtArtnr).Text = itemPosition.ArtNo;
            itemView.FindViewById<TextView>(Resource.Id.txtLagerplats).Text = string.Empty;
            itemView.FindViewById<TextView>(Resource.Id.txtAntalPlockade).Text = string.Empty;
            itemView.FindViewById<TextView>(Resource.Id.txtAntalOrdered).Text = itemPosition.Ordered;
            itemView.FindViewById<TextView>(Resource.Id.txtArtBenamn).Text = itemPosition.Name;
            itemView.FindViewById<TextView>(Resource.Id.txtAntalCount).Text = string.Empty;

            // The text row is hidden by default and is shown below only when TextRows has content.
            itemView.FindViewById<RelativeLayout>(Resource.Id.rlHiddenTextRow).Visibility = ViewStates.Gone;
            // A row whose ArtNo is exactly "Artnr." gets the header background on all three row
            // parts.
            if (string.Equals(listItems[position].ArtNo, "Artnr."))
            {
                itemView.FindViewById<RelativeLayout>(Resource.Id.rlFirstRow).SetBackgroundColor(Color.ParseColor("#5a87a1"));
                itemView.FindViewById<LinearLayout>(Resource.Id.llMainRow).SetBackgroundColor(Color.ParseColor("#5a87a1"));
                itemView.FindViewById<RelativeLayout>(Resource.Id.rlHiddenTextRow).SetBackgroundColor(Color.ParseColor("#5a87a1"));
            }

            if (!string.IsNullOrEmpty(listItems[position].TextRows))
            {
                itemView.FindViewById<RelativeLayout>(Resource.Id.rlHiddenTextRow).Visibility = ViewStates.Visible;
                itemView.FindViewById<TextView>(Resource.Id.txtHiddenTextRow).Text = listItems[position].TextRows;
            }

            // Lines with a name but no article number are drawn as plain text lines: the name is
            // greyed and the ordered quantity is cleared.
            if (string.IsNullOrEmpty(listItems[position].ArtNo) && !string.IsNullOrEmpty(listItems[position].Name))
            {
                itemView.FindViewById<TextView>(Resource.Id.txtArtBenamn).SetTextColor(Color.Gray);
                itemView.FindViewById<TextView>(Resource.Id.txtAntalOrdered).Text = string.Empty;
            }

            return itemView;
        }
    }
}

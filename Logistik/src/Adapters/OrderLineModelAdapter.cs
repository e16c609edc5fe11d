/*
 * Renders picking order lines and colours each one by how the picked quantity compares with the
 * ordered one. GetView fills the order_line layout with product number, stock place, picked and
 * ordered quantities and name, then picks a background. A row whose ProductNo is "artnr." gets the
 * header colour, and other rows with something picked are coloured for exact, short or
 * over-picking. It keeps a listItems copy beside ArrayAdapter's own items and reads both by
 * position, so the DataSource setter refills both together.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Logistik.Models;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Logistik.Adapters
{
    public class OrderLineModelAdapter : ArrayAdapter<OrderLineModel>
    {
        Android.App.Activity context;

        public List<OrderLineModel> listItems { get; set; }
        public List<OrderLineModel> DataSource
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
                // A null value empties the adapter and sets listItems to null.
                this.listItems = value?.ToList();
                this.NotifyDataSetInvalidated();
            }
        }
        public OrderLineModelAdapter(Android.App.Activity context, List<OrderLineModel> objects)
            : base(context, global::Android.Resource.Id.Text1, objects)
        {
            this.context = context;
            // Copies the rows; objects must not be null.
            this.listItems = objects.ToList();

        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View itemView;
            // Inflated fresh for every row, so colours set for one row never appear on another.
            itemView = this.context.LayoutInflater.Inflate(Resource.Layout.order_line, null);

            var itemPosition = this.GetItem(position);

            itemView.FindViewById<TextView>(Resource.Id.txtArtnr).Text = itemPosition.ProductNo;
            itemView.FindViewById<TextView>(Resource.Id.txtLagerplats).Text = itemPosition.StockPlace;
            itemView.FindViewById<TextView>(Resource.Id.txtAntalPlockade).Text = itemPosition.PickedItems.ToString();
            itemView.FindViewById<TextView>(Resource.Id.txtAntalOrdered).Text = itemPosition.QuantityOrdered.ToString();
            itemView.FindViewById<TextView>(Resource.Id.txtArtBenamn).Text = itemPosition.ProductName;
            // The note row starts hidden and is shown further down when MyTexts has content.
            itemView.FindViewById<RelativeLayout>(Resource.Id.rlHiddenTextRow).Visibility = ViewStates.Gone;
            listItems[position].OrderNo = itemPosition.OrderNo;
            // ProductNo must not be null here. The match is case sensitive, so only an exact
            // lowercase "artnr." row gets the header colour.
            if (listItems[position].ProductNo.Equals("artnr."))
            {
                itemView.FindViewById<RelativeLayout>(Resource.Id.rlFirstRow).SetBackgroundColor(Color.ParseColor("#5a87a1"));
                itemView.FindViewById<LinearLayout>(Resource.Id.llMainRow).SetBackgroundColor(Color.ParseColor("#5a87a1"));
                itemView.FindViewById<RelativeLayout>(Resource.Id.rlHiddenTextRow).SetBackgroundColor(Color.ParseColor("#5a87a1"));
            }
            else if (Convert.ToDouble(itemPosition.PickedItems) > 0 && Convert.ToDouble(itemPosition.PickedItems) == Convert.ToDouble(itemPosition.QuantityOrdered))
            {
                if (!string.IsNullOrEmpty(listItems[position].MyTexts))
                {
                    itemView.FindViewById<RelativeLayout>(Resource.Id.rlHiddenTextRow).Visibility = ViewStates.Visible;
                    itemView.FindViewById<TextView>(Resource.Id.txtHiddenTextRow).Text = listItems[position].MyTexts;
                }
                itemView.FindViewById<RelativeLayout>(Resource.Id.rlFirstRow).SetBackgroundColor(Color.ParseColor("#66A30D"));
                itemView.FindViewById<LinearLayout>(Resource.Id.llMainRow).SetBackgroundColor(Color.ParseColor("#66A30D"));
                itemView.FindViewById<RelativeLayout>(Resource.Id.rlHiddenTextRow).SetBackgroundColor(Color.ParseColor("#66A30D"));
            }
            else if ((Convert.ToDouble(itemPosition.PickedItems) > 0) && (Convert.ToDouble(itemPosition.QuantityOrdered) > Convert.ToDouble(itemPosition.PickedItems)))
            {
                // Reached when something but not everything is picked, e.g. 3 of 5; all three row
                // parts are drawn gray.
                if (!string.IsNullOrEmpty(listItems[position].MyTexts))
                {
                    itemView.FindViewById<RelativeLayout>(Resource.Id.rlHiddenTextRow).Visibility = ViewStates.Visible;
                    itemView.FindViewById<TextView>(Resource.Id.txtHiddenTextRow).Text = listItems[position].MyTexts;
                }
                itemView.FindViewById<RelativeLayout>(Resource.Id.rlFirstRow).SetBackgroundColor(Color.Gray);
                itemView.FindViewById<LinearLayout>(Resource.Id.llMainRow).SetBackgroundColor(Color.Gray);
                itemView.FindViewById<RelativeLayout>(Resource.Id.rlHiddenTextRow).SetBackgroundResource(Resource.Drawable.order_line_gray_background);
                itemView.FindViewById<RelativeLayout>(Resource.Id.rlHiddenTextRow).SetBackgroundColor(Color.Gray);
            }
            else if ((Convert.ToDouble(itemPosition.PickedItems) > 0) && (Convert.ToDouble(itemPosition.QuantityOrdered) < Convert.ToDouble(itemPosition.PickedItems)))
            {
                // Reached when more is picked than ordered, e.g. 7 of 5. The row gets a third
                // colour, and the picked count and product number are drawn in white.
                if (!string.IsNullOrEmpty(listItems[position].MyTexts))
                {
                    itemView.FindViewById<RelativeLayout>(Resource.Id.rlHiddenTextRow).Visibility = ViewStates.Visible;
                    itemView.FindViewById<TextView>(Resource.Id.txtHiddenTextRow).Text = listItems[position].MyTexts;
                }
                itemView.FindViewById<RelativeLayout>(Resource.Id.rlFirstRow).SetBackgroundColor(Color.ParseColor("#FF4040"));
                itemView.FindViewById<LinearLayout>(Resource.Id.llMainRow).SetBackgroundColor(Color.ParseColor("#FF4040"));
                itemView.FindViewById<RelativeLayout>(Resource.Id.rlHiddenTextRow).SetBackgroundResource(Resource.Drawable.order_line_gray_background);
                itemView.FindViewById<RelativeLayout>(Resource.Id.rlHiddenTextRow).SetBackgroundColor(Color.ParseColor("#FF4040"));
                itemView.FindViewById<TextView>(Resource.Id.txtAntalPlockade).SetTextColor(Color.White);
                itemView.FindViewById<TextView>(Resource.Id.txtArtnr).SetTextColor(Color.White);
            }

            // Shows the note for every row that has one, including header and unpicked rows that
            // no branch above handled.
            if (!string.IsNullOrEmpty(listItems[position].MyTexts))
            {
                itemView.FindViewById<RelativeLayout>(Resource.Id.rlHiddenTextRow).Visibility = ViewStates.Visible;
                itemView.FindViewById<TextView>(Resource.Id.txtHiddenTextRow).Text = listItems[position].MyTexts;
            }

            return itemView;
        }
    }
}

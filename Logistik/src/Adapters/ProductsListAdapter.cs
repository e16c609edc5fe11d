/*
 * Renders the product lines of an order as coloured rows that show how far each line has been
 * picked. Every GetView call inflates a new row, writes the same values into a header block and a
 * row block and hides the optional parts. It then picks a colour scheme by comparing the Picked
 * and Ordered quantities. The footer text, the serial icon and finally the sort order held by
 * OrderController decide which parts stay visible. The listItems copy is read by position next to
 * the adapter's own items, so the DataSource setter refills both together.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Logistik.Controllers;
using Logistik.Helpers;

namespace Logistik.Adapters
{
    /// <summary>
    /// Products list adapter class used to provide new item view
    /// </summary>
    public class ProductsListAdapter : ArrayAdapter<ProductsListAdapterModel>
    {
        private Activity context;  //parent context

        /// <summary>
        /// GetView reads this list at the same position as GetItem, so it must keep the adapter's
        /// item order. It is a separate List, so adding or removing entries here does not change
        /// the adapter's items.
        /// </summary>
        public IList<ProductsListAdapterModel> listItems { get; set; }

        public IList<ProductsListAdapterModel> DataSource
        {
            get { return listItems; }
            // A null value clears the adapter and sets listItems to an empty list, so this setter
            // never leaves it null.
            set
            {
                Clear();

                if (value != null)
                    AddAll(value.ToArray());

                listItems = value != null ? value.ToList() : new List<ProductsListAdapterModel>();
                NotifyDataSetInvalidated();
            }
        }

        /// <summary>
        /// objects must not be null, because ToList is called on it. The adapter keeps objects,
        /// while listItems gets its own list holding the same items.
        /// </summary>
        public ProductsListAdapter(
            Activity context,
            IList<ProductsListAdapterModel> objects) : base(context, Android.Resource.Id.Text1, objects)
        {
            this.context = context;
            this.listItems = objects.ToList();            
        }

        /// <summary>
        /// Called when new view is created for position of the item in the list
        /// </summary>
        /// <param name="position">Position in list</param>
        /// <param name="convertView">View being converted</param>
        /// <param name="parent">Parent view</param>
        /// <returns>View</returns>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // convertView is ignored and a fresh row is inflated each time, so the visibility and
            // colour changes below never leak into another position.
            var v = context.LayoutInflater.Inflate(Resource.Layout.OrderlinesAdapter, null);

            var ProductsListAdapterModel = GetItem(position);

            // header
            v.FindViewById<TextView>(Resource.Id.articleHeader).Text = ProductsListAdapterModel.ArtNo;
            v.FindViewById<TextView>(Resource.Id.locationHeader).Text = ProductsListAdapterModel.StockPlace;
            v.FindViewById<TextView>(Resource.Id.pickedHeader).Text = ProductsListAdapterModel.Picked;
            v.FindViewById<TextView>(Resource.Id.orderedHeader).Text = ProductsListAdapterModel.Ordered;
            v.FindViewById<TextView>(Resource.Id.articleInfoHeader).Text = ProductsListAdapterModel.Name;
            // The serial marker starts hidden and is shown again further down only when
            // HasBatchSerieDate is set.
            v.FindViewById<ImageView>(Resource.Id.hasSerialHeader).Visibility = ViewStates.Gone;

            // row
            v.FindViewById<TextView>(Resource.Id.article).Text = ProductsListAdapterModel.ArtNo;
            v.FindViewById<TextView>(Resource.Id.location).Text = ProductsListAdapterModel.StockPlace;
            v.FindViewById<TextView>(Resource.Id.picked).Text = ProductsListAdapterModel.Picked;
            v.FindViewById<TextView>(Resource.Id.ordered).Text = ProductsListAdapterModel.Ordered;
            v.FindViewById<TextView>(Resource.Id.articleInfo).Text = ProductsListAdapterModel.Name;
            v.FindViewById<ImageView>(Resource.Id.hasSerial).Visibility = ViewStates.Gone;

            // footer
            v.FindViewById<RelativeLayout>(Resource.Id.row_footer).Visibility = ViewStates.Gone;
            // Together with the footer, the location and data blocks start hidden. The branches
            // below and the sort-order switch at the end decide which of them come back.
            v.FindViewById<RelativeLayout>(Resource.Id.locationRelativeLayout).Visibility = ViewStates.Gone;
            v.FindViewById<RelativeLayout>(Resource.Id.row_data).Visibility = ViewStates.Gone;

            // Copies the adapter item's order number, line number and barcode into listItems at
            // the same position, which assumes listItems[position] describes the same line.
            listItems[position].OrderNo = ProductsListAdapterModel.OrderNo;
            listItems[position].OrderLineNo = ProductsListAdapterModel.OrderLineNo;
            listItems[position].Barcode = ProductsListAdapterModel.Barcode;

            // Rows are told apart by literal text. A row whose ArtNo is 'Artikel' gets the
            // blue-grey scheme with only the location block shown, and it is tested before any
            // quantity, so its fields never reach the number conversion.
            if (listItems[position].ArtNo.Equals("Artikel"))
            {
                v.FindViewById<RelativeLayout>(Resource.Id.locationRelativeLayout).Visibility = ViewStates.Visible;
                v.FindViewById<RelativeLayout>(Resource.Id.row_data).Visibility = ViewStates.Gone;
                v.FindViewById<LinearLayout>(Resource.Id.linearLayout2).Visibility = ViewStates.Gone;

                v.FindViewById<RelativeLayout>(Resource.Id.relativeLayout1).Visibility = ViewStates.Gone;

                v.FindViewById<RelativeLayout>(Resource.Id.locationRelativeLayout).SetBackgroundColor(Color.ParseColor("#5a87a1"));
                v.FindViewById<RelativeLayout>(Resource.Id.row_footer).SetBackgroundColor(Color.ParseColor("#5a87a1"));
                v.FindViewById<RelativeLayout>(Resource.Id.row_footer).Visibility = ViewStates.Gone;
            }
            else if (listItems[position].StockPlace.Equals("Lagerplats"))
            {
                // The same handling applies to a row whose StockPlace is 'Lagerplats', but this
                // row shows the data block instead. ArtNo is tested first, so a row matching both
                // gets the 'Artikel' scheme.
                v.FindViewById<RelativeLayout>(Resource.Id.row_data).Visibility = ViewStates.Visible;
                v.FindViewById<RelativeLayout>(Resource.Id.locationRelativeLayout).Visibility = ViewStates.Gone;
                v.FindViewById<LinearLayout>(Resource.Id.linearLayout2).Visibility = ViewStates.Gone;
                v.FindViewById<RelativeLayout>(Resource.Id.relativeLayout1).Visibility = ViewStates.Gone;

                v.FindViewById<RelativeLayout>(Resource.Id.row_data).SetBackgroundColor(Color.ParseColor("#5a87a1"));
                v.FindViewById<LinearLayout>(Resource.Id.linearLayout2).SetBackgroundColor(Color.ParseColor("#5a87a1"));
                v.FindViewById<RelativeLayout>(Resource.Id.row_footer).SetBackgroundColor(Color.ParseColor("#5a87a1"));
                v.FindViewById<RelativeLayout>(Resource.Id.row_footer).Visibility = ViewStates.Gone;
            }
            else if (SVCultureInvaraint.ConvertToDouble((ProductsListAdapterModel.Picked)) > 0 &&
                    SVCultureInvaraint.ConvertToDouble(ProductsListAdapterModel.Picked) == SVCultureInvaraint.ConvertToDouble(ProductsListAdapterModel.Ordered))
            {
                // Fully picked means Picked is above zero and equal to Ordered; for example,
                // Picked 5 and Ordered 5 gives green.
                if (!string.IsNullOrEmpty(listItems[position].TextRows))
                {
                    v.FindViewById<RelativeLayout>(Resource.Id.row_footer).Visibility = ViewStates.Visible;
                    v.FindViewById<TextView>(Resource.Id.rowInfo).Text = listItems[position].TextRows;
                }

                v.FindViewById<RelativeLayout>(Resource.Id.locationRelativeLayout).SetBackgroundColor(Color.ParseColor("#66A30D"));
                v.FindViewById<RelativeLayout>(Resource.Id.row_data).SetBackgroundColor(Color.ParseColor("#66A30D"));
                v.FindViewById<LinearLayout>(Resource.Id.linearLayout2).SetBackgroundColor(Color.ParseColor("#66A30D"));
                v.FindViewById<RelativeLayout>(Resource.Id.row_footer).SetBackgroundColor(Color.ParseColor("#66A30D"));
            }
            else if (SVCultureInvaraint.ConvertToDouble(ProductsListAdapterModel.Picked) > 0 &&
                    SVCultureInvaraint.ConvertToDouble(ProductsListAdapterModel.Ordered) > SVCultureInvaraint.ConvertToDouble(ProductsListAdapterModel.Picked))
            {
                // Partly picked means Picked is above zero but below Ordered; for example, Picked
                // 3 against Ordered 5 passes 3 > 0 and 5 > 3 and is drawn grey.
                if (!string.IsNullOrEmpty(listItems[position].TextRows))
                {
                    v.FindViewById<RelativeLayout>(Resource.Id.row_footer).Visibility = ViewStates.Visible;
                    v.FindViewById<TextView>(Resource.Id.rowInfo).Text = listItems[position].TextRows;
                }

                v.FindViewById<RelativeLayout>(Resource.Id.locationRelativeLayout).SetBackgroundColor(Color.Gray);
                v.FindViewById<RelativeLayout>(Resource.Id.row_data).SetBackgroundColor(Color.Gray);
                v.FindViewById<LinearLayout>(Resource.Id.linearLayout2).SetBackgroundColor(Color.Gray);
                v.FindViewById<RelativeLayout>(Resource.Id.row_footer).SetBackgroundResource(Resource.Drawable.latestpickedlist_rows_back);
                v.FindViewById<RelativeLayout>(Resource.Id.row_footer).SetBackgroundColor(Color.Gray);
            }
            else if (SVCultureInvaraint.ConvertToDouble(ProductsListAdapterModel.Picked) > 0 &&
                    SVCultureInvaraint.ConvertToDouble(ProductsListAdapterModel.Ordered) < SVCultureInvaraint.ConvertToDouble(ProductsListAdapterModel.Picked))
            {
                // Over-picked means Picked is above Ordered; for example, Picked 7 against Ordered
                // 5 is drawn red, and the header's article and picked captions switch to white.
                if (!string.IsNullOrEmpty(listItems[position].TextRows))
                {
                    v.FindViewById<RelativeLayout>(Resource.Id.row_footer).Visibility = ViewStates.Visible;
                    v.FindViewById<TextView>(Resource.Id.rowInfo).Text = listItems[position].TextRows;
                }

                v.FindViewById<RelativeLayout>(Resource.Id.locationRelativeLayout).SetBackgroundColor(Color.ParseColor("#FF4040"));
                v.FindViewById<RelativeLayout>(Resource.Id.row_data).SetBackgroundColor(Color.ParseColor("#FF4040"));
                v.FindViewById<LinearLayout>(Resource.Id.linearLayout2).SetBackgroundColor(Color.ParseColor("#FF4040"));
                v.FindViewById<RelativeLayout>(Resource.Id.row_footer).SetBackgroundResource(Resource.Drawable.latestpickedlist_rows_back);
                v.FindViewById<RelativeLayout>(Resource.Id.row_footer).SetBackgroundColor(Color.ParseColor("#FF4040"));
                v.FindViewById<TextView>(Resource.Id.pickedHeader).SetTextColor(Color.White);
                v.FindViewById<TextView>(Resource.Id.articleHeader).SetTextColor(Color.White);
            }
            else if (SVCultureInvaraint.ConvertToDouble(ProductsListAdapterModel.Picked) == 0 &&
                     ProductsListAdapterModel.ChangesMade)
            {
                // Nothing picked but ChangesMade set, for example Picked 0 after an edit, gives a
                // translucent tint. A zero Picked without changes matches no branch and keeps the
                // layout's default background.
                if (!string.IsNullOrEmpty(listItems[position].TextRows))
                {
                    v.FindViewById<RelativeLayout>(Resource.Id.row_footer).Visibility = ViewStates.Visible;
                    v.FindViewById<TextView>(Resource.Id.rowInfo).Text = listItems[position].TextRows;
                }

                v.FindViewById<RelativeLayout>(Resource.Id.locationRelativeLayout).SetBackgroundColor(Color.ParseColor("#34cbbfbf"));
                v.FindViewById<RelativeLayout>(Resource.Id.row_data).SetBackgroundColor(Color.ParseColor("#34cbbfbf"));
                v.FindViewById<LinearLayout>(Resource.Id.linearLayout2).SetBackgroundColor(Color.ParseColor("#34cbbfbf"));
                v.FindViewById<RelativeLayout>(Resource.Id.row_footer).SetBackgroundResource(Resource.Drawable.latestpickedlist_rows_back);
                v.FindViewById<RelativeLayout>(Resource.Id.row_footer).SetBackgroundColor(Color.ParseColor("#34cbbfbf"));
            }

            // This runs for every row, including the literal-text rows and rows that matched no
            // colour branch, so any non-empty TextRows appears in the footer.
            if (!string.IsNullOrEmpty(listItems[position].TextRows))
            {
                v.FindViewById<RelativeLayout>(Resource.Id.row_footer).Visibility = ViewStates.Visible;
                v.FindViewById<TextView>(Resource.Id.rowInfo).Text = listItems[position].TextRows;
            }

            // The serial marker is shown or hidden in the header and row blocks together.
            if (ProductsListAdapterModel.HasBatchSerieDate)
            {
                v.FindViewById<ImageView>(Resource.Id.hasSerial).Visibility = ViewStates.Visible;
                v.FindViewById<ImageView>(Resource.Id.hasSerialHeader).Visibility = ViewStates.Visible;
            }
            else
            {
                v.FindViewById<ImageView>(Resource.Id.hasSerial).Visibility = ViewStates.Gone;
                v.FindViewById<ImageView>(Resource.Id.hasSerialHeader).Visibility = ViewStates.Gone;
            }

            // This runs last, so it overrides the visibility of the location and data blocks
            // chosen above. Location sort and any unlisted value show the data block, while Line
            // and Last show the location block. For example, an 'Artikel' row under Location sort
            // ends with its location block hidden and its data block shown.
            switch (OrderController.Instance.SortOrderBy)
            {
                case (int)Defs.OrderSortOrderType.Location:
                    v.FindViewById<RelativeLayout>(Resource.Id.row_data).Visibility = ViewStates.Visible;
                    v.FindViewById<RelativeLayout>(Resource.Id.locationRelativeLayout).Visibility = ViewStates.Gone;
                    break;
                case (int)Defs.OrderSortOrderType.Line:
                    v.FindViewById<RelativeLayout>(Resource.Id.locationRelativeLayout).Visibility = ViewStates.Visible;
                    v.FindViewById<RelativeLayout>(Resource.Id.row_data).Visibility = ViewStates.Gone;
                    break;
                case (int)Defs.OrderSortOrderType.Last:
                    v.FindViewById<RelativeLayout>(Resource.Id.locationRelativeLayout).Visibility = ViewStates.Visible;
                    v.FindViewById<RelativeLayout>(Resource.Id.row_data).Visibility = ViewStates.Gone;

                    break;
                default:
                    v.FindViewById<RelativeLayout>(Resource.Id.row_data).Visibility = ViewStates.Visible;
                    v.FindViewById<RelativeLayout>(Resource.Id.locationRelativeLayout).Visibility = ViewStates.Gone;
                    break;
            }

            return v;
        }
    }
}

/*
 * Binds a list of product order lines to Android list rows and colours each row by comparing its
 * picked quantity with its ordered quantity. The constructor and DataSource keep two collections
 * in step: the base ArrayAdapter's items, read through GetItem, and listItems, read for header
 * checks and text rows at the same position. GetView reuses rows through a MyProductsViewHolder
 * kept in the view's Tag. It resets visibility and text colours, then picks one header or quantity
 * branch. Last, OrderController's current sort order decides which column group is shown. Rows
 * whose ArtNo is "Artikel" or whose StockPlace is "Lagerplats" are drawn as section headers
 * instead of product lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Logistik.Helpers;
using Logistik.Controllers;

namespace Logistik.Adapters
{
    public class ProductsListAdapterHolder : ArrayAdapter<ProductsListAdapterModelHolder>
    {
        /// <summary>
        /// Supplies the LayoutInflater that GetView uses to create new rows.
        /// </summary>
        Activity context;
        /// <summary>
        /// Scratch reference shared by every GetView call rather than kept per row; each call
        /// reassigns it before use.
        /// </summary>
        private MyProductsViewHolder holder;

        /// <summary>
        /// Assigning this directly changes only this list, not the rows the base adapter returns
        /// from GetItem; DataSource updates both together.
        /// </summary>
        public IList<ProductsListAdapterModelHolder> listItems { get; set; }

        /// <summary>
        /// Replacing data through this property rebuilds the base adapter's items and listItems
        /// from the same sequence, so GetView can index both with one position.
        /// </summary>
        public IList<ProductsListAdapterModelHolder> DataSource
        {
            get
            {
                return listItems;
            }
            set
            {
                // Clear runs first so AddAll appends to an empty adapter rather than to the
                // previous rows.
                this.Clear();

                if (value != null)
                    this.AddAll(value.ToArray());
                this.listItems = value.ToList<ProductsListAdapterModelHolder>();
                // Both notifications are raised only after the two collections hold the new data,
                // so observers redraw from it.
                NotifyDataSetInvalidated();
                NotifyDataSetChanged();
            }
        }


        /// <summary>
        /// The base constructor takes objects as its item list while listItems gets its own list
        /// built from it; rows are built by GetView's own inflation, not from the resource argument
        /// passed to the base.
        /// </summary>
        public ProductsListAdapterHolder(Activity context, IList<ProductsListAdapterModelHolder> objects) : base(context, Android.Resource.Id.Text1, objects)
        {
            this.context = context;
            this.listItems = objects.ToList<ProductsListAdapterModelHolder>();
        }


        /// <summary>
        /// Reuses convertView when its Tag holds a MyProductsViewHolder; otherwise it inflates
        /// ProductsGridItem and caches the child views. Every bind then resets shared state,
        /// because a reused view still carries the previous row's visibility, colours and texts.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var itemView = convertView;

            // Because holder is a shared field it is cleared here, so a convertView without a
            // holder tag falls through to a fresh inflate.
            holder = null;

            if (itemView != null)
                holder = itemView.Tag as MyProductsViewHolder;

            if (holder == null)
            {
                holder = new MyProductsViewHolder();

                // Inflated with a null parent, so the row is not attached here; the list attaches
                // the returned view.
                itemView = context.LayoutInflater.Inflate(Resource.Layout.ProductsGridItem, null);

                holder.ArtNo = itemView.FindViewById<TextView>(Resource.Id.textViewLineArtNo);
                holder.ArtnameTxt = itemView.FindViewById<TextView>(Resource.Id.textViewLineArtName);
                holder.StockPlaceTxt = itemView.FindViewById<TextView>(Resource.Id.textViewLineStockPlace);
                holder.ArtQtyTxt = itemView.FindViewById<TextView>(Resource.Id.textViewLineArtQty);
                holder.PickedTxt = itemView.FindViewById<TextView>(Resource.Id.textViewLinePicked);
                holder.SubModuleImage = itemView.FindViewById<ImageView>(Resource.Id.subModuImg);

                // The views suffixed 1 form a second set that receives the same values as the
                // first set below.
                holder.ArtNo1 = itemView.FindViewById<TextView>(Resource.Id.textViewLineArtNo1);
                holder.ArtnameTxt1 = itemView.FindViewById<TextView>(Resource.Id.textViewLineArtName1);
                holder.StockPlaceTxt1 = itemView.FindViewById<TextView>(Resource.Id.textViewLineStockPlace1);
                holder.ArtQtyTxt1 = itemView.FindViewById<TextView>(Resource.Id.textViewLineArtQty1);
                holder.PickedTxt1 = itemView.FindViewById<TextView>(Resource.Id.textViewLinePicked1);
                holder.SubModuleImage1 = itemView.FindViewById<ImageView>(Resource.Id.subModuImg1);

                holder.ArtNameLayout = itemView.FindViewById<RelativeLayout>(Resource.Id.relativeLayout1);
                holder.StockPlaceLayout = itemView.FindViewById<RelativeLayout>(Resource.Id.relativeLayout3);
                holder.LinearLayout2 = itemView.FindViewById<LinearLayout>(Resource.Id.linearLayout2);

                holder.RelativeLayout2 = itemView.FindViewById<RelativeLayout>(Resource.Id.relativeLayout2);

                holder.TextRowLayout = itemView.FindViewById<RelativeLayout>(Resource.Id.TextRowlayout);
                holder.TextRowTxt = itemView.FindViewById<TextView>(Resource.Id.textViewTextRow);

                // The default text colour lists are captured once per inflated row, before any
                // bind can change them, so every later bind can restore them.
                holder.PickedTxtColors = holder.PickedTxt.TextColors;
                holder.ArtNoColors = holder.ArtNo.TextColors;
                holder.PickedTxt1Colors = holder.PickedTxt1.TextColors;
                holder.ArtNo1Colors = holder.ArtNo1.TextColors;

                itemView.Tag = holder;

            }

            // GetItem reads the base adapter's items while listItems is read below at the same
            // position, so both must hold the same rows in the same order.
            var item = GetItem(position);

            holder.ArtNo.Text = item.ArtNo;
            holder.ArtnameTxt.Text = item.Name;
            holder.StockPlaceTxt.Text = item.StockPlace;
            holder.PickedTxt.Text = item.Picked;
            holder.ArtQtyTxt.Text = item.Ordered;
            // The icon is hidden here and shown again further down only when HasBatchSerieDate is
            // true.
            holder.SubModuleImage.Visibility = ViewStates.Gone;

            holder.ArtNo1.Text = item.ArtNo;
            holder.ArtnameTxt1.Text = item.Name;
            holder.StockPlaceTxt1.Text = item.StockPlace;
            holder.PickedTxt1.Text = item.Picked;
            holder.ArtQtyTxt1.Text = item.Ordered;
            holder.SubModuleImage1.Visibility = ViewStates.Gone;

            // This is the baseline for every bind: the text row and both column groups are hidden
            // and the two data layouts are visible. The branches below only change what differs
            // from it.
            holder.TextRowLayout.Visibility = ViewStates.Gone;
            holder.ArtNameLayout.Visibility = ViewStates.Gone;
            holder.StockPlaceLayout.Visibility = ViewStates.Gone;
            holder.LinearLayout2.Visibility = ViewStates.Visible;
            holder.RelativeLayout2.Visibility = ViewStates.Visible;
            holder.PickedTxt.SetTextColor(holder.PickedTxtColors);
            holder.ArtNo.SetTextColor(holder.ArtNoColors);
            holder.PickedTxt1.SetTextColor(holder.PickedTxt1Colors);
            holder.ArtNo1.SetTextColor(holder.ArtNo1Colors);

            // Copies the order number, line number and barcode of the base adapter's item into the
            // listItems entry at the same position.
            listItems[position].OrderNo = item.OrderNo;
            listItems[position].OrderLineNo = item.OrderLineNo;
            listItems[position].Barcode = item.Barcode;

            #region Column Design
            //Bildda önyüzde gösterilen kolon grubu başlık satırı
            if (listItems[position].ArtNo.Equals("Artikel"))
            {
                // A header row shows only the name group and hides the data layouts. It gets no
                // quantity colour because this check comes before the quantity branches.
                holder.ArtNameLayout.Visibility = ViewStates.Visible;
                holder.StockPlaceLayout.Visibility = ViewStates.Gone;
                holder.LinearLayout2.Visibility = ViewStates.Gone;
                holder.RelativeLayout2.Visibility = ViewStates.Gone;
                holder.TextRowLayout.Visibility = ViewStates.Gone;

                holder.ArtNameLayout.SetBackgroundColor(Color.ParseColor("#5a87a1"));
                holder.TextRowLayout.SetBackgroundColor(Color.ParseColor("#5a87a1"));
            }
            //Ürünün lagerplatsı başlık satırı
            else if (listItems[position].StockPlace.Equals("Lagerplats"))
            {
                // Only the location group is shown. LinearLayout2 and the text row also get the
                // header colour, but both stay hidden in this branch.
                holder.StockPlaceLayout.Visibility = ViewStates.Visible;
                holder.ArtNameLayout.Visibility = ViewStates.Gone;
                holder.LinearLayout2.Visibility = ViewStates.Gone;
                holder.RelativeLayout2.Visibility = ViewStates.Gone;
                holder.StockPlaceLayout.SetBackgroundColor(Color.ParseColor("#5a87a1"));
                holder.LinearLayout2.SetBackgroundColor(Color.ParseColor("#5a87a1"));
                holder.TextRowLayout.SetBackgroundColor(Color.ParseColor("#5a87a1"));
                holder.TextRowLayout.Visibility = ViewStates.Gone;
            }
            //Eğer toplanan miktar verilen miktara eşitse, yeşil arkaplan ekler
            else if (SVCultureInvaraint.ConvertToDouble(item.Picked) > 0 && SVCultureInvaraint.ConvertToDouble(item.Picked) == SVCultureInvaraint.ConvertToDouble(item.Ordered))
            {

                // A non-empty TextRows makes the text row visible with that text; each quantity
                // branch repeats this check.
                if (!String.IsNullOrEmpty(listItems[position].TextRows))
                {
                    holder.TextRowLayout.Visibility = ViewStates.Visible;
                    holder.TextRowTxt.Text = listItems[position].TextRows;
                }

                // Example with converted values: picked 3 and ordered 3 land here; picked 2 with
                // ordered 5 goes to the gray branch; picked 6 with ordered 5 goes to the red one.
                holder.ArtNameLayout.SetBackgroundColor(Color.ParseColor("#66A30D"));
                holder.StockPlaceLayout.SetBackgroundColor(Color.ParseColor("#66A30D"));
                holder.LinearLayout2.SetBackgroundColor(Color.ParseColor("#66A30D"));
                holder.TextRowLayout.SetBackgroundColor(Color.ParseColor("#66A30D"));
                holder.RelativeLayout2.SetBackgroundColor(Color.ParseColor("#66A30D"));
                // Each quantity branch stores the bound position in the layouts' tags; the header
                // branches leave the tags as they were.
                holder.ArtNameLayout.Tag = position;
                holder.StockPlaceLayout.Tag = position;
                holder.LinearLayout2.Tag = position;
                holder.TextRowLayout.Tag = position;
                holder.RelativeLayout2.Tag = position;
            }
            //Eğer toplanan miktar Verilen miktardan dah azsa, gri arkaplan gösterir
            else if (SVCultureInvaraint.ConvertToDouble(item.Picked) > 0 && SVCultureInvaraint.ConvertToDouble(item.Ordered) > SVCultureInvaraint.ConvertToDouble(item.Picked))
            {
                if (!String.IsNullOrEmpty(listItems[position].TextRows))
                {
                    holder.TextRowLayout.Visibility = ViewStates.Visible;
                    holder.TextRowTxt.Text = listItems[position].TextRows;
                }

                holder.ArtNameLayout.SetBackgroundColor(Color.Gray);
                holder.StockPlaceLayout.SetBackgroundColor(Color.Gray);
                holder.LinearLayout2.SetBackgroundColor(Color.Gray);

                // The border drawable is set first and then replaced by the gray colour, so the
                // text row ends with a plain colour here. The translucent and transparent branches
                // set the border last and keep it.
                holder.TextRowLayout.SetBackgroundResource(Resource.Drawable.layout_border_black);
                holder.TextRowLayout.SetBackgroundColor(Color.Gray);

                holder.RelativeLayout2.SetBackgroundColor(Color.Gray);
                holder.ArtNameLayout.Tag = position;
                holder.StockPlaceLayout.Tag = position;
                holder.LinearLayout2.Tag = position;
                holder.TextRowLayout.Tag = position;
                holder.RelativeLayout2.Tag = position;
            }
            //Eğer toplanan miktar Verilen miktardan fazlaysa, kırmızı arkaplan gösterir
            else if (SVCultureInvaraint.ConvertToDouble(item.Picked) > 0 && SVCultureInvaraint.ConvertToDouble(item.Ordered) < SVCultureInvaraint.ConvertToDouble(item.Picked))
            {
                if (!String.IsNullOrEmpty(listItems[position].TextRows))
                {
                    holder.TextRowLayout.Visibility = ViewStates.Visible;
                    holder.TextRowTxt.Text = listItems[position].TextRows;
                }

                holder.ArtNameLayout.SetBackgroundColor(Color.ParseColor("#FF4040"));
                holder.StockPlaceLayout.SetBackgroundColor(Color.ParseColor("#FF4040"));
                holder.LinearLayout2.SetBackgroundColor(Color.ParseColor("#FF4040"));

                // As in the gray branch, the colour call after the border drawable leaves the text
                // row with a plain background.
                holder.TextRowLayout.SetBackgroundResource(Resource.Drawable.layout_border_black);
                holder.TextRowLayout.SetBackgroundColor(Color.ParseColor("#FF4040"));

                holder.RelativeLayout2.SetBackgroundColor(Color.ParseColor("#FF4040"));
                holder.ArtNameLayout.Tag = position;
                holder.StockPlaceLayout.Tag = position;
                holder.LinearLayout2.Tag = position;
                holder.TextRowLayout.Tag = position;
                holder.RelativeLayout2.Tag = position;
                // These text colours are reset to the inflated defaults on every bind.
                holder.PickedTxt.SetTextColor(Color.White);
                holder.ArtNo.SetTextColor(Color.White);
                holder.PickedTxt1.SetTextColor(Color.White);
                holder.ArtNo1.SetTextColor(Color.White);
            }
            //Eğer toplanan miktar 0 ve değişiklik yapıldıysa, açık yarı saydam arkaplan ekler
            else if (SVCultureInvaraint.ConvertToDouble(item.Picked) == 0 && item.ChangesMade == true)
            {
                // Reached only when picked converts to exactly zero; with ChangesMade not true,
                // the next branch takes the row instead.
                if (!String.IsNullOrEmpty(listItems[position].TextRows))
                {
                    holder.TextRowLayout.Visibility = ViewStates.Visible;
                    holder.TextRowTxt.Text = listItems[position].TextRows;
                }

                holder.ArtNameLayout.SetBackgroundColor(Color.ParseColor("#34cbbfbf"));
                holder.StockPlaceLayout.SetBackgroundColor(Color.ParseColor("#34cbbfbf"));
                holder.LinearLayout2.SetBackgroundColor(Color.ParseColor("#34cbbfbf"));
                holder.TextRowLayout.SetBackgroundColor(Color.ParseColor("#34cbbfbf"));

                // Because this is set after the colour, the border drawable is what the text row
                // finally shows in this branch.
                holder.TextRowLayout.SetBackgroundResource(Resource.Drawable.layout_border_black);
                holder.RelativeLayout2.SetBackgroundColor(Color.ParseColor("#34cbbfbf"));
                holder.ArtNameLayout.Tag = position;
                holder.StockPlaceLayout.Tag = position;
                holder.LinearLayout2.Tag = position;
                holder.TextRowLayout.Tag = position;
                holder.RelativeLayout2.Tag = position;
            }
            //Eğer hiçbiri gerçekleşmezse şeffaf arkaplan yeşiyor, bu sayede kayan renkler önlenmiş oldu
            else if (SVCultureInvaraint.ConvertToDouble(item.Picked) == 0)
            {
                if (!String.IsNullOrEmpty(listItems[position].TextRows))
                {
                    holder.TextRowLayout.Visibility = ViewStates.Visible;
                    holder.TextRowTxt.Text = listItems[position].TextRows;
                }

                // These clear any colour a reused row may carry from a green, gray or red bind. A
                // picked value that converts below zero matches none of these branches, so the
                // layouts keep the backgrounds and tags of the row that last used this view.
                holder.ArtNameLayout.SetBackgroundColor(Color.Transparent);
                holder.StockPlaceLayout.SetBackgroundColor(Color.Transparent);
                holder.LinearLayout2.SetBackgroundColor(Color.Transparent);
                holder.TextRowLayout.SetBackgroundColor(Color.Transparent);
                holder.RelativeLayout2.SetBackgroundColor(Color.Transparent);
                holder.TextRowLayout.SetBackgroundResource(Resource.Drawable.layout_border_black);
                holder.ArtNameLayout.Tag = position;
                holder.StockPlaceLayout.Tag = position;
                holder.LinearLayout2.Tag = position;
                holder.TextRowLayout.Tag = position;
                holder.RelativeLayout2.Tag = position;
            }
            #endregion

            #region visibility setting
            // Both icons become visible only when HasBatchSerieDate is true; the else branch
            // repeats the hidden state set during the reset.
            if (item.HasBatchSerieDate == true)
            {
                holder.SubModuleImage.Visibility = ViewStates.Visible;
                holder.SubModuleImage1.Visibility = ViewStates.Visible;
            }
            else
            {
                holder.SubModuleImage.Visibility = ViewStates.Gone;
                holder.SubModuleImage1.Visibility = ViewStates.Gone;
            }


            // The sort order decides which column group is visible: ArtNr and ArtNrDescending show
            // the name group, OnlyLastPicked and every other value show the location group. This runs after the colour branches,
            // so header rows have their column visibility overridden here.
            switch (OrderController.Instance.SortOrderBy)
            {
                case (int)OrderSorting.OnlyLastPicked:
                    holder.StockPlaceLayout.Visibility = ViewStates.Visible;
                    holder.ArtNameLayout.Visibility = ViewStates.Gone;
                    break;
                case (int)OrderSorting.ArtNr:
                    holder.ArtNameLayout.Visibility = ViewStates.Visible;
                    holder.StockPlaceLayout.Visibility = ViewStates.Gone;
                    break;
                case (int)OrderSorting.ArtNrDescending:
                    holder.ArtNameLayout.Visibility = ViewStates.Visible;
                    holder.StockPlaceLayout.Visibility = ViewStates.Gone;
                    break;
                default:
                    holder.StockPlaceLayout.Visibility = ViewStates.Visible;
                    holder.ArtNameLayout.Visibility = ViewStates.Gone;
                    break;
            }
            #endregion

            // When the view is reused, holder already came from this tag, so the assignment
            // changes nothing on that path.
            itemView.Tag = holder;
            return itemView;

        }




        /// <summary>
        /// Derives from Java.Lang.Object because View.Tag holds a Java object; one instance caches
        /// a row's child views and default text colours for reuse.
        /// </summary>
        class MyProductsViewHolder : Java.Lang.Object
        {
            public TextView ArtNo { get; set; }
            public TextView StockPlaceTxt { get; set; }
            public TextView PickedTxt { get; set; }
            public TextView ArtQtyTxt { get; set; }
            public TextView ArtnameTxt { get; set; }
            public ImageView SubModuleImage { get; set; }

            public TextView ArtNo1 { get; set; }
            public TextView StockPlaceTxt1 { get; set; }
            public TextView PickedTxt1 { get; set; }
            public TextView ArtQtyTxt1 { get; set; }
            public TextView ArtnameTxt1 { get; set; }
            public ImageView SubModuleImage1 { get; set; }
            public RelativeLayout TextRowLayout { get; set; }
            public RelativeLayout ArtNameLayout { get; set; }
            public RelativeLayout StockPlaceLayout { get; set; }
            public RelativeLayout RelativeLayout2 { get; set; }
            public LinearLayout LinearLayout2 { get; set; }
            public TextView TextRowTxt { get; internal set; }
            /// <summary>
            /// These four are filled once at inflate time from the views' TextColors and never
            /// reassigned afterwards.
            /// </summary>
            public Android.Content.Res.ColorStateList PickedTxtColors { get; set; }
            public Android.Content.Res.ColorStateList ArtNoColors { get; set; }
            public Android.Content.Res.ColorStateList PickedTxt1Colors { get; set; }
            public Android.Content.Res.ColorStateList ArtNo1Colors { get; set; }
        }
        /// <summary>
        /// Delegates to ArrayAdapter, whose item id is the position itself.
        /// </summary>
        public override long GetItemId(int position)
        {
            return base.GetItemId(position);
        }
    }



}

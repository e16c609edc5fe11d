/*
 * Shows order lines as RecyclerView cards and colours each card by how its picked quantity
 * compares with the ordered one. The adapter keeps one list, reachable as both listItems and
 * DataSource, and only the DataSource setter copies the list and refreshes the view.
 * OnCreateViewHolder inflates a card and gives its holder the adapter's click callbacks. The
 * holder calls them with its layout position, so ItemClick and ItemLongClick subscribers get an
 * index into that list. OnBindViewHolder resets the views the branches may change, then applies a
 * quantity branch, the batch icon, a header layout picked by the global sort order, and the extra
 * article-name rows picked by a server setting.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Logistik.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace Logistik.Adapters
{
    /// <summary>
    /// Binds every card from the one list held in listItems. Holders are recycled, so each bind
    /// must set or reset everything a previous line may have changed.
    /// </summary>
    public class ProductsListAdapterRView : RecyclerView.Adapter
    {
        Activity context;

        /// <summary>
        /// Raised with the tapped card's layout position, which subscribers use as an index into
        /// DataSource.
        /// </summary>
        public event System.EventHandler<int> ItemClick;
        /// <summary>
        /// Raised in the same way as ItemClick, but for a long press on a card.
        /// </summary>
        public event System.EventHandler<int> ItemLongClick;

        /// <summary>
        /// Backing list shared with DataSource. Assigning it directly swaps the list without
        /// NotifyDataSetChanged, so the RecyclerView keeps showing the old cards until something
        /// else refreshes it.
        /// </summary>
        public List<ProductsListAdapterModelRView> listItems { get; set; }

        public List<ProductsListAdapterModelRView> DataSource
        {
            get => listItems;
            set
            {
                // ToList makes a copy, so later changes to the caller's list do not reach the
                // adapter. A null value throws inside ToList before anything is replaced.
                listItems = value.ToList();
                // Rebinds all visible cards. Without it the RecyclerView would keep its old item
                // count and stale views.
                NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// Counts the shared list, so a null list passed to the constructor fails here on the first
        /// layout pass.
        /// </summary>
        public override int ItemCount => DataSource.Count;

        /// <summary>
        /// Invoked through the delegate handed to each holder. The null check makes a tap with no
        /// subscriber do nothing.
        /// </summary>
        void OnClick(int position)
        {
            if (ItemClick != null)
                ItemClick(this, position);
        }

        /// <summary>
        /// Same pattern as OnClick, for the long-press event.
        /// </summary>
        void OnLongClick(int position)
        {
            if (ItemLongClick != null)
                ItemLongClick(this, position);
        }

        /// <summary>
        /// Keeps the caller's list itself rather than a copy, unlike the DataSource setter, so
        /// changes the caller makes to it later show up on the next bind.
        /// </summary>
        public ProductsListAdapterRView(List<ProductsListAdapterModelRView> objects)
        {
            listItems = objects;
        }

        public override long GetItemId(int position)
        {
            return base.GetItemId(position);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Only ProductsListRViewHolder is created in OnCreateViewHolder, so the cast succeeds
            // for every holder this adapter receives.
            var viewHolder = holder as ProductsListRViewHolder;

            // The plain views and the 1-suffixed views receive the same fields from the line.
            viewHolder.ArtNo.Text = DataSource[position].ArtNo;
            viewHolder.UnitTxt.Text = DataSource[position].Unit;
            viewHolder.ArtnameTxt.Text = DataSource[position].Name;
            viewHolder.StockPlaceTxt.Text = DataSource[position].StockPlace;
            viewHolder.PickedTxt.Text = DataSource[position].Picked;
            viewHolder.ArtQtyTxt.Text = DataSource[position].Ordered;
            viewHolder.ArticleNameX1Txt.Text = DataSource[position].NameX;
            viewHolder.SubModuleImage.Visibility = ViewStates.Gone;

            viewHolder.ArtNo1.Text = DataSource[position].ArtNo;
            viewHolder.ArtnameTxt1.Text = DataSource[position].Name;
            viewHolder.StockPlaceTxt1.Text = DataSource[position].StockPlace;
            viewHolder.PickedTxt1.Text = DataSource[position].Picked;
            viewHolder.ArtQtyTxt1.Text = DataSource[position].Ordered;
            viewHolder.ArticleNameX2Txt.Text = DataSource[position].NameX;
            viewHolder.SubModuleImage1.Visibility = ViewStates.Gone;
            viewHolder.UnitTxt1.Text = DataSource[position].Unit;

            // Hidden by default. A quantity branch shows TextRowLayout again only for a line with
            // text rows, and the sort switch below makes one of the other two visible.
            viewHolder.TextRowLayout.Visibility = ViewStates.Gone;
            viewHolder.ArtNameLayout.Visibility = ViewStates.Gone;
            viewHolder.StockPlaceLayout.Visibility = ViewStates.Gone;

            viewHolder.PickedTxt.SetTextColor(viewHolder.DefaultPickedTxtColors);
            viewHolder.ArtNo.SetTextColor(viewHolder.DefaultArtNoColors);
            viewHolder.PickedTxt1.SetTextColor(viewHolder.DefaultPickedTxt1Colors);
            viewHolder.ArtNo1.SetTextColor(viewHolder.DefaultArtNo1Colors);

            listItems[position].OrderNo = DataSource[position].OrderNo;
            listItems[position].OrderLineNo = DataSource[position].OrderLineNo;
            listItems[position].Barcode = DataSource[position].Barcode;

            // Five cases on the converted quantities, tested in order. If Picked and Ordered
            // convert to 5 and 5, this branch runs; 3 and 5 take the next one; 7 and 5 the
            // over-picked one; 0 with ChangesMade the fourth; 0 without it the last. A negative
            // Picked matches none, so the holder keeps the backgrounds and tags of its previous
            // line.
            if (SVCultureInvaraint.ConvertToDouble(DataSource[position].Picked) > 0 && SVCultureInvaraint.ConvertToDouble(DataSource[position].Picked) == SVCultureInvaraint.ConvertToDouble(DataSource[position].Ordered))
            {
                // In every branch the text row appears only when TextRows is not blank; otherwise
                // it stays hidden from the reset above.
                if (!string.IsNullOrWhiteSpace(listItems[position].TextRows))
                {
                    viewHolder.TextRowLayout.Visibility = ViewStates.Visible;
                    viewHolder.TextRowTxt.Text = listItems[position].TextRows;
                }

                viewHolder.ArtNameLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor("#66A30D"));
                viewHolder.StockPlaceLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor("#66A30D"));
                viewHolder.LinearLayout2.SetBackgroundColor(Android.Graphics.Color.ParseColor("#66A30D"));
                viewHolder.TextRowLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor("#66A30D"));
                viewHolder.RelativeLayout2.SetBackgroundColor(Android.Graphics.Color.ParseColor("#66A30D"));

                // Every branch rewrites the tags of the coloured layouts on each bind, so they
                // always carry the position this holder is now showing.
                viewHolder.ArtNameLayout.Tag = position;
                viewHolder.StockPlaceLayout.Tag = position;
                viewHolder.LinearLayout2.Tag = position;
                viewHolder.TextRowLayout.Tag = position;
                viewHolder.RelativeLayout2.Tag = position;
            }
            else if (SVCultureInvaraint.ConvertToDouble(DataSource[position].Picked) > 0 && SVCultureInvaraint.ConvertToDouble(DataSource[position].Ordered) > SVCultureInvaraint.ConvertToDouble(DataSource[position].Picked))
            {
                if (!string.IsNullOrWhiteSpace(listItems[position].TextRows))
                {
                    viewHolder.TextRowLayout.Visibility = ViewStates.Visible;
                    viewHolder.TextRowTxt.Text = listItems[position].TextRows;
                }

                viewHolder.ArtNameLayout.SetBackgroundColor(Android.Graphics.Color.Gray);
                viewHolder.StockPlaceLayout.SetBackgroundColor(Android.Graphics.Color.Gray);
                viewHolder.LinearLayout2.SetBackgroundColor(Android.Graphics.Color.Gray);
                // SetBackgroundColor on the next line replaces this background, so the text row
                // ends up gray.
                viewHolder.TextRowLayout.SetBackgroundResource(Resource.Drawable.my_button);
                viewHolder.TextRowLayout.SetBackgroundColor(Android.Graphics.Color.Gray);
                viewHolder.RelativeLayout2.SetBackgroundColor(Android.Graphics.Color.Gray);

                viewHolder.ArtNameLayout.Tag = position;
                viewHolder.StockPlaceLayout.Tag = position;
                viewHolder.LinearLayout2.Tag = position;
                viewHolder.TextRowLayout.Tag = position;
                viewHolder.RelativeLayout2.Tag = position;
            }
            else if (SVCultureInvaraint.ConvertToDouble(DataSource[position].Picked) > 0 && SVCultureInvaraint.ConvertToDouble(DataSource[position].Ordered) < SVCultureInvaraint.ConvertToDouble(DataSource[position].Picked))
            {
                if (!string.IsNullOrWhiteSpace(listItems[position].TextRows))
                {
                    viewHolder.TextRowLayout.Visibility = ViewStates.Visible;
                    viewHolder.TextRowTxt.Text = listItems[position].TextRows;
                }

                viewHolder.ArtNameLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor("#FF4040"));
                viewHolder.StockPlaceLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor("#FF4040"));
                viewHolder.LinearLayout2.SetBackgroundColor(Android.Graphics.Color.ParseColor("#FF4040"));
                // The colour set on the next line replaces this drawable as the text row
                // background.
                viewHolder.TextRowLayout.SetBackgroundResource(Resource.Drawable.my_button);
                viewHolder.TextRowLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor("#FF4040"));
                viewHolder.RelativeLayout2.SetBackgroundColor(Android.Graphics.Color.ParseColor("#FF4040"));

                viewHolder.ArtNameLayout.Tag = position;
                viewHolder.StockPlaceLayout.Tag = position;
                viewHolder.LinearLayout2.Tag = position;
                viewHolder.TextRowLayout.Tag = position;
                viewHolder.RelativeLayout2.Tag = position;

                // Only the over-picked branch sets white text. The colours are reset to the
                // layout defaults before the branches, so other lines show the normal colours.
                viewHolder.PickedTxt.SetTextColor(Android.Graphics.Color.White);
                viewHolder.ArtNo.SetTextColor(Android.Graphics.Color.White);

                viewHolder.PickedTxt1.SetTextColor(Android.Graphics.Color.White);
                viewHolder.ArtNo1.SetTextColor(Android.Graphics.Color.White);

            }
            else if (SVCultureInvaraint.ConvertToDouble(DataSource[position].Picked) == 0 && DataSource[position].ChangesMade == true)
            {
                if (!string.IsNullOrWhiteSpace(listItems[position].TextRows))
                {
                    viewHolder.TextRowLayout.Visibility = ViewStates.Visible;
                    viewHolder.TextRowTxt.Text = listItems[position].TextRows;
                }

                viewHolder.ArtNameLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor("#34cbbfbf"));
                viewHolder.StockPlaceLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor("#34cbbfbf"));
                viewHolder.LinearLayout2.SetBackgroundColor(Android.Graphics.Color.ParseColor("#34cbbfbf"));
                viewHolder.TextRowLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor("#34cbbfbf"));
                // Called after SetBackgroundColor, so the my_button drawable replaces the colour
                // set just above on TextRowLayout.
                viewHolder.TextRowLayout.SetBackgroundResource(Resource.Drawable.my_button);
                viewHolder.RelativeLayout2.SetBackgroundColor(Android.Graphics.Color.ParseColor("#34cbbfbf"));

                viewHolder.ArtNameLayout.Tag = position;
                viewHolder.StockPlaceLayout.Tag = position;
                viewHolder.LinearLayout2.Tag = position;
                viewHolder.TextRowLayout.Tag = position;
                viewHolder.RelativeLayout2.Tag = position;
            }
            else if(SVCultureInvaraint.ConvertToDouble(DataSource[position].Picked) == 0)
            {
                if (!string.IsNullOrWhiteSpace(listItems[position].TextRows))
                {
                    viewHolder.TextRowLayout.Visibility = ViewStates.Visible;
                    viewHolder.TextRowTxt.Text = listItems[position].TextRows;
                }

                viewHolder.ArtNameLayout.SetBackgroundColor(Android.Graphics.Color.Transparent);
                viewHolder.StockPlaceLayout.SetBackgroundColor(Android.Graphics.Color.Transparent);
                viewHolder.LinearLayout2.SetBackgroundColor(Android.Graphics.Color.Transparent);
                viewHolder.TextRowLayout.SetBackgroundColor(Android.Graphics.Color.Transparent);
                viewHolder.RelativeLayout2.SetBackgroundColor(Android.Graphics.Color.Transparent);
                // Runs after the transparent colour, so the my_button drawable becomes the text
                // row background.
                viewHolder.TextRowLayout.SetBackgroundResource(Resource.Drawable.my_button);

                viewHolder.ArtNameLayout.Tag = position;
                viewHolder.StockPlaceLayout.Tag = position;
                viewHolder.LinearLayout2.Tag = position;
                viewHolder.TextRowLayout.Tag = position;
                viewHolder.RelativeLayout2.Tag = position;
            }

            // Sets the icon on both view sets, overriding the Gone applied near the top of the
            // method.
            if (DataSource[position].HasBatchSerieDate == true)
            {
                viewHolder.SubModuleImage.Visibility = ViewStates.Visible;
                viewHolder.SubModuleImage1.Visibility = ViewStates.Visible;
            }
            else
            {
                viewHolder.SubModuleImage.Visibility = ViewStates.Gone;
                viewHolder.SubModuleImage1.Visibility = ViewStates.Gone;
            }



            // The sort mode decides which header layout is visible. OnlyLastPicked,
            // PrimaryIsInPickOrder_SortingOrderBy_Lokation and any unlisted value show the stock
            // place layout. ArtNr, ArtNrDescending and PrimaryIsInPickOrder_SortingOrderBy_ArtNr
            // show the article name layout.
            switch (Controllers.OrderController.Instance.SortOrderBy)
            {
                // SortOrderBy is read from the shared OrderController during binding, so a new
                // sort order affects cards only when they are next bound.
                case (int)Controllers.OrderSorting.OnlyLastPicked:
                    viewHolder.StockPlaceLayout.Visibility = ViewStates.Visible;
                    viewHolder.ArtNameLayout.Visibility = ViewStates.Gone;
                    break;
                case (int)Controllers.OrderSorting.ArtNr:
                    viewHolder.ArtNameLayout.Visibility = ViewStates.Visible;
                    viewHolder.StockPlaceLayout.Visibility = ViewStates.Gone;
                    break;
                case (int)Controllers.OrderSorting.ArtNrDescending:
                    viewHolder.ArtNameLayout.Visibility = ViewStates.Visible;
                    viewHolder.StockPlaceLayout.Visibility = ViewStates.Gone;
                    break;
                case (int)Controllers.OrderSorting.PrimaryIsInPickOrder_SortingOrderBy_Lokation:
                    viewHolder.ArtNameLayout.Visibility = ViewStates.Gone;
                    viewHolder.StockPlaceLayout.Visibility = ViewStates.Visible;
                    break;
                case (int)Controllers.OrderSorting.PrimaryIsInPickOrder_SortingOrderBy_ArtNr:
                    viewHolder.ArtNameLayout.Visibility = ViewStates.Visible;
                    viewHolder.StockPlaceLayout.Visibility = ViewStates.Gone;
                    break;
                default:
                    viewHolder.StockPlaceLayout.Visibility = ViewStates.Visible;
                    viewHolder.ArtNameLayout.Visibility = ViewStates.Gone;
                    break;
            }

            // Read from the global server settings on every bind. Only the value 1 shows both
            // extra article-name rows; any other value hides them.
            if(Globals.Instance.ServerGeneralSettings.LogistikSettings.Picklist.OrderPicklistShowArticleNameX == 1)
            {
                viewHolder.ArticleNameX1Layout.Visibility = ViewStates.Visible;
                viewHolder.ArticleNameX2Layout.Visibility = ViewStates.Visible;
            }
            else
            {
                viewHolder.ArticleNameX1Layout.Visibility = ViewStates.Gone;
                viewHolder.ArticleNameX2Layout.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Passing parent with attachToRoot false lets the card's layout parameters resolve against
        /// the RecyclerView while leaving the attaching to the RecyclerView.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).
                        Inflate(Resource.Layout.your_card_view, parent, false);

            // The adapter's private OnClick and OnLongClick go in as delegates, which is how a tap
            // on a card reaches the public events.
            return new ProductsListRViewHolder(itemView, OnClick, OnLongClick);
        }
    }

    /// <summary>
    /// Looks up the card's child views once per inflated card, so binding only sets values and
    /// never searches the view tree.
    /// </summary>
    public class ProductsListRViewHolder : RecyclerView.ViewHolder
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
        public LinearLayout ArticleNameX1Layout { get; set; }
        public TextView ArticleNameX1Txt { get; set; }
        public TextView ArticleNameX2Txt { get; set; }
        public LinearLayout ArticleNameX2Layout { get; set; }
        public TextView TextRowTxt { get; set; }
        public TextView UnitTxt { get; set; }
        public TextView UnitTxt1 { get; set; }
        /// <summary>
        /// Text colours from the inflated layout, captured before any bind changes them.
        /// OnBindViewHolder restores them so white text from an over-picked line does not carry
        /// over to the next line shown in this holder.
        /// </summary>
        public Android.Content.Res.ColorStateList DefaultPickedTxtColors { get; set; }
        public Android.Content.Res.ColorStateList DefaultArtNoColors { get; set; }
        public Android.Content.Res.ColorStateList DefaultPickedTxt1Colors { get; set; }
        public Android.Content.Res.ColorStateList DefaultArtNo1Colors { get; set; }

        /// <summary>
        /// FindViewById returns null for an id the layout lacks. The TextColors reads below would
        /// then throw here, and other missing views would fail during binding.
        /// </summary>
        public ProductsListRViewHolder(View itemView, System.Action<int> listener, System.Action<int> longclicklistener) : base(itemView)
        {
            ArtNo = itemView.FindViewById<TextView>(Resource.Id.artNoTxt);
            ArtnameTxt  = itemView.FindViewById<TextView>(Resource.Id.artnameTxt);
            StockPlaceTxt = itemView.FindViewById<TextView>(Resource.Id.stockPlaceTxt);
            ArtQtyTxt = itemView.FindViewById<TextView>(Resource.Id.artQtyTxt);
            PickedTxt = itemView.FindViewById<TextView>(Resource.Id.pickedTxt);
            SubModuleImage = itemView.FindViewById<ImageView>(Resource.Id.subModuleImage);

            ArtNo1 = itemView.FindViewById<TextView>(Resource.Id.artNoTxt1);
            ArtnameTxt1 = itemView.FindViewById<TextView>(Resource.Id.artnameTxt1);
            StockPlaceTxt1 = itemView.FindViewById<TextView>(Resource.Id.stockPlaceTxt1);
            ArtQtyTxt1 = itemView.FindViewById<TextView>(Resource.Id.artQtyTxt1);
            PickedTxt1 = itemView.FindViewById<TextView>(Resource.Id.pickedTxt1);
            SubModuleImage1 = itemView.FindViewById<ImageView>(Resource.Id.subModuleImage1);

            ArtNameLayout = itemView.FindViewById<RelativeLayout>(Resource.Id.artNameLayout);
            StockPlaceLayout = itemView.FindViewById<RelativeLayout>(Resource.Id.stockPlaceLayout);

            LinearLayout2 = itemView.FindViewById<LinearLayout>(Resource.Id.linearLayout2);
            RelativeLayout2 = itemView.FindViewById<RelativeLayout>(Resource.Id.relativeLayout2);
            TextRowLayout = itemView.FindViewById<RelativeLayout>(Resource.Id.textRowLayout);
            TextRowTxt = itemView.FindViewById<TextView>(Resource.Id.textRowTxt);
            ArticleNameX1Layout = itemView.FindViewById<LinearLayout>(Resource.Id.articleNameX1Layout);
            ArticleNameX2Layout = itemView.FindViewById<LinearLayout>(Resource.Id.articleNameX2Layout);
            ArticleNameX1Txt = itemView.FindViewById<TextView>(Resource.Id.articleNameX1Txt);
            ArticleNameX2Txt = itemView.FindViewById<TextView>(Resource.Id.articleNameX2Txt);

            UnitTxt = itemView.FindViewById<TextView>(Resource.Id.unitTxt);
            UnitTxt1 = itemView.FindViewById<TextView>(Resource.Id.unitTxt1);

            DefaultPickedTxtColors = PickedTxt.TextColors;
            DefaultArtNoColors = ArtNo.TextColors;
            DefaultPickedTxt1Colors = PickedTxt1.TextColors;
            DefaultArtNo1Colors = ArtNo1.TextColors;

            // LayoutPosition is read when the tap happens, not when the handler is attached, so it
            // reports whatever line the holder shows at that moment.
            itemView.Click += (sender, e) => listener(base.LayoutPosition);
            itemView.LongClick += (sender, e) => longclicklistener(base.LayoutPosition);
        }
    }


    /// <summary>
    /// Holds the fields of one order line, with quantities kept as strings. The adapter above works
    /// with ProductsListAdapterModelRView instead.
    /// </summary>
    public class ProductsListAdapterModelHolder
    {
        public string ArtNo { get; set; }
        public string StockPlace { get; set; }
        public string Picked { get; set; }
        public string Ordered { get; set; }
        public string QtyDeliveredOriginal { get; set; }
        public string QtyOrderedOrigininal { get; set; }
        public string Name { get; set; }

        public string OrderNo { get; set; }

        public string TextRows { get; set; }

        public int OrderLineNo { get; set; }
        public string Barcode { get; set; }
        public bool ChangesMade { get; set; }
        public string Unit { get; set; }
        public bool HasBatchSerieDate { get; set; }
        public string Weight { get; set; }
        public bool IsEmptyRows { get; set; }



    }
}

/*
 * Holds the list adapters for order entry, along with the holder classes that cache a row's child
 * views in View.Tag. OOrderEntryListViewAdapter draws OrderLine rows, reusing recycled rows
 * through OrderEntryListHolder. It resets a recycled row's styling, then fills in name, article
 * number, quantity, total and an optional text row, choosing the background by selection and
 * quantity. The two Article adapters share ViewHolder: OOrderEntryListViewSorting_old highlights a
 * current and a previous position, while OOrderEntryRowWithButtonsAdapter adds plus and minus
 * buttons that change an article's Quantity and redraw. In every adapter, DataSource replaces both
 * the adapter's own list and the ArrayAdapter's items, and SetActiveBackground sets the
 * highlighted position and triggers a redraw.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Logistik.Helpers;
using Logistik.Models.OrderEntry;
using Logistik.Models.OrderEntry.View;
using Article = Logistik.Models.OrderEntry.View.Article;
using static Logistik.Models.OrderEntry.View.Order;
using System;
using System.Collections.Generic;
namespace Logistik.Adapters
{
    public class OOrderEntryListViewAdapter : ArrayAdapter<OrderLine>
    {
        /// <summary>
        /// Highlighted position; null means no row is highlighted.
        /// </summary>
        private int? selectedpos;
        private List<OrderLine> lines;
        private readonly Activity context;

        public List<OrderLine> DataSource
        {
            // Creates an empty list on first read when none exists, so the getter never returns
            // null.
            get
            {
                if (lines == null)
                {
                    lines = new List<OrderLine>();
                }
                return lines;
            }
            set
            {
                // Clears the ArrayAdapter items before swapping lists, refills them from value
                // (nothing when value is null), then sends both invalidation and change
                // notifications so the list redraws.
                Clear();
                lines = value;
                if (value != null)
                    AddAll(value.ToArray());
                NotifyDataSetInvalidated();
                NotifyDataSetChanged();
            }
        }

        public OOrderEntryListViewAdapter(Activity context, int id, List<OrderLine> lines) : base(context, id, lines)
        {
            this.context = context;
            this.lines = lines;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            try
            {
                // True when Android hands back a recycled row, whose views may still carry another
                // row's styling.
                var into = (convertView != null);
                var item = lines[position];
                OrderEntryListHolder holder = null;

                // A new row is inflated once, and its child views are looked up and cached in a
                // holder stored in Tag; recycled rows get the holder back from Tag without further
                // lookups.
                if (convertView == null)
                {
                    holder = new OrderEntryListHolder();
                    convertView = context.LayoutInflater.Inflate(Resource.Layout.orderentry_orderline_row_holder, parent, false);
                    holder.layoutTextRows = convertView.FindViewById<LinearLayout>(Resource.Id.layoutTextRows);
                    holder.relativeLayoutMain = convertView.FindViewById<RelativeLayout>(Resource.Id.layoutMain);
                    holder.Art_textRow = convertView.FindViewById<TextView>(Resource.Id.Art_textRow);
                    holder.Art_name = convertView.FindViewById<TextView>(Resource.Id.artNameTxt);
                    holder.Art_nr = convertView.FindViewById<TextView>(Resource.Id.artNrTxt);
                    holder.Art_nr_label = convertView.FindViewById<TextView>(Resource.Id.Art_nr_label);
                    holder.Art_price = convertView.FindViewById<TextView>(Resource.Id.Art_price);
                    holder.Art_qty = convertView.FindViewById<TextView>(Resource.Id.Art_qty);
                    holder.Art_qty_label = convertView.FindViewById<TextView>(Resource.Id.Art_qty_label);
                    holder.Art_price_text = convertView.FindViewById<TextView>(Resource.Id.Art_price_text);
                    convertView.Tag = holder;
                }
                else
                {
                    holder = (OrderEntryListHolder)convertView.Tag;
                }

                _ = item.GalbemexRowNumber;
                _ = item.Discount;
                _ = item.DiscountType;
                _ = item.TotalSumma;
                _ = item.Currency;
                _ = item.Unit;

                // Undoes what the text-line branch may have applied to a recycled row: the name
                // becomes orange and 16sp, its width runs from its left edge to the quantity label
                // minus 10, and the background turns transparent. For example, a name at x 20 and
                // a label at x 400 give a width of 370.
                if (into)
                {
                    holder.Art_name.SetTextColor(Color.ParseColor("#F5630E"));
                    holder.Art_name.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);

                    var parms = holder.Art_name.LayoutParameters;
                    parms.Width = (int)(holder.Art_qty_label.GetX() - holder.Art_name.GetX() - 10);
                    // -2 is WRAP_CONTENT in Android layout params.
                    parms.Height = -2;
                    holder.Art_name.LayoutParameters = parms;

                    convertView.SetBackgroundColor(Color.Transparent);
                }

                // extra layout för textrow - ska bara läggas till  när textrow finns
                var LinLayMain = holder.layoutTextRows;
                var text_row = holder.Art_textRow;
                var name = holder.Art_name;
                var nr = holder.Art_nr;
                var nr_label = holder.Art_nr_label;
                var price = holder.Art_price;
                var quantity = holder.Art_qty;
                var price_text = holder.Art_price_text;


                var quantity_label = holder.Art_qty_label;

                // Hidden on every call so a recycled row does not keep a previous row's text row.
                LinLayMain.Visibility = ViewStates.Gone;

                // Any row type other than the enum's default value is drawn as an article line;
                // the default value is drawn as a plain text line in the else branch.
                if (item.RowType != default(Defs.TypeOfRow))
                {
                    if (string.IsNullOrEmpty(item.Description))
                    {
                        name.Text = "N/A";
                    }
                    else
                    {
                        name.Text = item.Description ?? string.Empty;
                    }

                    if (!string.IsNullOrEmpty(item.TextRow))
                    {
                        text_row.Text = item.TextRow ?? string.Empty;
                        LinLayMain.Visibility = ViewStates.Visible;
                    }

                    nr.Text = item.ArtNr;
                    nr_label.Visibility = ViewStates.Visible;
                    quantity_label.Visibility = ViewStates.Visible;

                    var QtyString = item.QuantityOrdered.ToString_With_Predefinied_Decimals(UnitHelper.NrOfDecimalsFromArticle(item));
                    quantity.Text = string.Format("{0}", QtyString);

                    // Every path sets the background explicitly, so recycled rows never keep a
                    // stale color. The selected position gets #5a87a1 whether or not it has a
                    // quantity, other lines with a quantity above zero get the translucent
                    // #34cbbfbf, and the rest are transparent.
                    if (selectedpos != null && position == (int)selectedpos && item.QuantityOrdered > 0)
                    {
                        convertView.SetBackgroundColor(Color.ParseColor("#5a87a1"));
                    }
                    else if (selectedpos != null && position == (int)selectedpos)
                    {
                        convertView.SetBackgroundColor(Color.ParseColor("#5a87a1"));
                    }
                    else if (item.QuantityOrdered > decimal.Zero)
                    {
                        convertView.SetBackgroundColor(Color.ParseColor("#34cbbfbf"));
                    }
                    else
                    {
                        convertView.SetBackgroundColor(Color.Transparent);
                    }

                    // The total always uses 2 decimals, unlike the quantity, whose decimal count
                    // depends on the line's unit.
                    price.Text = item.TotalSumma.ToString_With_Predefinied_Decimals(2);
                    price_text.Text = "Summa";

                }
                else
                {
                    // Text lines show only the gray description. The article fields are blanked,
                    // and their labels are made Invisible rather than Gone, so the row keeps its
                    // layout when later recycled as an article row.
                    name.Text = item.Description;
                    name.SetTextColor(Color.Gray);
                    name.SetTextSize(ComplexUnitType.Sp, 16);

                    var parms = name.LayoutParameters;
                    // Uses the same width rule as for recycled rows: from the name's x position up
                    // to the quantity label, less 10.
                    parms.Width = (int)(quantity_label.GetX() - name.GetX() - 10);
                    parms.Height = -2;
                    name.LayoutParameters = parms;

                    nr.Text = string.Empty;
                    nr_label.Visibility = ViewStates.Invisible;
                    price.Text = string.Empty;
                    quantity.Text = string.Empty;
                    price_text.Text = string.Empty;
                    text_row.Text = string.Empty;
                    quantity_label.Visibility = ViewStates.Invisible;

                }
                return convertView;
            }
            catch (Exception ex)
            {
                // Logs the message and returns null instead of a row.
                Log.Error("OrderEntryListViewSortingAdapter ", ex.Message);
                return null;
            }
        }



        /// <summary>
        /// Highlights pos on the redraw that NotifyDataSetChanged triggers; null clears the
        /// highlight.
        /// </summary>
        public void SetActiveBackground(int? pos)
        {
            this.selectedpos = pos;
            NotifyDataSetChanged();
        }


        /// <summary>
        /// Caches a row's child views; it derives from Java.Lang.Object so it can be stored in
        /// View.Tag.
        /// </summary>
        public class OrderEntryListHolder : Java.Lang.Object
        {
            public LinearLayout layoutTextRows;
            public RelativeLayout relativeLayoutMain;

            public TextView Art_textRow;
            public TextView Art_name;
            public TextView Art_nr;
            public TextView Art_nr_label;
            public TextView Art_price;
            public TextView Art_price_text;
            public TextView Art_qty;
            public TextView Art_qty_label;

        }

    }


    /// <summary>
    /// Cached views and ids for an Article row. Each of the two Article adapters fills only the
    /// fields its own layout has.
    /// </summary>
    public class ViewHolder : Java.Lang.Object
    {
        public TextView artNameTxtHolder;
        public TextView artNrTxtHolder;
        public ImageButton AddQtyBtnHolder;
        public ImageButton RemoveQtyBtnHolder;
        public EditText artQtyEditText;
        /// <summary>
        /// Filled from the item's Id and SortId each time the sorting adapter draws the row.
        /// </summary>
        public int artId;
        public int sortId;
    }

    public class articleSearchHolder : Java.Lang.Object
    {
        public TextView artNameTxt;
        public TextView artNrTxt;
        public CheckBox SelectedCheckBox;
    }
    public class SubModuleListHolder : Java.Lang.Object
    {
        public TextView pickedItemsTxt;
        public TextView batchNrTxt;
        public TextView serialNrTxt;
        public TextView bestBeforeTxt;
        public TextView SSCCTxt;
        public Button deleteItemBtn;
        public LinearLayout linearLayoutBatch;
        public LinearLayout linearLayoutSerial;
        public LinearLayout linearLayoutBestBefore;
        public LinearLayout linearLayoutSSCC;
        public TextView scannedTimes;
        public string Unit;
    }

    public class OOrderEntryListViewSorting_old : ArrayAdapter<Article>
    {
        /// <summary>
        /// Current highlighted position; null means none.
        /// </summary>
        private int? selectedpos;
        /// <summary>
        /// Second highlighted position, shaded the same way as the current one; null means none.
        /// </summary>
        private int? previouspos;
        public List<Article> DataSource
        {
            // Returns the list as stored, which may be null, unlike the getter in
            // OOrderEntryListViewAdapter.
            get => lines;
            set
            {
                Clear();
                lines = value;
                if (value != null)
                    AddAll(value.ToArray());
                NotifyDataSetInvalidated();
            }
        }
        private List<Article> lines;
        private readonly Activity context;

        public OOrderEntryListViewSorting_old(Activity context, int id, List<Article> lines) : base(context, id, lines)
        {
            this.context = context;
            this.lines = lines;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            try
            {
                var item = lines[position];

                ViewHolder holder;

                // Inflates the row and caches its name and number views only the first time the
                // row is used.
                if (convertView == null)
                {
                    convertView = context.LayoutInflater.Inflate(Resource.Layout.sorting_overview_article_holder, parent, false);

                    holder = new ViewHolder();
                    holder.artNameTxtHolder = convertView.FindViewById<TextView>(Resource.Id.artNameTxt);
                    holder.artNrTxtHolder = convertView.FindViewById<TextView>(Resource.Id.artNrTxt);
                    convertView.Tag = holder;
                }
                else
                {
                    holder = (ViewHolder)convertView.Tag;
                }


                if (string.IsNullOrEmpty(item.Description))
                {
                    holder.artNameTxtHolder.Text = "N/A";
                }
                else
                {
                    holder.artNameTxtHolder.Text = item.Description;
                }
               
                holder.artNrTxtHolder.Text = item.ArtNr;

                // Records the item's Id and SortId on the holder, so code holding the row can read
                // them from its Tag.
                holder.artId = item.Id;
                holder.sortId = item.SortId;

                // Evaluates as (a selection exists and matches position) or (previouspos matches);
                // a null previouspos never equals a position. For example, SetActiveBackground(5,
                // 4) shades rows 5 and 4 and clears all others.
                if (selectedpos != null && position == (int)selectedpos || previouspos == position)
                {
                    convertView.SetBackgroundColor(Color.ParseColor("#34cbbfbf"));
                }
                else
                {
                    convertView.SetBackgroundColor(Color.Transparent);
                }

                return convertView;
            }
            catch (Exception ex)
            {
                Log.Error("OrderEntryListViewSortingAdapter ", ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Both arguments default to null, so a call with no arguments clears all highlighting.
        /// </summary>
        public void SetActiveBackground(int? currpos = null, int? previous = null)
        {
            selectedpos = currpos;
            previouspos = previous;
            NotifyDataSetChanged();
        }
    }
    public class OOrderEntryRowWithButtonsAdapter : ArrayAdapter<Article>
    {
        private int? selectedpos;
        public List<Article> DataSource
        {
            get => lines;
            set
            {
                Clear();
                lines = value;
                if (value != null)
                    AddAll(value.ToArray());
                NotifyDataSetInvalidated();
            }
        }
        private List<Article> lines;
        private readonly Activity context;
        /// <summary>
        /// Replaces the list that GetView and the buttons read, without the Clear, AddAll and
        /// notify steps that DataSource performs.
        /// </summary>
        public List<Article> Lines { get => lines; set => lines = value; }

        public OOrderEntryRowWithButtonsAdapter(Activity context, int id, List<Article> lines) : base(context, id, lines)
        {
            this.context = context;
            this.lines = lines;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            try
            {
                var item = lines[position];

                ViewHolder holder;

                if (convertView == null)
                {
                    convertView = context.LayoutInflater.Inflate(Resource.Layout.inventory_orderentry_inventory_row_holder, parent, false);

                    holder = new ViewHolder();
                    holder.artNameTxtHolder = convertView.FindViewById<TextView>(Resource.Id.artNameTxt);
                    holder.artNrTxtHolder = convertView.FindViewById<TextView>(Resource.Id.artNrTxt);
                    holder.AddQtyBtnHolder = convertView.FindViewById<ImageButton>(Resource.Id.AddQtyBtn);
                    holder.RemoveQtyBtnHolder = convertView.FindViewById<ImageButton>(Resource.Id.RemoveQtyBtn);
                    holder.artQtyEditText = convertView.FindViewById<EditText>(Resource.Id.artQtyEditText);
                    // Focus is requested on the quantity field of each newly inflated row.
                    holder.artQtyEditText.Enabled = true;
                    holder.artQtyEditText.RequestFocus();
                    holder.artQtyEditText.RequestFocusFromTouch();

                    // Handlers are attached once per inflated row and read the position from the
                    // button's Tag. GetView refreshes that Tag on every draw, so a recycled row's
                    // buttons act on the article it currently shows.
                    holder.AddQtyBtnHolder.Click += (object sender, EventArgs e) =>
                    {
                        int pos = (int)((View)sender).Tag;
                        var arts = lines[pos];
                        decimal qty = arts.Quantity;
                        // Adds exactly one; for example, 2.5 becomes 3.5.
                        ++qty;
                        arts.Quantity = qty;

                        lines[pos] = arts;
                        NotifyDataSetChanged();
                    };

                    holder.RemoveQtyBtnHolder.Click += (object sender, EventArgs e) =>
                    {
                        int pos = (int)((View)sender).Tag;
                        var arts = lines[pos];
                        decimal qty = arts.Quantity;
                        --qty;
                        // Quantity never goes below zero: 0 minus one gives -1, which is clamped
                        // back to 0.
                        if (qty < 0)
                        {
                            qty = 0;
                        }
                        arts.Quantity = qty;

                        lines[pos] = arts;
                        NotifyDataSetChanged();
                    };

                    convertView.Tag = holder;
                }
                else
                {
                    holder = (ViewHolder)convertView.Tag;
                }

                // Must be refreshed on every draw so the click handlers attached at inflation see
                // the current position.
                holder.AddQtyBtnHolder.Tag = position;
                holder.RemoveQtyBtnHolder.Tag = position;

                holder.artNameTxtHolder.Text = item.Description;
                holder.artNrTxtHolder.Text = item.ArtNr;

                // Uses the decimal's default ToString, so the displayed format follows the current
                // culture.
                holder.artQtyEditText.Text = item.Quantity.ToString();

                // Only the selected position is shaded; all others are reset to transparent so
                // recycled rows lose old highlights.
                if (selectedpos != null && position == (int)selectedpos)
                {
                    convertView.SetBackgroundColor(Color.ParseColor("#34cbbfbf"));
                }
                else
                {
                    convertView.SetBackgroundColor(Color.Transparent);
                }

                return convertView;
            }
            catch (Exception ex)
            {
                Log.Error("OrderEntryListViewSortingAdapter ", ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Stores the highlighted position and redraws; null clears the highlight.
        /// </summary>
        public void SetActiveBackground(int? currpos)
        {
            selectedpos = currpos;
            NotifyDataSetChanged();
        }
    }

}

/*
 * Binds OrderLine items to the same card grid layout, one card per line, showing description,
 * article number and ordered quantity. DataSource replaces the list and refills the base
 * ArrayAdapter, and GetView reads the card's line from the lines field by position. A line marked
 * isSelected gets the drawable built by SetGridViewOnSelect in place of the default rounded
 * background. No card is highlighted until that method has run.
 */
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Logistik.Helpers;
using static Logistik.Models.OrderEntry.View.Order;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Logistik.Adapters
{
    public class OrderEntryGridViewWithKolliMarks : ArrayAdapter<OrderLine>
    {
        private int? selectedpos;
        private int listtype;
        /// <summary>
        /// Source of the cards in GetView. It has to match the base adapter's items position for
        /// position, because the base supplies the count.
        /// </summary>
        private List<OrderLine> lines;
        private Activity context;
        private bool CheckBoxOnItem;
        /// <summary>
        /// Selection background shared by all selected cards; stays null until SetGridViewOnSelect
        /// is called.
        /// </summary>
        private GradientDrawable drawable;

        public List<OrderLine> DataSource
        {
            get { return lines; }
            // Empties the base adapter first, then refills it from the new list, so count and
            // lines match. A null value leaves zero rows and a null lines field.
            set
            {
                this.Clear();
                this.lines = value;
                if (value != null)
                    this.AddAll(value.ToArray());
                NotifyDataSetInvalidated();
            }
        }

        public OrderEntryGridViewWithKolliMarks(Activity context, int id, List<OrderLine> lines) : base(context, id, lines)
        {
            this.context = context;
            this.lines = lines;
        }

        /// <summary>
        /// Each call inflates a new view and ignores convertView, so every card starts from the
        /// layout defaults. On an exception the error is logged and null is returned.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            try
            {
                OrderLine item = lines[position];
                View itemView = null;
                itemView = context.LayoutInflater.Inflate(Resource.Layout.gridview_kolli_marks, parent, false);
                OrderLine p = item;
                TextView Art_name = itemView.FindViewById<TextView>(Resource.Id.art_name);
                TextView Art_nr = itemView.FindViewById<TextView>(Resource.Id.art_nr);
                TextView Unit = itemView.FindViewById<TextView>(Resource.Id.unit);
                TextView Quantity = itemView.FindViewById<TextView>(Resource.Id.quantity);
                CheckBox IsSelected = itemView.FindViewById<CheckBox>(Resource.Id.ischecked);
                IsSelected.Focusable = false;
                IsSelected.FocusableInTouchMode = false;
                LinearLayout overViewLayout = itemView.FindViewById<LinearLayout>(Resource.Id.overViewLayout);
                LinearLayout overViewLayoutText = itemView.FindViewById<LinearLayout>(Resource.Id.overViewLayoutText);
                LinearLayout overViewLayoutCell = itemView.FindViewById<LinearLayout>(Resource.Id.overViewLayoutCell);
                TextView Art_nrLabel = itemView.FindViewById<TextView>(Resource.Id.art_nrLabel);
                TextView UnitLabel = itemView.FindViewById<TextView>(Resource.Id.unitLabel);
                TextView QuantityLabel = itemView.FindViewById<TextView>(Resource.Id.quantityLabel);
                // The checkbox is always hidden here; a selected line is marked only by its
                // background.
                IsSelected.Visibility = ViewStates.Gone;
                Art_name.SetTextColor(Color.White);
                itemView.SetBackgroundResource(Resource.Drawable.grid_rounded_layout);
                IsSelected.Checked = p.isSelected;
                IsSelected.Click += (sender, e) =>
                {
                    int position = (int)((CheckBox)sender).Tag;
                    this.lines[position].isSelected = IsSelected.Checked;
                    this.NotifyDataSetChanged();
                };
                if (!String.IsNullOrEmpty(p.Description))
                {
                    // Descriptions of at least 15 characters are shortened to 12 characters plus
                    // an ellipsis, so a 30-character description shows as 15 characters. Shorter
                    // ones, and an exactly 14-character one, appear unchanged.
                    if (p.Description.Length >= 15)
                    {
                        Art_name.Text = $@"{p.Description.Substring(0, 12)}" + "...";
                    }
                    else
                    {
                        Art_name.Text = p.Description;
                    }

                }
                else if (String.IsNullOrEmpty(p.Description))
                {
                    Art_name.Text = "N/A";
                }
                Art_nr.Text = $@"{p.ArtNr}";
                // The ordered quantity is formatted with the decimal count UnitHelper derives from
                // the line, so two lines with the same quantity may differ in the digits shown.
                string quantitystr =
                    Helpers.SVCultureInvaraint.ToString_With_Predefinied_Decimals(p.QuantityOrdered, Helpers.UnitHelper.NrOfDecimalsFromArticle(p));
                Quantity.Text = quantitystr;
                // Only selected lines change background, and only once a selection drawable
                // exists.
                if (p.isSelected)
                {
                    if (drawable != null)
                    {
                        itemView.SetBackgroundDrawable(drawable);
                    }
                }

                return itemView;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("GetView GridViewOrderEntry", ex.Message);

            }
            return null;
        }
        /// <summary>
        /// With no argument the stored position becomes null. Either way, every visible card is
        /// rebound.
        /// </summary>
        public void SetActiveBackground(int? pos = null)
        {
            this.selectedpos = pos;
            this.NotifyDataSetChanged();
        }
        public void SetCheckboxVisibile(bool isvisible)
        {
            CheckBoxOnItem = isvisible;
        }
        public void SetAdapterViewType(int type)
        {
            listtype = type;
        }
        /// <summary>
        /// Creates a filled rectangle with rounded corners of 8 pixels in the given color and
        /// stores it for GetView. Cards already on screen keep their old background until they are
        /// bound again.
        /// </summary>
        public GradientDrawable SetGridViewOnSelect(Color color)
        {
            GradientDrawable selectorShape = new GradientDrawable();
            selectorShape.SetColor((int)color);
            selectorShape.SetCornerRadius(8.0f);
            selectorShape.SetShape(ShapeType.Rectangle);
            drawable = selectorShape;

            return selectorShape;
        }

        /// <summary>
        /// A Java.Lang.Object subclass, so it can be kept in a view's Tag.
        /// </summary>
        public class OrderGridViewHolder : Java.Lang.Object
        {
            public TextView Art_name;
            public CheckBox IsSelected;
            public TextView Art_nr;
            public TextView Quantity;
        }
    }
}

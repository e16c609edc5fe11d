/*
 * Renders order lines as grid cells. GetView inflates a fresh cell for each position and fills it
 * from the matching OrderLine in lines. Article rows show name, number, quantity and price, with a
 * background chosen by selection, quantity and KolliNr; other row types show only a gray,
 * full-size description. SetActiveBackground or SetBackgroundByItem store selectedpos and trigger
 * a redraw, and SetCheckboxVisibile decides whether each cell shows its checkbox, whose ticks are
 * written back into lines. The SetGridView methods build rounded rectangle drawables from
 * ColorHelper colors and keep the latest one in the shared drawable field.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Logistik.Helpers;
using static Logistik.Models.OrderEntry.View.Order;
using System;
using System.Collections.Generic;

namespace Logistik.Adapters
{


    public class OOrderEntryGridViewAdapter : ArrayAdapter<OrderLine>
    {
        /// <summary>
        /// Position drawn with the clicked background; null means no cell is highlighted.
        /// </summary>
        private int? selectedpos;
        private int listtype;
        private List<OrderLine> lines = new List<OrderLine>();
        private readonly Activity context;
        /// <summary>
        /// When false, each cell's checkbox is hidden; when true, the checkbox shows and the
        /// article name turns white. It is read only while cells are drawn.
        /// </summary>
        private bool CheckBoxOnItem;
        /// <summary>
        /// Holds the most recent drawable built by any SetGridView method; each call replaces it.
        /// </summary>
        private Android.Graphics.Drawables.GradientDrawable drawable;
        public List<OrderLine> DataSource
        {
            get => lines;
            // Replaces both the list GetView reads and the ArrayAdapter's items, then invalidates
            // the view so every cell is redrawn; a null value leaves the adapter empty.
            set
            {
                Clear();
                lines = value;
                if (value != null)
                    AddAll(value.ToArray());
                NotifyDataSetInvalidated();
            }
        }

        public OOrderEntryGridViewAdapter(Activity context, int id, List<OrderLine> lines) : base(context, id, lines)
        {
            this.context = context;
            this.lines = lines;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            try
            {
                var item = lines[position];
                View view = null;
                // A new cell is inflated on every call and convertView is not reused, so no
                // styling from an earlier position can carry over.
                view = context.LayoutInflater.Inflate(Resource.Layout.ordertemplates_order_grid_holder, parent, false);

                var OrderLine = item;
                _ = item.Unit;

                var art_name_label = view.FindViewById<TextView>(Resource.Id.Art_name);
                var art_nr_label = view.FindViewById<TextView>(Resource.Id.Art_nr);
                var art_price_label = view.FindViewById<TextView>(Resource.Id.Art_price_mini);
                _ = view.FindViewById<TextView>(Resource.Id.unit_name);
                _ = view.FindViewById<TextView>(Resource.Id.unit);
                var art_qty_label = view.FindViewById<TextView>(Resource.Id.Art_qty);

                var isSelected = view.FindViewById<CheckBox>(Resource.Id.SelectedCheckBox);
                // Keeping the checkbox unfocusable leaves focus and item clicks to the cell
                // itself.
                isSelected.Focusable = false;
                isSelected.FocusableInTouchMode = false;

                var quantityLayout = view.FindViewById<LinearLayout>(Resource.Id.QuantityLayout);
                var art_price_layout = view.FindViewById<LinearLayout>(Resource.Id.Art_price_layout);
                var art_price_layout_mini = view.FindViewById<LinearLayout>(Resource.Id.Art_price_layout_mini);
                _ = view.FindViewById<LinearLayout>(Resource.Id.unit_layout);

                if (!CheckBoxOnItem)
                {
                    isSelected.Visibility = ViewStates.Gone;
                }
                else
                {
                    art_name_label.SetTextColor(Color.White);
                }

                view.SetBackgroundResource(Resource.Drawable.list_selector_border);

                isSelected.Checked = OrderLine.isSelected;
                // The position is stored on the checkbox so the click handler can find the
                // OrderLine it belongs to.
                isSelected.Tag = position;
                // Copies the new checked state into lines and redraws, so the tick survives when
                // the cell is inflated again.
                isSelected.Click += (object sender, EventArgs e) =>
                {
                    int pos = (int)((CheckBox)sender).Tag;
                    lines[pos].isSelected = isSelected.Checked;
                    NotifyDataSetChanged();
                };


                if (item.RowType == Defs.TypeOfRow.art)
                {

                    // Null or empty descriptions show "N/A"; any other description, short or long,
                    // is shown as is.
                    if (!string.IsNullOrEmpty(OrderLine.Description) && OrderLine.Description.Length >= 15)
                    {
                        art_name_label.Text = OrderLine.Description;
                    }
                    else if (string.IsNullOrEmpty(OrderLine.Description))
                    {
                        art_name_label.Text = "N/A";
                    }
                    else
                    {
                        art_name_label.Text = OrderLine.Description;
                    }
                    art_nr_label.Text = OrderLine.ArtNr;

                    _ = OrderLine.GalbemexRowNumber;

                    // The decimal count comes from UnitHelper for this line, and the same count is
                    // used for the total below.
                    var QtyString = OrderLine.QuantityOrdered.ToString_With_Predefinied_Decimals(UnitHelper.NrOfDecimalsFromArticle(OrderLine));

                    art_qty_label.Text = string.Format("{0}",QtyString);

                    // A zero price hides the price block, but Invisible keeps its space so the
                    // cell layout does not shift.
                    if (OrderLine.Price == 0)
                    {
                        art_price_layout.Visibility = ViewStates.Invisible;
                    } else
                    {
                        art_price_label.Text = OrderLine.TotalSumma.ToString_With_Predefinied_Decimals(UnitHelper.NrOfDecimalsFromArticle(OrderLine));
                    }

                    // The selected position always gets the clicked border. Otherwise, a line with
                    // quantity and KolliNr above zero gets a rounded fill in that KolliNr's color,
                    // a line with only a quantity gets the edit border, and the rest keep the
                    // plain border set earlier. For example, with selectedpos 3, cell 3 is clicked
                    // even at quantity 0, while cell 4 with quantity 2 and KolliNr 1 gets the
                    // color for KolliNr 1.
                    if (selectedpos != null && position == (int)selectedpos && OrderLine.QuantityOrdered > 0 && OrderLine.KolliNr > 0)
                    {
                        view.SetBackgroundResource(Resource.Drawable.list_selector_border_clicked);
                    }
                    else if(selectedpos != null && position == (int)selectedpos)
                    {
                        view.SetBackgroundResource(Resource.Drawable.list_selector_border_clicked);
                    }
                    else if (OrderLine.QuantityOrdered > 0 && OrderLine.KolliNr > 0)
                    {
                        view.SetBackgroundDrawable(SetGridViewByKolliNr(OrderLine.KolliNr));
                    }
                    else if (OrderLine.QuantityOrdered > 0)
                    {
                        view.SetBackgroundResource(Resource.Drawable.list_selector_border_edit);
                    }

                }
                else
                {
                    // Rows that are not articles show only the description, in gray, stretched to
                    // fill the cell.
                    art_name_label.Text = OrderLine.Description;
                    art_name_label.SetTextColor(Color.Gray);
                    art_name_label.SetTextSize(ComplexUnitType.Sp, 16);

                    var parms = art_name_label.LayoutParameters;
                    // -1 is MATCH_PARENT in Android layout params, used here for both width and
                    // height.
                    parms.Width = -1;
                    parms.Height = -1;
                    art_name_label.LayoutParameters = parms;

                    quantityLayout.Visibility = ViewStates.Gone;
                    art_price_layout.Visibility = ViewStates.Gone;
                    art_price_layout_mini.Visibility = ViewStates.Gone;
                }

                return view;
            }
            catch (Exception ex)
            {
                // Failures are logged by message only, and a null view is returned.
                Log.Error("GetView GridViewOrderEntry", ex.Message);
            }
            return null;
        }
        /// <summary>
        /// Builds a new rounded rectangle with corner radius 12, filled with the color ColorHelper
        /// maps to kollinr, and also stores it in drawable.
        /// </summary>
        public Android.Graphics.Drawables.GradientDrawable SetGridViewByKolliNr(int kollinr)
        {
            Android.Graphics.Color color = new Android.Graphics.Color((int)ColorHelper.GetColorByKolliNr(kollinr));

            drawable = new Android.Graphics.Drawables.GradientDrawable();

            drawable.SetColor((int)color);
            drawable.SetCornerRadius(12);
            drawable.SetShape(Android.Graphics.Drawables.ShapeType.Rectangle);

            return drawable;
        }

        /// <summary>
        /// Builds a rounded rectangle with the same corners as SetGridViewByKolliNr but with no
        /// fill color set.
        /// </summary>
        public Android.Graphics.Drawables.GradientDrawable SetGridViewColorClean(int kollinr)
        {
            Android.Graphics.Color color = new Android.Graphics.Color((int)ColorHelper.GetColorByKolliNr(kollinr));

            drawable = new Android.Graphics.Drawables.GradientDrawable();

            drawable.SetCornerRadius(12);
            drawable.SetShape(Android.Graphics.Drawables.ShapeType.Rectangle);

            return drawable;
        }
        /// <summary>
        /// Like SetGridViewByKolliNr, except the fill is ColorHelper.darker applied to the KolliNr
        /// color with an argument of 4.
        /// </summary>
        public Android.Graphics.Drawables.GradientDrawable SetGridViewClickedByKolliNr(int kollinr)
        {
            Android.Graphics.Color color = new Android.Graphics.Color((int)ColorHelper.GetColorByKolliNr(kollinr));


            drawable = new Android.Graphics.Drawables.GradientDrawable();

            drawable.SetColor(ColorHelper.darker((int)color, 4));
            drawable.SetCornerRadius(12);
            drawable.SetShape(Android.Graphics.Drawables.ShapeType.Rectangle);

            return drawable;
        }
        /// <summary>
        /// Stores the position to highlight and redraws; pass null to clear the highlight.
        /// </summary>
        public void SetActiveBackground(int? pos)
        {
            selectedpos = pos;
            NotifyDataSetChanged();
        }
        /// <summary>
        /// Takes effect on the next redraw, since no change notification is sent here.
        /// </summary>
        public void SetCheckboxVisibile(bool isvisible)
        {
            CheckBoxOnItem = isvisible;
        }
        public void SetAdapterViewType(int type)
        {
            listtype = type;
        }

        internal void SetBackgroundByItem(OrderLine item, int pos)
        {
            // Highlights pos and redraws, the same effect as SetActiveBackground(pos).
            selectedpos = pos;
            NotifyDataSetChanged();
        }
    }
}

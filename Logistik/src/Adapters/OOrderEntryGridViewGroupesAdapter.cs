/*
 * Draws article groups as grid cells for order entry, with one cell optionally marked as selected.
 * GetView inflates a fresh cell each time and picks the label from the group name or group number.
 * It swaps in the selected background when the position matches the value set by
 * SetActiveBackground, which also triggers a redraw.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Widget;
using Android.Views;

using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Util;
using Logistik.Models.OrderEntry.View;
using System;

namespace Logistik.Adapters
{
    public class OOrderEntryGridViewGroupesAdapter : ArrayAdapter<ArticleGroups>
    {
        /// <summary>
        /// Position of the highlighted cell; no value means nothing is highlighted.
        /// </summary>
        private int? selectedpos = new int?();

        private int listtype;

        private List<ArticleGroups> lines;


        private Android.App.Activity context;
        public List<ArticleGroups> DataSource
        {
            get
            {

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

        public OOrderEntryGridViewGroupesAdapter(Android.App.Activity context, int id, List<ArticleGroups> lines)
            : base(context, id, lines)
        {
            this.context = context;
            this.lines = lines;

            
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            try
            {
                ArticleGroups item = lines[position];
                var view1 = (View)null;

                view1 = this.context.LayoutInflater.Inflate(Resource.Layout.gridable_product_groupview, parent, false);

                ArticleGroups holder = item;
                // The normal background is set first and is replaced below only for the selected
                // cell.
                view1.SetBackgroundResource(Resource.Layout.clickable_grid_linear_shape);

                TextView textView = view1.FindViewById<TextView>(Resource.Id.tvGroupName);

                TextView textView1 = view1.FindViewById<TextView>(Resource.Id.tvGroupNr);
                // The group number view is hidden but is still filled below.
                textView1.Visibility = ViewStates.Gone;

                // Names of 11 or more characters are cut to their first 9 plus "..", so a
                // 12-character name shows 9 characters and two dots. A 10-character name is shown
                // whole.
                if (!string.IsNullOrEmpty(holder.GroupName) && holder.GroupName.Length >= 11)
                {
                    textView.Text = holder.GroupName.Substring(0, 9) + "..";
                }
                else if (string.IsNullOrEmpty(holder.GroupName))
                {
                    // With no name, the group number is shown instead, or "Ej grupp" when that is
                    // empty too.
                    if (!string.IsNullOrEmpty(holder.GroupNr))
                    {
                        textView.Text = holder.GroupNr;
                    }
                    else
                    {
                        textView.Text = "Ej grupp";
                    }

                }
                else
                {
                    textView.Text = holder.GroupName;
                }

                if (string.IsNullOrEmpty(holder.GroupNr))
                {
                    textView1.Text = "Ej grupp";
                }
                else
                {
                    textView1.Text = holder.GroupNr;
                }

                if (this.selectedpos.HasValue && position == this.selectedpos.GetValueOrDefault())
                {
                    view1.SetBackgroundResource(Resource.Layout.clickable_grid_selected_linear_shape);
                }



                return view1;
            }
            catch (Exception e)
            {
                // Any failure while building the cell is logged, and null is returned to the grid.
                Log.Error("GetView GridViewGroupedOrderEntry", e.Message);
            }

            return null;
        }

        /// <summary>
        /// Pass null to clear the highlight. NotifyDataSetChanged makes the grid call GetView again
        /// so the new background shows.
        /// </summary>
        public void SetActiveBackground(int? pos)
        {
            this.selectedpos = pos;
            this.NotifyDataSetChanged();
        }

        public void SetAdapterViewType(int type)
        {
            this.listtype = type;
        }
    }
}

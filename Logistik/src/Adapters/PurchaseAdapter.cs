/*
 * Lists purchase orders, each with a checkbox. Checking a row makes its supplier number the active
 * supplier, and every row with a different supplier is then hidden. Unchecking any row clears that
 * filter, so all rows show again. Selection is stored in each PurchaseModel's IsSelected in
 * `lines`, so recycled row views get their checkbox state back. Rows are reused through a
 * PurhaseModelHolder kept in the view's Tag. Each checkbox's Tag is reset to the current position
 * on every bind so that a click updates the right model.
 */
using Android.Content;
using Android.Widget;
using Java.Lang;
using Logistik.Helpers;
using Logistik.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Logistik.Controllers;
using Android.Views;

namespace Logistik.Adapters
{
    public class PurchaseAdapter : ArrayAdapter<PurchaseModel>
    {
        Android.App.Activity context;
        Android.Views.View view;
        private List<PurchaseModel> lines;
        /// <summary>
        /// Active supplier filter; null or empty shows every row. It is set only through
        /// SetActiveSupplier.
        /// </summary>
        string supplierNr;

        public List<PurchaseModel> DataSource
        {
            get
            {
                // The getter never returns null and creates an empty list on first use if needed.
                if (lines == null)
                    lines = new List<PurchaseModel>();

                return lines;
            }
            set
            {
                Clear();
                lines = value;

                if (value != null)
                    AddAll(value.ToArray());

                NotifyDataSetInvalidated();
            }
        }

        public PurchaseAdapter(Android.App.Activity context, int id, List<PurchaseModel> lines) : base(context, Android.Resource.Id.Text1, lines)
        {
            this.lines = lines;
            this.context = context;
        }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            PurhaseModelHolder holder;
            var model = lines[position];

            if (convertView == null)
            {
                holder = new PurhaseModelHolder();
                convertView = context.LayoutInflater.Inflate(Resource.Layout.prepackmenu_return_purches_listview_item, parent, false);
                holder.Bestnr = convertView.FindViewById<TextView>(Resource.Id.start_return_prepackinfo_return_purches_txt_id_value);
                holder.Bestdate = convertView.FindViewById<TextView>(Resource.Id.start_return_prepackinfo_return_purches_txt_date_value);
                holder.SupplierNr = convertView.FindViewById<TextView>(Resource.Id.start_return_prepackinfo_return_purches_txt_supplier_nr_value);
                holder.SupplierName = convertView.FindViewById<TextView>(Resource.Id.start_return_prepackinfo_return_purches_txt_supplier_name_value);
                holder.SelectedCheckBox = convertView.FindViewById<CheckBox>(Resource.Id.prepackmenu_return_purches_checkbox);
                // Attached once when the row is inflated. Because the view is later reused for
                // other positions, the handler reads the position from the checkbox Tag at click
                // time instead of capturing it here.
                holder.SelectedCheckBox.Click += (sender, e) =>
                    {
                        var clickedPosition = (int)(sender as CheckBox).Tag;

                        // Saving the state on the model lets GetView restore it when this view is
                        // bound to another row.
                        lines[clickedPosition].IsSelected = holder.SelectedCheckBox.Checked;

                        // Any uncheck clears the filter, even if other rows are still selected.
                        if (holder.SelectedCheckBox.Checked)
                            SetActiveSupplier(holder.SupplierNr.Text);
                        else
                            SetActiveSupplier(string.Empty);

                        // The redraw applies the new filter to every visible row.
                        NotifyDataSetChanged();
                    };
                convertView.Tag = holder;
            }
            else
            {
                holder = (PurhaseModelHolder)convertView.Tag;
            }

            holder.Bestnr.Text = model.Bestnr;
            holder.Bestdate.Text = model.Bestdate;
            holder.SupplierNr.Text = model.SupplierNr;
            holder.SupplierName.Text = model.SupplierName;
            holder.SelectedCheckBox.Checked = lines[position].IsSelected;
            // Re-tagged on every bind so a recycled checkbox reports the row it now shows.
            holder.SelectedCheckBox.Tag = position;

            if (!string.IsNullOrEmpty(supplierNr))
            {
                // The comparison ignores case through ToUpper; for example, "ab12" matches "AB12".
                if(holder.SupplierNr.Text.ToUpper() != supplierNr.ToUpper())
                {
                    var linearLayout = convertView.FindViewById<LinearLayout>(Resource.Id.layout_row);
                    // Hides the row and both item layouts. The other branches must set them
                    // visible again, because a hidden view may be reused for a row that should
                    // show.
                    linearLayout.Visibility = ViewStates.Gone;

                    var layout1 = convertView.FindViewById<LinearLayout>(Resource.Id.item1);
                    var layout2 = convertView.FindViewById<LinearLayout>(Resource.Id.item2);
                    layout1.Visibility = ViewStates.Gone;
                    layout2.Visibility = ViewStates.Gone;
                    
                }
                else
                {
                    var linearLayout = convertView.FindViewById<LinearLayout>(Resource.Id.layout_row);
                    linearLayout.Visibility = ViewStates.Visible;

                    var layout1 = convertView.FindViewById<LinearLayout>(Resource.Id.item1);
                    var layout2 = convertView.FindViewById<LinearLayout>(Resource.Id.item2);
                    layout1.Visibility = ViewStates.Visible;
                    layout2.Visibility = ViewStates.Visible;

                }
            }
            else
            {
                // No filter is active, so the row is shown.
                var linearLayout = convertView.FindViewById<LinearLayout>(Resource.Id.layout_row);
                linearLayout.Visibility = ViewStates.Visible;

                var layout1 = convertView.FindViewById<LinearLayout>(Resource.Id.item1);
                var layout2 = convertView.FindViewById<LinearLayout>(Resource.Id.item2);
                layout1.Visibility = ViewStates.Visible;
                layout2.Visibility = ViewStates.Visible;

            }

            return convertView;
        }

    /// <summary>
    /// Only stores the value and does not refresh the list; the checkbox handler calls
    /// NotifyDataSetChanged itself.
    /// </summary>
    public void SetActiveSupplier(string suppnr)
    {
      supplierNr = suppnr;
    }
  }
  /// <summary>
  /// Derives from Java.Lang.Object so it can be stored in View.Tag.
  /// </summary>
  public class PurhaseModelHolder : Java.Lang.Object
    {
        public TextView Bestnr;
        public TextView Bestdate;
        public TextView SupplierNr;
        public TextView SupplierName;
        public CheckBox SelectedCheckBox;
    }
}

/*
 * Shows stock-take entries as rows of article number, product name and stock place, one string
 * tuple per row. GetView reuses recycled rows by keeping an InventoryAdapterHolder in the view's
 * Tag, so FindViewById runs only when a row is first inflated. The DataSource setter swaps in a
 * new list, reloads the base adapter's items and invalidates the list.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

namespace Logistik.Adapters
{
    public class InventoryAdapter : ArrayAdapter<System.Tuple<string, string, string>>
    {
        Activity context = null;
        /// <summary>
        /// Assigned by the constructor and DataSource, but GetView reads rows through GetItem
        /// instead.
        /// </summary>
        IList<System.Tuple<string, string, string>> objects;

        public IList<System.Tuple<string, string, string>> DataSource
        {
            set
            {
                objects = value;
                Clear();
                if(value != null)
                    AddAll(value.ToArray());
                NotifyDataSetInvalidated();
            }
        }

        public InventoryAdapter(Activity context, IList<System.Tuple<string, string, string>> objects) : base(context, Android.Resource.Id.Text1, objects)
        {
            this.context = context;
            this.objects = objects;
        }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
        {
            Android.Views.View view = convertView;
            InventoryAdapterHolder holder = null;

            // The `as` cast gives null when the recycled view's Tag is not an
            // InventoryAdapterHolder, so that view is replaced by a newly inflated row instead of
            // throwing.
            if (view != null)
                holder = view.Tag as InventoryAdapterHolder;

            if (holder == null)
            {
                holder = new InventoryAdapterHolder();
                var inflator = context.LayoutInflater;
                view = inflator.Inflate(Resource.Layout.listview_my_stock_take_info, null);
                holder.Artnr = view.FindViewById<TextView>(Resource.Id.start_my_stocktake_txt_artnr_value);
                holder.ArtName = view.FindViewById<TextView>(Resource.Id.start_my_stocktake_txt_product_name_value);
                holder.StockPlace = view.FindViewById<TextView>(Resource.Id.start_my_stocktake_txt_stock_place_value);
                // Storing the holder lets later calls with this view skip the lookups above.
                view.Tag = holder;
            }

            // Text is rebound on every call because a recycled view may have shown a different
            // position.
            var item = GetItem(position);

            holder.Artnr.Text = item.Item1;
            holder.ArtName.Text = item.Item2;
            holder.StockPlace.Text = item.Item3;

            return view;
        }
    }
    /// <summary>
    /// Derives from Java.Lang.Object because View.Tag only holds Java objects.
    /// </summary>
    public class InventoryAdapterHolder : Java.Lang.Object
    {
        public TextView Artnr { get; set; }
        public TextView ArtName { get; set; }
        public TextView StockPlace { get; set; }
    }
}

/*
 * Shows history entries as list rows built from the listview_settings layout. Each entry is a
 * tuple of four strings (date, server URL, company name, mode text) and an int used as the image
 * resource for the mode icon. The DataSource setter reloads both the base adapter's items and the
 * separate `objects` list, then invalidates the list. GetView takes the row text from GetItem but
 * picks the mode text colour from `objects`, so both collections must hold the same entries in the
 * same order.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Logistik.Adapters
{
    public class HistoryLayoutAdapter : ArrayAdapter<System.Tuple<string, string, string, string, int>>
    {
        Activity context = null;
        /// <summary>
        /// Kept alongside the base adapter's items; GetView indexes it by position to choose the
        /// mode text colour.
        /// </summary>
        IList<System.Tuple<string, string, string, string, int>> objects;
        public IList<System.Tuple<string, string, string, string, int>> DataSource
        {
            set
            {
                // Clear runs before AddAll so the new entries replace the old ones; when value is
                // null the adapter is left empty.
                Clear();
                objects = value;
                if (value != null)
                    AddAll(value.ToArray());
                NotifyDataSetInvalidated();
            }
        }

        public HistoryLayoutAdapter(Activity context, IList<System.Tuple<string, string, string, string, int>> objects) : base(context, Android.Resource.Id.Text1, objects)
        {
            this.context = context;
            this.objects = objects;
        }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
        {
            // Inflates a fresh row on every call and ignores convertView, so no row view is
            // reused.
            var view = context.LayoutInflater.Inflate(Resource.Layout.listview_settings,null);

            var item = GetItem(position);
            var txtDate = view.FindViewById<TextView>(Resource.Id.main_settings_txt_date);
            var txtServerUrl = view.FindViewById<TextView>(Resource.Id.main_settings_txt_server_url);
            var txtCompanyName = view.FindViewById<TextView>(Resource.Id.main_settings_txt_company_name);
            var txtMode = view.FindViewById<TextView>(Resource.Id.main_settings_txt_mode);
            var img = view.FindViewById<ImageView>(Resource.Id.main_settings_img_mode);

            txtDate.Text = item.Item1;
            txtServerUrl.Text = item.Item2;
            txtCompanyName.Text = item.Item3;
            txtMode.Text = item.Item4;
            // Item5 is used as a drawable resource id.
            img.SetImageResource(item.Item5);

            // Only these two exact mode labels change the text colour; any other value keeps the
            // layout's default colour.
            if (objects[position].Item4.Equals("Offlineläge"))
                view.FindViewById<TextView>(Resource.Id.main_settings_txt_mode).SetTextColor(Android.Graphics.Color.Red);

            else if (objects[position].Item4.Equals("Onlineläge"))
                view.FindViewById<TextView>(Resource.Id.main_settings_txt_mode).SetTextColor(Android.Graphics.Color.Green);

            return view;
        }
    }
}

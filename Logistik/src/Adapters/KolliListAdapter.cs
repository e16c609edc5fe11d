/*
 * Shows rows of five-value tuples in a list by inflating a new row layout for each position and
 * filling four text fields and one checkbox from the tuple. The DataSource setter replaces the
 * whole set and makes the list rebuild.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Util;
using Logistik.Helpers;

namespace Logistik.Adapters
{
    public class KolliListAdapter : ArrayAdapter<Tuple<string, string, string, string, bool>>
    {
        private Activity context;  //parent context
        private IList<Tuple<string, string, string, string, bool>> objects;

        /// <summary>
        /// This property is write-only. A null value empties the list instead of failing, and
        /// NotifyDataSetInvalidated makes the list drop and redraw every row.
        /// </summary>
        public IList<Tuple<string, string, string, string, bool>> DataSource
        {
            set
            {
                objects = value;
                Clear();
                if (value != null)
                {
                    AddAll(value.ToArray());
                }
                NotifyDataSetInvalidated();
            }
        }

        public KolliListAdapter(
            Activity context,
            IList<Tuple<string, string, string, string, bool>> objects) : base(context, Android.Resource.Id.Text1, objects)
        {
            this.context = context;
            this.objects = objects;            
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // convertView is not reused, so each call inflates a fresh row and no state carries
            // over between positions.
            View kolliRow = context.LayoutInflater.Inflate(Resource.Layout.KolliAdapter, null);
            var listItem = GetItem(position);
            kolliRow.FindViewById<TextView>(Resource.Id.number).Text = listItem.Item1;
            kolliRow.FindViewById<TextView>(Resource.Id.orderRow).Text = listItem.Item2;
            kolliRow.FindViewById<TextView>(Resource.Id.code).Text = listItem.Item3;
            kolliRow.FindViewById<TextView>(Resource.Id.product).Text = listItem.Item4;
            // The checkbox only reflects Item5. Tuples are immutable, so nothing here stores a
            // tick back.
            kolliRow.FindViewById<CheckBox>(Resource.Id.select).Checked = listItem.Item5;
            return kolliRow;

        }
    }
}

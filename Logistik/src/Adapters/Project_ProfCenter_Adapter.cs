/*
 * Lists tuples of four strings and writes each element into one of four TextViews of a print-queue
 * grid row. DataSource swaps the stored list and refills the base adapter from it.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using System;

namespace Logistik.Adapters
{
    public class Project_ProfCenter_Adapter : ArrayAdapter<Tuple<string, string, string, string>>
    {
        Activity context;
        /// <summary>
        /// Kept alongside the base adapter's items and returned by DataSource; GetView reads only
        /// the base items.
        /// </summary>
        private IList<Tuple<string, string, string, string>> objects;
          
        public IList<Tuple<string, string, string, string>> DataSource
        {
            get
            {
                return objects;
            }

            set
            {
                // The field is replaced before the adapter is refilled, and a null value leaves
                // the adapter empty.
                this.objects = value;
                this.Clear();

                if (value != null)
                {
                    this.AddAll(value.ToArray());
                }

                NotifyDataSetInvalidated();
            }
        }

        public Project_ProfCenter_Adapter(Activity context, IList<Tuple<string, string, string, string>> objects) : base(context, Android.Resource.Id.Text1, objects)
        {
            this.context = context;
            this.objects = objects;
        }

        /// <summary>
        /// The row index doubles as the item id.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A new row is inflated on every call and convertView is never reused, so no row state
            // carries over between binds.
            var view = context.LayoutInflater.Inflate(Resource.Layout.PrintQueueGrid_Item, null);
            var item = base.GetItem(position);

            var  totalTxtEndRn = view.FindViewById<TextView>(Resource.Id.textView1);
            totalTxtEndRn.Text = item.Item1;

            var textView2 = view.FindViewById<TextView>(Resource.Id.textView2);
            textView2.Text = item.Item2;

            var  textView3 = view.FindViewById<TextView>(Resource.Id.textView3);
            textView3.Text = item.Item3;

            var  textView4 = view.FindViewById<TextView>(Resource.Id.textView4);
            textView4.Text = item.Item4;

            return view;
        }
    }
}

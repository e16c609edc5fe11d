/*
 * Shows history entries in a list, one row per HistoryAdapterModel, with the mode text colored by
 * its value. GetView reuses a recycled row when its Tag holds a HistoryAdapterHolderViewHolder.
 * Otherwise it inflates a new row and stores a fresh holder in its Tag. DataSource replaces the
 * whole list and refreshes the view.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using Logistik.Models;

namespace Logistik.Adapters
{
    public class HistoryAdapterModel
    {
        public string ArtNr { get; set; }
        public string Quantity { get; set; }
        public string Date { get; set; }
        public string InvModes { get; set; }
    }

    public class HistoryAdapterHolder : BaseAdapter
    {
        IList<HistoryAdapterModel> objects;
        private Android.App.Activity context;

        /// <summary>
        /// Set-only. Count reads objects.Count directly, so assigning null makes the next Count
        /// call throw.
        /// </summary>
        public IList<HistoryAdapterModel> DataSource
        {
            set
            {
                objects = value;
                NotifyDataSetInvalidated();
                NotifyDataSetChanged();
            }
        }
        
        public HistoryAdapterHolder(Android.App.Activity context, IList<HistoryAdapterModel>  values) : base()
        {
            this.context = context;
            objects = values;
        }

        /// <summary>
        /// Returns the position itself, wrapped as a Java object, not the model; a caller that
        /// needs the model must index the list it supplied.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }
        
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            HistoryAdapterHolderViewHolder holder = null;
            if (view != null)
            {
                // A recycled view whose Tag is not this holder type falls through to a fresh
                // inflate below.
                holder = view.Tag as HistoryAdapterHolderViewHolder;
            }
            if (holder == null)
            {
                holder = new HistoryAdapterHolderViewHolder();
                // Inflated with no parent, so the parent does not apply the layout parameters of
                // the row's root element.
                view = context.LayoutInflater.Inflate(Resource.Layout.customlistview, null);
                holder.Artnr = view.FindViewById<TextView>(Resource.Id.myOnscanArtNr);
                holder.Quantity = view.FindViewById<TextView>(Resource.Id.myOnscanQuantity);
                holder.Date = view.FindViewById<TextView>(Resource.Id.myOnscanDate);
                holder.InvModes = view.FindViewById<TextView>(Resource.Id.myOnscanInvMode);
                view.Tag = holder;
            }
           
            HistoryAdapterModel c = objects[position];
            
            holder.Artnr.Text = c.ArtNr;
            holder.Quantity.Text = c.Quantity;
            holder.Date.Text = c.Date;
            holder.InvModes.Text =  c.InvModes;
            // Only the three exact strings below change the text color. Any other non-empty value,
            // as well as null or empty, leaves the color as it already was; for example,
            // Onlineläge followed by a trailing space gets no green.
            if (!String.IsNullOrEmpty(objects[position].InvModes))
            {
                if (objects[position].InvModes.Equals("Offlineläge"))
                {
                    holder.InvModes.SetTextColor(Android.Graphics.Color.Orange);
                }
                else if (objects[position].InvModes.Equals("Offlineläge*"))
                {
                    holder.InvModes.SetTextColor(Android.Graphics.Color.Red);

                }
                else if (objects[position].InvModes.Equals("Onlineläge"))
                {
                    holder.InvModes.SetTextColor(Android.Graphics.Color.Green);
                }
            }


            return view;
        }
        
        public override int Count
        {
            get { return objects.Count; }
        }
    }

    public class HistoryAdapterHolderViewHolder : Java.Lang.Object
    {
        public TextView Artnr { get; set; }
        public TextView Quantity { get; set; }
        public TextView Date { get; set; }
        public TextView InvModes { get; set; }
    }
}

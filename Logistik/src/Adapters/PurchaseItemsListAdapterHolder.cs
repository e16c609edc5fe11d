/*
 * Shows purchase lines in an Android list, building each row from a recycled or newly inflated
 * view whose sub-views are cached in a holder stored in the view's Tag. The purchase type fixed in
 * the constructor selects how GetView treats a row. For None, rows get pick-status colours. For
 * dispatch and new-purchase types, rows get a header-only layout with blank columns. For other
 * types, text is bound without colouring. DataSource replaces the adapter's items and notifies the
 * list, which then calls GetView again for the visible rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Logistik.Adapters
{
    /// <summary>
    /// Lists purchase or dispatch-note lines; colouring depends on the purchase type given at
    /// construction.
    /// </summary>
    public class PurchaseItemsListAdapterHolder : ArrayAdapter<PurchaseItemModel>
    {
        Activity context;
        IList<PurchaseItemModel> objects;
        /// <summary>
        /// Fixed at construction and private with no setter here, so GetView compares against the
        /// same purchase type on every bind.
        /// </summary>
        Defs.PurchaseTypes purchaseType;
        public class PurchaseItemsViewHolder : Java.Lang.Object
        {
            public TextView ProductNr { get; set; }
            public TextView ProductName { get; set; }
            public TextView ExpectedQty { get; set; }
            public TextView PickedQty { get; set; }
            /// <summary>
            /// Bound to the layout's relativeLayout2, not relativeLayout1; this is the block that
            /// receives the status background.
            /// </summary>
            public RelativeLayout relativeLayout1{ get; set; }
            public LinearLayout linearLayout2 { get; set; }
            /// <summary>
            /// Holds the layout's stock-place text view, which the dispatch and new-purchase types
            /// blank out.
            /// </summary>
            public TextView textView1 { get; set; }
            /// <summary>
            /// Default text colours captured at inflation, restored on each bind so the white set
            /// for over-picked rows does not stay on a recycled view.
            /// </summary>
            public Android.Content.Res.ColorStateList ProductNrColors { get; set; }
        }
           

        /// <summary>
        /// Write-only; a null value leaves the adapter empty and objects null.
        /// </summary>
        public IList<PurchaseItemModel> DataSource
        {
            set
            {
                // Clearing first means reassigning the same list replaces the rows rather than
                // appending them.
                this.Clear();
                objects = value;
                if (value != null)
                    this.AddAll(value.ToArray());
                NotifyDataSetInvalidated();
                NotifyDataSetChanged();
            }
        }



        /// <summary>
        /// The same list becomes the base adapter's item store and is also kept in the objects
        /// field.
        /// </summary>
        public PurchaseItemsListAdapterHolder(Activity context, IList<PurchaseItemModel> objects, Defs.PurchaseTypes type) : base(context, Android.Resource.Id.Text1, objects)
        {
            this.context = context;
            this.objects = objects;
            this.purchaseType = type;
        }



        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var itemView = convertView;


            // A local rather than a field, so each call uses only the holder found on, or built
            // for, this row's own view.
            PurchaseItemsViewHolder holder = null;

            if (itemView != null)
                holder = itemView.Tag as PurchaseItemsViewHolder;

            // Null when no view was passed for recycling or its Tag held something else; a fresh
            // row is then inflated.
            if (holder == null)
            {
                holder = new PurchaseItemsViewHolder();

                itemView = context.LayoutInflater.Inflate(Resource.Layout.GridItem1, null);
                holder.ProductNr = itemView.FindViewById<TextView>(Resource.Id.textViewLineArtNo);
                holder.ProductName = itemView.FindViewById<TextView>(Resource.Id.textViewLineArtName);
                holder.ExpectedQty = itemView.FindViewById<TextView>(Resource.Id.textViewLineArtQty);
                holder.PickedQty = itemView.FindViewById<TextView>(Resource.Id.textViewLinePicked);
                holder.relativeLayout1 = itemView.FindViewById<RelativeLayout>(Resource.Id.relativeLayout2);
                holder.linearLayout2 = itemView.FindViewById<LinearLayout>(Resource.Id.linearLayout2);
                holder.textView1 = itemView.FindViewById<TextView>(Resource.Id.textViewLineStockPlace);
                holder.ProductNrColors = holder.ProductNr.TextColors;

                itemView.Tag = holder;
            }
            else
            {
                // This branch runs only when the Tag was already a PurchaseItemsViewHolder, so the
                // cast succeeds.
                holder = (PurchaseItemsViewHolder)itemView.Tag;
            }
            // Failures while binding land in the catch below instead of escaping to the list.
            // Examples are a quantity that is not an invariant-culture number, or a null ProductNr
            // reaching Equals.
            try
            {
                var item = GetItem(position);

                holder.ProductNr.Text = item.ProductNr;
                holder.ProductName.Text = item.ProductName;
                holder.ExpectedQty.Text = item.ExpectedQuantity;
                holder.PickedQty.Text = item.PickedQuantity;
                // Reset on every bind: a recycled header row had its quantity block hidden, and a
                // recycled over-picked row had white text.
                holder.linearLayout2.Visibility = ViewStates.Visible;
                holder.ProductNr.SetTextColor(holder.ProductNrColors);

                // Only PurchaseTypes.None gets pick-status colours.
                if (this.purchaseType == Defs.PurchaseTypes.None)
                {

                    // "Artnr." marks the header row, which hides the quantity block.
                    if (item.ProductNr.Equals("Artnr."))
                    {
                        holder.relativeLayout1.SetBackgroundColor(Color.ParseColor("#5a87a1"));
                        holder.linearLayout2.Visibility = ViewStates.Gone;
                    }
                    else if (System.Convert.ToDecimal(item.PickedQuantity, CultureInfo.InvariantCulture) > 0 && System.Convert.ToDecimal(item.ExpectedQuantity, CultureInfo.InvariantCulture) == System.Convert.ToDecimal(item.PickedQuantity, CultureInfo.InvariantCulture))
                    {

                        holder.relativeLayout1.SetBackgroundColor(Color.ParseColor("#66A30D"));
                        holder.linearLayout2.SetBackgroundColor(Color.ParseColor("#66A30D"));
                    }
                    else if (System.Convert.ToDecimal(item.PickedQuantity, CultureInfo.InvariantCulture) > 0 && System.Convert.ToDecimal(item.PickedQuantity, CultureInfo.InvariantCulture) < System.Convert.ToDecimal(item.ExpectedQuantity, CultureInfo.InvariantCulture))
                    {

                        holder.relativeLayout1.SetBackgroundColor(Color.Gray);
                        holder.linearLayout2.SetBackgroundColor(Color.Gray);
                    }
                    else if (System.Convert.ToDecimal(item.PickedQuantity, CultureInfo.InvariantCulture) > 0 && System.Convert.ToDecimal(item.PickedQuantity, CultureInfo.InvariantCulture) > System.Convert.ToDecimal(item.ExpectedQuantity, CultureInfo.InvariantCulture))
                    {

                        holder.relativeLayout1.SetBackgroundColor(Color.ParseColor("#FF4040"));
                        holder.linearLayout2.SetBackgroundColor(Color.ParseColor("#FF4040"));
                        holder.ProductNr.SetTextColor(Color.White);
                    }
                    else if (System.Convert.ToDecimal(item.PickedQuantity, CultureInfo.InvariantCulture) == 0 && item.ChangesMade == true)
                    {

                        holder.relativeLayout1.SetBackgroundColor(Color.ParseColor("#34cbbfbf"));
                        holder.linearLayout2.SetBackgroundColor(Color.ParseColor("#34cbbfbf"));
                    }
                    else
                    {
                        holder.relativeLayout1.SetBackgroundColor(Color.Transparent);
                        holder.linearLayout2.SetBackgroundColor(Color.Transparent);
                    }
                }
                else if (this.purchaseType == Defs.PurchaseTypes.DispatchNote || this.purchaseType == Defs.PurchaseTypes.NewPurchase || this.purchaseType == Defs.PurchaseTypes.NewPurchase_MainSupplier)
                {

                    if (item.ProductNr.Equals("Artnr."))
                    {
                        holder.relativeLayout1.SetBackgroundColor(Color.ParseColor("#5a87a1"));
                        holder.linearLayout2.Visibility = ViewStates.Gone;
                    }

                    // Runs for header and data rows alike, so these types never show stock place
                    // or expected quantity.
                    holder.textView1.Text = String.Empty;
                    holder.ExpectedQty.Text = String.Empty;
                }

                // Each sub-view carries its row position in its Tag, refreshed on every bind
                // because recycled views move between positions.
                holder.ProductNr.Tag = position;
                holder.ProductName.Tag = position;
                holder.ExpectedQty.Tag = position;
                holder.PickedQty.Tag = position;
                holder.relativeLayout1.Tag = position;
                holder.linearLayout2.Tag = position;
                itemView.Tag = holder;
                return itemView;

            }
            catch (Exception ex)
            {
                // On failure the row is returned with whatever values it held before, possibly
                // those of another item.
                Android.Util.Log.Error("Getview", ex.Message);
            }


            // Reached only through the catch block, since the try block returns on success.
            return itemView;

        }
    }
}

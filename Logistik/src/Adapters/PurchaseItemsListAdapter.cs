/*
 * Shows purchase item rows built from five-value tuples, inflating a new row for each position and
 * writing the first four values into text fields. The styling then depends on the purchase type
 * passed to the constructor. New purchases get status colours from comparing the second and third
 * values, while dispatch notes and main-supplier purchases get two text fields blanked. Styling
 * reads the objects field by position beside GetItem, so DataSource replaces both together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Logistik.Controllers;
using Logistik.Helpers;

namespace Logistik.Adapters
{
    public class PurchaseItemsListAdapter : ArrayAdapter<Tuple<string, string, string, string, bool>>
    {
        private Activity context;  //parent context
        /// <summary>
        /// Holds the same items as the adapter and is indexed by position in GetView. The
        /// constructor and the DataSource setter keep it in step.
        /// </summary>
        private IList<Tuple<string, string, string, string, bool>> objects;
        /// <summary>
        /// Set at construction and never changed; it chooses which styling branch GetView applies.
        /// </summary>
        private Defs.PurchaseTypes purchaseType;

        public IList<Tuple<string, string, string, string, bool>> DataSource
        {
            set
            {
                Clear();
                objects = value;
                if (value != null)
                {
                    AddAll(value.ToArray());
                }
                NotifyDataSetInvalidated();
            }
        }

        public PurchaseItemsListAdapter(
            Activity context,
            IList<Tuple<string, string, string, string, bool>> objects,
            Defs.PurchaseTypes type) : base(context, Android.Resource.Id.Text1, objects)
        {
            this.context = context;
            this.objects = objects;
            this.purchaseType = type;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // The row is inflated before the try block, so if filling fails the partly filled row
            // is still returned.
            View item = context.LayoutInflater.Inflate(Resource.Layout.PurchaseItemListAdapterItem, null);
            try { 
                var listItem = GetItem(position);
                item.FindViewById<TextView>(Resource.Id.text1).Text = listItem.Item1;
                item.FindViewById<TextView>(Resource.Id.text2).Text = listItem.Item2;
                // Item3 goes to text4, not text3; text3 is written only where it is cleared below.
                item.FindViewById<TextView>(Resource.Id.text4).Text = listItem.Item3;
                item.FindViewById<TextView>(Resource.Id.text5).Text = listItem.Item4;
                
                if (this.purchaseType == Defs.PurchaseTypes.NewPurchase)
                {
                    // A row whose first value is the literal 'Artnr.' is styled as a heading with
                    // its second line hidden. It is tested first, so its text never reaches the
                    // number conversion.
                    if (objects[position].Item1.Equals("Artnr."))
                    {
                        item.FindViewById<RelativeLayout>(Resource.Id.relativeLayout).SetBackgroundColor(Color.ParseColor("#5a87a1"));
                        item.FindViewById<LinearLayout>(Resource.Id.linearLayout2).Visibility = ViewStates.Gone;
                    }
                    else if (SVCultureInvaraint.ConvertToDouble(objects[position].Item2) > 0 && 
                        SVCultureInvaraint.ConvertToDouble(objects[position].Item3) == SVCultureInvaraint.ConvertToDouble(objects[position].Item2))
                    {
                        // Item2 above zero and equal to Item3, for example 4 and 4, is drawn
                        // green.
                        item.FindViewById<RelativeLayout>(Resource.Id.relativeLayout).SetBackgroundColor(Color.ParseColor("#66A30D"));
                        item.FindViewById<LinearLayout>(Resource.Id.linearLayout2).SetBackgroundColor(Color.ParseColor("#66A30D"));
                    }
                    else if (SVCultureInvaraint.ConvertToDouble(objects[position].Item2) > 0 && 
                        SVCultureInvaraint.ConvertToDouble(objects[position].Item2) < SVCultureInvaraint.ConvertToDouble(objects[position].Item3))
                    {                        
                        // Item2 above zero but below Item3, for example 2 against 4, is drawn
                        // grey.
                        item.FindViewById<RelativeLayout>(Resource.Id.relativeLayout).SetBackgroundColor(Color.Gray);
                        item.FindViewById<LinearLayout>(Resource.Id.linearLayout2).SetBackgroundColor(Color.Gray);
                    }
                    else if (SVCultureInvaraint.ConvertToDouble(objects[position].Item2) > 0 && 
                        SVCultureInvaraint.ConvertToDouble(objects[position].Item2) > SVCultureInvaraint.ConvertToDouble(objects[position].Item3))
                    {
                        // Item2 above Item3, for example 6 against 4, is drawn red, and the first
                        // text turns white.
                        item.FindViewById<RelativeLayout>(Resource.Id.relativeLayout).SetBackgroundColor(Color.ParseColor("#FF4040"));
                        item.FindViewById<LinearLayout>(Resource.Id.linearLayout2).SetBackgroundColor(Color.ParseColor("#FF4040"));
                        item.FindViewById<TextView>(Resource.Id.text1).SetTextColor(Color.White);
                    }
                    else if (SVCultureInvaraint.ConvertToDouble(objects[position].Item2) == 0 && listItem.Item5)
                    {
                        // Item2 of zero with Item5 set gets a translucent tint. Zero without Item5
                        // keeps the layout's default colours.
                        item.FindViewById<RelativeLayout>(Resource.Id.relativeLayout).SetBackgroundColor(Color.ParseColor("#34cbbfbf"));
                        item.FindViewById<LinearLayout>(Resource.Id.linearLayout2).SetBackgroundColor(Color.ParseColor("#34cbbfbf"));
                    }
                }
            else if (purchaseType == Defs.PurchaseTypes.DispatchNote || 
                        purchaseType == Defs.PurchaseTypes.NewPurchase || 
                        purchaseType == Defs.PurchaseTypes.NewPurchase_MainSupplier)
            {
                // For these types the heading row is marked the same way, but no status colours
                // apply. text4, which held Item3, is emptied along with text3 on every row.
                if (objects[position].Item1.Equals("Artnr."))
                {
                    item.FindViewById<RelativeLayout>(Resource.Id.relativeLayout).SetBackgroundColor(Color.ParseColor("#5a87a1"));
                    item.FindViewById<LinearLayout>(Resource.Id.linearLayout2).Visibility = ViewStates.Gone;
                }
                item.FindViewById<TextView>(Resource.Id.text3).Text = string.Empty;
                item.FindViewById<TextView>(Resource.Id.text4).Text = string.Empty;
                    
            }
            return item;
            } catch (Exception ex) 
            {
                // Any exception while filling or styling is logged under the tag 'Getview' with
                // its message only, and the row is returned as it stands.
                Log.Error("Getview", ex.Message);
            }
            return item;
        }
    }
}

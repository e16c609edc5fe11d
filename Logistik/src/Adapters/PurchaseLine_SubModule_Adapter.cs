/*
 * Shows the picked sub-lines of one purchase line (batch, serial number, best-before date, scan
 * count and quantity) and lets the user delete any of them. The adapter keeps its own listItems
 * copy, and GetView, Count and the delete handler all work on that copy. Deleting a row removes it
 * from listItems, writes the sum of the remaining quantities to the purchase line in SQLite, and
 * replaces the stored sub-modules with the remaining list. It then raises DeletedSubModuleItem and
 * redraws. The delivery-note settings in Globals decide which detail sections are shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using static Android.Resource;
using Logistik.Models;
using Logistik.Controllers;
using Logistik.Helpers;
using Newtonsoft.Json;

namespace Logistik.Adapters
{
    public class PurchaseLine_SubModule_Adapter : ArrayAdapter<PurchaseLineSubModule>
    {
        Context context = null;
        /// <summary>
        /// Kept apart from the base adapter's items. The delete handler removes only from this
        /// list, and Count reads this list, so a deleted row disappears from view.
        /// </summary>
        public List<PurchaseLineSubModule> listItems;
        public event EventHandler DeletedSubModuleItem;
        public void OnDeletedSubModuleItem()
        {
            // The delegate is copied before the null check, so the event is raised only when a
            // handler is attached.
            EventHandler handler = DeletedSubModuleItem;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        public List<PurchaseLineSubModule> DataSource
        {
            get { return listItems; }
            set
            {
                // The base items and listItems are both replaced, listItems with a copy of value.
                // The list is then told to redraw.
                this.Clear();
                if (value != null)
                    this.AddAll(value.ToArray());
                listItems = value.ToList();
                NotifyDataSetInvalidated();
                this.NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// Rows are built by GetView from their own layout, so the resource id passed to the base
        /// constructor does not shape them.
        /// </summary>
        public PurchaseLine_SubModule_Adapter(Activity context, List<PurchaseLineSubModule> objects) : 
            base(context, Android.Resource.Id.Text1, objects)
        {
            this.context = context;
            this.listItems = objects.ToList();
        }

        public override long GetItemId(int position)
        {
            // The id is the row position, so ids shift after a deletion.
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View rowView = convertView;
            PurchaseLine_SubModule_AdapterViewHolder holder = null;

            // A recycled row brings back the holder saved in its Tag.
            if (rowView != null)
                holder = rowView.Tag as PurchaseLine_SubModule_AdapterViewHolder;

            if (rowView == null)
            {
                holder = new PurchaseLine_SubModule_AdapterViewHolder();
                LayoutInflater inflater = context.GetSystemService(Context.LayoutInflaterService).JavaCast<LayoutInflater>();
                rowView = inflater.Inflate(Logistik.Resource.Layout.PickingListItem, parent, false);

                holder.pickedItemsTxt = rowView.FindViewById<TextView>(Resource.Id.pickedItemsPickList);
                holder.batchNrTxt = rowView.FindViewById<TextView>(Resource.Id.batchNoPickList);
                holder.bestBeforeTxt = rowView.FindViewById<TextView>(Resource.Id.BestBeforePickList);
                holder.serialNrTxt = rowView.FindViewById<TextView>(Resource.Id.serialNoPicklist);
                holder.deleteItemBtn = rowView.FindViewById<Button>(Resource.Id.deleteItemPickList);
                holder.SSCCTxt = rowView.FindViewById<TextView>(Resource.Id.SSCCPickList);
                holder.linearLayoutBatch = rowView.FindViewById<LinearLayout>(Resource.Id.linearLayoutBatch);
                holder.linearLayoutSSCC = rowView.FindViewById<LinearLayout>(Resource.Id.linearLayoutSSCC);
                holder.linearLayoutSerial = rowView.FindViewById<LinearLayout>(Resource.Id.linearLayoutSerial);
                holder.linearLayoutBestBefore = rowView.FindViewById<LinearLayout>(Resource.Id.linearLayoutBestBefore);
                holder.scannedTimes = rowView.FindViewById<TextView>(Resource.Id.scannedTimesPickList);
                // Every section starts hidden. Below, only the enabled delivery-note settings make
                // them visible, and the SSCC section stays hidden in this adapter.
                holder.linearLayoutBatch.Visibility = ViewStates.Gone;
                holder.linearLayoutSerial.Visibility = ViewStates.Gone;
                holder.linearLayoutBestBefore.Visibility = ViewStates.Gone;
                holder.linearLayoutSSCC.Visibility = ViewStates.Gone;
                holder.deleteItemBtn.Click += (sender, e) =>
                {
                    // The position comes from the button Tag, which GetView resets on each bind.
                    int pos = (int)(sender as Button).Tag;
                    var item = listItems[pos];
                    // Key of the purchase line that owns this sub-line. BestLineNr is parsed
                    // culture-invariantly and converted to an int, so "12" becomes 12.
                    var PurchaseLine = new PurchaseLineModel()
                    {
                        ProductNo = item.ArtNr,
                        RowNr = Convert.ToInt32(SVCultureInvaraint.ConvertToDouble(item.BestLineNr)),
                        PurchaseNo = Convert.ToDouble(item.Bestnr),
                    };
                    listItems.RemoveAt(pos);
                    // If rows remain, the purchase line's quantity becomes the sum of their
                    // PickedItems with the flag true; remaining rows of 2 and 3.5 give 5.5. If
                    // none remain, it is set to 0 with the flag false.
                    if (listItems.Count > 0)
                    {
                        SQLiteController.Update_PurchaseLine(PurchaseLine, Convert.ToDouble(listItems.Sum(v => v.PickedItems)), true);
                    }
                    else
                    {
                        SQLiteController.Update_PurchaseLine(PurchaseLine, 0, false);
                    }

                    // All stored sub-modules for this purchase, row and article are deleted first,
                    // then the remaining list is saved, so the table matches listItems.
                    SQLiteController.DeletePurchaseSubModules(PurchaseLine.PurchaseNo.ToString(), PurchaseLine.RowNr.ToString(), PurchaseLine.ProductNo);
                    SQLiteController.SavePurchaseLines_Submodules(this.listItems);
                    // Subscribers are notified only after the database reflects the deletion.
                    this.DeletedSubModuleItem(this, new EventArgs());
                    this.NotifyDataSetChanged();
                };
                rowView.Tag = holder;
            }

            // A setting value of 1 makes the section visible.
            if (Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings.IsEnabledBatchNo == 1)
            {
                holder.linearLayoutBatch.Visibility = ViewStates.Visible;
            }

            if (Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings.IsEnabledSerialNo == 1)
            {
                holder.linearLayoutSerial.Visibility = ViewStates.Visible;
            }

            if (Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings.IsEnabledBestBefore == 1)
            {
                holder.linearLayoutBestBefore.Visibility = ViewStates.Visible;
            }

            // Reset on each bind so the shared click handler deletes the row currently shown.
            holder.deleteItemBtn.Tag = position;
            var PickedSubModuleLIne = listItems[position];
            holder.batchNrTxt.Text = PickedSubModuleLIne.BatchNumber;
            holder.bestBeforeTxt.Text = PickedSubModuleLIne.BestBefore;
            holder.serialNrTxt.Text = PickedSubModuleLIne.SerialNumber;
            holder.Unit = PickedSubModuleLIne.Unit;
            holder.scannedTimes.Text = PickedSubModuleLIne.ArticlesScanned.ToString();
            // The quantity is shown with the number of decimals that UnitHelper derives from the
            // article's unit.
            holder.pickedItemsTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(PickedSubModuleLIne.PickedItems, UnitHelper.NrOfDecimalsFromArticle(PickedSubModuleLIne));

            return rowView;
        }

        public override int Count
        {
            // Read from listItems through DataSource rather than from the base items, so rows
            // removed by the delete handler are no longer counted.
            get { return this.DataSource.Count; }
        }
    }

    class PurchaseLine_SubModule_AdapterViewHolder : Java.Lang.Object
    {
        public TextView pickedItemsTxt { get; set; }
        public TextView batchNrTxt { get; set; }
        public TextView serialNrTxt { get; set; }
        public TextView bestBeforeTxt { get; set; }
        public TextView SSCCTxt { get; set; }
        public Button deleteItemBtn { get; set; }
        public LinearLayout linearLayoutBatch { get; set; }
        public LinearLayout linearLayoutSerial { get; set; }
        public LinearLayout linearLayoutBestBefore { get; set; }
        public LinearLayout linearLayoutSSCC { get; set; }

        public TextView scannedTimes { get; set; }
        public string Unit { get; set; }
    }
}

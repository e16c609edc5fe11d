/*
 * Shows the picked sub-lines of one order line during product picking and lets the user delete any
 * of them. The adapter works on its own listItems copy. Deleting a row passes the shortened list
 * to the hosting ProductPickingMainView, writes the summed quantity to the order line and replaces
 * the stored sub-modules. In automatic SSCC mode it also renumbers the remaining SSCC codes and
 * moves the scanner's next SSCC on. It then saves the list, recomputes the shared scan total, and
 * installs a fresh adapter on the overview fragment's list. Server settings and the picklist write
 * mode decide which detail sections the rows show.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Logistik.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Logistik.Activities;
using Logistik.Controllers;
using Logistik.Fragments;
using Logistik.Helpers;
using Newtonsoft.Json;
using static Logistik.Fragments.ArticlePickingBatchAndSerialFragment;

namespace Logistik.Adapters
{
    public class SubModuleListAdapter : ArrayAdapter<OrderSubModule>
    {
        /// <summary>
        /// The delete handler casts this to ProductPickingMainView, so deletions require that
        /// activity as host.
        /// </summary>
        private Activity context = null;
        public List<OrderSubModule> listItems;
        public List<OrderSubModule> DataSource
        {
            get { return listItems; }
            set
            {
                // The base items and listItems are both replaced, listItems with a copy of value,
                // before the redraw.
                this.Clear();
                if (value != null)
                    this.AddAll(value.ToArray());
                listItems = value.ToList();
                NotifyDataSetInvalidated();
                this.NotifyDataSetChanged();
            }
        }
        public SubModuleListAdapter(Activity context, List<OrderSubModule> objects) : 
            base(context, Android.Resource.Id.Text1, objects)
        {
            this.context = context;
            this.listItems = objects.ToList();
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            context.LayoutInflater.Inflate(Resource.Layout.PickingListItem, null);
            SubModuleListHolder holder = null;

            // The holder and delete handler are created only for a new row; a recycled row brings
            // back the holder stored in its Tag.
            if (convertView == null)
            {
                holder = new SubModuleListHolder();
                convertView = context.LayoutInflater.Inflate(Resource.Layout.PickingListItem, null);
                holder.pickedItemsTxt = convertView.FindViewById<TextView>(Resource.Id.pickedItemsPickList);
                holder.batchNrTxt = convertView.FindViewById<TextView>(Resource.Id.batchNoPickList);
                holder.bestBeforeTxt = convertView.FindViewById<TextView>(Resource.Id.BestBeforePickList);
                holder.serialNrTxt = convertView.FindViewById<TextView>(Resource.Id.serialNoPicklist);
                holder.deleteItemBtn = convertView.FindViewById<Button>(Resource.Id.deleteItemPickList);
                holder.SSCCTxt = convertView.FindViewById<TextView>(Resource.Id.SSCCPickList);
                holder.linearLayoutBatch = convertView.FindViewById<LinearLayout>(Resource.Id.linearLayoutBatch);
                holder.linearLayoutSSCC = convertView.FindViewById<LinearLayout>(Resource.Id.linearLayoutSSCC);
                holder.linearLayoutSerial = convertView.FindViewById<LinearLayout>(Resource.Id.linearLayoutSerial);
                holder.linearLayoutBestBefore = convertView.FindViewById<LinearLayout>(Resource.Id.linearLayoutBestBefore);
                holder.scannedTimes = convertView.FindViewById<TextView>(Resource.Id.scannedTimesPickList);
                // Every section starts hidden, and only the settings checks below make them
                // visible.
                holder.linearLayoutBatch.Visibility = ViewStates.Gone;
                holder.linearLayoutSerial.Visibility = ViewStates.Gone;
                holder.linearLayoutBestBefore.Visibility = ViewStates.Gone;
                holder.linearLayoutSSCC.Visibility = ViewStates.Gone;
                holder.deleteItemBtn.Click += (sender, e) =>
                {
                    // The handler is shared across recycled rows, so it reads the current position
                    // from the button Tag.
                    int pos = (int)(sender as Button).Tag;
                    var item = listItems[pos];
                    // Key of the order line that owns this sub-line. OrderLineNr is parsed
                    // culture-invariantly and converted to an int.
                    var orderLine = new OrderLineModel()
                    {
                        ProductNo = item.ArtNr,
                        OrderLineNo = Convert.ToInt32(SVCultureInvaraint.ConvertToDouble(item.OrderLineNr)),
                        OrderNo = item.Ordernr
                    };
                    // The shortened list is handed to the activity before the database is updated.
                    listItems.RemoveAt(pos);
                    ((ProductPickingMainView)context).SetOrderLineSubModuleList(listItems);
                    // If rows remain, the order line quantity becomes the sum of their PickedItems
                    // with the flag true; otherwise it becomes 0 with the flag false.
                    if (listItems.Count > 0)
                    {
                        SQLiteController.Update_OrderLine_Quantity(listItems.Sum(v => v.PickedItems), orderLine, true);
                    }
                    else
                    {
                        SQLiteController.Update_OrderLine_Quantity(0, orderLine, false);
                    }
                    // The stored sub-modules for this order line are cleared here, and
                    // SaveOrderSubModule below writes the remaining list back.
                    SQLiteController.DeleteOrderSubModules(orderLine.OrderNo, orderLine.OrderLineNo.ToString(), orderLine.ProductNo);
                    // Only in this mode are the remaining SSCC codes renumbered after a deletion.
                    if (Globals.Instance.Picklist_Kolli_SSCCMode == Defs.PicklistKolliMode_SSCC.CreateAutomatically_IgnoreSSCC)
                    {
                        try {   
                            // SSCC strings are parsed as long integers. A non-numeric value throws and
                            // is caught below, leaving the codes unchanged. An empty list also
                            // throws, because Min has no elements.
                            var min = listItems.Select(x => Convert.ToInt64(x.SSCC)).Min();
                            var max = listItems.Select(x => Convert.ToInt64(x.SSCC)).Max();
                            // Numbering starts at the smallest remaining code and counts up in
                            // list order. Codes 1005, 1001 and 1003 become 1001, 1002 and 1003.
                            var i = min;
                            for (int Ian = 0; Ian < listItems.Count; Ian++)
                            {
                                listItems[Ian].SSCC = Convert.ToString(i);
                                i++;
                            }
                            // After the loop, i is one past the last code assigned (1004 in the
                            // example). It is stored as the scanner buffer's SSCC value so the
                            // next scan continues the sequence.
                            var j = Convert.ToInt64(i);
                            ArticlePickingBatchAndSerialFragment.scannerBuffer.Items[DataType.SSCC].Value = Convert.ToString(j);
                        } catch(Exception ex) {
                            Android.Util.Log.Error("Logistik-" + nameof(SubModuleListAdapter), ex.Message);
                        }
                    }
                    // Saved after renumbering, so the database holds the new codes.
                    SQLiteController.SaveOrderSubModule(this.listItems);

                    // The shared scan total is recomputed from the rows that remain.
                    ArticlePickingBatchAndSerialFragment.scannedTimesTotal = listItems.Sum(x => x.ArticlesScanned);
                    // A new adapter over the same listItems replaces the one on the overview
                    // fragment's static list view.
                    ArticlePickingOverviewFragment.adapter = new SubModuleListAdapter(context, listItems);
                    ArticlePickingOverviewFragment.adapter.NotifyDataSetChanged();
                    ArticlePickingOverviewFragment.list.Adapter = ArticlePickingOverviewFragment.adapter;
                };
                convertView.Tag = holder;
            }else{
                holder = (SubModuleListHolder)convertView.Tag;
            }
            
            if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderbatchnrenabled == TGenericFeatureMode.Enabled)
            {
                holder.linearLayoutBatch.Visibility = ViewStates.Visible;
            }
            if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderserienrenabled == TGenericFeatureMode.Enabled)
            {
                holder.linearLayoutSerial.Visibility = ViewStates.Visible;
            }
            if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderbastforeenabled == TGenericFeatureMode.Enabled)
            {
                holder.linearLayoutBestBefore.Visibility = ViewStates.Visible;
            }
            // The SSCC section is shown only when picked rows are written to package (Kolli) rows.
            if (Globals.Instance.PicklistSettingsWriteOrderRowMode == Defs.PickListSettingsWritMode.WriteToKolliRows)
                holder.linearLayoutSSCC.Visibility = ViewStates.Visible;

            // Reset on every bind so the delete handler removes the row currently displayed.
            holder.deleteItemBtn.Tag = position;
            var PickedProdcut = listItems[position];
            holder.batchNrTxt.Text = PickedProdcut.BatchNumber;
            holder.bestBeforeTxt.Text = PickedProdcut.BestBefore;
            holder.serialNrTxt.Text = PickedProdcut.SerialNumber;
            holder.SSCCTxt.Text = PickedProdcut.SSCC;
            holder.Unit = PickedProdcut.Unit;
            holder.scannedTimes.Text = PickedProdcut.ArticlesScanned.ToString();
            // The quantity is shown with the number of decimals that UnitHelper derives from the
            // article's unit.
            holder.pickedItemsTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(PickedProdcut.PickedItems, UnitHelper.NrOfDecimalsFromArticle(PickedProdcut));

            return convertView;
        }
    }
}

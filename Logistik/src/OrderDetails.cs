/*
 * Shows every row of the orders being picked as one list, merges in the picked quantities saved
 * locally, and sends the picker to a picking screen per row and to a kolli screen when done.
 * OnCreate reads the orders and the sort and return modes. OnResume runs PopulateRows each time,
 * so quantities picked on the row screens appear when the user comes back. A tap or a scan
 * resolves to a position in rows, which OpenRow turns into the matching picking screen. Finishing
 * hands the orders on and marks them handedOver; backing out releases them on the server first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using Android.Util;
using Android.Views;
using Android.Widget;
using Logistik.Activities;
using Logistik.Activities.Picklist;
using Logistik.Adapters;
using Logistik.Barcode;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;
using Newtonsoft.Json;
using SE.DPAB.ScannerLib;

namespace Logistik
{
    /// <summary>
    /// Rows of the orders being picked. OrderList hands the orders (with their rows from
    /// GetSinglePicklist) in Globals.Instance.CurrentPickedOrdersGalbemex. What has been picked is
    /// kept in SQLite by the picking screens and read back on every resume. A row opens OrderProduct
    /// ("currentProduct") or, when batch, serial, best-before or SSCC are in use, the picking pager
    /// ProductPickingMainView ("OrderLine", "SubModule", "OriginalBarcode", "ScannerBuffer").
    /// Klar hands the orders ("orders", JSON List&lt;OrderModel&gt;) to KolliActivity, or to
    /// OrderDetailsKolli when the picklist settings write to kolli rows; that screen reports the
    /// order or releases it when left. Leaving this screen releases the orders.
    /// </summary>
    [Activity(Label = "Plocklista", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OrderDetails : BarcodeActivity
    {
        /// <summary>
        /// Orders with null entries removed. Their OrderRows objects are the same ones listed in
        /// rows, so picked quantities written there travel with the orders to the kolli screen.
        /// </summary>
        List<OrderModel> orders;
        /// <summary>
        /// All rows of all orders in display order, rebuilt on every resume. Positions from taps
        /// and from FindRow index into it, so it must match the adapter's items one to one.
        /// </summary>
        List<OrderLineModel> rows;
        ListView listView;
        TextView headTxt, customerTxt;
        Button sortBtn, finishBtn, newRowBtn;
        ISharedPreferences _prefs;
        /// <summary>
        /// The alert being shown. Its button handlers read this field when clicked, so it is
        /// assigned before Show.
        /// </summary>
        Dialog dialog;
        /// <summary>
        /// Position in rows of the last opened row, -1 until a row is opened; used by the
        /// ToLastPickedLine return mode.
        /// </summary>
        int lastOpenedRow = -1;
        /// <summary>
        /// Set once the orders have gone to the kolli screen or been released, so ReleaseOrders
        /// does nothing a second time.
        /// </summary>
        bool handedOver;
        /// <summary>
        /// Blocks a second scan while one is being handled; a scan that arrives then only plays the
        /// fail sound.
        /// </summary>
        bool alreadyworking;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RequestWindowFeature(WindowFeatures.ActionBar);
            SetContentView(Resource.Layout.scr_orderdetails);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            headTxt = FindViewById<TextView>(Resource.Id.scr_orderdetails_head);
            customerTxt = FindViewById<TextView>(Resource.Id.scr_orderdetails_customer);
            listView = FindViewById<ListView>(Resource.Id.scr_orderdetails_list);
            sortBtn = FindViewById<Button>(Resource.Id.scr_orderdetails_sortbtn);
            finishBtn = FindViewById<Button>(Resource.Id.scr_orderdetails_finishbtn);
            newRowBtn = FindViewById<Button>(Resource.Id.scr_orderdetails_newrowbtn);
            // Articles that are not on the order can be added when the server allows new rows.
            newRowBtn.Visibility = Globals.Instance.ServerGeneralSettings.ServerSettings?.orderallownewrows == TGenericFeatureMode.Enabled ? ViewStates.Visible : ViewStates.Gone;

            // A missing list gives an empty screen instead of an exception. Null orders are
            // dropped so the joins below and PopulateRows need no null checks.
            orders = Globals.Instance.CurrentPickedOrdersGalbemex ?? new List<OrderModel>();
            orders = orders.Where(o => o != null).ToList();

            // The sort chosen in the picklist sort settings is kept in the preferences.
            _prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // Stored as an int and compared against OrderSorting values in SortRows; Unsorted when
            // never set.
            OrderController.Instance.SortOrderBy = _prefs.GetInt(Defs.SharedPrefs.OrderItemsSort, (int)OrderSorting.Unsorted);
            // Read here and applied at the end of each PopulateRows.
            OrderController.Instance.OrderRowsReturnToMode = (OrderListReturnMode)_prefs.GetInt(Defs.OrderRowListReturnMode, (int)OrderListReturnMode.None);

            // Orders picked together are listed comma-separated, e.g. orders 1001 and 1002 give
            // "Order: 1001, 1002". Distinct keeps a customer shared by both orders from showing
            // twice.
            headTxt.Text = "Order: " + string.Join(", ", orders.Select(o => o.OrderNo));
            customerTxt.Text = string.Join(", ", orders.Select(o => o.CustomerNo + " " + o.CustomerName).Distinct());

            // Package types, dispatchers and kolli defaults that the kolli screens fill their
            // spinners from.
            Task.Run(async () => await ApplicationController.UpdateOrderRegistries1());

            listView.ItemClick += ListView_ItemClick;
            sortBtn.Click += SortBtn_Click;
            finishBtn.Click += FinishBtn_Click;
            newRowBtn.Click += NewRowBtn_Click;
            // The scan handler is removed again in Finish.
            OnBarcode += OrderDetails_OnBarcode;
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Runs on first show and after returning from every picking, sort or new-article
            // screen, so saved quantities and new rows are read in.
            PopulateRows();
        }

        /// <summary>
        /// The rows of every order, with the picked quantities kept in SQLite by the picking
        /// screens, sorted as the picklist sort settings say.
        /// </summary>
        private void PopulateRows()
        {
            try
            {
                var db = new SQLiteController();
                rows = new List<OrderLineModel>();
                foreach (var order in orders)
                {
                    // Replaced with an empty list so the loop below, and the Add in
                    // OnActivityResult, can rely on it.
                    if (order.OrderRows == null)
                    {
                        order.OrderRows = new List<OrderLineModel>();
                    }
                    // Rows saved for this order; a row is matched on both its line number and its
                    // article number.
                    var saved = db.GetOrderSqlite(order);
                    foreach (var line in order.OrderRows)
                    {
                        var local = saved.FirstOrDefault(x => x.OrderLineNo == line.OrderLineNo && x.ProductNo == line.ProductNo);
                        if (local != null)
                        {
                            line.PickedItems = local.PickedItems;
                            line.ChangesMade = local.ChangesMade;
                        }
                        else
                        {
                            // Nothing saved means nothing picked. Quantities from the order's own
                            // data are overwritten, so SQLite is the only source of picked
                            // amounts.
                            line.PickedItems = 0;
                            line.ChangesMade = false;
                        }
                        // E.g. 10 ordered and 4 picked leaves 6; picking more than ordered gives a
                        // negative value.
                        line.QuantityLeftToPick = line.QuantityOrdered - Convert.ToDouble(line.PickedItems);
                        // Batch, serial and date entries saved for the row. It is never null, so
                        // HasBatchSerieDate below and OpenRow can use it directly.
                        line.SubModules = SQLiteController.GetOrderSubModule(line.OrderNo, line.OrderLineNo.ToString(), line.ProductNo) ?? new List<OrderSubModule>();
                        rows.Add(line);
                    }
                }

                // Sorted before the adapter items are built, so list positions and rows stay
                // aligned.
                rows = SortRows(rows);

                // Quantities are formatted with the article's number of decimals.
                var items = rows.Select(line => new ProductsListAdapterModel()
                {
                    ArtNo = line.ProductNo ?? string.Empty,
                    StockPlace = line.StockPlace ?? string.Empty,
                    Picked = SVCultureInvaraint.ToString_With_Predefinied_Decimals(line.PickedItems, UnitHelper.NrOfDecimalsFromArticle(line)),
                    Ordered = SVCultureInvaraint.ToString_With_Predefinied_Decimals(line.QuantityOrdered, UnitHelper.NrOfDecimalsFromArticle(line)),
                    QtyDeliveredOriginal = line.QtyDeliveredOriginal?.ToString(),
                    QtyOrderedOrigininal = line.QtyOrderedOriginal?.ToString(),
                    Name = line.ProductName ?? string.Empty,
                    OrderNo = line.OrderNo,
                    OrderLineNo = line.OrderLineNo,
                    TextRows = line.MyTexts,
                    Barcode = line.BarCode,
                    ChangesMade = line.ChangesMade,
                    Unit = line.Unit,
                    HasBatchSerieDate = line.SubModules.Any()
                }).ToList();

                // The adapter is created once; later resumes only swap its data source.
                if (listView.Adapter == null)
                {
                    listView.Adapter = new ProductsListAdapter(this, items);
                }
                else
                {
                    (listView.Adapter as ProductsListAdapter).DataSource = items;
                }

                // ToLastPickedLine restores the stored position index, checked against the new
                // item count. None leaves the scroll position as it is.
                switch (OrderController.Instance.OrderRowsReturnToMode)
                {
                    case OrderListReturnMode.ToTopOfList:
                        listView.SetSelection(0);
                        break;
                    case OrderListReturnMode.ToLastPickedLine:
                        if (lastOpenedRow >= 0 && lastOpenedRow < items.Count)
                        {
                            listView.SetSelection(lastOpenedRow);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Error("OrderDetails", "PopulateRows: " + ex.Message);
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Sorting of the picklist settings: by article number up or down, by stock place, fully
        /// picked rows last, or picked rows last and then by stock place or article number.
        /// Unsorted keeps the order of the picklist.
        /// </summary>
        private List<OrderLineModel> SortRows(List<OrderLineModel> list)
        {
            // AlfanumericalSorting compares keys as objects, hence the casts below; null keys
            // become empty strings.
            var comparer = new AlfanumericalSorting();
            // A row counts as picked when the picked quantity reaches the ordered one. Rows with 0
            // ordered never do, so they stay with the open rows. E.g. 5 of 5 is picked; 3 of 5 and
            // 0 of 0 are not.
            Func<OrderLineModel, bool> isPicked = x => Convert.ToDouble(x.PickedItems) >= x.QuantityOrdered && x.QuantityOrdered > 0;
            switch (OrderController.Instance.SortOrderBy)
            {
                case (int)OrderSorting.ArtNr:
                    return list.OrderBy(x => (object)(x.ProductNo ?? string.Empty), comparer).ToList();
                case (int)OrderSorting.ArtNrDescending:
                    return list.OrderByDescending(x => (object)(x.ProductNo ?? string.Empty), comparer).ToList();
                case (int)OrderSorting.CoordXYZ:
                    return list.OrderBy(x => (object)(x.StockPlace ?? string.Empty), comparer).ToList();
                case (int)OrderSorting.OnlyLastPicked:
                    // false sorts before true, so open rows come first. OrderBy is stable, so each
                    // group keeps the picklist order.
                    return list.OrderBy(x => isPicked(x)).ToList();
                case (int)OrderSorting.PrimaryIsInPickOrder_SortingOrderBy_Lokation:
                    return list.OrderBy(x => isPicked(x)).ThenBy(x => (object)(x.StockPlace ?? string.Empty), comparer).ToList();
                case (int)OrderSorting.PrimaryIsInPickOrder_SortingOrderBy_ArtNr:
                    return list.OrderBy(x => isPicked(x)).ThenBy(x => (object)(x.ProductNo ?? string.Empty), comparer).ToList();
                default:
                    return list;
            }
        }

        private void ListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Guards against a click before PopulateRows has built rows.
            if (rows == null || e.Position < 0 || e.Position >= rows.Count)
            {
                return;
            }
            // No scan, so there is no buffer and no barcode to pass on.
            OpenRow(e.Position, null, null);
        }

        /// <summary>
        /// Batch, serial, best-before and SSCC need the picking pager; other rows are picked with
        /// OrderProduct.
        /// </summary>
        private static bool UsesPickingPager()
        {
            return OrderHelper.getServerSettingsBatch() || OrderHelper.getServerSettingsSerial()
                || OrderHelper.getServerSettingsBestBefore() || OrderHelper.getServerSettingsSSCC();
        }

        private void OpenRow(int position, ScannerBuffer buffer, string originalBarcode)
        {
            // position must index rows; both callers check it first.
            var line = rows[position];
            // Remembered for the ToLastPickedLine return mode.
            lastOpenedRow = position;
            // Dates are written in Newtonsoft's Microsoft "/Date(...)/" form.
            var settings = new JsonSerializerSettings() { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat };
            if (UsesPickingPager())
            {
                if (buffer == null)
                {
                    // A tapped row has no scan, so the pager gets an empty buffer of type NONE.
                    buffer = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                }
                var intent = new Intent(this, typeof(ProductPickingMainView));
                intent.PutExtra("OrderLine", JsonConvert.SerializeObject(line, settings));
                intent.PutExtra("SubModule", JsonConvert.SerializeObject(line.SubModules ?? new List<OrderSubModule>(), settings));
                intent.PutExtra("OriginalBarcode", originalBarcode ?? string.Empty);
                // The buffer is serialized without the date settings used for the row.
                intent.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(buffer));
                StartActivity(intent);
            }
            else
            {
                var intent = new Intent(this, typeof(OrderProduct));
                intent.PutExtra("currentProduct", JsonConvert.SerializeObject(line, settings));
                StartActivity(intent);
            }
        }

        /// <summary>
        /// A scanned article opens its row. The barcode is read by its kind (GS1, EAN, other) as
        /// the order settings allow, and matched against the rows' barcodes and article numbers.
        /// </summary>
        private void OrderDetails_OnBarcode(object sender, BarcodeEventArgs e)
        {
            if (alreadyworking || rows == null)
            {
                PlaySoundFail();
                return;
            }
            // Reset in finally, so every return below and any exception let the next scan through
            // again.
            alreadyworking = true;
            try
            {
                StopScannerAfterButtonClick();
                string barcode = e.Barcode.Trim();
                SearchQueryProducts search = null;
                AiParser aiParser = null;
                // Null settings disable both the EAN and the GS1 path, leaving only the simple
                // barcode reading.
                var allowed = Globals.Instance.ServerGeneralSettings.ServerSettings?.order_settings?.BarcodeTypesAllowed_ArtInfo;

                // EAN is tried first. An EAN whose reading is not enabled falls through to the GS1
                // check.
                if (BarcodeHelper.EANParserVerifyBarcode(barcode, out EANParser eanParser) && allowed != null && allowed.EANEnabled)
                {
                    search = BarcodeHelper.EAN_Read_Create_SearchQuery(eanParser, barcode, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                }
                else if (BarcodeHelper.AiParserVerifyBarcode(e, out aiParser) && allowed != null && allowed.AiCodeEnabled)
                {
                    search = BarcodeHelper.GS1_Read_Create_SearchQuery(e, aiParser, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                }
                // Also reached when the EAN or GS1 reader returned no query.
                if (search == null)
                {
                    search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(new BarcodeEventArgs() { Barcode = barcode, Symbology = e.Symbology }, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                }

                // Match key: the article name the reader extracted, or the raw barcode when it
                // gave none. FindRow compares both values.
                string key = string.IsNullOrEmpty(search.SearchName) ? barcode : search.SearchName;
                // Unpicked rows come first, so a second scan of the same article goes to its next
                // open row.
                int position = FindRow(key, barcode);
                if (position < 0)
                {
                    PlaySoundFail();
                    Toast.MakeText(this, "Artikeln finns inte på ordern: " + barcode, ToastLength.Short).Show();
                    return;
                }

                var line = rows[position];
                // A GS1 code sets the quantity from its AIs, as the settings say for this row.
                // aiParser stays null when the EAN path was taken, so an EAN match never enters
                // here.
                if (search.buffer != null && search.buffer.BCType == BCType.GS1 && aiParser != null)
                {
                    AiCode aiOut = aiParser.GetAiCode();
                    search.buffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(OrderHelper.Set_GS1_Quantity_By_Settings(aiOut, line), UnitHelper.NrOfDecimalsFromArticle(line));
                }
                else if (search.buffer != null && search.buffer.BCType != BCType.EAN_WEIGHT)
                {
                    // Other codes take the quantity from the picking settings. An EAN_WEIGHT
                    // buffer keeps the quantity the search query gave it.
                    search.buffer.Items[DataType.QUANTITY].Value = OrderHelper.Get_SimpleCodes_Quantity_By_Settings_OrderPicking(line);
                }
                // The raw barcode goes along as OriginalBarcode.
                OpenRow(position, search.buffer, barcode);
            }
            catch (Exception ex)
            {
                Log.Error("OrderDetails", "OnBarcode: " + ex.Message);
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
            finally
            {
                alreadyworking = false;
            }
        }

        /// <summary>
        /// Returns the position in rows of the first row whose barcode or article number equals the
        /// key or the raw barcode, preferring a row not yet fully picked. E.g. two rows for one
        /// article at 5 of 5 and 0 of 3 give the second; if both are full, the first. It returns -1
        /// when nothing matches. Empty barcodes and article numbers never match.
        /// </summary>
        private int FindRow(string key, string barcode)
        {
            Func<OrderLineModel, bool> matches = x =>
                (!string.IsNullOrEmpty(x.BarCode) && (x.BarCode == key || x.BarCode == barcode))
                || (!string.IsNullOrEmpty(x.ProductNo) && (x.ProductNo == key || x.ProductNo == barcode));
            for (int i = 0; i < rows.Count; i++)
            {
                if (matches(rows[i]) && Convert.ToDouble(rows[i].PickedItems) < rows[i].QuantityOrdered)
                {
                    return i;
                }
            }
            for (int i = 0; i < rows.Count; i++)
            {
                if (matches(rows[i]))
                {
                    return i;
                }
            }
            return -1;
        }

        private void NewRowBtn_Click(object sender, EventArgs e)
        {
            // The search screen is told which request it serves; its result comes back in
            // OnActivityResult.
            var intent = new Intent(this, typeof(SearchArticleLogistik));
            intent.PutExtra("requestCode", (int)Defs.ActivitiesIntentRequest.Picklist_NewItem);
            StartActivityForResult(intent, (int)Defs.ActivitiesIntentRequest.Picklist_NewItem);
        }

        /// <summary>
        /// The article searched and counted in SearchArticleLogistik ("articleInfo", JSON list of
        /// articles with the quantity) becomes a new, picked row of the first order. It has no row
        /// number yet; the server adds the row when it is reported. The rows are read again on
        /// resume.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Only a confirmed new-item result is used, and only when there is an order to add to.
            if (requestCode != (int)Defs.ActivitiesIntentRequest.Picklist_NewItem || resultCode != Result.Ok || !orders.Any())
            {
                return;
            }
            string articleInfo = data?.GetStringExtra("articleInfo");
            if (string.IsNullOrEmpty(articleInfo))
            {
                return;
            }
            // With several orders, new rows always go to the first.
            var order = orders.First();
            // One row per returned article. Quantity fills the ordered, both original and the
            // picked values, so the row shows as fully picked.
            foreach (var item in JsonConvert.DeserializeObject<List<Models.OrderEntry.View.Article>>(articleInfo))
            {
                var line = new OrderLineModel()
                {
                    OrderNo = order.OrderNo,
                    ProductNo = item.ArtNr,
                    ProductName = item.Description,
                    BarCode = item.Barcode,
                    StockPlace = item.StockPlace,
                    Unit = item.Unit,
                    QuantityOrdered = Convert.ToDouble(item.Quantity),
                    QtyOrderedOriginal = item.Quantity,
                    QtyDeliveredOriginal = item.Quantity,
                    PickedItems = item.Quantity,
                    ChangesMade = true
                };
                // OrderRows is not null here, since PopulateRows ran on the first resume.
                order.OrderRows.Add(line);
                // Saved to SQLite, where the next PopulateRows reads its picked quantity and
                // changed flag.
                SQLiteController.AddNewOrderLineSqlite(line);
            }
            // Sets the shared AutoUpdateOrderList flag, as OpenKolli and ReleaseOrders also do.
            OOApplication.OOApplicationData.Instance.OrderPickData.AutoUpdateOrderList = true;
        }

        private void SortBtn_Click(object sender, EventArgs e)
        {
            // Opens on top of this screen. On return, PopulateRows sorts by
            // OrderController.Instance.SortOrderBy.
            StartActivity(new Intent(this, typeof(SortPicklistSettings)));
        }

        private void FinishBtn_Click(object sender, EventArgs e)
        {
            // Nothing to hand over before the first PopulateRows.
            if (rows == null)
            {
                return;
            }
            // When no row has anything picked, the user is asked first, and only "Ja" goes on.
            if (!rows.Any(x => x.PickedItems > 0))
            {
                var builder = new AlertDialog.Builder(this);
                builder.SetTitle("Plocklista");
                builder.SetMessage("Inget är plockat. Vill du gå vidare ändå?");
                builder.SetPositiveButton("Ja", (s, a) => { dialog.Dismiss(); OpenKolli(); });
                builder.SetNegativeButton("Nej", (s, a) => { dialog.Dismiss(); });
                dialog = builder.Create();
                dialog.Show();
                return;
            }
            OpenKolli();
        }

        /// <summary>
        /// The orders go to the kolli screen with their picked quantities. That screen reports
        /// them, or releases them when it is left, so this screen closes without releasing.
        /// </summary>
        private void OpenKolli()
        {
            var settings = new JsonSerializerSettings() { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat };
            Intent intent;
            // The global picklist write mode chooses which kolli screen follows.
            if (Globals.Instance.PicklistSettingsWriteOrderRowMode == Defs.PickListSettingsWritMode.WriteToKolliRows)
            {
                intent = new Intent(this, typeof(OrderDetailsKolli));
            }
            else
            {
                intent = new Intent(this, typeof(KolliActivity));
            }
            // The orders carry the picked quantities that PopulateRows wrote into their rows, plus
            // any rows added as new items.
            intent.PutExtra("orders", JsonConvert.SerializeObject(orders, settings));
            // Set before Finish so a later ReleaseOrders cannot release orders that now belong to
            // the kolli screen.
            handedOver = true;
            OOApplication.OOApplicationData.Instance.OrderPickData.AutoUpdateOrderList = true;
            StartActivity(intent);
            // Closes this screen, so going back from the kolli screen does not return here.
            Finish();
        }

        public override void OnBackPressed()
        {
            // Asks before leaving. Only "Lämna" releases the orders and closes; "Stanna kvar"
            // keeps the user picking.
            var builder = new AlertDialog.Builder(this);
            builder.SetTitle("Info");
            builder.SetMessage("Vill du lämna ordern? Ordern släpps och kan plockas av andra.");
            builder.SetPositiveButton("Stanna kvar", (s, a) => { dialog.Dismiss(); });
            builder.SetNegativeButton("Lämna", (s, a) =>
            {
                dialog.Dismiss();
                ReleaseOrders();
                Finish();
            });
            dialog = builder.Create();
            dialog.Show();
        }

        /// <summary>
        /// CancelPicklistOrder for each order, so they are free again on the server. What was
        /// picked stays in SQLite and comes back when the order is opened again.
        /// </summary>
        private void ReleaseOrders()
        {
            if (handedOver)
            {
                return;
            }
            foreach (var order in orders)
            {
                // Finished orders are left as they are.
                if (order.IsFinished)
                {
                    continue;
                }
                // Each release is awaited by blocking this thread, one order at a time, so all
                // have been tried before the screen closes. A failure only shows a toast, and the
                // rest still run.
                Task.Run(async () =>
                {
                    if (!await ApplicationController.ReleaseOrder(order.OrderNo, this))
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Misslyckades att släppa ordernr: " + order.OrderNo, ToastLength.Short).Show();
                        });
                    }
                }).Wait();
            }
            handedOver = true;
            OOApplication.OOApplicationData.Instance.OrderPickData.AutoUpdateOrderList = true;
        }

        public override void Finish()
        {
            // Unhooks the scan handler so no scan reaches this screen once it is closing.
            OnBarcode -= OrderDetails_OnBarcode;
            base.Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The Home button goes through the same leave dialog as Back; every item is reported
            // as handled.
            base.OnOptionsItemSelected(item);
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
            }
            return true;
        }
    }
}

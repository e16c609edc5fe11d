/*
 * Receives goods against the purchase orders passed in and collapses their lines into one row per
 * article. Taps and scans both lead to OpenProduct, which makes the row the current product and
 * starts a product screen for a result. OnActivityResult copies the returned totals onto the
 * grouped row and marks it changed. Reporting works on JSON clones: it spreads the totals over the
 * order lines, moves batch/serial sub-rows between lines in SQLite, creates one or more delivery
 * notes and then deletes the stored purchase data. The alreadyworking flag makes scans and the
 * report button refuse while a lookup or a report runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Logistik.Adapters;
using Logistik.Barcode;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;
using Newtonsoft.Json;
using SE.DPAB.ScannerLib;

namespace Logistik.Activities
{
    /// <summary>
    /// Goods receipt of the purchase orders chosen in Purchase. The heads come as the
    /// ParcelableArrayList extra "PurchaseHead"; their lines (GetSingleBooking) are kept in
    /// PurchaseController.Instance.PurchaseItemsGalbemexOriginal. The screen shows one row per
    /// article with the expected quantities summed. A tap or scan opens PurchaseProduct, or
    /// PurchaseProduct_Complex when the scan carries batch, serial or best-before
    /// ("ArticleInformation", "ScannerBuffer", "requestCode"); they answer with "PurchaseLineModel",
    /// "RestFlag" and "ScannerBuffer". Rapportera spreads the received quantities over the order
    /// lines by PurchaseController's rules and creates the delivery note (CreateDeliveryNote).
    /// </summary>
    [Activity(Label = "Inleverans", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PurchaseDetails : BarcodeActivity
    {
        /// <summary>
        /// Request code for the product screens; OnActivityResult ignores every other code.
        /// </summary>
        const int ProductActivity = 1;

        /// <summary>
        /// Filled from the extra. At report time each head's DeliveryNoteNr is set from the text
        /// field, and their Bestnr values choose which stored data is deleted.
        /// </summary>
        List<PurchaseModel> purchaseHeads;
        /// <summary>
        /// The order lines as loaded. They are never changed here; the report spreads quantities
        /// over a clone of them.
        /// </summary>
        List<PurchaseLineModel> originalLines;
        /// <summary>
        /// One row per article. The list shows these rows in the same order, results are written to
        /// them, and the changed ones are reported.
        /// </summary>
        List<PurchaseLineModel> groupedRows;
        /// <summary>
        /// Display data rebuilt from groupedRows: article number, received, expected, name and the
        /// changed flag.
        /// </summary>
        List<Tuple<string, string, string, string, bool>> items;
        ListView listView;
        TextView headTxt, supplierTxt;
        EditText deliveryNoteNrTxt;
        Button reportBtn;
        /// <summary>
        /// Holds whichever dialog was shown last, the rest question or the result; the result's OK
        /// button dismisses it through this field.
        /// </summary>
        Dialog dialog;
        ProgressDialog progressDialog;
        /// <summary>
        /// Set while OpenProduct or Report runs. Scans and the report button check it; list taps do
        /// not.
        /// </summary>
        bool alreadyworking;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RequestWindowFeature(WindowFeatures.ActionBar);
            SetContentView(Resource.Layout.scr_purchasedetails);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            headTxt = FindViewById<TextView>(Resource.Id.scr_purchdet_head);
            supplierTxt = FindViewById<TextView>(Resource.Id.scr_purchdet_supplier);
            deliveryNoteNrTxt = FindViewById<EditText>(Resource.Id.scr_purchdet_deliverynotenr);
            listView = FindViewById<ListView>(Resource.Id.scr_purchdet_list);
            reportBtn = FindViewById<Button>(Resource.Id.scr_purchdet_reportbtn);

            purchaseHeads = new List<PurchaseModel>();
            // Entries that are not PurchaseModel are skipped. A missing extra leaves no heads, so
            // the header shows only its label.
            var parcelables = Intent.GetParcelableArrayListExtra("PurchaseHead");
            if (parcelables != null)
            {
                foreach (var p in parcelables)
                {
                    if (p is PurchaseModel head)
                    {
                        purchaseHeads.Add(head);
                    }
                }
            }

            // A missing line list counts as empty, which gives an empty screen with nothing to
            // report.
            originalLines = PurchaseController.Instance.PurchaseItemsGalbemexOriginal ?? new List<PurchaseLineModel>();
            groupedRows = GroupRows(originalLines);

            headTxt.Text = "Beställning: " + string.Join(", ", purchaseHeads.Select(x => x.Bestnr));
            supplierTxt.Text = string.Join(", ", purchaseHeads.Select(x => x.SupplierNr + " " + x.SupplierName).Distinct());

            listView.ItemClick += ListView_ItemClick;
            reportBtn.Click += ReportBtn_Click;
            OnBarcode += PurchaseDetails_OnBarcode;

            PopulateListView();
        }

        /// <summary>
        /// One row per article, sorted by article number, with the expected quantity summed over
        /// its order lines; the other fields come from the last line of the article.
        /// </summary>
        private static List<PurchaseLineModel> GroupRows(List<PurchaseLineModel> lines)
        {
            // Text rows and lines without an article number are left out. For example, 1001
            // expecting 5 on order A and 3 on order B becomes one row 1001 expecting 8, with order
            // number and row number taken from B, the last line in input order.
            return lines.Where(x => !x.IsTextRow && !string.IsNullOrEmpty(x.ProductNo))
                .GroupBy(x => x.ProductNo)
                .OrderBy(g => g.Key)
                .Select(g =>
                {
                    var last = g.Last();
                    return new PurchaseLineModel()
                    {
                        ProductNo = g.Key,
                        ProductName = last.ProductName,
                        Barcode = last.Barcode,
                        ExtraName = last.ExtraName,
                        ExpectedNo = g.Sum(w => w.ExpectedNo),
                        Unit = last.Unit,
                        PurchaseNo = last.PurchaseNo,
                        RowNr = last.RowNr,
                        PurchaseDate = last.PurchaseDate,
                        MainSupplierNr = last.MainSupplierNr
                    };
                }).ToList();
        }

        private void PopulateListView()
        {
            // Both quantities are formatted with the article's number of decimals.
            items = groupedRows.Select(x => new Tuple<string, string, string, string, bool>(
                x.ProductNo,
                x.QuantityAlreadyPicked.ToString_With_Predefinied_Decimals(x.NrOfDecimalsFromArticle()),
                x.ExpectedNo.ToString_With_Predefinied_Decimals(x.NrOfDecimalsFromArticle()),
                x.ProductName,
                x.ChangesMade)).ToList();

            // The adapter is created once; later calls only swap its data source.
            if (listView.Adapter == null)
            {
                listView.Adapter = new PurchaseItemsListAdapter(this, items, Defs.PurchaseTypes.NewPurchase);
            }
            else
            {
                (listView.Adapter as PurchaseItemsListAdapter).DataSource = items;
            }
        }

        private async void ListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.Position < 0 || e.Position >= groupedRows.Count)
            {
                return;
            }
            var row = groupedRows[e.Position];
            // A tap searches by exact article number with an empty buffer, so the product screen
            // opens without scanned values.
            var search = new SearchQueryProducts()
            {
                SearchName = row.ProductNo,
                SearchField = TLogArtikelsokFalt.artnr_exakt,
                buffer = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
            };
            await OpenProduct(row, search);
        }

        /// <summary>
        /// A scan is read by its kind as the booking settings allow and matched against the rows'
        /// barcodes and article numbers.
        /// </summary>
        private async void PurchaseDetails_OnBarcode(object sender, BarcodeEventArgs e)
        {
            // A scan during a lookup or a report is refused with the fail sound.
            if (alreadyworking)
            {
                PlaySoundFail();
                return;
            }
            try
            {
                StopScannerAfterButtonClick();
                string barcode = e.Barcode.Trim();
                SearchQueryProducts search = null;
                // When the booking settings are missing, both EAN and GS1 parsing are skipped.
                var allowed = Globals.Instance.ServerGeneralSettings.ServerSettings?.booking_settings?.BarcodeTypesAllowed;

                // EAN is tried first, then GS1. A code that parses as neither, or whose type is
                // disabled, is read as a simple barcode.
                if (BarcodeHelper.EANParserVerifyBarcode(barcode, out EANParser eanParser) && allowed != null && allowed.EANEnabled)
                {
                    search = BarcodeHelper.EAN_Read_Create_SearchQuery(eanParser, barcode, Defs.Activity_Request_ScannerBuffer_Settings.Purchases);
                }
                else if (BarcodeHelper.AiParserVerifyBarcode(e, out AiParser aiParser) && allowed != null && allowed.AiCodeEnabled)
                {
                    search = BarcodeHelper.GS1_Read_Create_SearchQuery(e, aiParser, Defs.Activity_Request_ScannerBuffer_Settings.Purchases);
                }
                if (search == null)
                {
                    search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(new BarcodeEventArgs() { Barcode = barcode, Symbology = e.Symbology }, Defs.Activity_Request_ScannerBuffer_Settings.Purchases);
                }

                // The key is the parsed search name, or the raw scan when there is none, in upper
                // case. A row matches on its barcode against the key or the raw scan, or on its
                // article number against the key. For example, a scan "abc" with no parsed name
                // matches ProductNo "ABC" or Barcode "abc".
                string key = (string.IsNullOrEmpty(search.SearchName) ? barcode : search.SearchName).ToUpper().Trim();
                var matches = groupedRows.Where(x => (!string.IsNullOrEmpty(x.Barcode) && (x.Barcode.ToUpper().Trim() == key || x.Barcode.ToUpper().Trim() == barcode.ToUpper()))
                                                  || (x.ProductNo ?? string.Empty).ToUpper() == key).ToList();
                if (!matches.Any())
                {
                    PlaySoundFail();
                    Toast.MakeText(this, "Artikeln finns inte på beställningen: " + barcode, ToastLength.Short).Show();
                    return;
                }
                // With several matches, the first in article-number order is opened.
                await OpenProduct(matches.First(), search);
            }
            catch (Exception ex)
            {
                Log.Error("PurchaseDetails", "OnBarcode: " + ex.Message);
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// The row becomes the current product of PurchaseController, the article is looked up for
        /// its card, and the product screen is opened for a result.
        /// </summary>
        private async Task OpenProduct(PurchaseLineModel row, SearchQueryProducts search)
        {
            // Set before the first await so scans during the lookup are refused. The finally block
            // clears it as soon as the product screen has been started, not when that screen
            // returns.
            alreadyworking = true;
            try
            {
                // The row becomes PurchaseController's current product before the product screen
                // starts.
                PurchaseController.Instance.PurchaseProduct = row;
                List<ProductInfoModel> products = null;
                // Offline, or when the lookup finds nothing, a minimal card is built from the row
                // itself.
                if (WifiHelper.VerifyConnectionState(this))
                {
                    products = await ApplicationController.GetarticleFromGalbemexProductInfoModel(row.ProductNo, this, TLogArtikelsokFalt.artnr_exakt);
                }
                var product = products?.FirstOrDefault() ?? new ProductInfoModel()
                {
                    ProdNo = row.ProductNo,
                    ProdName = row.ProductName,
                    Barcode = row.Barcode,
                    Unit = row.Unit
                };

                var buffer = search.buffer ?? ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.Purchases);
                // For GS1 the quantity field is recomputed from the barcode's AI code as the order
                // settings say, formatted with the article's decimals. The full scan is preferred
                // over the parsed part.
                if (buffer.BCType == BCType.GS1)
                {
                    var full = string.IsNullOrEmpty(buffer.FullScannedBarcode) ? buffer.OriginalParsedBarcode : buffer.FullScannedBarcode;
                    if (BarcodeHelper.AiParserVerifyBarcode(new BarcodeEventArgs() { Barcode = full }, out AiParser gs1))
                    {
                        AiCode aicode = gs1.GetAiCode();
                        buffer.Items[DataType.QUANTITY].Value = OrderHelper.Set_GS1_Quantity_By_Settings(aicode, product).ToString_With_Predefinied_Decimals(UnitHelper.NrOfDecimalsFromArticle(product));
                    }
                }

                // Batch, serial and best-before are entered in the complex screen.
                bool complex = buffer.Items.Any(x => (x.Key == DataType.BATCHNR || x.Key == DataType.SERIALNR || x.Key == DataType.BESTBEFORE)
                                                    && (x.Value.Required || x.Value.Visibility || !string.IsNullOrEmpty(x.Value.Value)));
                // The complex screen is chosen when any batch, serial or best-before item is
                // required, visible or already holds a value.
                Intent intent = complex ? new Intent(this, typeof(PurchaseProduct_Complex)) : new Intent(this, typeof(PurchaseProduct));
                // The product goes as a parcelable extra and the buffer as JSON.
                intent.PutExtra("ArticleInformation", product);
                intent.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(buffer));
                intent.PutExtra("requestCode", (int)Defs.ActivitiesIntentRequest.Purhcase_Existing_Item);
                StartActivityForResult(intent, ProductActivity);
            }
            catch (Exception ex)
            {
                Log.Error("PurchaseDetails", "OpenProduct: " + ex.Message);
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
            finally
            {
                alreadyworking = false;
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            try
            {
                // Cancelled screens, other request codes and results without data leave the rows
                // unchanged.
                if (requestCode != ProductActivity || resultCode != Result.Ok || data == null)
                {
                    return;
                }
                var model = JsonConvert.DeserializeObject<PurchaseLineModel>(data.GetStringExtra("PurchaseLineModel"));
                if (model == null || string.IsNullOrEmpty(model.ProductNo))
                {
                    return;
                }
                // The result is matched to its grouped row by article number; an article not on
                // the screen is ignored.
                var row = groupedRows.FirstOrDefault(x => x.ProductNo == model.ProductNo);
                if (row == null)
                {
                    return;
                }
                // The product screen counts up on the shared row; its total is what was received.
                row.QuantityAlreadyPicked = model.QuantityAlreadyPicked;
                // QuantityPicked is set as well because the rest question and the rest calculation
                // read it.
                row.QuantityPicked = model.QuantityAlreadyPicked;
                row.Rest = model.Rest;
                row.RestSetByUser = model.RestSetByUser;
                // A missing RestFlag counts as false.
                row.RestFlagIsSet = data.GetBooleanExtra("RestFlag", false);
                // Only rows marked changed are reported.
                row.ChangesMade = true;
                PopulateListView();
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }
        }

        private async void ReportBtn_Click(object sender, EventArgs e)
        {
            if (alreadyworking)
            {
                return;
            }
            var changed = groupedRows.Where(x => x.ChangesMade).ToList();
            if (!changed.Any())
            {
                Toast.MakeText(this, "Inget att rapportera", ToastLength.Short).Show();
                return;
            }
            // What is received short without a rest typed by the user stays on the order as rest,
            // or not, as the delivery-note setting says (Ask: the user chooses).
            var mode = (TDeliveryBackOrderModes)(Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings?.BackOrderModes ?? 0);
            // Missing settings give mode value 0. The question is asked only in Ask mode when some
            // changed row is short without a user-typed rest, for example expected 10 and received
            // 7. Otherwise backOrder is true in every mode except NoBackOrder.
            if (mode == TDeliveryBackOrderModes.Ask && changed.Any(x => !x.RestSetByUser && x.QuantityPicked < x.ExpectedNo))
            {
                var builder = new AlertDialog.Builder(this);
                builder.SetTitle("Rest");
                builder.SetMessage("Ska det som inte levererats ligga kvar som rest på beställningen?");
                // Both answers run Report. Closing the dialog with Back runs neither, so nothing
                // is reported.
                builder.SetPositiveButton("Ja", async (s, a) => await Report(changed, true));
                builder.SetNegativeButton("Nej", async (s, a) => await Report(changed, false));
                dialog = builder.Create();
                dialog.Show();
                return;
            }
            await Report(changed, mode != TDeliveryBackOrderModes.NoBackOrder);
        }

        private async Task Report(List<PurchaseLineModel> changed, bool backOrder)
        {
            alreadyworking = true;
            // The button is re-enabled only on failure, because success ends in a dialog that
            // closes the screen.
            reportBtn.Enabled = false;
            // For each article whose sub-rows are spread, this records the grouped row, its
            // original sub-rows and its order lines, so the catch block can put them back.
            var spreadSubs = new List<Tuple<PurchaseLineModel, List<PurchaseLineSubModule>, List<PurchaseLineModel>>>();
            progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", "Skapar inleverans...", true);
            try
            {
                // The trimmed note number goes on every head; an empty field is passed on as is.
                purchaseHeads.ForEach(x => x.DeliveryNoteNr = deliveryNoteNrTxt.Text.Trim());

                // The received totals are spread over the order lines of each article (copies, so
                // the rows on screen keep their totals if the report fails).
                var lines = Clone(originalLines);
                var grouped = Clone(changed);
                var distributed = PurchaseController.Instance.ApplyLogicalStuffForQuantityAndRest(PurchaseController.PurchaseSort.PurchaseNo, lines, grouped);
                var changedProducts = changed.Select(x => x.ProductNo).ToList();
                // Only order lines of changed articles are reported, and each is marked changed.
                var toReport = distributed.Where(x => changedProducts.Contains(x.ProductNo)).ToList();
                toReport.ForEach(x => x.ChangesMade = true);

                // Batch/serial rows are kept on the article's row (its last order line); with more
                // order lines they are spread over them, oldest order first, and the lines take
                // their quantities from them.
                foreach (var row in changed)
                {
                    var subs = SQLiteController.GetPurchaseLines_Submodule(row);
                    var articleLines = toReport.Where(x => x.ProductNo == row.ProductNo).OrderBy(x => x.PurchaseNo).ToList();
                    // Sub-rows stay where they are when there are none, when the article has a
                    // single order line, or when nothing is expected on any of its lines.
                    if (subs == null || !subs.Any() || articleLines.Count < 2 || !articleLines.Any(x => x.ExpectedNo > 0))
                    {
                        continue;
                    }
                    var spread = PurchaseController.DistributeAutomatically_ScannedArticle_MultiBatch_Purchases(subs, articleLines);
                    spreadSubs.Add(Tuple.Create(row, subs, articleLines));
                    // Each line's sub-rows are deleted before the spread set is saved, so no
                    // sub-row is stored twice.
                    articleLines.ForEach(x => SQLiteController.DeletePurchaseSubModules(x.PurchaseNo.ToString(), x.RowNr.ToString(), x.ProductNo));
                    SQLiteController.SavePurchaseLines_Submodules(spread);
                    // Zeroed so the lines' quantities come only from the spread sub-rows in the
                    // next call.
                    articleLines.ForEach(x => x.QuantityPicked = 0);
                    PurchaseController.UpdateQuantityFromSubModulesToPurchaseRows(spread, articleLines);
                }
                // Lines whose article has no user-typed rest get their rest recomputed. With
                // backOrder it is expected minus picked, not below zero: 10 and 7 give 3, 10 and
                // 12 give 0. Without backOrder it is 0.
                foreach (var line in toReport.Where(x => !changed.First(c => c.ProductNo == x.ProductNo).RestSetByUser))
                {
                    line.Rest = backOrder ? Math.Max(0, line.ExpectedNo - line.QuantityPicked) : 0;
                }

                var controller = new ApplicationController();
                var results = new List<string>();

                // Lines with batch/serial sub-rows are reported row by row through the merge;
                // the others in one note.
                var withSubModules = toReport.Where(x => SQLiteController.GetPurchaseLines_Submodule(x)?.Any() == true).ToList();
                // Lines with sub-rows are found through SQLite, after the redistribution above.
                // The others are sent only when they carry a quantity, a rest or the rest flag.
                var plain = toReport.Except(withSubModules).Where(x => x.QuantityPicked > 0 || x.Rest > 0 || x.RestFlagIsSet).ToList();

                if (plain.Any())
                {
                    // All plain lines go into one note with every head.
                    var response = await controller.CreateDeliveryNote_From_Purchases(plain.ToArray(), purchaseHeads.ToArray());
                    results.Add(response.DocumentNo.ToString());
                }
                if (withSubModules.Any())
                {
                    // The merge yields one note per group. Each note uses its own heads, or every
                    // head when it has none.
                    foreach (var note in PurchaseController.MergePurchaseSubModules_With_PurchaseLines(withSubModules, purchaseHeads))
                    {
                        var heads = note.purchaseHead != null && note.purchaseHead.Any() ? note.purchaseHead : purchaseHeads;
                        var response = await controller.CreateDeliveryNote_From_Purchases(note.purchaseLines.ToArray(), heads.ToArray());
                        results.Add(response.DocumentNo.ToString());
                    }
                }
                // Only with more than one note are their comments updated together.
                if (results.Count > 1)
                {
                    await PurchaseController.UpdateDeliveryNotes_Comment(results);
                }

                var bestnrs = purchaseHeads.Select(x => x.Bestnr).ToList();
                // The stored items and sub-rows of these orders are deleted only after every note
                // was created.
                SQLiteController.DeleteExistingPurchaseItems(bestnrs);
                SQLiteController.DeletePurchaseSubModules(bestnrs);

                progressDialog.Dismiss();
                // The result dialog closes the screen when confirmed.
                ShowResult("Skapade inleverans med nr: " + string.Join(", ", results));
            }
            catch (Exception ex)
            {
                progressDialog.Dismiss();
                reportBtn.Enabled = true;
                // The batch/serial rows go back on the article's row for the next try.
                foreach (var spread in spreadSubs)
                {
                    // Undoes the spread for each recorded article: the sub-rows are removed from
                    // all its order lines, and the original set is saved again.
                    spread.Item3.ForEach(x => SQLiteController.DeletePurchaseSubModules(x.PurchaseNo.ToString(), x.RowNr.ToString(), x.ProductNo));
                    SQLiteController.SavePurchaseLines_Submodules(spread.Item2);
                }
                Log.Error("PurchaseDetails", "Report: " + ex.Message);
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }
            finally
            {
                alreadyworking = false;
            }
        }

        private static List<PurchaseLineModel> Clone(List<PurchaseLineModel> list)
        {
            // A JSON round trip gives copies that share no objects with the list, so changes to
            // them leave the on-screen rows untouched; only members that serialize are kept.
            return JsonConvert.DeserializeObject<List<PurchaseLineModel>>(JsonConvert.SerializeObject(list));
        }

        private void ShowResult(string message)
        {
            var builder = new AlertDialog.Builder(this);
            builder.SetTitle("Info");
            builder.SetMessage(message);
            // The dialog cannot be cancelled, so OK, which finishes the screen, is the only way
            // out.
            builder.SetCancelable(false);
            builder.SetPositiveButton("OK", (s, a) =>
            {
                dialog.Dismiss();
                Finish();
            });
            dialog = builder.Create();
            dialog.Show();
        }

        public override void Finish()
        {
            // Detaching the handler stops scans from reaching a screen that is finishing.
            OnBarcode -= PurchaseDetails_OnBarcode;
            base.Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The up arrow acts like Back, and every menu item is reported as handled.
            base.OnOptionsItemSelected(item);
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
            }
            return true;
        }
    }
}

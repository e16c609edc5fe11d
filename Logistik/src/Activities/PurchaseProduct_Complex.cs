/*
 * Receives one purchase-order line on an Android screen. Each scan or manual entry fills a
 * ScannerBuffer with a quantity, batch, serial, best-before date and a scan count. The buffer is
 * closed into a PurchaseLineSubModule when the user adds an item, when a GS1 scan brings a new
 * batch or serial, or on report. Three action-bar tabs share these fields: a simple quantity view,
 * a detailed view with batch, serial and best-before, and an overview list of recorded entries.
 * Scans arrive through OnBarcode and are routed by the buffer's barcode type (GS1, EAN weight or
 * plain) to methods that match them against the article's original barcode and raise the quantity
 * and counters. Entries live in submoduleList and reach SQLite by deleting the line's stored rows
 * and saving the whole list; reporting sums them into the PurchaseLineModel and returns it as JSON
 * in the activity result.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Logistik.Adapters;
using Logistik.Barcode;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;
using SE.DPAB.ScannerLib;

namespace Logistik.Activities
{
    /// <summary>
    /// Derives from BarcodeActivity, whose OnBarcode event delivers scans; the handler is attached
    /// in OnCreate and detached again in Finish.
    /// </summary>
    [Activity(Label = "Artikel-inleverans")]
    public class PurchaseProduct_Complex : BarcodeActivity
    {
        #region GUI First View Class members
        TextView bestnr;
        LinearLayout bestNrLayout;
        TextView artnr;
        TextView artname;
        TextView artextaname;
        TextView expectednr;
        TextView quantityalreadyPicked;
        TextView stockPlaceTxt;
        /// <summary>
        /// Quantity on the first tab, typed by hand or accumulated from scans; it is mirrored into
        /// purchQty_SecondView by the scan paths.
        /// </summary>
        EditText purchQty;
        /// <summary>
        /// Rest value; it is read only when reporting, and pressing Done or Enter in it reports the
        /// line.
        /// </summary>
        EditText purchRest;
        #endregion

        /// <summary>
        /// The purchase line being received. It comes from PurchaseController.Instance in OnCreate,
        /// or is rebuilt by ConvertModel when it has no article number, and it receives the picked
        /// totals before it is returned.
        /// </summary>
        PurchaseLineModel purchaseModel;
        EditText barcodeEditText;
        /// <summary>
        /// Fields of the change-barcode dialog, kept at class level so PopulateDialogFromBarcode
        /// can fill them from a scan while the dialog is open; they stay null until the dialog is
        /// first built.
        /// </summary>
        EditText barcodeDialogTxt;
        EditText stockplaceDialogTxt;

        #region GUI Second View Class members
        EditText serialNrTxt;
        EditText batchNrTxt;
        EditText bestBeforeTxt;
        TextView scannedTotalTimesTxt;
        TextView scannedPartialTimesTxt;
        ImageView scannerImage;
        EditText purchQty_SecondView;
        /// <summary>
        /// These show the purchase number, but UpdateTotalWeight reuses the same pair to show the
        /// running weight.
        /// </summary>
        TextView bestnrLabel_SecondView;
        TextView bestNr_SecondView;
        TextView expectedItemsTxt_SecondView;
        TextView artNrTxt_SecondView;
        /// <summary>
        /// Wrappers around the batch, serial and best-before inputs; their visibility decides which
        /// of those values are asked for and where focus goes in ClearTheView and
        /// SetScannedOnFirstRequired.
        /// </summary>
        RelativeLayout serialNumberLayout;
        RelativeLayout batchLayout;
        RelativeLayout bestbeforeLayout;
        RelativeLayout bestNrLayout_SecondView;
        #endregion

        LinearLayout simpleLayout_FirstView;
        LinearLayout complexLayout_SecondView;
        LinearLayout overLayout_ThirdView;
        ListView listOverview;
        Button addNewItemBtn_SecondView;
        Button saveBtn_SecondView;
        Button ReportBtn;

        /// <summary>
        /// The change-barcode dialog while it exists; a showing dialog makes
        /// PurchaseProduct_OnBarcode send scans into it instead of the quantity fields.
        /// </summary>
        AlertDialog alertdialog;
        /// <summary>
        /// Article information from the intent or from saved state; its Unit decides the weight
        /// display and scan counting, and its decimal count formats quantities.
        /// </summary>
        ProductInfoModel currentProduct;
        /// <summary>
        /// The entry being built from scans: values per DataType with a visibility flag, the
        /// barcode type, the article's original parsed barcode used to reject other articles, and a
        /// count of scans since the last entry was closed. It is null when the intent carried none,
        /// and then scans are ignored.
        /// </summary>
        ScannerBuffer scannerBuffer;
        /// <summary>
        /// Parser results written through out parameters of the BarcodeHelper verify calls;
        /// GS1_VerifyExisting_ScannerBuffer reads ai afterwards, so the verify call must run just
        /// before it.
        /// </summary>
        AiParser ai;
        EANParser ep;
        /// <summary>
        /// Static adapter for the overview list; it is created once for the list and afterwards
        /// reused by swapping its DataSource.
        /// </summary>
        public static PurchaseLine_SubModule_Adapter adapter;
        Android.App.ActionBar.Tab tab1; //Simple view
        Android.App.ActionBar.Tab tab2; //Complex view
        Android.App.ActionBar.Tab tab3; //Overview of submodules
        Defs.ActivitiesIntentRequest requestedCode;
        /// <summary>
        /// Entries already recorded for this line, loaded from SQLite. Their PickedItems sum is the
        /// line's picked quantity, and their ArticlesScanned sum feeds the total scan counter.
        /// </summary>
        List<PurchaseLineSubModule> submoduleList;
        /// <summary>
        /// Static, so the value is shared by every instance of this activity; UpdateScannedTimes
        /// rebuilds it as the entries' scans plus the buffer's pending scans.
        /// </summary>
        public static int scannedTimesTotal;
        /// <summary>
        /// Sum of the picked quantities plus the buffer's quantity; it is shown as a weight only
        /// when showTotalWeight is set.
        /// </summary>
        decimal scanedWeightTotal;
        /// <summary>
        /// True when the article's unit is listed in Defs.combinedUnits or Defs.weightUnits,
        /// compared without regard to case.
        /// </summary>
        bool showTotalWeight;

        /// <summary>
        /// Builds the UI, loads the line, article, buffer and stored entries, then fills the tabs.
        /// An exception in any step stops the remaining setup and is shown as a toast.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                // The action bar must be requested before SetContentView, because Android rejects
                // window features once content is set.
                RequestWindowFeature(WindowFeatures.ActionBar);
                SetContentView(Resource.Layout.PurchaseProduct_Complex);
                ActionBar.NavigationMode = Android.App.ActionBarNavigationMode.Tabs;
                ActionBar.SetHomeButtonEnabled(true);
                ActionBar.SetDisplayHomeAsUpEnabled(true);

                // Read from the intent as the request enum; it is 0 when the extra is missing.
                requestedCode = (Defs.ActivitiesIntentRequest)Intent.GetIntExtra("requestCode", 0);

                #region GUI First View Wiring
                bestnr = FindViewById<TextView>(Resource.Id.PurchBestnr);
                bestNrLayout = FindViewById<LinearLayout>(Resource.Id.bestNrLayout);
                artnr = FindViewById<TextView>(Resource.Id.PurchArtnr);
                artname = FindViewById<TextView>(Resource.Id.PurchArtname);
                artextaname = FindViewById<TextView>(Resource.Id.PurchArtextaname);
                expectednr = FindViewById<TextView>(Resource.Id.PurchExpectednr);
                purchQty = FindViewById<EditText>(Resource.Id.PurchQty);
                purchRest = FindViewById<EditText>(Resource.Id.PurchRest);
                quantityalreadyPicked = FindViewById<TextView>(Resource.Id.PurchAlreadyPicked);
                stockPlaceTxt = FindViewById<TextView>(Resource.Id.PurchStockPlace);
                ReportBtn = FindViewById<Button>(Resource.Id.PurchReportBtn);
                simpleLayout_FirstView = FindViewById<LinearLayout>(Resource.Id.simpleLayout);
                #endregion

                #region GUI Second View Wiring
                serialNrTxt = FindViewById<EditText>(Resource.Id.serialnrTxt);
                batchNrTxt = FindViewById<EditText>(Resource.Id.batchTxt);
                bestBeforeTxt = FindViewById<EditText>(Resource.Id.bestBeforeTxt);
                scannedTotalTimesTxt = FindViewById<TextView>(Resource.Id.scannedTotalTimesTxt);
                scannedPartialTimesTxt = FindViewById<TextView>(Resource.Id.scannedPartialTimesTxt);
                scannerImage = FindViewById<ImageView>(Resource.Id.scannerIcon);
                purchQty_SecondView = FindViewById<EditText>(Resource.Id.purchQtyTxt);
                bestnrLabel_SecondView = FindViewById<TextView>(Resource.Id.bestnrLabel);
                bestNr_SecondView = FindViewById<TextView>(Resource.Id.bestnrTxt);
                artNrTxt_SecondView = FindViewById<TextView>(Resource.Id.artNrTxt);
                serialNumberLayout = FindViewById<RelativeLayout>(Resource.Id.serialnrLayout);
                batchLayout = FindViewById<RelativeLayout>(Resource.Id.batchLayout);
                bestbeforeLayout = FindViewById<RelativeLayout>(Resource.Id.bestbeforeLayout);
                addNewItemBtn_SecondView = FindViewById<Button>(Resource.Id.addNewItemBtn);
                saveBtn_SecondView = FindViewById<Button>(Resource.Id.saveBtn);
                expectedItemsTxt_SecondView = FindViewById<TextView>(Resource.Id.expectedItemsTxt);
                bestNrLayout_SecondView = FindViewById<RelativeLayout>(Resource.Id.bestnrRelLayout);
                complexLayout_SecondView = FindViewById<LinearLayout>(Resource.Id.complexLayout);
                overLayout_ThirdView = FindViewById<LinearLayout>(Resource.Id.overviewLayout);
                #endregion

                // The optional fields start hidden; SetControllersByVisibility below shows the
                // ones the buffer or the server settings call for.
                serialNumberLayout.Visibility = ViewStates.Gone;
                batchLayout.Visibility = ViewStates.Gone;
                bestbeforeLayout.Visibility = ViewStates.Gone;

                listOverview = FindViewById<ListView>(Resource.Id.listOverview);

                tab1 = ActionBar.NewTab();
                tab1.SetText(Resources.GetString(Resource.String.purchaseSimpleTab));
                tab1.SetIcon(Resource.Drawable.ic_simple);
                // Each tab only toggles which of the three layouts is visible. All widgets stay
                // alive, so values typed on one tab remain while another tab is shown.
                tab1.TabSelected += delegate
                {
                    ShowFirstTab_Simple();
                };
                ActionBar.AddTab(tab1);

                tab2 = ActionBar.NewTab();
                tab2.SetText(Resources.GetString(Resource.String.purchaseComplexTab));
                tab2.SetIcon(Resource.Drawable.ic_complex);
                tab2.TabSelected += delegate
                {
                    ShowSecondTab_Complex();
                };
                ActionBar.AddTab(tab2);

                tab3 = ActionBar.NewTab();
                tab3.SetText(Resources.GetString(Resource.String.purchaseOverviewTab));
                tab3.SetIcon(Resource.Drawable.ic_overview);
                tab3.TabSelected += delegate
                {
                    ShowThirdTab_Overview();
                };
                ActionBar.AddTab(tab3);

                ReportBtn.Click += ReportBtn_Click;
                // The first tab's report button and the second tab's save button both run the same
                // report path.
                saveBtn_SecondView.Click += ReportBtn_Click;
                purchRest.EditorAction += PurchRest_EditorAction;
                OnBarcode += PurchaseProduct_OnBarcode;
                addNewItemBtn_SecondView.Click += AddNewItemBtn_SecondView_Click;
                // Tapping the best-before field opens a date picker rather than relying on typed
                // text.
                bestBeforeTxt.Click += BestBeforeTxt_Click;

                purchaseModel = new PurchaseLineModel();
                // purchaseModel ends up holding what PurchaseController.Instance.PurchaseProduct
                // returns.
                purchaseModel = PurchaseController.Instance.PurchaseProduct;

                // The article comes from the parcelable intent extra first. On re-creation, when
                // that extra is absent, it is read from the JSON that OnSaveInstanceState stored
                // under the same key.
                if (Intent.GetParcelableExtra("ArticleInformation").JavaCast<ProductInfoModel>() != null)
                {
                    currentProduct = Intent.GetParcelableExtra("ArticleInformation").JavaCast<ProductInfoModel>();
                }
                else if (!string.IsNullOrEmpty(bundle.GetString("ArticleInformation")))
                {
                    try
                    {
                        currentProduct = Newtonsoft.Json.JsonConvert.DeserializeObject<ProductInfoModel>(bundle.GetString("ArticleInformation"));
                    }
                    catch (Exception ex)
                    {
                        RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Short).Show(); });
                    }
                }

                // The buffer arrives as JSON from the launching screen; when it is absent,
                // scannerBuffer stays null and SetControllersByVisibility falls back to the server
                // settings.
                if (!string.IsNullOrEmpty(Intent.GetStringExtra("ScannerBuffer")))
                {
                    scannerBuffer = Newtonsoft.Json.JsonConvert.DeserializeObject<ScannerBuffer>(Intent.GetStringExtra("ScannerBuffer"));
                }

                submoduleList = new List<PurchaseLineSubModule>();
                // Stored entries for this line are loaded so that earlier receipts count toward
                // the picked quantity and the scan totals.
                submoduleList = SQLiteController.GetPurchaseLines_Submodule(purchaseModel);

                // Weight and combined units show a running weight on the second tab in place of
                // the purchase number.
                if (Defs.combinedUnits.Contains(currentProduct.Unit, StringComparer.OrdinalIgnoreCase) || Defs.weightUnits.Contains(currentProduct.Unit, StringComparer.OrdinalIgnoreCase))
                {
                    showTotalWeight = true;
                }

                // The screen starts on the simple layout.
                simpleLayout_FirstView.Visibility = ViewStates.Visible;
                complexLayout_SecondView.Visibility = ViewStates.Gone;
                overLayout_ThirdView.Visibility = ViewStates.Gone;

                // Field visibility is settled before the views are filled; PopulateView_OnCreate
                // may then switch to the second tab for GS1 buffers.
                SetControllersByVisibility();
                PopulateView_OnCreate();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
        }

        /// <summary>
        /// Shows the batch/serial/bestbefore fields based on the scannerbuffer or the server settings
        /// </summary>
        private void SetControllersByVisibility()
        {
            try
            {
                // With a buffer, its visibility flags decide: each visible item reveals its
                // matching field. QUANTITY is excluded because it has no optional layout here.
                if (scannerBuffer != null)
                {
                    IEnumerable<KeyValuePair<DataType, ScannerBufferItem>> visibleItems = scannerBuffer.Items.Where(x => x.Value.Visibility && x.Key != DataType.QUANTITY);
                    if (visibleItems.Any())
                    {
                        foreach (KeyValuePair<DataType, ScannerBufferItem> item in visibleItems)
                        {
                            switch (item.Key)
                            {
                                case DataType.BATCHNR:
                                    batchLayout.Visibility = ViewStates.Visible;
                                    break;
                                case DataType.SERIALNR:
                                    serialNumberLayout.Visibility = ViewStates.Visible;
                                    break;
                                case DataType.BESTBEFORE:
                                    bestbeforeLayout.Visibility = ViewStates.Visible;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Nothing optional needs filling, so focus goes straight to the quantity.
                        purchQty.RequestFocus();
                    }
                }
                else
                {
                    // Without a buffer, the server's delivery-note settings decide, and a value of
                    // 1 enables a field. When batch and serial are both enabled, serial asks for
                    // focus last and keeps it.
                    if (Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings.IsEnabledBatchNo == 1)
                    {
                        batchNrTxt.RequestFocus();
                        batchLayout.Visibility = ViewStates.Visible;
                    }
                    if (Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings.IsEnabledSerialNo == 1)
                    {
                        serialNumberLayout.Visibility = ViewStates.Visible;
                        serialNrTxt.RequestFocus();
                    }
                    if (Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings.IsEnabledBestBefore == 1)
                    {
                        bestbeforeLayout.Visibility = ViewStates.Visible;
                    }
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, "SetControllersByVisibility fel:" + ex.Message, ToastLength.Long).Show(); });
            }
        }

        private void AddNewItemBtn_SecondView_Click(object sender, EventArgs e)
        {
            try
            {
                // Edits in the view are copied into the buffer first, so the new entry holds what
                // the user sees.
                Verify_ScannerBuffer_WithView();
                AddNewSubModuleFromScannerBuffer(scannerBuffer);
                // The buffer is reset after adding, so the next entry starts empty with a zero
                // scan count; ClearTheView then finds an empty quantity and shows the picked sum
                // as the hint.
                SetScannerBufferValuesToDefault();
                ClearTheView();
                // Already-picked is recomputed from all entries; for example, entries of 4 and 2.5
                // give 6.5.
                purchaseModel.QuantityAlreadyPicked = Convert.ToDouble(submoduleList.Sum(x => x.PickedItems));
                RepopulateFirstView_PurchaseModel();
                RepopulateSecondView_PurchaseModel();
                RepopulateThirdView_SubModules();
                // Stored entries for this purchase, row and article are deleted before the full
                // list is saved, so the store mirrors submoduleList without repeating earlier
                // rows.
                SQLiteController.DeletePurchaseSubModules(purchaseModel.PurchaseNo.ToString(), purchaseModel.RowNr.ToString(), purchaseModel.ProductNo);
                SQLiteController.SavePurchaseLines_Submodules(submoduleList);
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Short).Show(); });
            }
        }

        private void ClearTheView()
        {
            try
            {
                // Focus goes to the first visible field of batch, then serial; otherwise it goes
                // to the quantity field of the tab in view. On the overview tab (index 2) no field
                // gets focus when batch and serial are hidden.
                int tabIndex = ActionBar.SelectedNavigationIndex;
                if (batchLayout.Visibility == ViewStates.Visible)
                {
                    batchNrTxt.RequestFocus();
                }
                else if (serialNumberLayout.Visibility == ViewStates.Visible)
                {
                    serialNrTxt.RequestFocus();
                }
                else if (tabIndex == 0)
                {
                    purchQty.RequestFocus();
                }
                else if (tabIndex == 1)
                {
                    purchQty_SecondView.RequestFocus();
                }

                // A non-empty buffer quantity is written back through
                // ScannerBuffer.SetSerialValueToDefault. An empty one clears both quantity fields
                // and shows the recorded total as the hint, formatted with the article's decimal
                // count.
                if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.QUANTITY].Value))
                {
                    purchQty.Text = ScannerBuffer.SetSerialValueToDefault(scannerBuffer);
                    purchQty_SecondView.Text = ScannerBuffer.SetSerialValueToDefault(scannerBuffer);
                }
                else
                {
                    purchQty_SecondView.Text = string.Empty;
                    purchQty.Text = string.Empty;
                    purchQty.Hint = "Plockat antal: " + SVCultureInvaraint.ToString_With_Predefinied_Decimals(submoduleList.Sum(x => x.PickedItems), UnitHelper.NrOfDecimalsFromArticle(purchaseModel));
                    purchQty_SecondView.Hint = "Plockat antal: " + SVCultureInvaraint.ToString_With_Predefinied_Decimals(submoduleList.Sum(x => x.PickedItems), UnitHelper.NrOfDecimalsFromArticle(purchaseModel));
                }

                bestBeforeTxt.Text = string.Empty;
                batchNrTxt.Text = string.Empty;
                serialNrTxt.Text = string.Empty;
                // The counters are recomputed last, after the buffer and the fields are cleared.
                UpdateScannedTimes();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Short).Show(); });
            }
        }

        private void UpdateScannedTimes()
        {
            try
            {
                // Both totals are rebuilt from scratch, not incremented. For example, entries
                // scanned 3 and 2 times plus 1 pending scan give 6, and picked quantities of 4 and
                // 2.5 plus a pending 1 give 7.5.
                if (submoduleList.Any())
                {
                    scannedTimesTotal = submoduleList.Sum(x => x.ArticlesScanned);
                    scannedTimesTotal += scannerBuffer.ArticlesScanned;
                    scanedWeightTotal = submoduleList.Sum(x => x.PickedItems);
                    scanedWeightTotal += SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
                    Repopulate_ArticlesScanned_View();
                    if (showTotalWeight)
                    {
                        UpdateTotalWeight(scanedWeightTotal);
                    }
                }
                else
                {
                    // With no entries, the totals are just the buffer's pending scan count and
                    // quantity.
                    scannedTimesTotal = scannerBuffer.ArticlesScanned;
                    scanedWeightTotal = SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
                    Repopulate_ArticlesScanned_View();
                    if (showTotalWeight)
                    {
                        UpdateTotalWeight(scanedWeightTotal);
                    }
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Short).Show(); });
            }
        }

        private void UpdateTotalWeight(decimal scanedWeightTotal)
        {
            try
            {
                // The purchase-number slot on the second tab is reused for weight: its label is
                // changed and the value is drawn larger, bold and orange.
                bestnrLabel_SecondView.Text = "Vikt: ";
                bestNr_SecondView.SetTextColor(Color.ParseColor("#F5630E"));
                bestNr_SecondView.SetTextSize(ComplexUnitType.Dip, 21f);
                bestNr_SecondView.SetTypeface(Typeface.DefaultBold, TypefaceStyle.Bold);
                // Decimals come from currentProduct, or from purchaseModel when that is null.
                // RepopulateSecondView_PurchaseModel writes the purchase number into the same
                // view, so whichever of the two runs last decides what it shows.
                bestNr_SecondView.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(scanedWeightTotal, UnitHelper.NrOfDecimalsFromArticle((object)currentProduct ?? purchaseModel));
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Short).Show(); });
            }
        }

        /// <summary>
        /// Copies the values in the view to the scannerbuffer when they differ
        /// </summary>
        private void Verify_ScannerBuffer_WithView()
        {
            try
            {
                // Only the quantity field of the tab in view is taken; on the overview tab the
                // buffer's quantity is left as it was.
                int tabIndex = ActionBar.SelectedNavigationIndex;
                if (tabIndex == 0)
                {
                    if (purchQty.Text != scannerBuffer.Items[DataType.QUANTITY].Value)
                    {
                        scannerBuffer.Items[DataType.QUANTITY].Value = purchQty.Text;
                    }
                }
                else if (tabIndex == 1 && purchQty_SecondView.Text != scannerBuffer.Items[DataType.QUANTITY].Value)
                {
                    scannerBuffer.Items[DataType.QUANTITY].Value = purchQty_SecondView.Text;
                }

                // Batch, serial and best-before are taken from the second-tab fields whichever tab
                // is shown, since only that tab has them.
                if (batchNrTxt.Text != scannerBuffer.Items[DataType.BATCHNR].Value)
                {
                    scannerBuffer.Items[DataType.BATCHNR].Value = batchNrTxt.Text;
                }
                if (serialNrTxt.Text != scannerBuffer.Items[DataType.SERIALNR].Value)
                {
                    scannerBuffer.Items[DataType.SERIALNR].Value = serialNrTxt.Text;
                }
                if (bestBeforeTxt.Text != scannerBuffer.Items[DataType.BESTBEFORE].Value)
                {
                    scannerBuffer.Items[DataType.BESTBEFORE].Value = bestBeforeTxt.Text;
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Short).Show(); });
            }
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            try
            {
                // Each entry is upserted into SQLite. Then the line, buffer, article and entry
                // list are stored as JSON under the keys that OnCreate and OnRestoreInstanceState
                // read back.
                foreach (PurchaseLineSubModule r in submoduleList)
                {
                    SQLiteController.UpdateOrAddPurchase_SubModule(r);
                }
                // A null line or article is replaced by an empty model, so the saved JSON always
                // describes an object.
                outState.PutString("PurchaseProduct", Newtonsoft.Json.JsonConvert.SerializeObject(purchaseModel ?? new PurchaseLineModel()));
                outState.PutString("ScannerBuffer", Newtonsoft.Json.JsonConvert.SerializeObject(scannerBuffer));
                outState.PutString("ArticleInformation", Newtonsoft.Json.JsonConvert.SerializeObject(currentProduct ?? new ProductInfoModel()));
                outState.PutString("PurchaseLine_SubModules", Newtonsoft.Json.JsonConvert.SerializeObject(submoduleList));
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Short).Show(); });
            }

            // The base call sits outside the try, so it runs even when serialising fails.
            base.OnSaveInstanceState(outState);
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            // Android calls this after OnStart, so the four values restored here replace what
            // OnCreate loaded; the views are not refilled here.
            base.OnRestoreInstanceState(savedInstanceState);
            try
            {
                purchaseModel = Newtonsoft.Json.JsonConvert.DeserializeObject<PurchaseLineModel>(savedInstanceState.GetString("PurchaseProduct"));
                scannerBuffer = Newtonsoft.Json.JsonConvert.DeserializeObject<ScannerBuffer>(savedInstanceState.GetString("ScannerBuffer"));
                currentProduct = Newtonsoft.Json.JsonConvert.DeserializeObject<ProductInfoModel>(savedInstanceState.GetString("ArticleInformation"));
                submoduleList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<PurchaseLineSubModule>>(savedInstanceState.GetString("PurchaseLine_SubModules"));
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Short).Show(); });
            }
        }

        #region Android Logic
        private void PurchRest_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            try
            {
                // Done from the soft keyboard reports the line. ImeNull comes from a hardware
                // Enter, where only the key-down event (or a missing event) counts, so one press
                // reports once.
                if (e.ActionId == ImeAction.Done)
                {
                    SavePickedPurchaseProduct();
                }
                else if (e.ActionId == ImeAction.ImeNull)
                {
                    if (e.Event == null || e.Event.Action.Equals(KeyEventActions.Down))
                    {
                        SavePickedPurchaseProduct();
                    }
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            MenuInflater.Inflate(Resource.Menu.barcode_optionsmenu, menu);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The base result is ignored, and true is returned for every item, handled or not.
            base.OnOptionsItemSelected(item);
            switch (item.ItemId)
            {
                case Resource.Id.menu_mainmenu:
                    Intent mainActivity = new Intent(this, typeof(MainActivity));
                    StartActivity(mainActivity);
                    break;
                case Resource.Id.menu_settings:
                    Intent userSettings = new Intent(this, typeof(UserSettings));
                    StartActivity(userSettings);
                    break;
                case Resource.Id.menu_articleInfo:
                    // The task is discarded; ShowarticleInfo catches and logs its own errors.
                    _ = ShowarticleInfo();
                    break;
                case Resource.Id.menu_changeDescription:
                    ShowChangeBarcode_StockPlaceDialog();
                    break;
                // The up arrow in the action bar behaves like Back.
                case global::Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }
            return true;
        }

        private async Task ShowarticleInfo()
        {
            try
            {
                List<ProductInfoModel> galbemexArticlesList = new List<ProductInfoModel>();
                // Looks the article up by its exact article number and uses the first hit.
                galbemexArticlesList = await ApplicationController.GetarticleFromGalbemexProductInfoModel(purchaseModel.ProductNo, this, TLogArtikelsokFalt.artnr_exakt);

                ProductInfoModel product = new ProductInfoModel();
                product = galbemexArticlesList.FirstOrDefault();
                Intent intent = new Intent(this, typeof(ArticleInformation));
                string oo4articleBookingInfo = null;
                // Booking details are fetched only when the SEARCH_ARTICLE_BOOKINGS setting has
                // the value 1, and they are passed on only when non-blank.
                if (OOApplication.OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS.HasValue)
                {
                    if (OOApplication.OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS.Value == 1)
                    {
                        OO4Service.GetArticleBookingsRequest request = new OO4Service.GetArticleBookingsRequest();
                        request.ArticleNo = product.ProdNo;
                        request.AccessKey = ServiceHelper.GetActiveOO4Server().AccessKey;
                        oo4articleBookingInfo = await Logistik.WS.OO4Helper.GetArticleBookingDetails(request);
                        if (!string.IsNullOrWhiteSpace(oo4articleBookingInfo))
                        {
                            intent.PutExtra("BookingInfo", oo4articleBookingInfo);
                        }
                    }
                }
                intent.PutExtra("Application", "Logistik");
                // The product travels as a parcelable extra next to a fixed application marker.
                intent.PutExtra("Product", product);
                StartActivity(intent);
            }
            catch (Exception ex)
            {
                // Failures are only logged; no toast is shown.
                Log.Error("GetartInfoInventory", ex.Message);
            }
        }

        private void ShowChangeBarcode_StockPlaceDialog()
        {
            try
            {
                // The dialog is built fresh on each call; its barcode and stock-place fields are
                // stored in class fields so that scans can fill them.
                View dialogview = LayoutInflater.Inflate(Resource.Layout.dialogChangeArticleInfo, null);
                AlertDialog.Builder alert = new AlertDialog.Builder(this);
                alert.SetTitle("Ändra artikel streckkod/lagerplats");

                alert.SetView(dialogview);

                TextView articleNumberTxt = dialogview.FindViewById<TextView>(Resource.Id.artikelnrTxt);
                TextView articleName = dialogview.FindViewById<TextView>(Resource.Id.artikelnamnTxt);
                barcodeDialogTxt = dialogview.FindViewById<EditText>(Resource.Id.barcodeTxt);
                stockplaceDialogTxt = dialogview.FindViewById<EditText>(Resource.Id.lagerplatsTxt);

                articleNumberTxt.Text = currentProduct.ProdNo;
                articleName.Text = currentProduct.ProdName;
                ((TextView)barcodeDialogTxt).Text = currentProduct.Barcode;
                ((TextView)stockplaceDialogTxt).Text = currentProduct.StockPlace;

                // The previous reference is dropped before a new dialog replaces it.
                if (alertdialog != null)
                {
                    alertdialog = null;
                }
                // Save runs SaveNewBarcode asynchronously; Cancel only dismisses the dialog.
                alert.SetPositiveButton("Spara", SaveNewBarcode);
                alert.SetNegativeButton("Avbryt", CancelSavingBarcode);

                alertdialog = alert.Create();
                alertdialog.Show();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
        }

        private void CancelSavingBarcode(object sender, DialogClickEventArgs e)
        {
            try
            {
                // Dismisses the dialog built in ShowChangeBarcode_StockPlaceDialog.
                alertdialog.Dismiss();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
        }

        private async void SaveNewBarcode(object sender, DialogClickEventArgs e)
        {
            try
            {
                ProductInfoModel prod = new ProductInfoModel();
                // The article number is taken from the first tab's label, which holds the line's
                // or the article's number after the views are filled.
                prod.ProdNo = artnr.Text;
                prod.Barcode = ((TextView)barcodeDialogTxt).Text;
                prod.StockPlace = ((TextView)stockplaceDialogTxt).Text;
                // The local copies are updated only when the server change succeeds: the shown
                // stock place, currentProduct, the buffer's original barcode and the line's
                // barcode. Later scans are then matched against the new barcode.
                if (await ApplicationController.ArticleChange_Barcode_Stock(this, prod))
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Lyckades att spara ny information", ToastLength.Short).Show();
                        stockPlaceTxt.Text = prod.StockPlace;
                        currentProduct.StockPlace = prod.StockPlace;
                        currentProduct.Barcode = prod.Barcode;
                        if (scannerBuffer != null)
                        {
                            scannerBuffer.OriginalParsedBarcode = prod.Barcode;
                        }
                        purchaseModel.Barcode = prod.Barcode;
                    });
                    if (scannerBuffer != null)
                    {
                        scannerBuffer.OriginalParsedBarcode = prod.Barcode;
                    }
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, "Det gick inte att spara ändringarna:" + ex.Message, ToastLength.Short).Show(); });
            }
            finally
            {
                // The dialog is dismissed whatever the outcome.
                RunOnUiThread(() => { alertdialog.Dismiss(); });
            }
        }

        private void ReportBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Same path as the Done key in the rest field.
                SavePickedPurchaseProduct();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, "ReportBtn_Click:\n " + ex.Message, ToastLength.Long).Show(); });
                Log.Error("ReportPickedPurchase", ex.Message);
            }
        }

        private void BestBeforeTxt_Click(object sender, EventArgs e)
        {
            ShowDateTimeFragment();
        }

        private void ShowDateTimeFragment()
        {
            // The chosen date is written as yyyy-MM-dd, and focus moves to the second tab's
            // quantity.
            DatePickerFragment frag = DatePickerFragment.NewInstance(delegate (DateTime date)
            {
                ((TextView)bestBeforeTxt).Text = date.ToString("yyyy-MM-dd");
                purchQty_SecondView.RequestFocus();
            });
            frag.Show(SupportFragmentManager, DatePickerFragment.TAG);
        }

        #endregion

        #region Update Methods
        private void SavePickedPurchaseProduct()
        {
            try
            {
                // PopulateScannerBuffer_FromView copies the fields into the buffer and returns the
                // quantity of the tab in view. Above zero, it becomes one more entry before
                // saving. At zero with existing entries, those are saved. At zero with none, the
                // screen closes without setting a result.
                if (PopulateScannerBuffer_FromView() > 0)
                {
                    AddNewSubModuleFromScannerBuffer(scannerBuffer);
                    Save_PurchaseModel_From_SubModules();
                }
                else if (submoduleList.Count > 0)
                {
                    Save_PurchaseModel_From_SubModules();
                }
                else
                {
                    Toast.MakeText(this, "Antal är tomt", ToastLength.Short).Show();
                    Finish();
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
        }

        private void Save_PurchaseModel_From_SubModules()
        {
            try
            {
                // The store is made to match the list before the totals are taken.
                SQLiteController.DeletePurchaseSubModules(purchaseModel.PurchaseNo.ToString(), purchaseModel.RowNr.ToString(), purchaseModel.ProductNo);
                SQLiteController.SavePurchaseLines_Submodules(submoduleList);
                // Picked and already-picked both become the sum over all entries.
                purchaseModel.QuantityPicked = Convert.ToDouble(submoduleList.Sum(x => x.PickedItems));
                purchaseModel.QuantityAlreadyPicked = Convert.ToDouble(submoduleList.Sum(x => x.PickedItems));

                // A typed rest is stored and marks the rest as set by the user. An empty rest
                // clears the flag, though a full delivery sets it again below.
                if (!string.IsNullOrEmpty(purchRest.Text))
                {
                    purchaseModel.Rest = SVCultureInvaraint.ConvertToDouble(purchRest.Text);
                    purchaseModel.RestFlagIsSet = true;
                    purchaseModel.RestSetByUser = true;
                }
                else
                {
                    purchaseModel.RestFlagIsSet = false;
                }

                // For example, expected 10 with entries of 4 and 6 gives 10 ≥ 10, so the rest flag
                // is set even with an empty rest field.
                if (purchaseModel.QuantityAlreadyPicked >= purchaseModel.ExpectedNo)
                {
                    purchaseModel.RestFlagIsSet = true;
                }

                SQLiteController.Update_PurchaseLine(purchaseModel, purchaseModel.QuantityPicked, true);

                // The over-pick warning is skipped for lines built by ConvertModel, whose purchase
                // number is -1.
                if (purchaseModel.QuantityPicked > purchaseModel.ExpectedNo && purchaseModel.PurchaseNo != -1d)
                {
                    Toast.MakeText(this, "Du har plockat mer än antal", ToastLength.Short).Show();
                }

                Intent intent = new Intent(this, typeof(PurchaseDetails));
                // The line JSON uses the Microsoft date format. It is returned with the rest flag
                // and the buffer as this activity's OK result, not started as a new screen.
                Newtonsoft.Json.JsonSerializerSettings settings = new Newtonsoft.Json.JsonSerializerSettings() { DateFormatHandling = Newtonsoft.Json.DateFormatHandling.MicrosoftDateFormat };
                string purchaseLineJson = Newtonsoft.Json.JsonConvert.SerializeObject(purchaseModel, settings);
                intent.PutExtra("PurchaseLineModel", purchaseLineJson);
                intent.PutExtra("RestFlag", purchaseModel.RestFlagIsSet);
                intent.PutExtra("ScannerBuffer", Newtonsoft.Json.JsonConvert.SerializeObject(scannerBuffer));
                SetResult(Result.Ok, intent);
                Finish();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, "Save_PurchaseModel_From_SubModules:\n" + ex.Message, ToastLength.Long).Show(); });
            }
        }
        #endregion

        #region Populate Views
        private void PopulateView_OnCreate()
        {
            try
            {
                // A line with an article number fills all three tabs. Otherwise the article fills
                // the first tab, and ConvertModel builds a line from it.
                if (purchaseModel != null && !string.IsNullOrEmpty(purchaseModel.ProductNo))
                {
                    RepopulateFirstView_PurchaseModel();
                    RepopulateSecondView_PurchaseModel();
                    RepopulateThirdView_SubModules();
                }
                else if (currentProduct != null && !string.IsNullOrEmpty(currentProduct.ProdNo))
                {
                    RepopulateFirstView_CurrentProduct();
                }

                // Buffer quantities, plus batch, serial and best-before for GS1, are copied into
                // the fields; a GS1 buffer also switches to the second tab.
                if (scannerBuffer != null)
                {
                    VerifyBCType(scannerBuffer);
                    VerifyBCType_SecondView(scannerBuffer);
                }
                UpdateScannedTimes();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
                Log.Error("Logistik-ProductPurchase_Complex-PopulateView", ex.Message);
            }
            // Drawn outside the try, so the counters are shown even when an earlier step failed.
            Repopulate_ArticlesScanned_View();
        }

        private void RepopulateThirdView_SubModules()
        {
            try
            {
                // The overview lists the unique combinations from PurhcaseHelper rather than every
                // raw entry.
                List<PurchaseLineSubModule> uniqueSubModules = PurhcaseHelper.GetUniqueCombinationsForOrderLine(submoduleList);
                // An existing adapter only gets a new DataSource; otherwise a new static adapter
                // is created and attached.
                if (listOverview.Adapter != null)
                {
                    (listOverview.Adapter as PurchaseLine_SubModule_Adapter).DataSource = uniqueSubModules;
                }
                else
                {
                    adapter = new PurchaseLine_SubModule_Adapter(this, uniqueSubModules);
                    adapter.NotifyDataSetChanged();
                    listOverview.Adapter = adapter;
                }
                // Deletions in the overview call Adapter_DeletedSubModuleItem, which resyncs from
                // SQLite.
                adapter.DeletedSubModuleItem += Adapter_DeletedSubModuleItem;
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, "RepopulateThirdView_SubModules:\n" + ex.Message, ToastLength.Short).Show(); });
            }
        }

        private void Adapter_DeletedSubModuleItem(object sender, EventArgs e)
        {
            try
            {
                // The list is reloaded from SQLite rather than edited in memory, then the picked
                // totals, hints and scan total are rebuilt from it. Here the scan total counts
                // only stored entries, without the buffer's pending scans that UpdateScannedTimes
                // adds.
                submoduleList = SQLiteController.GetPurchaseLines_Submodule(purchaseModel);
                purchaseModel.QuantityAlreadyPicked = Convert.ToDouble(submoduleList.Sum(x => x.PickedItems));
                purchaseModel.QuantityPicked = Convert.ToDouble(submoduleList.Sum(x => x.PickedItems));
                purchQty.Hint = "Plockat antal: " + SVCultureInvaraint.ToString_With_Predefinied_Decimals(submoduleList.Sum(x => x.PickedItems), UnitHelper.NrOfDecimalsFromArticle(purchaseModel));
                purchQty_SecondView.Hint = "Plockat antal: " + SVCultureInvaraint.ToString_With_Predefinied_Decimals(submoduleList.Sum(x => x.PickedItems), UnitHelper.NrOfDecimalsFromArticle(purchaseModel));
                scannedTimesTotal = submoduleList.Sum(x => x.ArticlesScanned);
                Repopulate_ArticlesScanned_View();
                RepopulateFirstView_PurchaseModel();
                RepopulateSecondView_PurchaseModel();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, "Adapter_DeletedSubModuleItem_Repopulate:\n " + ex.Message, ToastLength.Short).Show(); });
            }
        }

        private void RepopulateSecondView_PurchaseModel()
        {
            try
            {
                artNrTxt_SecondView.Text = purchaseModel.ProductNo;
                bestNr_SecondView.Text = purchaseModel.PurchaseNo.ToString();
                // The expected quantity is formatted with the decimal count UnitHelper gives for
                // the line.
                expectedItemsTxt_SecondView.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(purchaseModel.ExpectedNo, UnitHelper.NrOfDecimalsFromArticle(purchaseModel));
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
        }

        private void RepopulateFirstView_CurrentProduct()
        {
            try
            {
                artnr.Text = currentProduct.ProdNo;
                artname.Text = currentProduct.ProdName;
                artextaname.Text = currentProduct.ExtraDescription;
                stockPlaceTxt.Text = currentProduct.StockPlace;
                // Also replaces purchaseModel with a line built from the article. ConvertModel
                // reads the old purchaseModel's purchase number, so this must run while that is
                // still set.
                purchaseModel = ConvertModel(currentProduct);
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
        }

        private void RepopulateFirstView_PurchaseModel()
        {
            try
            {
                artnr.Text = purchaseModel.ProductNo;
                bestnr.Text = purchaseModel.PurchaseNo.ToString();
                // The purchase-number row shows only for numbers above zero, so lines carrying -1
                // from ConvertModel hide it.
                bestNrLayout.Visibility = purchaseModel.PurchaseNo > 0d ? ViewStates.Visible : ViewStates.Gone;
                artname.Text = purchaseModel.ProductName;
                artextaname.Text = purchaseModel.ExtraName;
                expectednr.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(purchaseModel.ExpectedNo, UnitHelper.NrOfDecimalsFromArticle(purchaseModel));
                // A zero rest leaves the rest field as it was.
                if (purchaseModel.Rest != 0d)
                {
                    purchRest.Text = purchaseModel.Rest.ToString();
                }
                quantityalreadyPicked.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(purchaseModel.QuantityAlreadyPicked, UnitHelper.NrOfDecimalsFromArticle(purchaseModel));
                if (currentProduct != null)
                {
                    stockPlaceTxt.Text = currentProduct.StockPlace;
                }
                // Hides the soft keyboard from both input fields after refilling.
                InputMethodManager imm = (InputMethodManager)GetSystemService(InputMethodService);
                imm.HideSoftInputFromWindow(purchQty.WindowToken, HideSoftInputFlags.None);
                imm.HideSoftInputFromWindow(purchRest.WindowToken, HideSoftInputFlags.None);
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
        }

        private void VerifyBCType(ScannerBuffer scannerBuffer)
        {
            try
            {
                if (scannerBuffer != null)
                {
                    // Every barcode type copies the buffer quantity into the first tab. GS1 also
                    // selects tab index 1, which fires its TabSelected handler and shows the
                    // detailed layout.
                    switch (scannerBuffer.BCType)
                    {
                        case BCType.GS1:
                            purchQty.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                            ActionBar.SetSelectedNavigationItem(1);
                            break;
                        case BCType.EAN_WEIGHT:
                            purchQty.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                            break;
                        default:
                            purchQty.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
        }

        private void VerifyBCType_SecondView(ScannerBuffer scannerBuffer)
        {
            try
            {
                if (scannerBuffer != null)
                {
                    switch (scannerBuffer.BCType)
                    {
                        // Only GS1 buffers carry batch, serial and best-before into the second
                        // tab's fields.
                        case BCType.GS1:
                            purchQty_SecondView.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                            batchNrTxt.Text = scannerBuffer.Items[DataType.BATCHNR].Value;
                            serialNrTxt.Text = scannerBuffer.Items[DataType.SERIALNR].Value;
                            bestBeforeTxt.Text = scannerBuffer.Items[DataType.BESTBEFORE].Value;
                            break;
                        case BCType.EAN_WEIGHT:
                            purchQty_SecondView.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                            break;
                        default:
                            purchQty_SecondView.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
        }
        #endregion

        #region Barcode logic

        private void PurchaseProduct_OnBarcode(object sender, BarcodeEventArgs e)
        {
            try
            {
                // While the change dialog is showing, scans fill its fields and never touch the
                // quantities.
                if (alertdialog != null && alertdialog.IsShowing)
                {
                    PopulateDialogFromBarcode(e);
                }
                else if (scannerBuffer != null)
                {
                    switch (scannerBuffer.BCType)
                    {
                        case BCType.GS1:
                            // The verify call sets ai for GS1_VerifyExisting_ScannerBuffer; a scan
                            // that fails GS1 parsing is ignored.
                            if (BarcodeHelper.AiParserVerifyBarcode(e, out ai))
                            {
                                GS1_VerifyExisting_ScannerBuffer(e, scannerBuffer);
                                ActionBar.SetSelectedNavigationItem(1);
                            }
                            break;
                        case BCType.EAN_WEIGHT:
                            // A weight barcode adds its weight; any other valid EAN takes the
                            // plain path of matching the original barcode.
                            if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out ep))
                            {
                                EanBarcode eanScannedNow = ep.GetBarcode(e.Barcode);
                                if (eanScannedNow.TypeOfBarcode == EanBarcode.BarcodeType.ItemNo_WEIGHT)
                                {
                                    EANP_VerifyAndPopulateView(e, eanScannedNow);
                                }
                                else
                                {
                                    SimpleBarcode_IncreaseQuantity(e);
                                }
                            }
                            else
                            {
                                RunOnUiThread(() => { Toast.MakeText(this, "Det är inte samma streckkod typ som är på artikeln", ToastLength.Short).Show(); });
                            }
                            break;
                        default:
                            {
                                // Plain barcodes must equal the original barcode to count.
                                SimpleBarcode_IncreaseQuantity(e);
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, "Misslyckades att uppdatera antal: " + ex.Message, ToastLength.Short);
            }
        }

        /// <summary>
        /// Populates Dialog barcode and stockplace from barcode
        /// </summary>
        /// <param name="e"></param>
        private void PopulateDialogFromBarcode(BarcodeEventArgs e)
        {
            try
            {
                // The focused field decides. The barcode field takes a GTIN (preferred over
                // GTINorContent) from GS1, a rebuilt code from an EAN weight code, or the raw code
                // from EAN-13 and unparsable scans, then passes focus to stock place. The
                // stock-place field takes the raw scan.
                if (barcodeDialogTxt != null && barcodeDialogTxt.HasFocus)
                {
                    if (BarcodeHelper.AiParserVerifyBarcode(e, out ai))
                    {
                        AiCode aicodes = ai.GetAiCode();
                        if (!string.IsNullOrEmpty(aicodes.GTIN) || !string.IsNullOrEmpty(aicodes.GTINorContent))
                        {
                            string gtinOrContent = string.IsNullOrEmpty(aicodes.GTIN) ? aicodes.GTINorContent : aicodes.GTIN;
                            ((TextView)barcodeDialogTxt).Text = gtinOrContent;
                            ((TextView)stockplaceDialogTxt).RequestFocus();
                        }
                    }
                    else if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out ep))
                    {
                        EanBarcode eanScannedNow = ep.GetBarcode(e.Barcode);
                        if (eanScannedNow.TypeOfBarcode == EanBarcode.BarcodeType.ItemNo_WEIGHT)
                        {
                            // Rebuilds the code from the composite article number between a fixed
                            // prefix and suffix, the same form EANP_VerifyAndPopulateView compares
                            // against; e.Barcode is overwritten as well.
                            e.Barcode = "20" + eanScannedNow.CompositeArtno + "00000";
                            ((TextView)barcodeDialogTxt).Text = e.Barcode;
                            ((TextView)stockplaceDialogTxt).RequestFocus();
                        }
                        else if (eanScannedNow.TypeOfBarcode == EanBarcode.BarcodeType.EAN13)
                        {
                            ((TextView)barcodeDialogTxt).Text = e.Barcode;
                            ((TextView)stockplaceDialogTxt).RequestFocus();
                        }
                    }
                    else
                    {
                        ((TextView)barcodeDialogTxt).Text = e.Barcode;
                        ((TextView)stockplaceDialogTxt).RequestFocus();
                    }
                }
                else if (stockplaceDialogTxt != null && stockplaceDialogTxt.HasFocus)
                {
                    ((TextView)stockplaceDialogTxt).Text = e.Barcode;
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
        }

        /// <summary>
        /// Verifies if the new gs1 scanned barcode has the same items as the current article
        /// </summary>
        /// <param name="e"></param>
        /// <param name="scannerBuffer"></param>
        private void GS1_VerifyExisting_ScannerBuffer(BarcodeEventArgs e, ScannerBuffer scannerBuffer)
        {
            try
            {
                // Reads ai as set by the verify call in PurchaseProduct_OnBarcode.
                AiCode aicodes = ai.GetAiCode();
                // This quantity is computed against purchaseModel and is used only to decide the
                // no-GTIN case.
                decimal? quantity = OrderHelper.Set_GS1_Quantity_By_Settings(aicodes, purchaseModel);
                if (!string.IsNullOrEmpty(aicodes.GTIN) || !string.IsNullOrEmpty(aicodes.GTINorContent))
                {
                    string gtinOrContent = string.IsNullOrEmpty(aicodes.GTIN) ? aicodes.GTINorContent : aicodes.GTIN;
                    // A GTIN that differs from the buffer's original barcode means another
                    // article, and the scan is rejected with a toast.
                    if (scannerBuffer.OriginalParsedBarcode != gtinOrContent)
                    {
                        RunOnUiThread(() => { Toast.MakeText(this, "Det är inte samma GTIN/Content som är på artikeln", ToastLength.Short).Show(); });
                    }
                    else
                    {
                        GS1_VerifyExisting_ScannerBuffer_or_AddNewOne(aicodes);
                    }
                }
                else if (quantity != null)
                {
                    GS1_VerifyExisting_ScannerBuffer_or_AddNewOne(aicodes);
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
        }

        /// <summary>
        /// A gs1 barcode could have a batch/serial/weight
        /// </summary>
        /// <param name="aicodes"></param>
        private void GS1_VerifyExisting_ScannerBuffer_or_AddNewOne(AiCode aicodes)
        {
            try
            {
                if (scannerBuffer != null)
                {
                    // With batch enabled, the buffer first takes the view's batch when it differs
                    // (compared without case), so a batch the user typed counts as the current
                    // one.
                    if (Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings.IsEnabledBatchNo == 1)
                    {
                        if (!scannerBuffer.Items[DataType.BATCHNR].Value.ToUpper().Equals(batchNrTxt.Text.ToUpper()))
                        {
                            scannerBuffer.Items[DataType.BATCHNR].Value = batchNrTxt.Text;
                        }

                        // A different scanned batch, with a batch already in the buffer, closes
                        // the current entry. View values are copied in, the entry is added, the
                        // buffer is reset, the new scan is counted, its codes are loaded and the
                        // views are refreshed. The reset must come before counting and loading so
                        // those belong to the new entry. If validation fails, execution falls
                        // through and the scan joins the current entry.
                        if (!string.IsNullOrEmpty(aicodes.Batchnr) && aicodes.Batchnr.ToUpper() != scannerBuffer.Items[DataType.BATCHNR].Value.ToUpper())
                        {
                            if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.BATCHNR].Value))
                            {
                                if (ScannerBuffer.ValidateScannerBuffer_Purchases(scannerBuffer))
                                {
                                    PopulateScannerBuffer_FromView();
                                    AddNewSubModuleFromScannerBuffer(scannerBuffer);
                                    SetScannerBufferValuesToDefault();
                                    IncreaseScannedTimes(aicodes);
                                    RepopulateScannerBufferFromAiCodes(aicodes);
                                    PopulateViewFrom_ScannerBuffer(scannerBuffer);
                                    RepopulateThirdView_SubModules();
                                    return;
                                }
                            }
                            else
                            {//If no Batchinfo is currently set, set it to our current scanned batchnr
                                scannerBuffer.Items[DataType.BATCHNR].Value = aicodes.Batchnr;
                            }
                        }
                    }

                    //If there is currently a serial in the buffer and the new scanned gs1 barcode has a different one, do this
                    if (Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings.IsEnabledSerialNo == 1 && !string.IsNullOrEmpty(aicodes.Serial) && aicodes.Serial.ToUpper() != scannerBuffer.Items[DataType.SERIALNR].Value.ToUpper())
                    {
                        // Serial works the same way as batch, except that the buffer's serial is
                        // not first synced from the view.
                        if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.SERIALNR].Value))
                        {
                            if (ScannerBuffer.ValidateScannerBuffer_Purchases(scannerBuffer))
                            {
                                PopulateScannerBuffer_FromView();
                                AddNewSubModuleFromScannerBuffer(scannerBuffer);
                                SetScannerBufferValuesToDefault();
                                IncreaseScannedTimes(aicodes);
                                RepopulateScannerBufferFromAiCodes(aicodes);
                                PopulateViewFrom_ScannerBuffer(scannerBuffer);
                                RepopulateThirdView_SubModules();
                                return;
                            }
                        }
                        else
                        {
                            //If no serial info is currently set, set it to our current scanned gs1 barcode
                            scannerBuffer.Items[DataType.SERIALNR].Value = aicodes.Serial;
                        }
                    }

                    // The best-by date is preferred over the expiry date; either is converted by
                    // DatePickerFragment.GetDateByFormat.
                    if (Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings.IsEnabledBestBefore == 1)
                    {
                        if (!string.IsNullOrEmpty(aicodes.BestByDate))
                        {
                            scannerBuffer.Items[DataType.BESTBEFORE].Value = DatePickerFragment.GetDateByFormat(aicodes.BestByDate);
                        }
                        else if (!string.IsNullOrEmpty(aicodes.ExpireDate))
                        {
                            scannerBuffer.Items[DataType.BESTBEFORE].Value = DatePickerFragment.GetDateByFormat(aicodes.ExpireDate);
                        }
                    }

                    //Get Quantity from gs1barcode
                    decimal? quantity = OrderHelper.Set_GS1_Quantity_By_Settings(aicodes, currentProduct);
                    // The scanned quantity, here computed against currentProduct, is added to the
                    // second tab's quantity. For example, 2.5 in the view plus 1.25 scanned gives
                    // 3.75, formatted with the article's decimals.
                    if (quantity != null)
                    {
                        decimal? viewquantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(purchQty_SecondView.Text);
                        //newQty = scanned qty + what view qty has
                        quantity += viewquantity;
                        scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(quantity, UnitHelper.NrOfDecimalsFromArticle(currentProduct));
                        IncreaseScannedTimes(aicodes);
                    }

                    // When AI 37 (ItemCount) is present, the scanned count is raised here, unless
                    // the quantity branch above already added the contained articles.
                    if (aicodes.ItemCount > 0 && (quantity == null || !string.IsNullOrEmpty(aicodes.GTIN)))
                    {
                        //AIcode 37 = ItemCount = no of items in groupage
                        IncreaseScannedTimes(aicodes);
                    }

                    // The fields are refreshed from the buffer once all values are merged.
                    PopulateViewFrom_ScannerBuffer(scannerBuffer);
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Short).Show(); });
            }
        }

        /// <summary>
        /// Populates the view based on whats in the scannerbuffer
        /// </summary>
        /// <param name="scannerBuffer"></param>
        private void PopulateViewFrom_ScannerBuffer(ScannerBuffer scannerBuffer)
        {
            // Quantity is shown in both tabs only when above zero; zero or empty clears both
            // fields.
            if (scannerBuffer.Items.ContainsKey(DataType.QUANTITY))
            {
                if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.QUANTITY].Value) && SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value) > 0)
                {
                    purchQty_SecondView.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                    purchQty.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                }
                else
                {
                    purchQty_SecondView.Text = string.Empty;
                    purchQty.Text = string.Empty;
                }
            }

            // Batch, serial and best-before follow one rule. A value is written. An empty value on
            // a visible item clears the field and takes focus. An empty value on a hidden item
            // leaves the field alone. Later focus requests win, so serial beats batch, which beats
            // best-before.
            if (scannerBuffer.Items.ContainsKey(DataType.BESTBEFORE))
            {
                if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.BESTBEFORE].Value))
                {
                    bestBeforeTxt.Text = scannerBuffer.Items[DataType.BESTBEFORE].Value;
                }
                else if (scannerBuffer.Items[DataType.BESTBEFORE].Visibility)
                {
                    bestBeforeTxt.Text = scannerBuffer.Items[DataType.BESTBEFORE].Value;
                    bestBeforeTxt.RequestFocus();
                }
            }

            if (scannerBuffer.Items.ContainsKey(DataType.BATCHNR))
            {
                if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.BATCHNR].Value))
                {
                    batchNrTxt.Text = scannerBuffer.Items[DataType.BATCHNR].Value;
                }
                else if (scannerBuffer.Items[DataType.BATCHNR].Visibility)
                {
                    batchNrTxt.Text = scannerBuffer.Items[DataType.BATCHNR].Value;
                    batchNrTxt.RequestFocus();
                }
            }

            if (scannerBuffer.Items.ContainsKey(DataType.SERIALNR))
            {
                if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.SERIALNR].Value))
                {
                    serialNrTxt.Text = scannerBuffer.Items[DataType.SERIALNR].Value;
                }
                else if (scannerBuffer.Items[DataType.SERIALNR].Visibility)
                {
                    serialNrTxt.Text = scannerBuffer.Items[DataType.SERIALNR].Value;
                    serialNrTxt.RequestFocus();
                }
            }
        }

        /// <summary>
        /// Increases the articles scanned.
        /// AiCode 37 (ItemCount) adds the contained articles when the barcode has no GTIN,
        /// otherwise increases by one unless the unit is a weight or combined unit.
        /// </summary>
        /// <param name="aicodes"></param>
        private void IncreaseScannedTimes(AiCode aicodes)
        {
            try
            {
                // Non-GS1 buffers get an extra one before the GS1 rules below also run.
                if (scannerBuffer.BCType != BCType.GS1)
                {
                    Increase_Articles_Scanned_ByOne();
                }
                // Worked cases: with no GTIN and ItemCount 12, 12 is added to the buffer's count
                // only. With no GTIN and no ItemCount, one is added unless the unit is a weight or
                // combined unit. With a GTIN, one is added.
                if (string.IsNullOrEmpty(aicodes.GTIN))
                {
                    if (aicodes.ItemCount > 0)
                    {
                        int containedArticles = Convert.ToInt32(aicodes.ItemCount);
                        scannerBuffer.ArticlesScanned += containedArticles;
                    }
                    else if (!Defs.combinedUnits.Contains(currentProduct.Unit, StringComparer.OrdinalIgnoreCase) && !Defs.weightUnits.Contains(currentProduct.Unit, StringComparer.OrdinalIgnoreCase))
                    {
                        Increase_Articles_Scanned_ByOne();
                    }
                }
                else
                {
                    Increase_Articles_Scanned_ByOne();
                }
                // The total is then rebuilt from the entries plus the buffer, which also picks up
                // any ItemCount added only to the buffer.
                UpdateScannedTimes();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, "IncreaseScannedTimes-aicode:\n" + ex.Message, ToastLength.Long).Show(); });
            }
        }

        private void IncreaseScannedTimes()
        {
            // Used by the EAN-weight and plain paths; it redraws the counters without recomputing
            // them from the entries.
            Increase_Articles_Scanned_ByOne();
            Repopulate_ArticlesScanned_View();
        }

        private void Increase_Articles_Scanned_ByOne()
        {
            // Keeps the pending count and the shared total in step.
            scannerBuffer.ArticlesScanned++;
            scannedTimesTotal++;
        }

        private void Repopulate_ArticlesScanned_View()
        {
            try
            {
                // For example, a total of 7 is shown as " (7)" beside the pending count.
                scannedTotalTimesTxt.Text = string.Format(" ({0})", scannedTimesTotal);
                scannedPartialTimesTxt.Text = scannerBuffer.ArticlesScanned.ToString();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Short).Show(); });
            }
        }

        /// <summary>
        /// Sets all values in scannerbuffer to default
        /// </summary>
        private void SetScannerBufferValuesToDefault()
        {
            try
            {
                // Values and the count are cleared, but the barcode type and original barcode
                // stay, so later scans are still matched against the same article.
                scannerBuffer.Items[DataType.BATCHNR].Value = string.Empty;
                scannerBuffer.Items[DataType.SERIALNR].Value = string.Empty;
                scannerBuffer.Items[DataType.BESTBEFORE].Value = string.Empty;
                scannerBuffer.Items[DataType.QUANTITY].Value = string.Empty;
                scannerBuffer.ArticlesScanned = 0;
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Short).Show(); });
            }
        }

        /// <summary>
        /// Repopulates the scannerbuffer with batch/serial/bestbefore/quantity parsed from the AI codes
        /// </summary>
        /// <param name="aicodes"></param>
        private void RepopulateScannerBufferFromAiCodes(AiCode aicodes)
        {
            try
            {
                // Only fields enabled in the delivery-note settings are taken from the scan;
                // best-by is preferred over expiry.
                if (!string.IsNullOrEmpty(aicodes.Batchnr) && Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings.IsEnabledBatchNo == 1)
                {
                    scannerBuffer.Items[DataType.BATCHNR].Value = aicodes.Batchnr;
                }
                if (!string.IsNullOrEmpty(aicodes.Serial) && Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings.IsEnabledSerialNo == 1)
                {
                    scannerBuffer.Items[DataType.SERIALNR].Value = aicodes.Serial;
                }

                if (!string.IsNullOrEmpty(aicodes.BestByDate) && Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings.IsEnabledBestBefore == 1)
                {
                    scannerBuffer.Items[DataType.BESTBEFORE].Value = DatePickerFragment.GetDateByFormat(aicodes.BestByDate);
                }
                else if (!string.IsNullOrEmpty(aicodes.ExpireDate) && Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings.IsEnabledBestBefore == 1)
                {
                    scannerBuffer.Items[DataType.BESTBEFORE].Value = DatePickerFragment.GetDateByFormat(aicodes.ExpireDate);
                }

                // The quantity is replaced rather than added to, since this runs right after the
                // buffer was reset. The helper and decimals use purchaseModel, falling back to
                // currentProduct when it is null.
                scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(OrderHelper.Set_GS1_Quantity_By_Settings(aicodes, (object)purchaseModel ?? currentProduct), UnitHelper.NrOfDecimalsFromArticle((object)purchaseModel ?? currentProduct));
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, "RepopulateScannerBufferFromAiCodes:\n" + ex.Message, ToastLength.Short).Show(); });
            }
        }

        /// <summary>
        /// Adds new submodule to the submodule list
        /// </summary>
        /// <param name="scannerBuffer"></param>
        private void AddNewSubModuleFromScannerBuffer(ScannerBuffer scannerBuffer)
        {
            try
            {
                // viewQuantity only decides whether to add. On the overview tab it stays 0, so the
                // buffer quantity alone must be non-empty.
                decimal viewQuantity = 0;
                int tabIndex = ActionBar.SelectedNavigationIndex;
                if (tabIndex == 1)
                {
                    viewQuantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(purchQty_SecondView.Text);
                }
                else if (tabIndex == 0)
                {
                    viewQuantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(purchQty.Text);
                }

                if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.QUANTITY].Value) || viewQuantity > 0)
                {
                    // PickedItems comes from the buffer quantity, not the view. Purchase and row
                    // numbers are stored as the same ToString forms that DeletePurchaseSubModules
                    // is given.
                    submoduleList.Add(new PurchaseLineSubModule()
                    {
                        ArtNr = purchaseModel.ProductNo,
                        ArtName = purchaseModel.ProductName,
                        Bestnr = purchaseModel.PurchaseNo.ToString(),
                        BestLineNr = purchaseModel.RowNr.ToString(),
                        PickedItems = SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value),
                        BatchNumber = scannerBuffer.Items[DataType.BATCHNR].Value,
                        SerialNumber = scannerBuffer.Items[DataType.SERIALNR].Value,
                        BestBefore = scannerBuffer.Items[DataType.BESTBEFORE].Value,
                        OriginalBarcode = scannerBuffer.OriginalParsedBarcode,
                        Unit = purchaseModel.Unit,
                        ArticlesScanned = BarcodeHelper.SetCorrectArticlesScannedBasedByUnit(purchaseModel.Unit, scannerBuffer),
                        ExpectedItems = Convert.ToDecimal(purchaseModel.ExpectedNo),
                        Rest = Convert.ToDecimal(purchaseModel.Rest)
                    });
                }
                else
                {
                    // Nothing is added, and only a toast is shown.
                    Toast.MakeText(this, "Tomt plockat antal", ToastLength.Short).Show();
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Short).Show(); });
            }
        }

        /// <summary>
        /// Populates scannerbuffer from view
        /// </summary>
        /// <returns></returns>
        private decimal PopulateScannerBuffer_FromView()
        {
            // Stays 0 on the overview tab, or when reading the view throws;
            // SavePickedPurchaseProduct reads that as no new quantity.
            decimal quantity = 0;
            try
            {
                int tabIndex = ActionBar.SelectedNavigationIndex;
                if (tabIndex == 1)
                {
                    quantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(purchQty_SecondView.Text);
                }
                else if (tabIndex == 0)
                {
                    quantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(purchQty.Text);
                }
                scannerBuffer.Items[DataType.BATCHNR].Value = batchNrTxt.Text;
                scannerBuffer.Items[DataType.SERIALNR].Value = serialNrTxt.Text;
                scannerBuffer.Items[DataType.BESTBEFORE].Value = bestBeforeTxt.Text;
                // The buffer's quantity is always overwritten, even with zero, reformatted with
                // the article's decimal count.
                scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(quantity, UnitHelper.NrOfDecimalsFromArticle(currentProduct));
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, "PopulateScannerBuffer_FromView:\n " + ex.Message, ToastLength.Long).Show(); });
            }
            return quantity;
        }

        /// <summary>
        /// Populates Quantity
        /// </summary>
        /// <param name="scannerBuffer"></param>
        /// <param name="quantity"></param>
        /// <returns></returns>
        private decimal? PopulateView_ScannerBuffer_QuantityGS1(ScannerBuffer scannerBuffer, decimal? quantity)
        {
            try
            {
                // Adds the first tab's quantity to the scanned one. For example, 3 in the view
                // plus 2 scanned stores 5 in the buffer and in both fields. A null quantity makes
                // the sum null.
                decimal? viewquantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(purchQty.Text);
                quantity = quantity + viewquantity;
                //The quantity are the previous scanned item + new scanned item (viewquantity & quantity)
                scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(quantity, UnitHelper.NrOfDecimalsFromArticle(currentProduct));
                RunOnUiThread(() =>
                {
                    purchQty.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                    purchQty_SecondView.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                });
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
            return quantity;
        }

        /// <summary>
        /// Increase the quantity on Decimal or Natural Number based on the
        /// decimal separator of the current culture.
        /// </summary>
        /// <returns></returns>
        private string IncreaseQuantityByOne()
        {
            double quantity = 0;
            string viewquantity = purchQty.Text;
            try
            {
                // The field text is normalised to the current culture's separator before parsing.
                // For example, "2,5" under a "." culture becomes "2.5", and the result is 3.5.
                if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
                {
                    viewquantity = viewquantity.Replace(",", ".");
                }
                else
                {
                    viewquantity = viewquantity.Replace(".", ",");
                }
                // A failed parse leaves 0, so an empty field becomes 1.
                double.TryParse(viewquantity, out quantity);
                quantity = quantity + 1;
                viewquantity = SVCultureInvaraint.ToString_With_Predefinied_Decimals(quantity, UnitHelper.NrOfDecimalsFromArticle(currentProduct));
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
            // If a step throws, the text as far as it was converted is returned.
            return viewquantity;
        }

        /// <summary>
        /// If match, increase Quantity based on weight with eanP 
        /// </summary>
        /// <param name="e"></param>
        private void EANP_VerifyAndPopulateView(BarcodeEventArgs e, EanBarcode eanScannedNow)
        {
            try
            {
                // A scanned weight barcode matches only when its rebuilt form equals the buffer's
                // original barcode.
                if (scannerBuffer.OriginalParsedBarcode == "20" + eanScannedNow.CompositeArtno + "00000")
                {
                    // Counts the scan, then adds the barcode's quantity to the first tab's. For
                    // example, 1.25 plus 0.73 gives 1.98.
                    IncreaseScannedTimes();
                    decimal viewquantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(purchQty.Text);
                    viewquantity = viewquantity + Convert.ToDecimal(eanScannedNow.Quantity);
                    scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(viewquantity, UnitHelper.NrOfDecimalsFromArticle(currentProduct));
                    RunOnUiThread(() =>
                    {
                        purchQty.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                        purchQty_SecondView.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                    });
                }
                else
                {
                    RunOnUiThread(() => { Toast.MakeText(this, "Det är inte samma streckkod typ som är på artikeln", ToastLength.Short).Show(); });
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
        }

        /// <summary>
        /// Increases the quantity by one when the same barcode is scanned again
        /// </summary>
        /// <param name="e"></param>
        private void SimpleBarcode_IncreaseQuantity(BarcodeEventArgs e)
        {
            try
            {
                // Only an exact match with the original barcode adds one to the quantity and the
                // scan count; the caret is then moved to the end of both fields.
                if (scannerBuffer.OriginalParsedBarcode == e.Barcode)
                {
                    string viewquantity = IncreaseQuantityByOne();
                    IncreaseScannedTimes();
                    RunOnUiThread(() =>
                    {
                        purchQty.Text = viewquantity;
                        purchQty.SetSelection(viewquantity.Length);
                        purchQty_SecondView.Text = viewquantity;
                        purchQty_SecondView.SetSelection(viewquantity.Length);
                    });
                }
                else
                {
                    // Any other code is offered to an empty required batch or serial field.
                    RunOnUiThread(() => { SetScannedOnFirstRequired(e); });
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, ex.Message, ToastLength.Long).Show(); });
            }
        }

        /// <summary>
        /// When a different barcode is scanned, it is used as BatchNr or Serial when those fields are required and empty.
        /// </summary>
        /// <param name="e"></param>
        private void SetScannedOnFirstRequired(BarcodeEventArgs e)
        {
            // Batch is tried before serial, and at most one is filled per scan. Either one shows
            // the second tab, then focuses best-before when visible, else the quantity. If neither
            // field is visible and empty, the scan is dropped.
            if (batchLayout.Visibility == ViewStates.Visible && string.IsNullOrEmpty(batchNrTxt.Text))
            {
                ActionBar.SetSelectedNavigationItem(1);
                batchNrTxt.Text = e.Barcode;
                if (bestbeforeLayout.Visibility == ViewStates.Visible)
                {
                    bestBeforeTxt.RequestFocus();
                    return;
                }
                purchQty_SecondView.RequestFocus();
                return;
            }
            if (serialNumberLayout.Visibility == ViewStates.Visible && string.IsNullOrEmpty(serialNrTxt.Text))
            {
                ActionBar.SetSelectedNavigationItem(1);
                serialNrTxt.Text = e.Barcode;
                if (bestbeforeLayout.Visibility == ViewStates.Visible)
                {
                    bestBeforeTxt.RequestFocus();
                    return;
                }
                purchQty_SecondView.RequestFocus();
            }
        }
        #endregion

        #region Tabs
        private void ShowFirstTab_Simple()
        {
            // Each tab method makes its own layout visible and hides the other two; the tab
            // handlers in OnCreate call these.
            simpleLayout_FirstView.Visibility = ViewStates.Visible;
            complexLayout_SecondView.Visibility = ViewStates.Gone;
            overLayout_ThirdView.Visibility = ViewStates.Gone;
        }

        private void ShowSecondTab_Complex()
        {
            simpleLayout_FirstView.Visibility = ViewStates.Gone;
            complexLayout_SecondView.Visibility = ViewStates.Visible;
            overLayout_ThirdView.Visibility = ViewStates.Gone;
        }

        private void ShowThirdTab_Overview()
        {
            simpleLayout_FirstView.Visibility = ViewStates.Gone;
            complexLayout_SecondView.Visibility = ViewStates.Gone;
            overLayout_ThirdView.Visibility = ViewStates.Visible;
        }
        #endregion

        #region Data manipulation
        /// <summary>
        /// Converts the article information to a purchase line.
        /// </summary>
        /// <param name="artInfo"></param>
        /// <returns></returns>
        private PurchaseLineModel ConvertModel(ProductInfoModel artInfo)
        {
            PurchaseLineModel vm = new PurchaseLineModel();
            try
            {
                vm.ProductNo = artInfo.ProdNo;
                vm.ProductName = artInfo.ProdName;
                // -1 marks a line with no purchase; it hides the purchase-number row and
                // suppresses the over-pick warning.
                vm.PurchaseNo = purchaseModel == null ? -1d : purchaseModel.PurchaseNo;
                vm.Barcode = artInfo.Barcode;
                // The line is marked as changed and dated today as yyyy-MM-dd.
                vm.ChangesMade = true;
                vm.ExtraName = artInfo.ExtraDescription;
                vm.PurchaseDate = DateTime.Now.ToString("yyyy-MM-dd");
                vm.Unit = artInfo.Unit;
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => { Toast.MakeText(this, "ConvertModel " + ex.Message, ToastLength.Short).Show(); });
            }

            // Returns the model even if filling it threw, with whatever had been set.
            return vm;
        }
        #endregion

        public override void Finish()
        {
            try
            {
                // Handlers attached in OnCreate are detached so the finished activity no longer
                // receives scans or clicks; failures here are ignored.
                OnBarcode -= PurchaseProduct_OnBarcode;
                ReportBtn.Click -= ReportBtn_Click;
                saveBtn_SecondView.Click -= ReportBtn_Click;
                purchRest.EditorAction -= PurchRest_EditorAction;
                addNewItemBtn_SecondView.Click -= AddNewItemBtn_SecondView_Click;
                bestBeforeTxt.Click -= BestBeforeTxt_Click;
            }
            catch
            {
            }
            finally
            {
                // A full collection is forced before the base Finish runs.
                GC.Collect();
            }
            base.Finish();
        }
    }
}

/*
 * Runs the batch, serial, best-before and SSCC tab of the picking screen hosted by
 * ProductPickingMainView, for the order line held in Globals. Scans arrive through the activity's
 * OnBarcode event and are routed by symbology to GS1 application-identifier parsing, weighted-EAN
 * handling or plain barcode handling, and each route ends up in the shared ScannerBuffer and the
 * on-screen fields. A finished pick becomes an OrderSubModule appended to the activity's sub-row
 * list, and the buffer is reset for the next one. Counts and weights shown on screen are the sum
 * over saved sub-rows plus the open buffer. newInstance must run before the view is created,
 * because dialogs and toasts use the static context it stores. Saving writes the order line and
 * its sub-rows to SQLite and then finishes the activity.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Logistik.Activities;
using Logistik.Barcode;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;
using SE.DPAB.ScannerLib;
using SQLite;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using static Android.Views.View;
using static SE.DPAB.ScannerLib.EanBarcode;
using Array = System.Array;
using Double = System.Double;
using Fragment = AndroidX.Fragment.App.Fragment;
using StringComparer = System.StringComparer;

namespace Logistik.Fragments
{
    /// <summary>
    /// Several fields are static (scannerBuffer, prod, scannedTimesTotal, orderLineData, context),
    /// so every instance of this fragment reads and writes the same values, and the static helpers
    /// below can use them without an instance.
    /// </summary>
    public class ArticlePickingBatchAndSerialFragment : Fragment
    {
        #region Private Globals
        //UI-Design
        private EditText pickTxt;
        private EditText serialNrTxt;
        private EditText batchNrTxt;
        private EditText bestBeforeTxt;
        private EditText SSCCTxt;
        private TextView orderLabelTxt;
        private TextView ordNo;
        private TextView artTxt;
        private TextView scannedTotalTimesTxt;
        private TextView scannedPartialTimesTxt;
        private ImageView scannerImage;

        private RelativeLayout serialNumberLayout;
        private RelativeLayout batchLayout;
        private RelativeLayout bestbeforeLayout;
        private RelativeLayout SSCCLayout;

        private Button saveBtn;
        private Button addNewItemBtn;

        /// <summary>
        /// Set only by newInstance. It is used for dialogs and toasts, and
        /// GS1_VerifyExisting_ScannerBuffer_or_AddNewOne casts it to ProductPickingMainView, so it
        /// must be the hosting activity.
        /// </summary>
        private static Context context;

        /// <summary>
        /// Filled as an out value by BarcodeHelper.AiParserVerifyBarcode, or replaced by a fresh
        /// parser in GS1_ReadBarcodeAndPopulateView. IncreaseQuantityByGS1Code reads whichever
        /// parser was stored last.
        /// </summary>
        private SE.DPAB.ScannerLib.AiParser ai;
        /// <summary>
        /// Filled as an out value by BarcodeHelper.EANParserVerifyBarcode and then used to split
        /// the scanned EAN into its parts.
        /// </summary>
        private EANParser ep;

        #endregion

        #region Public Globals
        /// <summary>
        /// The pick in progress, shared with the activity. It is reloaded from the activity in
        /// several places (UpdateScannedTimes, GS1 handling, UpdateBatchSerialView) and handed back
        /// with Set_ScannerBuffer after changes, so the other tab sees the same values.
        /// </summary>
        public static ScannerBuffer scannerBuffer;        
        /// <summary>
        /// tempModel, tempAicodes and picked hold the arguments of the last CreateInfoDialog call,
        /// so the dialog's button handlers can reach them after the call returns.
        /// </summary>
        private OrderSubModule tempModel;
        private AiCode tempAicodes;
        private decimal? picked;        
        /// <summary>
        /// The current order line, taken from Globals when the view is built. It is static so the
        /// static SaveOrderLineSqlite and CreateNewSubModuleFromAiCodes can read it.
        /// </summary>
        public static Logistik.Models.OrderLineModel prod { get; set; }
        public List<Logistik.Models.OrderSubModule> subModuleList { get; set; }
        public static string orderLineData { get; set; }
        /// <summary>
        /// Articles scanned over the whole order line: the sum of ArticlesScanned over saved
        /// sub-rows plus the open buffer's count. With sub-rows of 3 and 2 and a buffer count of 1
        /// it holds 6, and the label shows " (6)".
        /// </summary>
        public static int scannedTimesTotal;

        private View view;
        private EditText articleScannedValue;
        private Dialog d;
        private Dialog myDialog;
        /// <summary>
        /// True when the line's unit is in Defs.combinedUnits or Defs.weightUnits. The header then
        /// shows the accumulated weight in place of the order number.
        /// </summary>
        private bool showTotalWeight;
        /// <summary>
        /// Picked quantity over the whole line: saved sub-rows' PickedItems plus the buffer's
        /// quantity, recomputed by UpdateScannedTimes.
        /// </summary>
        private decimal scanedWeightTotal;
        #endregion

        #region Event Overrrides
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override void OnDestroy()
        {
            // A failure of the forced collection is swallowed, so the base OnDestroy always runs.
            try { GC.Collect(); } catch { }
            base.OnDestroy();
        }
        #endregion

        /// <summary>
        /// Stores the given context in the static field as a side effect, so this must be called
        /// with the hosting activity before the fragment's view is created.
        /// </summary>
        internal static Fragment newInstance(Context con)
        {
            Fragment f = new ArticlePickingBatchAndSerialFragment();

            Bundle args = new Bundle();
            args.PutString("TAG", "ArticlePickingBatchAndSerialFragmentTAG");
            f.Arguments = args;
            context = con;
            return f;
        }

        #region Event On Create View
        /// <summary>
        /// Every field row starts hidden, and SetControllersByVisibility, called from
        /// PopulateUIControllersWithData, reveals the needed ones. The barcode subscription made
        /// here is removed in OnDestroyView.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            // Use this to return your custom view for this Fragment
            view = inflater.Inflate(Resource.Layout.ArticlePickingBatchAndSerialLayout, container, false);

            serialNrTxt = view.FindViewById<EditText>(Resource.Id.et_serialnr);
            batchNrTxt = view.FindViewById<EditText>(Resource.Id.et_batchnr);
            bestBeforeTxt = view.FindViewById<EditText>(Resource.Id.et_bestBefore);
            SSCCTxt = view.FindViewById<EditText>(Resource.Id.etSSCC);

            //the scanedParitlal (x/2) and total times items scanned x
            scannedTotalTimesTxt = view.FindViewById<TextView>(Resource.Id.tvscannedTimes);
            scannedPartialTimesTxt = view.FindViewById<TextView>(Resource.Id.tvscannedNumberOfTimes);

            scannerImage = view.FindViewById<ImageView>(Resource.Id.ivScannerImage);
            pickTxt = view.FindViewById<EditText>(Resource.Id.et_picked);
            orderLabelTxt = view.FindViewById<TextView>(Resource.Id.textView4);
            ordNo = view.FindViewById<TextView>(Resource.Id.textView13);
            artTxt = view.FindViewById<TextView>(Resource.Id.tvOrderLineNo);

            serialNumberLayout = view.FindViewById<RelativeLayout>(Resource.Id.rlSerial);
            batchLayout = view.FindViewById<RelativeLayout>(Resource.Id.rlBatch);
            bestbeforeLayout = view.FindViewById<RelativeLayout>(Resource.Id.rlBestBefore);
            SSCCLayout = view.FindViewById<RelativeLayout>(Resource.Id.rlSSCC);

            addNewItemBtn = view.FindViewById<Button>(Resource.Id.btnPickMoreItems);
            saveBtn = view.FindViewById<Button>(Resource.Id.btnSaveTicket);


            //views
            var article = view.FindViewById<TextView>(Resource.Id.textView5);
            var orderedItemsTxt = view.FindViewById<TextView>(Resource.Id.textView8);

            // All four optional rows start hidden. Only rows chosen later from the buffer or from
            // server settings become visible.
            serialNumberLayout.Visibility = ViewStates.Gone;
            batchLayout.Visibility = ViewStates.Gone;
            bestbeforeLayout.Visibility = ViewStates.Gone;
            SSCCLayout.Visibility = ViewStates.Gone;

            // In kolli-row mode the button that starts another sub-row is labelled "Nytt kolli".
            if (Globals.Instance.PicklistSettingsWriteOrderRowMode == Defs.PickListSettingsWritMode.WriteToKolliRows)
            {
                addNewItemBtn.Text = "Nytt kolli";
            }

            // Both unit lists are compared ignoring case, so "KG" and "kg" match the same entry.
            if (Defs.combinedUnits.Contains(Globals.Instance.Current_Picklist_OrderLine_Logistik.Unit, StringComparer.OrdinalIgnoreCase)
                || Defs.weightUnits.Contains(Globals.Instance.Current_Picklist_OrderLine_Logistik.Unit, StringComparer.OrdinalIgnoreCase))
            {
                showTotalWeight = true;
            }

            #region Action Buttons
            // The save button and the IME Done key both end in SaveDataPickedAndClose.
            saveBtn.Click += SaveBtn_Click;
            addNewItemBtn.Click += AddNewItemBtn_Click;
            #endregion

            #region Read Barcode handler
            ((ProductPickingMainView)Activity).OnBarcode += BatchAndSerialFragment_OnBarcode;
            #endregion

            // A long press on the scanner image opens a dialog for setting the current pick's
            // scanned-article count by hand.
            scannerImage.LongClick += ScannerImage_LongClick;

            #region Init controller Data
            // This must run after every FindViewById above, because it writes to artTxt, ordNo and
            // pickTxt, and it sets the visibility of the layouts.
            PopulateUIControllersWithData(article, orderedItemsTxt); 
            #endregion

            return view;
        }
        /// <summary>
        /// Two dialogs are created here. The AlertDialog built from the builder is the one shown,
        /// while the plain Dialog in d is the one the button handlers dismiss and dispose.
        /// </summary>
        private void ScannerImage_LongClick(object sender, View.LongClickEventArgs e)
        {
            d = new Dialog(context);

            AlertDialog.Builder builder = new AlertDialog.Builder(context);

            // Assigning view object to the variable
            articleScannedValue = new EditText(context);
            // The entry box accepts decimal input, but only a whole number is taken on save.
            articleScannedValue.InputType = InputTypes.NumberFlagDecimal;

            // Alert dialog set title
            builder.SetTitle("Skannade artiklar");

            // Asssigning this view object to the 
            // alert dialog builder object
            builder.SetView(articleScannedValue);

            // Message to show the instructions to the 
            // User that what he need to do with this
            // Alert dialog box
            builder.SetMessage("Mätta in hur många artiklar vill sätta som skannade");

            builder.SetPositiveButton("Spara", SaveChanges);
            builder.SetNegativeButton("Nej", CancelSaving);

            // Starting alert box
            myDialog = builder.Create();
            myDialog.Show();
        }
        /// <summary>
        /// Closes without touching the buffer or the counts.
        /// </summary>
        private void CancelSaving(object sender, DialogClickEventArgs e)
        {
            d.Dismiss();
            d.Dispose();
        }
        private void SaveChanges(object sender, DialogClickEventArgs e)
        {
            // The entered count replaces the current pick's count rather than adding to it. Text
            // that is not an integer is ignored and the dialog still closes.
            if (int.TryParse(articleScannedValue.Text, out int scannedArticles))
            {
                scannerBuffer.ArticlesScanned = scannedArticles;
                scannedPartialTimesTxt.Text = articleScannedValue.Text;
                ((ProductPickingMainView)Activity).Set_ScannerBuffer(scannerBuffer);
                // UpdateScannedTimes reloads scannerBuffer from the activity, so the buffer is
                // handed over just before, and the totals are computed from what the activity
                // returns.
                UpdateScannedTimes();
            }
            d.Dismiss();
            d.Dispose();
        }


        /// <summary>
        /// When the tab is hidden, whatever is on screen is pushed into the shared buffer and
        /// handed to the activity, so the other tab sees the edits. When the tab becomes visible,
        /// the view, once created, is rebuilt from that buffer. Only keys already in the buffer are
        /// written.
        /// </summary>
        public override bool UserVisibleHint
        {
            get => base.UserVisibleHint;
            set
            {
                base.UserVisibleHint = value;

                if (value == false)
                {
                    // pickTxt stays null until OnCreateView has run, so a visibility change before
                    // the view exists does nothing.
                    if (pickTxt != null && scannerBuffer != null)
                    {
                        if (scannerBuffer.Items.ContainsKey(DataType.QUANTITY))
                        {
                            scannerBuffer.Items[DataType.QUANTITY].Value = pickTxt.Text;
                        }
                        if (scannerBuffer.Items.ContainsKey(DataType.BATCHNR))
                        {
                            scannerBuffer.Items[DataType.BATCHNR].Value = batchNrTxt.Text;
                        }
                        if (scannerBuffer.Items.ContainsKey(DataType.SERIALNR))
                        {
                            scannerBuffer.Items[DataType.SERIALNR].Value = serialNrTxt.Text;
                        }
                        if (scannerBuffer.Items.ContainsKey(DataType.BESTBEFORE))
                        {
                            scannerBuffer.Items[DataType.BESTBEFORE].Value = bestBeforeTxt.Text;
                        }
                        if (scannerBuffer.Items.ContainsKey(DataType.SSCC))
                        {
                            scannerBuffer.Items[DataType.SSCC].Value = SSCCTxt.Text;
                        }
                        ((ProductPickingMainView)Activity).Set_ScannerBuffer(scannerBuffer);
                    }
                }
                else if (pickTxt != null)
                {
                    // The count labels are refreshed before the fields, from the static
                    // scannerBuffer as it stands.
                    Repopulate_ArticlesScanned_View();
                    PopulateViewFrom_ScannerBuffer(scannerBuffer);
                }
            }
        }
        /// <summary>
        /// Recomputes both totals from the activity's sub-rows plus the activity's buffer. With
        /// sub-rows picked at 1.5 and 2.0 and a buffer quantity that converts to 0.75,
        /// scanedWeightTotal becomes 4.25. The else branch gives what the first branch would give
        /// with an empty list, since a Sum over no items is zero.
        /// </summary>
        internal void UpdateScannedTimes()
        {
            subModuleList = new List<Logistik.Models.OrderSubModule>();
            // The list is taken from the activity, so it reflects sub-rows added from either tab.
            subModuleList = ((ProductPickingMainView)Activity).GetOrderSubModules();
            scannerBuffer = ((ProductPickingMainView)Activity).Get_ScannerBuffer();

            if (subModuleList.Any())
            {
                scannedTimesTotal = subModuleList.Sum(x => x.ArticlesScanned);
                
                scannedTimesTotal += scannerBuffer.ArticlesScanned;

                scanedWeightTotal = subModuleList.Sum(x => x.PickedItems); 
                // The buffer's quantity is text and is converted before adding. It is the open
                // pick, which is not yet part of any sub-row.
                scanedWeightTotal += scannerBuffer.Items[DataType.QUANTITY].Value.ConvertToDecimalCultureInfo();

                Repopulate_ArticlesScanned_View();
                // The weight header is only rewritten for weight-like units. Other lines keep the
                // order number there.
                if (showTotalWeight) UpdateTotalWeight(scanedWeightTotal);
            }
            else
            {               
                scannedTimesTotal = scannerBuffer.ArticlesScanned;
                scanedWeightTotal = scannerBuffer.Items[DataType.QUANTITY].Value.ConvertToDecimalCultureInfo();
                Repopulate_ArticlesScanned_View();
                if (showTotalWeight) UpdateTotalWeight(scanedWeightTotal);
            }
        }

        /// <summary>
        /// Turns the order-number header into a weight display: the label becomes "Vikt: " and the
        /// value is styled orange, bold, 21 dip, and formatted with the article's number of
        /// decimals. Any exception is shown as a toast on the UI thread.
        /// </summary>
        internal void UpdateTotalWeight(decimal val)
        {
            try
            {
                orderLabelTxt.Text = "Vikt: ";
                ordNo.SetTextColor(Color.ParseColor("#F5630E"));
                ordNo.SetTextSize(ComplexUnitType.Dip, 21);
                ordNo.SetTypeface(Typeface.DefaultBold, TypefaceStyle.Bold);
                ordNo.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(val, Globals.Instance.Current_Picklist_OrderLine_Logistik.NrOfDecimalsFromArticle());
            }
            catch (Exception e)
            {
                ((Activity)Activity).RunOnUiThread(() =>
                {
                    Toast.MakeText(context, e.Message, ToastLength.Short).Show();
                });
            }

        }

        #endregion

        /// <summary>
        /// Only forwards to the base property in both directions.
        /// </summary>
        public override Java.Lang.Object EnterTransition { get => base.EnterTransition; set => base.EnterTransition = value; }

        public override void OnResume()
        {

            base.OnResume();
        }
        /// <summary>
        /// Unsubscribing here balances the subscription in OnCreateView. Without it, the activity's
        /// event would keep calling this handler after the view is gone.
        /// </summary>
        public override void OnDestroyView()
        {
            ((ProductPickingMainView)Activity).OnBarcode -= BatchAndSerialFragment_OnBarcode;
            view = null;
            base.OnDestroyView();
        }

        /// <summary>
        /// Fills the header from the Globals order line and the buffer, then wires the field
        /// handlers, sets which rows are visible, and may switch tabs. The ordered text depends on
        /// a server setting. With DisplayOrderedAmount set to Always, a delivered amount formatted
        /// as 3 and an ordered original of 5 give "3/5 ", and a null ordered original prints 0.
        /// Otherwise only the delivered amount is shown, labelled "Antal:".
        /// </summary>
        private void PopulateUIControllersWithData(TextView orderedLabel, TextView orderedItemsTxt)
        {
            prod = new Logistik.Models.OrderLineModel();
            prod = Globals.Instance.Current_Picklist_OrderLine_Logistik;

            subModuleList = new List<Logistik.Models.OrderSubModule>();
            subModuleList = Globals.Instance.Current_Picklist_OrderLine_Logistik.SubModules;

            // Here the buffer comes from Globals rather than from the activity, unlike the later
            // refreshes.
            scannerBuffer = Globals.Instance.Current_ScannerBuffer;
            // On first display the total is the saved sub-rows' count, or the buffer's own count
            // when no sub-row exists yet.
            if (subModuleList.Any())
            {
                scannedTimesTotal = subModuleList.Sum(x => x.ArticlesScanned);
                Repopulate_ArticlesScanned_View();
            }
            else
            {
                scannedTimesTotal = Globals.Instance.Current_ScannerBuffer.ArticlesScanned;
                Repopulate_ArticlesScanned_View();
            }

            var orderedAmount = prod.QtyDeliveredOriginal.ToString_With_Predefinied_Decimals(prod.NrOfDecimalsFromArticle());


            if (Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.DisplayOrderedAmount == TDisplayOrderedAmountModes.Always)
            {
                //Lev/Best:
                orderedItemsTxt.Text = $"{orderedAmount}/{prod.QtyOrderedOriginal.GetValueOrDefault(0)} ";
                orderedLabel.Text = "Lev/Best:";
            }
            else
            {
                orderedItemsTxt.Text = prod.QtyDeliveredOriginal.ToString_With_Predefinied_Decimals(prod.NrOfDecimalsFromArticle());
                orderedLabel.Text = "Antal:";
            }
            

            artTxt.Text = prod.ProductNo;

            // Any failure while showing the weight is ignored, and the header is left as the
            // layout defined it.
            if (showTotalWeight)
            {
                try
                {
                    ((Activity)Activity).RunOnUiThread(() =>
                    {
                        UpdateTotalWeight(scannerBuffer.Items[DataType.QUANTITY].Value.ConvertToDecimalCultureInfo());
                    });
                }
                catch (Exception)
                {
                }
            }
            else
            {
                ordNo.Text = prod.OrderNo;
            }

            // The hint shows the order line's PickedItems, while ClearTheView and
            // PopulateViewFrom_ScannerBuffer later show the sum of the sub-rows' quantities.
            pickTxt.Hint = "Plockat antal: " + SVCultureInvaraint.ToString_With_Predefinied_Decimals(prod.PickedItems, prod.NrOfDecimalsFromArticle());

            // These handlers are attached each time the view is built, on the new view's widgets.
            bestBeforeTxt.Click += BestBeforeTxt_Click;
            pickTxt.EditorAction += PickTxt_EditorAction;

            SetControllersByVisibility();

            // Must follow SetControllersByVisibility. A GS1 buffer switches the action bar to
            // navigation item 1.
            Verify_ScannerBuffer();

        }

        /// <summary>
        /// Visibility comes from one of two sources. With a buffer, each item flagged visible
        /// (other than quantity) shows its row, and if none is flagged the quantity field takes
        /// focus and the method returns. Without a buffer, server feature switches decide.
        /// </summary>
        private void SetControllersByVisibility()
        {

            if (scannerBuffer != null)
            {
                //data should take from ScannerBuffer
                var visibleItems = scannerBuffer.Items.Where(x => x.Value.Visibility && x.Key != DataType.QUANTITY);

                if (visibleItems.Any())
                {
                    foreach (var item in visibleItems)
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
                            case DataType.SSCC:
                                SSCCLayout.Visibility = ViewStates.Visible;
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    pickTxt.RequestFocus();
                    return;
                }
            }
            else
            {
                // When both batch and serial are enabled, serial asks for focus last, so it ends
                // up focused. Best-before is shown but never focused here.
                if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderbatchnrenabled == TGenericFeatureMode.Enabled)
                {
                    batchNrTxt.RequestFocus();
                    batchLayout.Visibility = ViewStates.Visible;
                }

                if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderserienrenabled == TGenericFeatureMode.Enabled)
                {
                    serialNumberLayout.Visibility = ViewStates.Visible;
                    serialNrTxt.RequestFocus();
                }

                if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderbastforeenabled == TGenericFeatureMode.Enabled)
                {
                    bestbeforeLayout.Visibility = ViewStates.Visible;
                }

                // The SSCC row is shown only when picks are written as kolli rows.
                if (Globals.Instance.PicklistSettingsWriteOrderRowMode == Defs.PickListSettingsWritMode.WriteToKolliRows)
                {
                    SSCCLayout.Visibility = ViewStates.Visible;
                }
            }
        }

        #region Edit text Events - EditorAction
        private void BestBeforeTxt_Click(object sender, EventArgs e)
        {
            ShowDateTimeFragment();
        }
        /// <summary>
        /// The picked date is written as yyyy-MM-dd, and focus then moves to the quantity field.
        /// </summary>
        private void ShowDateTimeFragment()
        {
            DatePickerFragment frag = DatePickerFragment.NewInstance(delegate (DateTime time)
            {
                bestBeforeTxt.Text = time.ToString("yyyy-MM-dd");
                pickTxt.RequestFocus();
            });

            frag.Show(FragmentManager, DatePickerFragment.TAG);
        }
        /// <summary>
        /// IME Done saves. An ImeNull action, which a hardware Enter key produces, saves only on
        /// the key-down event or when there is no event, so a key-up does not save a second time.
        /// </summary>
        private void PickTxt_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == ImeAction.Done)
            {
                SaveDataPickedAndClose();
            }
            else if (e.ActionId == ImeAction.ImeNull)
            {
                if (e.Event == null || e.Event.Action.Equals(KeyEventActions.Down))
                {
                    SaveDataPickedAndClose();
                }
            }
        }
        #endregion

        #region scanner event
        /// <summary>
        /// Scans are ignored while this tab is not the visible one. GS1 symbologies go to AI
        /// parsing when AI codes are allowed, and simple symbologies go to the simple handler on
        /// the UI thread. A weighted EAN that verifies goes to the weight handler when EAN is
        /// allowed, and one that fails verification does nothing. Anything else is probed further.
        /// </summary>
        public void BatchAndSerialFragment_OnBarcode(object sender, BarcodeEventArgs e)
        {
            if (UserVisibleHint)
            {
                if (Defs.GS1_Symbology.Contains(e.Symbology))
                {
                    //check article symboligy if compare to Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.BarcodeTypesAllowed_ArtInfo.AiCodeEnabled then GS1
                    if (Globals.Instance.ServerGeneralSettings.ServerSettings != null
                        && Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.BarcodeTypesAllowed_ArtInfo.AiCodeEnabled)
                    {
                        // The GS1 path is called on the scanner's thread. It posts its view
                        // updates through RunOnUiThread itself.
                        GS1_ReadBarcodeAndPopulateView(e);
                        return;
                    }
                    
                    // With AI codes switched off, a GS1 scan is probed like an unknown symbology
                    // and can still end as a plain barcode.
                    SimpleOrNoSymbologyBarcodeReadAndParse(e);
                    return;
                    
                }
                else if (Defs.Simple_BarcodeSymbology.Contains(e.Symbology, StringComparer.OrdinalIgnoreCase))
                {
                    ((Activity)Activity).RunOnUiThread(() =>
                    {
                        SimpleBarcodes_ReadAndPopulateView(e);
                    });
                }
                else if (e.Symbology.Contains("EAN_Weight"))
                {
                    if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out ep))
                    {
                        if (Globals.Instance.ServerGeneralSettings.ServerSettings != null
                            && Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.BarcodeTypesAllowed_ArtInfo.EANEnabled)
                        {
                            var bcEAN = ep.GetBarcode(e.Barcode);
                            EAN_Weight_ReadAndPopulateView(e, bcEAN);
                            return;
                            
                        }
                        SimpleOrNoSymbologyBarcodeReadAndParse(e);
                        return;
                        
                    }
                }
                else //NoneType
                {
                    SimpleOrNoSymbologyBarcodeReadAndParse(e);

                }
            }
        }

        /// <summary>
        /// Tries the barcode as GS1 first, then as EAN, and otherwise treats it as plain text. An
        /// EAN of any type other than EANwithKvantitet is treated as plain. A quantity EAN gets
        /// weight handling only when EAN is allowed in the server settings.
        /// </summary>
        private void SimpleOrNoSymbologyBarcodeReadAndParse(BarcodeEventArgs e)
        {
            if (BarcodeHelper.AiParserVerifyBarcode(e, out ai)) //Read AI
            {

                if (Globals.Instance.ServerGeneralSettings.ServerSettings != null
                        && Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.BarcodeTypesAllowed_ArtInfo.AiCodeEnabled)
                {
                    GS1_ReadBarcodeAndPopulateView(e);
                    return;
                    
                }
                ((Activity)Activity).RunOnUiThread(() =>
                {
                    SimpleBarcodes_ReadAndPopulateView(e);
                });
                return;
                
            }
            else if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out ep))
            {
                var bcEAN = ep.GetBarcode(e.Barcode);

                if (bcEAN.TypeOfBarcode != BarcodeType.EANwithKvantitet)
                {
                    ((Activity)Activity).RunOnUiThread(() =>
                    {
                        SimpleBarcodes_ReadAndPopulateView(e);
                    });
                }
                else
                {
                    if (Globals.Instance.ServerGeneralSettings.ServerSettings != null
                        && Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.BarcodeTypesAllowed_ArtInfo.EANEnabled)
                    {
                        EAN_Weight_ReadAndPopulateView(e, bcEAN);
                        return;                        
                    }
                    ((Activity)Activity).RunOnUiThread(() =>
                    {
                        SimpleBarcodes_ReadAndPopulateView(e);
                    });
                    return;
                }
            }
            else
            {
                ((Activity)Activity).RunOnUiThread(() =>
                {
                    SimpleBarcodes_ReadAndPopulateView(e);
                });
                return;
            }
        }

        /// <summary>
        /// Accepts the weighted EAN only if the buffer's original barcode equals "20", then the
        /// EAN's CompositeArtno, then "00000". A CompositeArtno of "12345" must match
        /// "201234500000". On a match, the count goes up by one and the EAN's quantity is added to
        /// the value in the quantity field, so a field showing 1.5 and a quantity of 0.75 store
        /// 2.25 in the buffer. The view is repopulated in both outcomes.
        /// </summary>
        private void EAN_Weight_ReadAndPopulateView(BarcodeEventArgs e, EanBarcode eanbc)
        {
            if (scannerBuffer.OriginalParsedBarcode == "20" + eanbc.CompositeArtno + "00000")
            {
                IncreaseScannedTimes_SimpleBarcodes();
                var valNr = pickTxt.Text.ConvertToDecimalCultureInfo();
                valNr += Convert.ToDecimal(eanbc.Quantity);
                scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(valNr, prod.NrOfDecimalsFromArticle());
            }
            else
            {
                ((Activity)Activity).RunOnUiThread(() =>
                {
                    Toast.MakeText(context, "Det är inte samma strecckod: " + scannerBuffer.OriginalParsedBarcode, ToastLength.Short).Show();
                });
            }

            PopulateViewFrom_ScannerBuffer(scannerBuffer);
        }

        /// <summary>
        /// A scan equal to the order line's barcode adds one article and one unit. Any other scan
        /// is written into whichever of batch, serial or SSCC has focus. The view is copied into
        /// the buffer afterwards in every case, even when nothing matched.
        /// </summary>
        private void SimpleBarcodes_ReadAndPopulateView(BarcodeEventArgs e)
        {
            if (((ProductPickingMainView)Activity).GetOrderLine().BarCode == e.Barcode)
            {
                IncreaseScannedTimes_SimpleBarcodes();
                IncreaseQuantityByOne();
            }
            else if (batchNrTxt.HasFocus)
            {
                SetBatch(e.Barcode);
            }
            else if (serialNrTxt.HasFocus)
            {
                SetSerial(e.Barcode);
            }
            else if (SSCCTxt.HasFocus)
            {
                SetSSCC(e.Barcode);
            }
            PopulateScannerBuffer_FromView();
        }

        /// <summary>
        /// Raises the buffer's ArticlesScanned by a scan's item count, or by one. A non-GS1 buffer
        /// always gets one first. A code with ItemCount above zero adds that count. A code without
        /// GTIN but with an SSCC adds nothing more, and one with a GTIN and an SSCC on a
        /// weight-like unit recomputes the totals and stops. Only the +1 steps raise
        /// scannedTimesTotal: an ItemCount of 12 raises ArticlesScanned by 12 and leaves the total
        /// for UpdateScannedTimes to recompute.
        /// </summary>
        private void IncreaseScannedTimes(AiCode aicodes)
        {
            if (scannerBuffer.BCType != BCType.GS1) Increase_Articles_Scanned_ByOne();

            if (string.IsNullOrEmpty(aicodes.GTIN))
            {
                if (aicodes.ItemCount > 0)
                {
                    var count = Convert.ToInt32(aicodes.ItemCount);
                    scannerBuffer.ArticlesScanned += count;
                }
                else if (!string.IsNullOrEmpty(aicodes.SSCC))
                {
                    return;
                }
                else //aicodes.GTIN no value
                {
                    // Both outcomes of this unit check add one.
                    if (!Defs.combinedUnits.Contains(prod.Unit, StringComparer.OrdinalIgnoreCase) && !Defs.weightUnits.Contains(prod.Unit, StringComparer.OrdinalIgnoreCase))
                    {

                        Increase_Articles_Scanned_ByOne();

                    }
                    else
                    {
                        Increase_Articles_Scanned_ByOne();
                    }
                }
            }


            if (!string.IsNullOrEmpty(aicodes.GTIN))
            {
                if (aicodes.ItemCount >0)
                {
                    var count = Convert.ToInt32(aicodes.ItemCount);
                    scannerBuffer.ArticlesScanned += count;
                }
                else
                {
                    if (!Defs.combinedUnits.Contains(prod.Unit, StringComparer.OrdinalIgnoreCase) 
                        && !Defs.weightUnits.Contains(prod.Unit, StringComparer.OrdinalIgnoreCase))
                    {
                        Increase_Articles_Scanned_ByOne();
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(aicodes.SSCC))
                        {
                            UpdateScannedTimes();
                            return;
                        }
                        Increase_Articles_Scanned_ByOne();
                    }
                }
            }
        }
        /// <summary>
        /// Used by the plain and EAN paths, which count one article per scan and refresh the labels
        /// at once.
        /// </summary>
        private void IncreaseScannedTimes_SimpleBarcodes()
        {
            Increase_Articles_Scanned_ByOne();
            Repopulate_ArticlesScanned_View();
        }

        /// <summary>
        /// Shows the line total in brackets, such as " (7)", and the open pick's count without
        /// brackets.
        /// </summary>
        private void Repopulate_ArticlesScanned_View()
        {
            scannedTotalTimesTxt.Text = $" ({scannedTimesTotal})";
            scannedPartialTimesTxt.Text = scannerBuffer.ArticlesScanned.ToString();
        }
        /// <summary>
        /// Static because it only touches the static buffer and the total. The two counters move
        /// together, so the total stays in step until the next recompute.
        /// </summary>
        private static void Increase_Articles_Scanned_ByOne()
        {
            scannerBuffer.ArticlesScanned++;
            scannedTimesTotal++;
        }
        /// <summary>
        /// Parses the raw barcode with a fresh AiParser, which replaces any parser kept from
        /// verification. A GTIN, or GTINorContent when GTIN is empty, must equal the buffer's
        /// original barcode. Otherwise a toast is shown and the scan is dropped. Codes without
        /// either value go straight on to buffer handling.
        /// </summary>
        public void GS1_ReadBarcodeAndPopulateView(BarcodeEventArgs e)
        {
            ai = new SE.DPAB.ScannerLib.AiParser();
            ai.Init();
            ai.Match(e.Barcode);

            var aicodes = ai.GetAiCode();

            //check GTIN number
            if (!string.IsNullOrEmpty(aicodes.GTIN) || !string.IsNullOrEmpty(aicodes.GTINorContent))  
            {
                var gtin = string.IsNullOrEmpty(aicodes.GTIN) ? aicodes.GTINorContent : aicodes.GTIN;
                if (gtin != scannerBuffer.OriginalParsedBarcode) //check original barcode
                {
                    ((Activity)Activity).RunOnUiThread(() =>
                    {
                        Toast.MakeText(context, "Det är inte samma GTIN som är på artikeln", ToastLength.Short).Show();
                    });
                    return;
                }
                GS1_VerifyExisting_ScannerBuffer_or_AddNewOne(aicodes);
            }
            else
            {
                GS1_VerifyExisting_ScannerBuffer_or_AddNewOne(aicodes);
            }
        }
        /// <summary>
        /// Merges one GS1 scan into the buffer, in this order: batch, serial, best-before, SSCC,
        /// then quantity. A batch, serial or SSCC that differs from a value already in the buffer
        /// closes the current pick, provided the buffer validates: the view is copied in, a sub-row
        /// is added, the buffer is reset and refilled from the scan, and the method returns. An
        /// empty buffer value simply takes the scanned one. Any exception is shown as a toast.
        /// </summary>
        private void GS1_VerifyExisting_ScannerBuffer_or_AddNewOne(AiCode aicodes)
        {
            try
            {
                // The buffer is read through the static context, which must be the hosting
                // ProductPickingMainView.
                scannerBuffer = ((ProductPickingMainView)context).Get_ScannerBuffer();
                if (scannerBuffer != null)
                {
                    //Batch nr 
                    if ( Globals.Instance.ServerGeneralSettings.ServerSettings.orderbatchnrenabled == TGenericFeatureMode.Enabled)
                    {
                        // The buffer's batch is first brought in line with the batch field,
                        // ignoring case. A buffer "ab1" and a field "AB1" count as equal, and the
                        // buffer is left unchanged.
                        if (!scannerBuffer.Items[DataType.BATCHNR].Value.ToUpper().Equals(batchNrTxt.Text.ToUpper()))
                        {
                            scannerBuffer.Items[DataType.BATCHNR].Value = batchNrTxt.Text;
                        }
                        //if scanner buffer has index changed
                        if (!string.IsNullOrEmpty(aicodes.Batchnr)
                            && aicodes.Batchnr.ToUpper() != scannerBuffer.Items[DataType.BATCHNR].Value.ToUpper())
                        {

                            // When the buffer already holds a batch but fails validation, nothing
                            // is closed, and the method goes on to the next checks with the old
                            // batch kept.
                            if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.BATCHNR].Value))
                            {
                                if (ScannerBuffer.ValidateBufferData(scannerBuffer))
                                {

                                    PopulateScannerBuffer_FromView();
                                    AddNewSubModuleFromScannerBuffer(scannerBuffer);
                                    SetScannerBufferValuesToDefault();


                                    // The count for the new pick is raised after the reset, so it
                                    // starts from zero, and the refill from the scan follows.
                                    IncreaseScannedTimes(aicodes);

                                    RepopulateScannerBufferFromAiCodes(aicodes);

                                    ((Activity)Activity).RunOnUiThread(() =>
                                    {
                                        PopulateViewFrom_ScannerBuffer(scannerBuffer);
                                    });
                                    UpdateScannedTimes();
                                    ((ProductPickingMainView)Activity).Set_ScannerBuffer(scannerBuffer);
                                    return;
                                }

                            }
                            else
                            {
                                scannerBuffer.Items[DataType.BATCHNR].Value = aicodes.Batchnr;
                            }
                        }
                    }
                    //serial nr
                    if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderserienrenabled == TGenericFeatureMode.Enabled)
                    {
                        // Unlike batch, the serial in the buffer is not first synced from its
                        // field. The comparison uses the buffer's value as it stands.
                        if (!string.IsNullOrEmpty(aicodes.Serial)
                            && aicodes.Serial.ToUpper() != scannerBuffer.Items[DataType.SERIALNR].Value.ToUpper())
                        {
                            //if we have any value - write everything in a buffer
                            //clear serial nr
                            //reset values
                            if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.SERIALNR].Value))
                            {
                                if (ScannerBuffer.ValidateBufferData(scannerBuffer))
                                {
                                    //create new OrderSubModule - when scanned everythig
                                    PopulateScannerBuffer_FromView();
                                    AddNewSubModuleFromScannerBuffer(scannerBuffer);
                                    SetScannerBufferValuesToDefault();

                                    IncreaseScannedTimes(aicodes);

                                    //after SetScannerBufferValuesToDefault - populate again based on AICodes
                                    RepopulateScannerBufferFromAiCodes(aicodes);

                                    UpdateScannedTimes();
                                    ((Activity)Activity).RunOnUiThread(() =>
                                    {
                                        PopulateViewFrom_ScannerBuffer(scannerBuffer);
                                    });
                                    ((ProductPickingMainView)Activity).Set_ScannerBuffer(scannerBuffer);
                                    return;
                                }

                            }
                            else
                            {
                                scannerBuffer.Items[DataType.SERIALNR].Value = aicodes.Serial;
                            }
                        }

                    }

                    //bästfordatum uppdatering
                    if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderbastforeenabled == TGenericFeatureMode.Enabled)
                    {
                        // A best-by date takes priority over an expiry date. When the code carries
                        // neither, the buffer's date is left as it is.
                        if (!string.IsNullOrEmpty(aicodes.BestByDate))
                        {
                            scannerBuffer.Items[DataType.BESTBEFORE].Value = DatePickerFragment.GetDateByFormat(aicodes.BestByDate);
                        }
                        else if (!string.IsNullOrEmpty(aicodes.ExpireDate))
                        {
                            scannerBuffer.Items[DataType.BESTBEFORE].Value = DatePickerFragment.GetDateByFormat(aicodes.ExpireDate);
                        }
                    }

                    // SSCC is read from the scan only in kolli-row mode with the AI-code SSCC
                    // mode, and only when the scan has one.
                    if (Globals.Instance.PicklistSettingsWriteOrderRowMode == Defs.PickListSettingsWritMode.WriteToKolliRows
                        && Globals.Instance.Picklist_Kolli_SSCCMode == Defs.PicklistKolliMode_SSCC.CreateFrom_Aicodes_SSCC_Or_Manually
                        && !string.IsNullOrEmpty(aicodes.SSCC))
                    {

                        if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.SSCC].Value))
                        {
                            if (ScannerBuffer.ValidateBufferData(scannerBuffer))
                            {                               
                                PopulateScannerBuffer_FromView();                                
                                AddNewSubModuleFromScannerBuffer(scannerBuffer);
                                SetScannerBufferValuesToDefault();

                                //after SetScannerBufferValuesToDefault - populate again based on AICodes
                                IncreaseScannedTimes(aicodes);
                                RepopulateScannerBufferFromAiCodes(aicodes);

                                UpdateScannedTimes();
                                ((Activity)Activity).RunOnUiThread(() =>
                                {
                                    PopulateViewFrom_ScannerBuffer(scannerBuffer);
                                });
                                ((ProductPickingMainView)Activity).Set_ScannerBuffer(scannerBuffer);
                                return;
                            }
                            else
                            {
                                // If validation fails but a quantity exists, the current values
                                // become a sub-row anyway. The buffer is not reset: the scan's
                                // values overwrite it, and its scanned count is kept.
                                if(!string.IsNullOrEmpty(scannerBuffer.Items[DataType.QUANTITY].Value))
                                {
                                    AddNewSubModuleFromScannerBuffer(scannerBuffer);
                                    RepopulateScannerBufferFromAiCodes(aicodes);
                                    
                                    ((Activity)Activity).RunOnUiThread(() =>
                                    {
                                        PopulateViewFrom_ScannerBuffer(scannerBuffer);
                                    });
                                    
                                    ((ProductPickingMainView)Activity).Set_ScannerBuffer(scannerBuffer);
                                    UpdateScannedTimes();
                                    return;
                                }
                            }

                        }
                        else
                        {
                            scannerBuffer.Items[DataType.SSCC].Value = aicodes.SSCC;
                        }
                    }

                    // The quantity from the scan is added to whatever the quantity field shows. A
                    // field showing 2 and a scan worth 1 store 3. When the helper returns no
                    // value, the quantity and count stay as they are.
                    var qty = OrderHelper.Set_GS1_Quantity_By_Settings(aicodes, Globals.Instance.Current_Picklist_OrderLine_Logistik);
                    //qantitet uppdatering nytt qty: + QuantityMode
                    if (qty.HasValue)
                    {
                        if (pickTxt != null)
                        {
                            qty += pickTxt.Text.ConvertToDecimalCultureInfo();
                            scannerBuffer.Items[DataType.QUANTITY].Value = qty.ToString_With_Predefinied_Decimals(Globals.Instance.Current_Picklist_OrderLine_Logistik.NrOfDecimalsFromArticle());
                        }
                        else
                        {
                            scannerBuffer.Items[DataType.QUANTITY].Value = qty.ToString_With_Predefinied_Decimals(Globals.Instance.Current_Picklist_OrderLine_Logistik.NrOfDecimalsFromArticle());
                        }
                        
                        IncreaseScannedTimes(aicodes);
                    }

                    ((ProductPickingMainView)context).Set_ScannerBuffer(scannerBuffer);
                    ((Activity)context).RunOnUiThread(() =>
                    {
                        PopulateViewFrom_ScannerBuffer(scannerBuffer);
                    });

                    UpdateScannedTimes();
                }
            }
            catch (Exception ex)
            {
                ((Activity)Activity).RunOnUiThread(() =>
                {
                    Toast.MakeText(context, ex.Message, ToastLength.Short).Show();
                });
            }

        }
        /// <summary>
        /// Refills the buffer for a new pick from the scan. A missing batch or serial becomes
        /// empty, a missing date keeps the old date, the quantity comes from the helper, and SSCC
        /// is refilled only in the AI-code SSCC mode. ArticlesScanned is left alone.
        /// </summary>
        private void RepopulateScannerBufferFromAiCodes(AiCode aicodes)
        {
            try
            {
                scannerBuffer.Items[DataType.BATCHNR].Value = aicodes.Batchnr ?? string.Empty;
                scannerBuffer.Items[DataType.SERIALNR].Value = aicodes.Serial ?? string.Empty;
                if (!string.IsNullOrEmpty( aicodes.BestByDate))
                {
                    scannerBuffer.Items[DataType.BESTBEFORE].Value = DatePickerFragment.GetDateByFormat(aicodes.BestByDate);
                }
                else if(!string.IsNullOrEmpty(aicodes.ExpireDate))
                {
                    scannerBuffer.Items[DataType.BESTBEFORE].Value = DatePickerFragment.GetDateByFormat(aicodes.ExpireDate);
                }
                scannerBuffer.Items[DataType.QUANTITY].Value = OrderHelper.Set_GS1_Quantity_By_Settings(aicodes, Globals.Instance.Current_Picklist_OrderLine_Logistik)
                    .ToString_With_Predefinied_Decimals(Globals.Instance.Current_Picklist_OrderLine_Logistik.NrOfDecimalsFromArticle());

                if(Globals.Instance.Picklist_Kolli_SSCCMode == Defs.PicklistKolliMode_SSCC.CreateFrom_Aicodes_SSCC_Or_Manually)
                {
                    scannerBuffer.Items[DataType.SSCC].Value = aicodes.SSCC ?? string.Empty;
                }
               
            }
            catch (Exception ex)
            {
                ((Activity)Activity).RunOnUiThread(() =>
                {
                    Toast.MakeText(context, ex.Message, ToastLength.Short).Show();
                });
            }            
        }
        /// <summary>
        /// Clears the buffer for the next pick and zeroes its count. In the AI-code SSCC mode the
        /// SSCC is cleared too. Otherwise a numeric SSCC is advanced past both itself and every
        /// sub-row's SSCC, and a non-numeric one is left as it is.
        /// </summary>
        private void SetScannerBufferValuesToDefault()
        {
            try
            {
                scannerBuffer.Items[DataType.BATCHNR].Value = string.Empty;
                scannerBuffer.Items[DataType.SERIALNR].Value = string.Empty;
                scannerBuffer.Items[DataType.BESTBEFORE].Value = string.Empty;
                scannerBuffer.Items[DataType.QUANTITY].Value = string.Empty;
                scannerBuffer.ArticlesScanned = 0;

                if (Globals.Instance.Picklist_Kolli_SSCCMode == Defs.PicklistKolliMode_SSCC.CreateFrom_Aicodes_SSCC_Or_Manually)
                {
                    scannerBuffer.Items[DataType.SSCC].Value = string.Empty;
                }
                else
                {
                    long result;
                    List<OrderSubModule> lists = new List<OrderSubModule>();
                    lists = ((ProductPickingMainView)Activity).GetOrderSubModules();
                    if (long.TryParse(scannerBuffer.Items[DataType.SSCC].Value, out result))
                    {
                        ++result;

                        // Convert.ToInt64 gives 0 for a null SSCC, and DefaultIfEmpty gives 0 for
                        // an empty list. A sub-row SSCC that is not numeric throws, and the catch
                        // below turns that into a toast. Example: buffer 1005 and sub-rows 1003
                        // and 1007 give result 1006 and k 1007, so the next SSCC is 1008.
                        var k = lists.Select(x => Convert.ToInt64(x.SSCC)).DefaultIfEmpty().Max();
                        if (result > k)
                        {                            
                            scannerBuffer.Items[DataType.SSCC].Value = result.ToString();
                            // Only the SSCC field is written directly on screen here. The other
                            // fields are cleared later by ClearTheView or refilled from the
                            // buffer.
                            SSCCTxt.Text = result.ToString();
                        }
                        else
                        {                            
                            result = k;
                            result++;
                            scannerBuffer.Items[DataType.SSCC].Value = result.ToString();
                            SSCCTxt.Text = result.ToString();
                        }
                        
                        
                    }
                }
            }
            catch (Exception ex)
            {
                ((Activity)Activity).RunOnUiThread(() =>
                {
                    Toast.MakeText(context, ex.Message, ToastLength.Short).Show();
                });
            }
        }
        /// <summary>
        /// The parameter hides the static field, so the buffer passed in is the one read, which
        /// SaveDataPickedAndClose takes from the activity. A row is added when either the buffer's
        /// quantity or the quantity field has text, but PickedItems always comes from the buffer.
        /// The list is fetched from the activity, appended to and handed back, so both tabs share
        /// it.
        /// </summary>
        private void AddNewSubModuleFromScannerBuffer(ScannerBuffer scannerBuffer)
        {
            try
            {
                if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.QUANTITY].Value)
                    || !string.IsNullOrEmpty(pickTxt.Text))
                {
                    subModuleList = ((ProductPickingMainView)Activity).GetOrderSubModules();
                    subModuleList.Add(new OrderSubModule
                    {
                        ArtNr = prod.ProductNo,
                        ArtName = prod.ProductName,
                        Ordernr = prod.OrderNo.ToString(),
                        OrderLineNr = prod.OrderLineNo.ToString(),
                        PickedItems = scannerBuffer.Items[DataType.QUANTITY].Value.ConvertToDecimalCultureInfo(),
                        BatchNumber = scannerBuffer.Items[DataType.BATCHNR].Value,
                        SerialNumber = scannerBuffer.Items[DataType.SERIALNR].Value,
                        BestBefore = scannerBuffer.Items[DataType.BESTBEFORE].Value,
                        OriginalBarcode = scannerBuffer.OriginalParsedBarcode,
                        SSCC = scannerBuffer.Items[DataType.SSCC].Value,
                        Unit = Globals.Instance.Current_Picklist_OrderLine_Logistik.Unit,
                        ArticlesScanned = BarcodeHelper.SetCorrectArticlesScannedBasedByUnit(prod.Unit, scannerBuffer),
                    });
                    ((ProductPickingMainView)Activity).SetOrderLineSubModuleList(subModuleList);
                }
                else
                {
                    // Shown when both the buffer's quantity and the field are empty. No row is
                    // added.
                    Toast.MakeText(context, "Tomt plockat antal", ToastLength.Short).Show();
                }
            }
            catch (Exception ex)
            {
                ((Activity)Activity).RunOnUiThread(() =>
                {
                    Toast.MakeText(context, ex.Message, ToastLength.Short).Show();
                });
            }
        }
        /// <summary>
        /// Refreshes the static field from the activity and returns it, so later reads in this
        /// fragment use the same object.
        /// </summary>
        private ScannerBuffer Get_ScannerBuffer()
        {
            scannerBuffer = ((ProductPickingMainView)Activity).Get_ScannerBuffer();
            return scannerBuffer;

        }

        /// <summary>
        /// Builds a sub-row from the scanned codes and shows it in the info dialog with the given
        /// message. Nothing is saved here.
        /// </summary>
        private void CreateNewItemDialog(AiCode aicodes, decimal? itemsPicked, string message)
        {
            var list = CreateNewSubModuleFromAiCodes(aicodes, itemsPicked);

            CreateInfoDialog(list, aicodes, itemsPicked,message);


        }
        /// <summary>
        /// Static, so it reads the order line from the static prod. Missing codes become empty
        /// strings, and a null itemsPicked becomes 0. Dates are read as six-digit year-month-day
        /// and written with a four-digit year and dashes. A date that does not fit that pattern
        /// throws, and an empty OrderSubModule is returned instead.
        /// </summary>
        private static OrderSubModule CreateNewSubModuleFromAiCodes(AiCode aicodes, decimal? itemsPicked)
        {
            try
            {
                OrderSubModule model = new OrderSubModule();
                model.ArtNr = prod.ProductNo;
                model.ArtName = prod.ProductName;
                //create order
                model.OrderLineNr = prod.OrderLineNo.ToString();
                model.Ordernr = prod.OrderNo;

                //ADD PARAMETERS
                model.SSCC = string.IsNullOrEmpty(aicodes.SSCC) ? string.Empty : aicodes.SSCC;//writing sscc
                model.BatchNumber = string.IsNullOrEmpty(aicodes.Batchnr) ? string.Empty : aicodes.Batchnr;
                model.PickedItems = itemsPicked.GetValueOrDefault(0);

                model.SerialNumber = string.IsNullOrEmpty(aicodes.Serial) ? string.Empty : aicodes.Serial;

                if (!string.IsNullOrEmpty(aicodes.BestByDate))
                {
                    var date = string.IsNullOrEmpty(aicodes.BestByDate) ? string.Empty : DateTime
                                    .ParseExact(aicodes.BestByDate, "yyMMdd", null)
                                    .ToString("yyyy-MM-dd");
                    model.BestBefore = date; // add best before
                }
                else if (!string.IsNullOrEmpty(aicodes.ExpireDate))
                {
                    var date = string.IsNullOrEmpty(aicodes.ExpireDate) ? string.Empty : DateTime
                                    .ParseExact(aicodes.ExpireDate, "yyMMdd", null)
                                    .ToString("yyyy-MM-dd");
                    model.BestBefore = date; // add best before
                }
                return model;
            }
            catch (Exception)
            {
            }
            return new OrderSubModule();
        }
        /// <summary>
        /// After the serial is set, focus moves to best-before when that row is visible, otherwise
        /// to the quantity field.
        /// </summary>
        private void SetSerial(string barcode)
        {
            serialNrTxt.Text = barcode;
            if (bestbeforeLayout.Visibility == ViewStates.Visible)
            {
                bestBeforeTxt.RequestFocus();
            }
            else
            {
                pickTxt.RequestFocus();
            }
        }
        private void SetBatch(string barcode)
        {
            batchNrTxt.Text = barcode;

            if (bestbeforeLayout.Visibility == ViewStates.Visible)
            {
                bestBeforeTxt.RequestFocus();
            }
            else
            {
                //save picked qty by view parameters
                pickTxt.RequestFocus();
            }
        }
        /// <summary>
        /// SSCC is always followed by the quantity field, whatever other rows are visible.
        /// </summary>
        public void SetSSCC(string barcode)
        {
            SSCCTxt.Text = barcode;
            pickTxt.RequestFocus();
        }

        /// <summary>
        /// Both "." and "," are turned into the current culture's decimal separator before parsing,
        /// so "2.5" and "2,5" both give 2.5, which becomes 3.5. Text that does not parse counts as
        /// 0, so an empty field becomes 1. All text is selected afterwards, so typing replaces it.
        /// </summary>
        public void IncreaseQuantityByOne()
        {
            pickTxt.RequestFocus();
            double i = 0;
            var numemric = pickTxt.Text.Replace(".",",");
            numemric = numemric.Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            double.TryParse(numemric, out i);
            i++;
            numemric = SVCultureInvaraint.ToString_With_Predefinied_Decimals(i, Globals.Instance.Current_Picklist_OrderLine_Logistik.NrOfDecimalsFromArticle());
            pickTxt.Text = numemric;
            pickTxt.SetSelection(0, pickTxt.Text.Length);
            
        }
        /// <summary>
        /// Finds the sub-row with the same original barcode and adds to its PickedItems according
        /// to the AI-code quantity mode: net weight in WEIGHT mode, item count in QUANTITY mode,
        /// and one in any other mode, which also copies the batch. Example: an existing 2 and an
        /// ItemCount of 3 give 5. With no matching sub-row, quantity stays null, so nothing is
        /// written. Exceptions are ignored.
        /// </summary>
        private void IncreaseQuantityByGS1Code(BarcodeEventArgs e)
        {
            int myval = 1;
            var aicodes = ai.GetAiCode();
            try
            {
                OrderSubModule tempitem = subModuleList
                    .Where(x => x.OriginalBarcode == e.Barcode)
                    .FirstOrDefault();

                decimal? quantity = null;

                if (tempitem != null) quantity = tempitem.PickedItems;

                if (Globals.Instance.ServerGeneralSettings.AICodes_QuantityValue == Defs.AiCodesQuantityMode.WEIGHT)
                {
                    var weight = aicodes.GetNetWeight();
                    if (weight != null) quantity += aicodes.GetNetWeight();
                }
                else if (Globals.Instance.ServerGeneralSettings.AICodes_QuantityValue == Defs.AiCodesQuantityMode.QUANTITY)
                {
                    if (aicodes.ItemCount > 0)
                    {
                        quantity += Convert.ToDecimal(aicodes.ItemCount);
                    }
                }
                else
                {
                    quantity += myval;

                    if (!string.IsNullOrEmpty(aicodes.Batchnr)) batchNrTxt.Text = aicodes.Batchnr;
                }

                if (tempitem != null) tempitem.PickedItems = quantity.GetValueOrDefault(0);
            }
            catch (Exception) 
            {
            }
        }
        /// <summary>
        /// Each field that the settings require must be filled in the item or in its on-screen
        /// field. The results are combined as 0 or 1 with bitwise AND rather than returning early,
        /// so every missing field shows its own toast. With batch required but missing and
        /// everything else filled, notfinal is 0 and the result is false.
        /// </summary>
        private bool ValidationTempModule(OrderSubModule item)
        {
            //validation
            bool batchIsFilled = false;
            bool serialIsFilled = false;
            bool bestBeforeIsFilled = false;
            bool SSCCIsFilled = false;

            bool output = false;
            int defaultvalue = 1;

            if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderbatchnrenabled == TGenericFeatureMode.Enabled)
            {
                batchIsFilled = true;
            }
            if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderserienrenabled == TGenericFeatureMode.Enabled)
            {
                serialIsFilled = true;
            }
            if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderbastforeenabled == TGenericFeatureMode.Enabled)
            {
                bestBeforeIsFilled = true;
            }

            if (Globals.Instance.PicklistSettingsWriteOrderRowMode == Defs.PickListSettingsWritMode.WriteToKolliRows)
            {
                SSCCIsFilled = true;
            }

            if (batchIsFilled && !string.IsNullOrEmpty(item.BatchNumber) || (batchIsFilled && !string.IsNullOrEmpty(batchNrTxt.Text)))
            {
                output = true;
            }
            else if (!batchIsFilled)
            {
                output = true;
            }
            else
            {
                output = false;
                ((Activity)Activity).RunOnUiThread(() =>
                {
                    Toast.MakeText(context, "Batch nummer är tomt", ToastLength.Short).Show();
                });
            }

            var notfinal = defaultvalue & (output ? 1 : 0);

            if (serialIsFilled && !string.IsNullOrEmpty(item.SerialNumber) || (serialIsFilled && !string.IsNullOrEmpty(serialNrTxt.Text)))
            {
                output = true;
            }
            else if (!serialIsFilled)
            {
                output = true;
            }
            else
            {
                output = false;
                ((Activity)Activity).RunOnUiThread(() =>
                {
                    Toast.MakeText(context, "Serial nummer är tomt", ToastLength.Short).Show();
                });
            }

            var notfinal1 = notfinal & (output ? 1 : 0);

            if (bestBeforeIsFilled && !string.IsNullOrEmpty(item.BestBefore) || (bestBeforeIsFilled && !string.IsNullOrEmpty(bestBeforeTxt.Text)))
            {
                output = true;
            }
            else if (!bestBeforeIsFilled)
            {
                output = true;
            }
            else
            {
                ((Activity)Activity).RunOnUiThread(() =>
                {
                    Toast.MakeText(context, "Best-före datum är tomt", ToastLength.Short).Show();
                });
                output = false;
            }

            var notfinal2 = notfinal1 & (output ? 1 : 0);

            if (SSCCIsFilled && !string.IsNullOrEmpty(item.SSCC) || (SSCCIsFilled && !string.IsNullOrEmpty(SSCCTxt.Text)))
            {
                output = true;
            }
            else if (!SSCCIsFilled)
            {
                output = true;
            }
            else
            {
                ((Activity)Activity).RunOnUiThread(() =>
                {
                    Toast.MakeText(context, "SSCC värde är tomt", ToastLength.Short).Show();
                });
                output = false;
            }
            return (notfinal2 & (output ? 1 : 0)) != 0;
        }
        private void SaveBtn_Click(object sender, EventArgs e)
        {
            SaveDataPickedAndClose();
        }
        /// <summary>
        /// Any typed quantity is first turned into a sub-row from the activity's buffer. Then the
        /// order line is written, then its sub-rows, and only after that is the activity closed.
        /// With an empty quantity field, the already saved sub-rows are still written.
        /// </summary>
        private void SaveDataPickedAndClose()
        {
            if (!string.IsNullOrEmpty(pickTxt.Text))
            {
                PopulateScannerBuffer_FromView();
                AddNewSubModuleFromScannerBuffer(((ProductPickingMainView)Activity).Get_ScannerBuffer());
            }            
            SaveOrderLineSqlite();
            SaveSubModulesInSqlite();
            ((ProductPickingMainView)Activity).Finish();
        }

        
        /// <summary>
        /// Replaces the stored order line that has the same order number, line number and product
        /// number. It deletes the old row and inserts a copy built from prod, with ChangesMade set.
        /// QuantityLeftToPick is ordered minus picked, so 10 ordered with 3.5 picked stores 6.5.
        /// </summary>
        private static void SaveOrderLineSqlite()
        {
            using (SQLiteConnection LogistikDB = SQLiteController.GetLogistikDbConn())
            {
                Logistik.Models.OrderLineModel someone = LogistikDB.Table<Logistik.Models.OrderLineModel>()
                    .Where(v => v.OrderNo == prod.OrderNo)
                    .Where(v => v.OrderLineNo == prod.OrderLineNo)
                    .Where(v => v.ProductNo == prod.ProductNo).FirstOrDefault();

                if (someone != null)
                {
                    LogistikDB.Delete<Logistik.Models.OrderLineModel>(someone.Id);
                }
                LogistikDB.Insert(new Logistik.Models.OrderLineModel
                {
                    OrderNo = prod.OrderNo,
                    OrderLineNo = prod.OrderLineNo,
                    ProductNo = prod.ProductNo,
                    ProductName = prod.ProductName,
                    ProductName_X = prod.ProductName_X,
                    PickedItems = prod.PickedItems,
                    QuantityLeftToPick = prod.QuantityOrdered - Convert.ToDouble(prod.PickedItems),
                    QuantityOrdered = prod.QuantityOrdered,
                    BarCode = prod.BarCode,
                    ChangesMade = true,
                    StockPlace = prod.StockPlace,
                    QtyOrderedOriginal = prod.QtyOrderedOriginal,
                    QtyDeliveredOriginal = prod.QtyDeliveredOriginal,
                    MyTexts = prod.MyTexts,
                    Unit = prod.Unit,
                    Weight = prod.Weight,
                    IsEmptyRows = prod.IsEmptyRows
                });
            }
        }
        /// <summary>
        /// All stored sub-rows for this order line are removed first, then the activity's list is
        /// saved. An empty list therefore leaves none stored.
        /// </summary>
        private void SaveSubModulesInSqlite()
        {
            SQLiteController.DeleteOrderSubModules(prod.OrderNo, prod.OrderLineNo.ToString(), prod.ProductNo);

            subModuleList = new List<Logistik.Models.OrderSubModule>();
            subModuleList = ((ProductPickingMainView)Activity).GetOrderSubModules();

            //save in SQLLite
            if ((subModuleList != null) && (subModuleList.Count() > 0))
            {
                SQLiteController.SaveOrderSubModule(subModuleList);
            }
        }

        /// <summary>
        /// Appends a sub-row built straight from the on-screen fields, without SSCC or a scanned
        /// count. It then sets prod.PickedItems to the sum of all sub-rows (1.5 and 2 give 3.5) and
        /// hands prod and the list to the activity.
        /// </summary>
        private void AddNewSubModuleInListFromView()
        {

            subModuleList.Add(new OrderSubModule
            {
                ArtNr = prod.ProductNo,
                ArtName = prod.ProductName,
                Ordernr = prod.OrderNo.ToString(),
                OrderLineNr = prod.OrderLineNo.ToString(),
                PickedItems = pickTxt.Text.ConvertToDecimalCultureInfo(),
                BatchNumber = batchNrTxt.Text,
                SerialNumber = serialNrTxt.Text,
                BestBefore = bestBeforeTxt.Text,
                Unit = prod.Unit
            });

            prod.PickedItems = subModuleList.Sum(q => q.PickedItems);
            prod.SubModules = subModuleList;

            ((ProductPickingMainView)Activity).SetOrderLineModelwithSubModule(prod, subModuleList);
        }
        /// <summary>
        /// The view is copied into the buffer before the sub-row is added. The buffer is reset only
        /// after that, and the screen is cleared last, so typed values are not lost. Without a
        /// quantity no sub-row is added, and the buffer and the screen are kept.
        /// </summary>
        private void AddNewItemBtn_Click(object sender, EventArgs e)
        {
            //option new kolli nr is written to SScc
            //option create new qty on SSCC kolli nr. 
            Verify_ScannerBuffer_WithView();
            AddNewSubModuleFromScannerBuffer(scannerBuffer);           
            if (string.IsNullOrEmpty(scannerBuffer.Items[DataType.QUANTITY].Value)) return;
            // Besides clearing the buffer, this can advance a numeric SSCC for the next kolli
            // before the screen is cleared.
            SetScannerBufferValuesToDefault();
                        
            ClearTheView();
        }
        /// <summary>
        /// Copies each on-screen field into the buffer when it differs, which leaves the buffer
        /// holding the same five values PopulateScannerBuffer_FromView would write.
        /// </summary>
        private void Verify_ScannerBuffer_WithView()
        {
            if (pickTxt.Text != scannerBuffer.Items[DataType.QUANTITY].Value)
            {
                scannerBuffer.Items[DataType.QUANTITY].Value = pickTxt.Text;
            }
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
            if (SSCCTxt.Text != scannerBuffer.Items[DataType.SSCC].Value)
            {
                scannerBuffer.Items[DataType.SSCC].Value = SSCCTxt.Text;
            }
        }
        /// <summary>
        /// Focus goes to batch when its row is visible, else to serial, else to quantity. The
        /// quantity field gets the helper's value when the buffer still holds a quantity. Otherwise
        /// it is emptied and its hint shows the sub-rows' total. SSCC is cleared only in the
        /// AI-code SSCC mode, so an advanced SSCC stays on screen. The totals are recomputed last.
        /// </summary>
        public void ClearTheView()
        {
            if (batchLayout.Visibility == ViewStates.Visible)
            {
                batchNrTxt.RequestFocus();
            }
            else if (serialNumberLayout.Visibility == ViewStates.Visible)
            {
                serialNrTxt.RequestFocus();
            }
            else
            {
                pickTxt.RequestFocus();
            }

            if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.QUANTITY].Value))
            {
                pickTxt.Text = ScannerBuffer.SetSerialValueToDefault(scannerBuffer);
            }
            else
            {
                pickTxt.Text = string.Empty;
                pickTxt.Hint = "Plockat antal: " + SVCultureInvaraint.ToString_With_Predefinied_Decimals(subModuleList.Sum(q => q.PickedItems), prod.NrOfDecimalsFromArticle());
            }
            bestBeforeTxt.Text = string.Empty;
            batchNrTxt.Text = string.Empty;
            serialNrTxt.Text = string.Empty;

            if (Globals.Instance.Picklist_Kolli_SSCCMode == Defs.PicklistKolliMode_SSCC.CreateFrom_Aicodes_SSCC_Or_Manually)
            {
                SSCCTxt.Text = string.Empty;
            }
           
            UpdateScannedTimes();

        }
        #endregion

        /// <summary>
        /// A buffer from a GS1 scan selects action-bar navigation item 1. Other buffers leave the
        /// tab as it is.
        /// </summary>
        private void Verify_ScannerBuffer()
        {
            if (scannerBuffer != null && scannerBuffer.BCType == BCType.GS1)
            {
                ((Activity)Activity).ActionBar.SetSelectedNavigationItem(1);
            }
        }

        /// <summary>
        /// Reloads the sub-row list from the activity.
        /// </summary>
        internal void GetOrderSubModuleList()
        {
            subModuleList = new List<Logistik.Models.OrderSubModule>();
            subModuleList = ((ProductPickingMainView)Activity).GetOrderSubModules();
        }

        /// <summary>
        /// Lets the activity refresh this tab from the buffer it holds. Nothing happens when the
        /// activity has no buffer.
        /// </summary>
        public void UpdateBatchSerialView()
        {
            scannerBuffer = ((ProductPickingMainView)Activity).Get_ScannerBuffer();
            if (scannerBuffer != null)
            {
                PopulateViewFrom_ScannerBuffer(scannerBuffer);
            }
        }

        /// <summary>
        /// The arguments are kept in fields for the button handlers. "Skriva över" fills the view
        /// from the kept sub-row on the UI thread, and the positive button calls the dialog-click
        /// SaveSubModuleAndAddNewOne.
        /// </summary>
        private void CreateInfoDialog(OrderSubModule model, AiCode aicodes, decimal? itemsPicked, string message)
        {
            tempModel = model;
            tempAicodes = aicodes;
            picked = itemsPicked;
            myDialog = new Dialog(context);

            AlertDialog.Builder dlg = new AlertDialog.Builder(context);
            dlg.SetTitle("Info");
            dlg.SetMessage(message);
            dlg.SetPositiveButton("Spara och lägga till", SaveSubModuleAndAddNewOne);
            
            dlg.SetNegativeButton("Skriva över", delegate (object senderAlert, DialogClickEventArgs args)
            {
                
                ((Activity)Activity).RunOnUiThread(() =>
                {
                    PopulateViewBySubModuleItem(tempModel);
                });
            });
            myDialog = dlg.Create();
            myDialog.Show();
        }

        private void SaveSubModuleAndAddNewOne(object sender, DialogClickEventArgs e)
        {
        }
        private void SaveSubModuleAndAddNewOne(OrderSubModule model, AiCode aicodes)
        {
        }

        /// <summary>
        /// Only clears the view and recomputes the totals, through ClearTheView.
        /// </summary>
        private void WritenewSubModule(object sender, DialogClickEventArgs e)
        {
            ClearTheView();
        }
        /// <summary>
        /// A null model is ignored. Otherwise the article and order headers are overwritten along
        /// with the fields.
        /// </summary>
        private void PopulateViewBySubModuleItem(OrderSubModule model)
        {
            if(model != null)
            {
                artTxt.Text = model.ArtNr;
                ordNo.Text = model.Ordernr;
                serialNrTxt.Text = model.SerialNumber;
                batchNrTxt.Text = model.BatchNumber;
                bestBeforeTxt.Text = model.BestBefore;
                pickTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(model.PickedItems, prod.NrOfDecimalsFromArticle());
            }
        }

        /// <summary>
        /// The parameter hides the static field. A quantity is shown only if it converts to more
        /// than zero. Otherwise the field is emptied, its hint shows the sub-rows' total, and it
        /// takes focus. If pickTxt is null, the method returns before touching other fields. An
        /// empty best-before, batch or serial is cleared and focused only when that item is flagged
        /// visible. An empty SSCC is always cleared and focused. Focus requests run top to bottom,
        /// so the last one made decides where focus ends.
        /// </summary>
        private void PopulateViewFrom_ScannerBuffer(ScannerBuffer scannerBuffer)
        {
            if (scannerBuffer.Items.ContainsKey(DataType.QUANTITY))
            {
                if (pickTxt != null)
                {
                    if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.QUANTITY].Value)
                     && scannerBuffer.Items[DataType.QUANTITY].Value.ConvertToDecimalCultureInfo() > 0)
                    {
                        pickTxt.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                    }
                    else
                    {
                        pickTxt.Text = string.Empty;
                        subModuleList = ((ProductPickingMainView)Activity).GetOrderSubModules();
                        pickTxt.Hint = "Plockat antal: " + SVCultureInvaraint.ToString_With_Predefinied_Decimals(subModuleList.Sum(q => q.PickedItems),
                            Globals.Instance.Current_Picklist_OrderLine_Logistik.NrOfDecimalsFromArticle());
                       
                        pickTxt.RequestFocus();
                    }
                }
                else
                {
                    return;
                }

            }
            if (scannerBuffer.Items.ContainsKey(DataType.BESTBEFORE))
            {
                if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.BESTBEFORE].Value))
                {
                    bestBeforeTxt.Text = scannerBuffer.Items[DataType.BESTBEFORE].Value;
                }
                else if(scannerBuffer.Items[DataType.BESTBEFORE].Visibility)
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
            //SSCC populate
            if (scannerBuffer.Items.ContainsKey(DataType.SSCC))
            {
                if (!string.IsNullOrEmpty(scannerBuffer.Items[DataType.SSCC].Value))
                {
                    SSCCTxt.Text = scannerBuffer.Items[DataType.SSCC].Value;
                }
                else
                {
                    SSCCTxt.Text = scannerBuffer.Items[DataType.SSCC].Value;
                    SSCCTxt.RequestFocus();
                }  
            }
        }
        /// <summary>
        /// Overwrites all five buffer values with the on-screen text, including empty text, so
        /// empty fields clear any scanned values.
        /// </summary>
        private void PopulateScannerBuffer_FromView()
        {
            scannerBuffer.Items[DataType.BATCHNR].Value = batchNrTxt.Text;
            scannerBuffer.Items[DataType.SERIALNR].Value = serialNrTxt.Text;
            scannerBuffer.Items[DataType.BESTBEFORE].Value = bestBeforeTxt.Text;
            scannerBuffer.Items[DataType.QUANTITY].Value = pickTxt.Text;
            scannerBuffer.Items[DataType.SSCC].Value = SSCCTxt.Text;
        }
    }
}

/*
 * Shows one order line during picking and records the picked quantity, typed in or built up by
 * scans, in SQLite before closing the host activity. When the view is built, the order line,
 * scanner buffer and original barcode are read from Globals. After that, the scanner buffer, the
 * sub-module list and the order line are exchanged with the host ProductPickingMainView through
 * its getters and setters. A static flag set by newInstance chooses between two flows. In the
 * simple flow, SavePicked writes a new total straight through SQLiteController. In pick-text mode,
 * each save adds an OrderSubModule built from the buffer, sums all sub-modules into the line and
 * stores both. Barcode events raised by the activity are routed by symbology to handlers that
 * raise the quantity, add a weight or fill a required buffer field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Fragment.App;

using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Logistik.Activities;
using Logistik.Barcode;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;
using Newtonsoft.Json;
using SE.DPAB.ScannerLib;
using SQLite;

namespace Logistik.Fragments
{
	/// <summary>
	/// Every handler casts Activity to ProductPickingMainView, so this fragment only works inside
	/// that activity; in any other host the casts throw InvalidCastException.
	/// </summary>
	public class ArticlePickingMainFragment : AndroidX.Fragment.App.Fragment
	{
		/// <summary>
		/// Quantity input. Its text is copied into the scanner buffer's QUANTITY item when the page
		/// is hidden and when a sub-module is added.
		/// </summary>
		private EditText pickTxt;
		/// <summary>
		/// qtyAlreadyPicked holds formatted text that is read back as data: SavePicked parses it as
		/// the already-picked amount, and UpdateSqlite compares it with the stored value.
		/// </summary>
		private TextView qtyAlreadyPicked, ordNo, artTxt, NameTxt, qtyLabel, qtyTxt, textRowTxt, stockPlaceTxt,qtypickedTxt,qtAlreadyPicked1Txt, scannedTotalTimesTxt, scannedPartialTimesTxt;
		private RelativeLayout textRowLayout;
		private LinearLayout hideTextRowLayout, buttonsLayout, linearLayoutPickItems, linearLayoutPickedExtra;
		private Button closeTextRowBtn, expandTextRowBtn, saveBtn, deletePicked;
		private ImageView scannerImage;
		/// <summary>
		/// Static, so it is shared by every instance and the last newInstance call decides it. True
		/// selects the sub-module save flow and hides the delete button.
		/// </summary>
		private static bool showPickTextMode = false;
		/// <summary>
		/// Static context set only by newInstance; dialogs and toasts use it, so newInstance must
		/// run before any of them is shown.
		/// </summary>
		static Context context;
		public List<OrderSubModule> subModelsList;
		/// <summary>
		/// Fetched again from the activity before most uses, and handed back with Set_ScannerBuffer
		/// after every change so other pages see the same state.
		/// </summary>
		private ScannerBuffer scannerBuffer;
		private string OriginalBarcode;
		/// <summary>
		/// Static order line being picked, shared across instances; replaced from Globals on view
		/// creation and from the activity in UpdateQuantity.
		/// </summary>
		public static OrderLineModel prod { get; set; }
		private View view;
		private Dialog d;
		private EditText articleScannedValue;
		/// <summary>
		/// Re-entry guard: SavePicked sets it for the length of one save and its finally block
		/// clears it.
		/// </summary>
		private bool alreadyworking=false;
		/// <summary>
		/// Only used when the article has three or more decimals: the stored picked amount plus the
		/// quantity in the buffer.
		/// </summary>
		private Decimal  TotalQuantityPicked;
		/// <summary>
		/// Decimal count for the article, set in PopulateViewControllers. Three or more switches
		/// the picked display to the extra panel.
		/// </summary>
		private int? nr_of_decimals_prod = null;
		/// <summary>
		/// Filled as an out parameter by BarcodeHelper.EANParserVerifyBarcode and then read by
		/// ReadeEANWeightAndParseData, so the verify call must come first.
		/// </summary>
		EANParser ep;
		/// <summary>
		/// Counts save attempts. SavePicked goes ahead only while it is at most 1, so a second
		/// Enter or click is refused. It is reset to 0 only on the error and empty-input paths.
		/// </summary>
		int nr_clicks_count = 0;
		/// <summary>
		/// Total scans across saved sub-modules plus the current buffer, shown in brackets next to
		/// the partial count.
		/// </summary>
		int scannedTimesTotal = 0;

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// attachToRoot is false because the fragment returns the view and the framework
			// attaches it.
			view = inflater.Inflate(Resource.Layout.OrderPickingmainview, container, false);

			ordNo = view.FindViewById<TextView>(Resource.Id.valueOrderno);
			scannedTotalTimesTxt = view.FindViewById<TextView>(Resource.Id.scannedTotalTimesTxt);
			scannedPartialTimesTxt = view.FindViewById<TextView>(Resource.Id.scannedPartialTimesTxt);
			scannerImage = view.FindViewById<ImageView>(Resource.Id.scannerImage);
			artTxt = view.FindViewById<TextView>(Resource.Id.productNo);
			NameTxt = view.FindViewById<TextView>(Resource.Id.productName);
			qtyLabel = view.FindViewById<TextView>(Resource.Id.qtyLabel);
			qtyTxt = view.FindViewById<TextView>(Resource.Id.quantityOrdered);
			textRowTxt = view.FindViewById<TextView>(Resource.Id.textRowTxt);
			closeTextRowBtn = view.FindViewById<Button>(Resource.Id.closeTextRowBtn);
			expandTextRowBtn = view.FindViewById<Button>(Resource.Id.expandTextRowBtn);
			saveBtn = view.FindViewById<Button>(Resource.Id.saveBtn);
			deletePicked = view.FindViewById<Button>(Resource.Id.deletePicked);
			qtyAlreadyPicked = view.FindViewById<TextView>(Resource.Id.quantityPicked);
			pickTxt = view.FindViewById<EditText>(Resource.Id.orderPickingNewQTY);
			stockPlaceTxt = view.FindViewById<TextView>(Resource.Id.stockPlace);
			textRowLayout = view.FindViewById<RelativeLayout>(Resource.Id.textRowLayout);
			hideTextRowLayout = view.FindViewById<LinearLayout>(Resource.Id.linearLayoutHidTextCommentRow);
			buttonsLayout = view.FindViewById<LinearLayout>(Resource.Id.buttonsLayout);
			linearLayoutPickItems = view.FindViewById<LinearLayout>(Resource.Id.linearLayoutPickItems);
			linearLayoutPickedExtra = view.FindViewById<LinearLayout>(Resource.Id.linearLayoutPickedExtra);
			qtypickedTxt = view.FindViewById<TextView>(Resource.Id.qtypickedTxt);
			qtAlreadyPicked1Txt = view.FindViewById<TextView>(Resource.Id.quantityPicked1);

			// These panels start hidden. PopulateViewControllers runs afterwards and may show the
			// text row and the extra picked panel, so this order lets its choices win.
			textRowLayout.Visibility = ViewStates.Gone;
			hideTextRowLayout.Visibility = ViewStates.Gone;
			linearLayoutPickedExtra.Visibility = ViewStates.Gone;
	
			pickTxt.RequestFocus();
			// PopulateViewControllers loads scannerBuffer from Globals, so it must run before
			// Verify_ScannerBuffer. Verify may then replace the configured start value in pickTxt
			// with the quantity already in the buffer.
			PopulateViewControllers();
			Verify_ScannerBuffer();

			((ProductPickingMainView)Activity).OnBarcode += OrderProduct_OnBarcode;
			// The OnBarcode subscription made just above is removed in OnDestroyView, so a
			// recreated view never leaves two handlers attached.
			saveBtn.Click += SaveButton_Clicked;
			deletePicked.Click += DeletePicked_Clicked;
			pickTxt.EditorAction += PickTxt_EditorAction;
			scannerImage.LongClick += ScannerImage_LongClick;

			// Close and expand swap the visible text row for the collapsed bar and back again.
			closeTextRowBtn.Click += (c, e) =>
			{
				textRowLayout.Visibility = ViewStates.Gone;
				hideTextRowLayout.Visibility = ViewStates.Visible;
			};

			expandTextRowBtn.Click += (c, e) =>
			{
				textRowLayout.Visibility = ViewStates.Visible;
				hideTextRowLayout.Visibility = ViewStates.Gone;
			};

			return view;
		}

		/// <summary>
		/// A long press on the scanner image opens a dialog where the scan count of the current
		/// buffer can be set by hand.
		/// </summary>
		private void ScannerImage_LongClick(object sender, View.LongClickEventArgs e)
		{
			d = new Dialog(context);

			AlertDialog.Builder alert = new AlertDialog.Builder(context);
			articleScannedValue = new EditText(context);
			articleScannedValue.InputType = InputTypes.NumberFlagDecimal;
			alert.SetTitle("Skannade artiklar");
			alert.SetView(articleScannedValue);
			alert.SetMessage("Mätta in hur många artiklar vill sätta som skannade");

			alert.SetPositiveButton("Spara", SaveChanges);

			alert.SetNegativeButton("Nej", CancelSaving);

			// The dialog stored in d is the one that CancelSaving and SaveChanges dismiss and
			// dispose.
			d = alert.Create();
			d.Show();
		}

		void CancelSaving(object sender, DialogClickEventArgs e)
		{
			d.Dismiss();
			d.Dispose();
		}

		/// <summary>
		/// Parses the entry as an integer. On success it replaces, not adds to, the buffer's
		/// ArticlesScanned, pushes the buffer to the activity and recomputes the total. Empty or
		/// decimal input such as "2.5" fails TryParse and changes nothing; the dialog closes either
		/// way.
		/// </summary>
		void SaveChanges(object sender, DialogClickEventArgs e)
		{
			if (int.TryParse(articleScannedValue.Text, out int scannedArticles))
			{
				scannerBuffer.ArticlesScanned = scannedArticles;
				scannedPartialTimesTxt.Text = articleScannedValue.Text;
				((ProductPickingMainView)Activity).Set_ScannerBuffer(scannerBuffer);
				UpdateScannedTimes();
			}
			d.Dismiss();
			d.Dispose();

		}

		/// <summary>
		/// Raises both counters by one, for example partial 2 and total 5 become 3 and 6. It then
		/// pushes the buffer so the activity keeps the new count.
		/// </summary>
		private void IncreaseScannedTimes()
		{
			scannerBuffer.ArticlesScanned += 1;
			scannedTimesTotal += 1;
			scannedTotalTimesTxt.Text = $" ({scannedTimesTotal})";
			scannedPartialTimesTxt.Text = scannerBuffer.ArticlesScanned.ToString();
			((ProductPickingMainView)Activity).Set_ScannerBuffer(scannerBuffer);
		}

		/// <summary>
		/// Recomputes the total as the sum of ArticlesScanned over the activity's sub-modules plus
		/// the buffer's own count. For example, sub-modules with 3 and 4 scans and a buffer with 2
		/// show " (9)" and "2". With no sub-modules, the buffer's count alone is used.
		/// </summary>
		internal void UpdateScannedTimes()
		{
			try
			{
				// The fresh list is replaced at once by the activity's list.
				subModelsList = new List<OrderSubModule>();
				subModelsList = ((ProductPickingMainView)Activity).GetOrderSubModules();
				scannerBuffer = ((ProductPickingMainView)Activity).Get_ScannerBuffer();

				if (subModelsList.Any())
				{
					scannedTimesTotal = subModelsList.Sum(x => x.ArticlesScanned);
					scannedTimesTotal += scannerBuffer.ArticlesScanned;
					scannedTotalTimesTxt.Text = $" ({scannedTimesTotal})";
					scannedPartialTimesTxt.Text = scannerBuffer.ArticlesScanned.ToString();
				}
				else
				{
					scannedTimesTotal = scannerBuffer.ArticlesScanned;
					scannedTotalTimesTxt.Text = $" ({scannedTimesTotal})";
					scannedPartialTimesTxt.Text = scannerBuffer.ArticlesScanned.ToString();
				}
			}
			catch (Exception ex)
			{
				// Failures, for example a null list reaching Any, are only logged, so the counters
				// keep their previous text.
				Android.Util.Log.Error("Logistik-UppdateScannedTimes", ex.Message);
			}
		}

        public override void OnResume()
		{
			base.OnResume();
		}

		/// <summary>
		/// Unhooks the activity's barcode event so scans are no longer routed to a fragment without
		/// a view.
		/// </summary>
		public override void OnDestroyView()
		{
			((ProductPickingMainView)Activity).OnBarcode -= OrderProduct_OnBarcode;
			view = null;
			base.OnDestroyView();
		}

		public override void OnDestroy()
		{
			try
			{
				System.GC.Collect();
			}
			catch { } 

			base.OnDestroy();
		}

		public override Java.Lang.Object EnterTransition
		{
			get
			{
				return base.EnterTransition;
			}
			set
			{
				base.EnterTransition = value;
			}
		}

        /// <summary>
        /// Responsible for clicks and keyboard when on pickTxt
        /// </summary>
        private void PickTxt_EditorAction(object sender, TextView.EditorActionEventArgs e)
		{
			try
			{
				if (e.ActionId == ImeAction.Done)
				{
					nr_clicks_count++;

					SavePicked();
				}
				else if (e.ActionId == ImeAction.ImeNull)
				{

					// A hardware Enter arrives as ImeNull, and the event may be null. Only the
					// key-down event counts, so one press saves once rather than on both down and
					// up.
					if (e.Event == null || e.Event.Action.Equals(KeyEventActions.Down))
					{
						nr_clicks_count++;

						SavePicked();
					}
				}
			}
			catch (Exception success)
			{
				((ProductPickingMainView)base.Activity).RunOnUiThread(() =>
				{
					Toast.MakeText(context, success.Message, ToastLength.Short).Show();
				});
				// Clears the save guard after an exception so a later attempt can run.
				alreadyworking = false;
			}
		}

		/// <summary>
		/// Stores context and mode in static fields before the view exists. PopulateViewControllers
		/// and every save read them, so all instances follow the most recent call.
		/// </summary>
		public static ArticlePickingMainFragment newInstance(bool show, Context con)
		{
			var fragment = new ArticlePickingMainFragment();
			var args = new Bundle();
			args.PutString("TAG", "ArticlePickingMainFragmentTAG");
			fragment.Arguments = args;
			context = con;
			showPickTextMode = show;

			return fragment;
		}

		public override bool UserVisibleHint
		{
			get
			{
				return base.UserVisibleHint;
			}
			set
			{
				// The pager drives this property. When the page is hidden, the typed quantity is
				// written into the buffer's QUANTITY and sent to the activity. When it is shown
				// again, a positive buffer quantity is copied back into pickTxt and selected.
				base.UserVisibleHint = value;

				if (value == false)
				{
					if (pickTxt != null && scannerBuffer != null && scannerBuffer.Items.ContainsKey(DataType.QUANTITY))
					{
						scannerBuffer.Items[DataType.QUANTITY].Value = pickTxt.Text;
						((ProductPickingMainView)Activity).Set_ScannerBuffer(scannerBuffer);
					}
				}
				else if (pickTxt != null && scannerBuffer != null)
				{
					decimal currentQuantityForPickedItem = SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
					if (currentQuantityForPickedItem > 0)
					{
						pickTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(currentQuantityForPickedItem, UnitHelper.NrOfDecimalsFromArticle(Globals.Instance.Current_Picklist_OrderLine_Logistik));
						pickTxt.SetSelection(0, pickTxt.Text.Length);
					}
				}
			}
		}

		/// <summary>
		/// Refreshes the picked figures from the activity's order line. With three or more
		/// decimals, the extra panel shows stored picked plus buffer quantity, for example 1.250 +
		/// 0.500 = 1.750. Otherwise only the stored picked amount is shown.
		/// </summary>
		internal void UpdateQuantity()
		{
			prod = ((ProductPickingMainView)Activity).GetOrderLine();
			if (nr_of_decimals_prod.GetValueOrDefault() >= 3)
			{
				linearLayoutPickedExtra.Visibility = ViewStates.Visible;
				TotalQuantityPicked = prod.PickedItems;
				// Uses the buffer the fragment already holds; the fresh copy from the activity is
				// fetched only afterwards.
				TotalQuantityPicked += SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
				qtAlreadyPicked1Txt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(TotalQuantityPicked, nr_of_decimals_prod);
				qtyAlreadyPicked.Visibility = ViewStates.Gone;
				qtypickedTxt.Visibility = ViewStates.Gone;
			}
			else
			{
				qtyAlreadyPicked.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(prod.PickedItems, UnitHelper.NrOfDecimalsFromArticle(prod));

			}
			scannerBuffer = ((ProductPickingMainView)Activity).Get_ScannerBuffer();
			decimal qtyforArtikelInSb = SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items.Where(x => x.Key == DataType.QUANTITY).Select(x => x.Value).FirstOrDefault().Value);
			// A positive buffer quantity goes into the field, fully selected. Otherwise the field
			// stays as it is and its hint shows the amount already picked.
			if (qtyforArtikelInSb > 0)
			{
				pickTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(qtyforArtikelInSb, UnitHelper.NrOfDecimalsFromArticle(Globals.Instance.Current_Picklist_OrderLine_Logistik));
				pickTxt.SetSelection(0, pickTxt.Text.Length);
			}
			else
			{
				pickTxt.Hint = "Plockat antal: " + SVCultureInvaraint.ToString_With_Predefinied_Decimals(prod.PickedItems, UnitHelper.NrOfDecimalsFromArticle(prod));
			}
		}

		private void PopulateViewControllers()
		{
			prod = new OrderLineModel();
			prod = Globals.Instance.Current_Picklist_OrderLine_Logistik;
			scannerBuffer = Globals.Instance.Current_ScannerBuffer;
			OriginalBarcode = Globals.Instance.CurrentOriginalBarcode;
			if (showPickTextMode)
			{
				deletePicked.Visibility = ViewStates.Gone;
				saveBtn.Text = "Plocka/Färdig";
			}

			artTxt.Text = prod.ProductNo;
			NameTxt.Text = prod.ProductName;
			stockPlaceTxt.Text = prod.StockPlace;
			string displayVal = prod.QtyDeliveredOriginal.ToString();
			nr_of_decimals_prod = UnitHelper.NrOfDecimalsFromArticle(prod);



			// With DisplayOrderedAmount set to Always, the field shows delivered/ordered, for
			// example "2/5 " for a whole-unit article, and articles with three or more decimals
			// get the extra picked panel. Otherwise only the delivered quantity is shown.
			if (Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.DisplayOrderedAmount == TDisplayOrderedAmountModes.Always)
			{
				displayVal = $"{SVCultureInvaraint.ToString_With_Predefinied_Decimals(prod.QtyDeliveredOriginal ?? 0, nr_of_decimals_prod)}/{SVCultureInvaraint.ToString_With_Predefinied_Decimals(prod.QtyOrderedOriginal ?? 0, UnitHelper.NrOfDecimalsFromArticle(prod))} ";
				qtyTxt.Text = displayVal;
				qtyLabel.Text = "Lev/Best:";
				if (nr_of_decimals_prod.GetValueOrDefault() >= 3)
				{
					linearLayoutPickedExtra.Visibility = ViewStates.Visible;
					qtAlreadyPicked1Txt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(prod.PickedItems, nr_of_decimals_prod);
					qtyAlreadyPicked.Visibility = ViewStates.Gone;
					qtypickedTxt.Visibility = ViewStates.Gone;
				}
			}
			else
			{
				qtyTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(prod.QtyDeliveredOriginal ?? 0, UnitHelper.NrOfDecimalsFromArticle(prod));
				qtyLabel.Text = "Antal:";
			}

			ordNo.Text = prod.OrderNo;
			qtyAlreadyPicked.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(prod.PickedItems, UnitHelper.NrOfDecimalsFromArticle(prod));
			// The text row is shown only when the line carries text.
			if (!String.IsNullOrEmpty(prod.MyTexts))
			{
				textRowLayout.Visibility = ViewStates.Visible;
				textRowTxt.Text = prod.MyTexts;
			}

			string startValue = Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.DialogStartValue;
			// A non-blank server start value is parsed and reformatted with the article's decimal
			// count before it fills the field.
			if (!string.IsNullOrWhiteSpace(startValue))
			{
                startValue = SVCultureInvaraint.ToString_With_Predefinied_Decimals(SVCultureInvaraint.ConvertToDecimalCultureInfo(startValue), UnitHelper.NrOfDecimalsFromArticle(prod));
                pickTxt.Text = startValue;
			}
			// Selecting all the text lets the first digit typed replace the prefilled value.
			pickTxt.SetSelection(0, pickTxt.Text.Length);
		}

		/// <summary>
		/// When the buffer already holds a positive quantity, for example after coming back to this
		/// line, that quantity is restored into pickTxt and the scan counters are rebuilt. This
		/// runs even if the field already has a start value.
		/// </summary>
		private void Verify_ScannerBuffer()
		{
			if (scannerBuffer != null && scannerBuffer.Items.ContainsKey(DataType.QUANTITY))
			{
				decimal currentQuantityForPickedItem = SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);
				if (currentQuantityForPickedItem > 0)
				{
					pickTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(currentQuantityForPickedItem, UnitHelper.NrOfDecimalsFromArticle(Globals.Instance.Current_Picklist_OrderLine_Logistik));
					
					scannedTimesTotal = scannerBuffer.ArticlesScanned;
					UpdateScannedTimes();
				}
			}
			pickTxt.SetSelection(0, pickTxt.Text.Length);
		}

		private void SaveButton_Clicked(object sender, EventArgs e)
		{
			// The click is counted even while a save is running, so a double tap is refused by
			// SavePicked's count check.
			nr_clicks_count++;
			if (!alreadyworking)
			{
				SavePicked();
			}
		}

		/// <summary>
		/// Replaces all stored sub-modules: rows matching order number, line number and product
		/// number are deleted, then the activity's whole list is saved. A null or empty list leaves
		/// no rows.
		/// </summary>
		private void SaveOrderSubModulesSqlite()
		{
			SQLiteController.DeleteOrderSubModules(prod.OrderNo, prod.OrderLineNo.ToString(), prod.ProductNo);
			
			subModelsList = new List<OrderSubModule>();
			subModelsList = ((ProductPickingMainView)Activity).GetOrderSubModules();
			if (subModelsList != null && subModelsList.Count() > 0)
			{
				SQLiteController.SaveOrderSubModule(subModelsList);
			}
		}

		private void SavePicked()
		{
			var t1 = DateTime.Now;
			try
			{
				// If a save is already running or more than one attempt has been counted, the fail
				// sound plays and nothing is saved.
				if ((!alreadyworking) && (nr_clicks_count <= 1))
				{
					alreadyworking = true;

					double newValToSave = 0;
					double alreadyPickedValue = 0;
					double newPickedItm = 0;

					try
					{
						// The already-picked amount is parsed from the label text. A parse failure
						// becomes a FormatException, which the outer catch shows as a toast.
						alreadyPickedValue = string.IsNullOrWhiteSpace(qtyAlreadyPicked.Text) ? 0 : SVCultureInvaraint.ConvertToDouble(qtyAlreadyPicked.Text);
					}
					catch (Exception fe)
					{
						alreadyworking = false;
						nr_clicks_count = 0;
						throw new FormatException("Ogiltligt antal angivet", fe);
					}

					if (!showPickTextMode)
					{
						if (string.IsNullOrEmpty(pickTxt.Text))
						{
							alreadyworking = false;
							nr_clicks_count = 0;
							Toast.MakeText(context, "Tomt plockat antal", ToastLength.Short).Show();
							return;
						}
						// Simple flow: SaveOrderLineModelSqlite_SimpleView combines the
						// already-picked and new amounts and returns the value that becomes the
						// line's PickedItems in Globals. The activity then finishes.
						newPickedItm = SVCultureInvaraint.ConvertToDouble(pickTxt.Text);
						OOApplication.OOApplicationData.Instance.OrderPickData.AutoUpdateOrderList = true;
						newValToSave = SQLiteController.SaveOrderLineModelSqlite_SimpleView(alreadyPickedValue, newPickedItm, qtyAlreadyPicked.Text, prod);
						 
						Globals.Instance.Current_Picklist_OrderLine_Logistik.PickedItems = Convert.ToDecimal(newValToSave);
						if (newValToSave > prod.QuantityOrdered)
						{
							Toast.MakeText(context, "Plockat mer än beställt.", ToastLength.Short).Show();
						}
						Activity.Finish();
						Android.Util.Log.Debug("ArticlePickingMainFragment", $"ProductPickingMainViewFinish took {(DateTime.Now - t1).Milliseconds}");
					}
					else
					{
						subModelsList = new List<OrderSubModule>();
						subModelsList = ((ProductPickingMainView)Activity).GetOrderSubModules();
						scannerBuffer = ((ProductPickingMainView)Activity).Get_ScannerBuffer();

						// Pick-text flow. A non-GS1 buffer always adds a sub-module from the
						// field. A GS1 buffer adds one only if ValidateBufferData accepts it.
						// Every path then sums and stores the sub-modules.
						if (subModelsList != null && scannerBuffer != null && scannerBuffer.Items.ContainsKey(DataType.QUANTITY))
						{
							if (scannerBuffer.BCType != BCType.GS1)
							{
								AddNewSubModuleFrom_ScannerBuffer();
							}
							else
							{
								if (ScannerBuffer.ValidateBufferData(scannerBuffer))
								{
									AddNewSubModuleFrom_ScannerBuffer();
									FinishSavingSubModules();
									return;
								}
								else
								{
									FinishSavingSubModules();
									return;
								}
							}
						}

						FinishSavingSubModules();
					}
				}else
                {
					((ProductPickingMainView)Activity).PlaySoundFail();
                }
			}
			catch (Exception e)
			{
				alreadyworking = false;
				nr_clicks_count = 0;
				Toast.MakeText(context, e.Message, ToastLength.Short).Show();
			}
			finally
			{
				// Only the guard is cleared here, because the count is reset only on the error
				// paths. After a successful save the activity is closing and further presses are
				// refused.
				alreadyworking = false;
			}
			Android.Util.Log.Debug("ArticlePickingMainFragment", $"SavePickedTotal took {(DateTime.Now - t1).Milliseconds}");
		}

		/// <summary>
		/// Sets the line's PickedItems to the sum of all sub-modules, for example 2 + 3.5 = 5.5. It
		/// then pushes the line to the activity, warns when the sum exceeds the ordered quantity,
		/// saves the line and its sub-modules, flags the order list for refresh and finishes.
		/// </summary>
		private void FinishSavingSubModules()
		{
			prod.PickedItems = subModelsList.Sum(x => x.PickedItems);

			((ProductPickingMainView)Activity).SetOrderLineModelwithSubModule(prod, subModelsList);
			if (Convert.ToDouble(prod.PickedItems) > prod.QuantityOrdered)
			{
				Toast.MakeText(context, "Plockat mer än beställt.", ToastLength.Short).Show();
			}
			SQLiteController.SaveOrderLineInSqlite(prod);
			SaveOrderSubModulesSqlite();
			OOApplication.OOApplicationData.Instance.OrderPickData.AutoUpdateOrderList = true;
			Activity.Finish();
		}

		private void AddNewSubModuleFrom_ScannerBuffer()
		{
			// An empty field adds nothing. Otherwise the field text is first written into the
			// buffer's QUANTITY so the new sub-module reads the typed amount.
			if (!string.IsNullOrEmpty(pickTxt.Text))
			{
				scannerBuffer.Items[DataType.QUANTITY].Value = pickTxt.Text;

				subModelsList.Add
				(
					new OrderSubModule()
					{
						ArtNr = prod.ProductNo,
						ArtName = prod.ProductName,
						Ordernr = prod.OrderNo.ToString(),
						OrderLineNr = prod.OrderLineNo.ToString(),
						PickedItems = SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value),
						BatchNumber = scannerBuffer.Items[DataType.BATCHNR].Value,
						SerialNumber = scannerBuffer.Items[DataType.SERIALNR].Value,
						BestBefore = scannerBuffer.Items[DataType.BESTBEFORE].Value,
						OriginalBarcode = scannerBuffer.OriginalParsedBarcode,
						SSCC = scannerBuffer.Items[DataType.SSCC].Value,
						Unit = Globals.Instance.Current_Picklist_OrderLine_Logistik.Unit,
						ArticlesScanned = scannerBuffer.ArticlesScanned
					}
				);
			}

		}

		/// <summary>
		/// Clearing the label first makes UpdateSqlite's comparison fail. The stored line is
		/// therefore rewritten with zero picked, and its sub-modules are then deleted. The
		/// RunOnUiThread call runs immediately because click handlers already run on the UI thread.
		/// </summary>
		private void DeletePicked_Clicked(object sender, EventArgs e)
		{
			((ProductPickingMainView)Activity).RunOnUiThread(() =>
			{
				qtyAlreadyPicked.Text = string.Empty;
			});

			UpdateSqlite();
			SQLiteController.DeleteOrderSubModules(prod.OrderNo, prod.OrderLineNo.ToString(), prod.ProductNo);
		}
		/// <summary>
		/// When barcode is read
		/// </summary>
		public void OrderProduct_OnBarcode(object sender, BarcodeEventArgs e)
		{
			try
			{
				// Scans are handled only by the page the user is looking at.
				if (UserVisibleHint)
				{
					// A GS1 code with AI codes enabled switches to page 1 in pick-text mode and
					// only shows a toast in simple mode. With AI codes disabled or no server
					// settings, the code is handled as a plain barcode.
					if (Defs.GS1_Symbology.Contains(e.Symbology))
					{
						if (Globals.Instance.ServerGeneralSettings.ServerSettings != null && Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.BarcodeTypesAllowed_ArtInfo.AiCodeEnabled)
						{
							if (showPickTextMode)
							{
								if ((ProductPickingMainView.mPager.Adapter as ArticlePickingFragmentsAdapter).GetFragment(1) != null)
								{
									Activity.ActionBar.SetSelectedNavigationItem(1);
								}
							}
							else
							{
								((ProductPickingMainView)base.Activity).RunOnUiThread(() =>
								{
									Toast.MakeText(context, "Ändra inställningar för att läsa GS1 streckkoder", ToastLength.Short).Show();
								});
							}
						}
						else
						{
							OthersorNoSymbologyVerification(e);
						}

					}
					else if (e.Symbology.StartsWith("EAN"))
					{
						if (Globals.Instance.ServerGeneralSettings.ServerSettings != null && Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.BarcodeTypesAllowed_ArtInfo.EANEnabled)
						{
							// Non-weight EAN codes are handled as plain barcodes. A weight EAN is
							// parsed only if the verifier accepts it; otherwise nothing happens.
							if (e.Symbology != Defs.EAN_WeightSymbology)
							{
								OthersorNoSymbologyVerification(e);
							}
							else if ((Defs.EAN_WeightSymbology.Equals(e.Symbology) && BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out ep)))
							{
								ReadeEANWeightAndParseData(e);
							}
						}
						else
						{
							OthersorNoSymbologyVerification(e);
						}
					}
					else if (e.Symbology.Contains("Datamatrix") || e.Symbology.Contains("Interleaved_2/5") || e.Symbology.Contains("Code_39"))
					{
						OthersorNoSymbologyVerification(e);
					}
					else if (scannerBuffer != null)
					{
						OthersorNoSymbologyVerification(e);
					}
				}
			}
			catch (Exception ex)
			{
				((ProductPickingMainView)base.Activity).RunOnUiThread(() =>
				{
					Toast.MakeText(context, ex.Message, ToastLength.Short).Show();
				});
			}
		}

		/// <summary>
		/// A repeat of the original barcode adds one, unless the buffer is an EAN weight buffer,
		/// which ReadeEANWeightAndParseData handles. Any other code fills a required field in
		/// pick-text mode and is ignored in simple mode.
		/// </summary>
		private void OthersorNoSymbologyVerification(BarcodeEventArgs e)
		{
			////Om original-streckkoden är detsamma som en tidigare scannad kod. Öka antal med 1.
			if ((e.Barcode == scannerBuffer.OriginalParsedBarcode) && (scannerBuffer.BCType != BCType.EAN_WEIGHT))
			{
				SameBarcodeAsOriginal_IncreaseQuantity();
			}
			else
			{
				if (showPickTextMode)
				{
					////Scanned in the pickList only sets the already sanned code
					SetScannedOnFirstRequired(e);
				}
			}
		}

		/// <summary>
		/// Adds 1 to the buffer's QUANTITY, for example "2" becomes "3", and separately adds 1 to
		/// the field text and the scan counters on the UI thread. The two values stay equal only if
		/// they were equal before.
		/// </summary>
		private void SameBarcodeAsOriginal_IncreaseQuantity()
		{
			if (scannerBuffer.Items.ContainsKey(DataType.QUANTITY))
			{
				decimal val = SVCultureInvaraint.ConvertToDecimalCultureInfo(scannerBuffer.Items[DataType.QUANTITY].Value);

				val += 1m; // Öka med 1
				
				scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(val, UnitHelper.NrOfDecimalsFromArticle(prod));
				((ProductPickingMainView)Activity).Set_ScannerBuffer(scannerBuffer);
			}

			((ProductPickingMainView)Activity).RunOnUiThread(() =>
			{
                IncreaseQuantityByOne();
                IncreaseScannedTimes();
			});
		}

		private void ReadeEANWeightAndParseData(BarcodeEventArgs e)
		{
			EanBarcode barcode = ep.GetBarcode(e.Barcode);

			if (barcode.TypeOfBarcode == EanBarcode.BarcodeType.Weight)
			{
				// The code compares "20" + CompositeArtno + "00000" with the original parsed
				// barcode. On a match, the scanned quantity is added to the current field value,
				// for example 1.250 + 0.480 = 1.730. A scan is counted only when the quantity is
				// above zero.
				if (("20" + barcode.CompositeArtno + "00000").Equals(scannerBuffer.OriginalParsedBarcode))
				{
					decimal val = SVCultureInvaraint.ConvertToDecimalCultureInfo(pickTxt.Text);
					val += Convert.ToDecimal(barcode.Quantity);
					if (barcode.Quantity >0)
					{
						IncreaseScannedTimes();
					}
					scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(val, UnitHelper.NrOfDecimalsFromArticle(prod));
					((ProductPickingMainView)Activity).RunOnUiThread(() =>
					{
						pickTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(val, UnitHelper.NrOfDecimalsFromArticle(prod));
					});
					((ProductPickingMainView)Activity).Set_ScannerBuffer(scannerBuffer);
				}
				else
				{
					((ProductPickingMainView)Activity).RunOnUiThread(() =>
					{
						Toast.MakeText(context, "Det är inte samma artikelnr: " + scannerBuffer.OriginalParsedBarcode, ToastLength.Short).Show();
					});
				}
			}
			else
			{
				if (showPickTextMode)
				{
					SetScannedOnFirstRequired(e);
				}
			}
		}

		/// <summary>
		/// Writes the barcode into the first required buffer item other than QUANTITY, in the
		/// dictionary's enumeration order, and switches to page 1. If no such item exists, a toast
		/// is shown instead.
		/// </summary>
		private void SetScannedOnFirstRequired(BarcodeEventArgs e)
		{
			if (scannerBuffer != null)
			{
				var match = scannerBuffer.Items.Where(x => x.Value.Required && x.Key != DataType.QUANTITY);
				if (match.Any())
				{
					match.FirstOrDefault().Value.Value = e.Barcode;
					((ProductPickingMainView)Activity).Set_ScannerBuffer(scannerBuffer);

					((ProductPickingMainView)Activity).RunOnUiThread(() =>
					{
						Activity.ActionBar.SetSelectedNavigationItem(1);
					});
					return;
				}
				((ProductPickingMainView)Activity).RunOnUiThread(() =>
				{
					Toast.MakeText(context, "Det är inte samma artikel streckkod", ToastLength.Short).Show();
				});
			}
		}

        public void IncreaseQuantityByOne()
        {
            double val = 0.0;

            // Both separators are mapped to the current culture's decimal separator, so "1.5" and
            // "1,5" parse alike. Unparsable text leaves val at 0, so the field then shows 1.
            double.TryParse(
                        pickTxt.Text.Replace(".", ",").Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                        out val);


            val += 1;

            pickTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(val, UnitHelper.NrOfDecimalsFromArticle(Globals.Instance.Current_Picklist_OrderLine_Logistik));
            pickTxt.SetSelection(0, pickTxt.Text.Length);
        }

		/// <summary>
		/// Looks up the stored line by order number, line number and product number. If the stored
		/// PickedItems, as a string, equals the label text, nothing changes. Otherwise the row is
		/// deleted and a new one inserted with PickedItems 0 and QuantityLeftToPick equal to the
		/// ordered amount, for example 5 ordered leaves 5 to pick. With no stored row, the new row
		/// is simply inserted.
		/// </summary>
		private void UpdateSqlite()
		{
			double newPickedItm = 0;
			try
			{
				using (var logistikConn = SQLiteController.GetLogistikDbConn())
				{
					TableQuery<OrderLineModel> dbmodel = logistikConn.Table<OrderLineModel>().Where(v => v.OrderNo == prod.OrderNo).Where(v => v.OrderLineNo == prod.OrderLineNo).Where(v => v.ProductNo == prod.ProductNo);

					OrderLineModel dbitem = dbmodel.FirstOrDefault();
					if (dbitem != null)
					{
						if (dbitem.PickedItems.ToString() == qtyAlreadyPicked.Text)
						{
							return;
						}
						logistikConn.Delete<OrderLineModel>(dbitem.Id);
					}
					// newPickedItm is never changed from 0, so the inserted row always records
					// nothing picked.
					logistikConn.Insert(new OrderLineModel
					{
						OrderNo = prod.OrderNo,
						OrderLineNo = prod.OrderLineNo,
						ProductNo = prod.ProductNo,
						ProductName = prod.ProductName,
						PickedItems = Convert.ToDecimal(newPickedItm),
						QuantityLeftToPick = prod.QuantityOrdered - newPickedItm,
						QuantityOrdered = prod.QuantityOrdered,
						BarCode = prod.BarCode,
						ChangesMade = false,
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
			catch (Exception sqle) { Android.Util.Log.Error("ResetQtyforOrderpicking SQLite", sqle.Message); }
		}
	}
}

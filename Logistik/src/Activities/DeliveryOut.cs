/*
 * Runs the manual delivery out screen, where an article search starts either from a scanned
 * barcode or from text typed into a search dialog. Each search becomes a SearchQueryProducts and
 * goes through SearchProductAsync, which fetches matching articles and opens the product screen
 * with the articles and scanner buffer serialized as JSON extras. The alreadyworking flag is
 * shared by both entry points so only one search runs at a time, and a progress dialog stays open
 * while the fetch is in flight. Past deliveries are read from SQLite on every resume and shown in
 * a list. Subclasses change the barcode settings, history source, title and target screen through
 * the virtual members.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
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

using Newtonsoft.Json;

using SE.DPAB.ScannerLib;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Button = Android.Widget.Button;
using Toast = Android.Widget.Toast;

namespace Logistik.Activities
{
    /// <summary>
    /// Portrait-only activity that receives scans through the OnBarcode event of its
    /// BarcodeActivity base.
    /// </summary>
    [Activity(Label = "Manuell Ut", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DeliveryOut : BarcodeActivity
    {
		/// <summary>
		/// Replaced on each StartProgressDialog call and closed through DismissProgressDialog or
		/// the back key.
		/// </summary>
		private ProgressDialog _progressDialog;
		/// <summary>
		/// Trimmed text of the last scan, kept only by the scan handler.
		/// </summary>
		string Barcode;
		public string Symbology;
        /// <summary>
        /// Articles from the latest fetch; null when the fetch returned nothing.
        /// </summary>
        List<ProductDeliveryModel> products;
		/// <summary>
		/// Rows bound to the history list; rebuilt on each refresh and emptied when history is
		/// deleted.
		/// </summary>
		List<HistoryAdapterModel> _items;
		List<ProductDeliveryModel> HistoryProds;
		Button searchartBtn;
        TextView textHistory;
		View view2;
		ListView HistoryListView;
		/// <summary>
		/// Search dialog, rebuilt each time the search button is pressed.
		/// </summary>
		Dialog _myDialog;
		Spinner spinner;
		EditText spinnerText;
		AlertDialog _removeHistoryDialog;
		/// <summary>
		/// Set in PopulateSpinnerDialog, and SaveSpinnerSelection depends on that having run first.
		/// </summary>
		ISharedPreferences _prefs;
		ISharedPreferencesEditor _editor;
		/// <summary>
		/// Guards against starting a second search while one is running. It is set by the scan
		/// handler and SearchArticle and cleared in the finally of SearchProductAsync and on the
		/// early exits of the scan handler and of the article fetch.
		/// </summary>
		bool alreadyworking;
		Button spinnerOk;
		Button spinnerCancel;

		// The points where the manual delivery in screen (DeliveryIn) differs from this one.
		protected virtual TBarcodeTypesAllowed DeliveryBarcodeTypes { get { return Globals.Instance.ServerGeneralSettings.ServerSettings.manual_delivery_out_settings.BarcodeTypesAllowed; } }
		/// <summary>
		/// Supplies the stored deliveries shown in the history list.
		/// </summary>
		protected virtual List<ProductDeliveryModel> GetHistory(SQLiteController db) { return db.GetDeliveryOutHistory(); }
		/// <summary>
		/// Removes the stored history that GetHistory reads.
		/// </summary>
		protected virtual void DeleteStoredHistory() { SQLiteController.DeleteDeliveryOutHistory(); }
		protected virtual string HistoryTitle { get { return "Tidigare utleveranser"; } }
		/// <summary>
		/// Activity started with the serialized search results.
		/// </summary>
		protected virtual Type ProductActivityType { get { return typeof(DeliveryOutProduct); } }

        /// <summary>
        /// Wires the search button and barcode event, which Finish unhooks again; the history is
        /// loaded in OnResume, not here.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
			// Window features must be requested before SetContentView, or Android rejects the
			// request.
			RequestWindowFeature(WindowFeatures.ActionBar);
			SetContentView(Resource.Layout.deliveryout);
			ActionBar.NavigationMode = ActionBarNavigationMode.Standard;
			ActionBar.SetHomeButtonEnabled(true);
			ActionBar.SetDisplayHomeAsUpEnabled(true);
			textHistory = FindViewById<TextView>(Resource.Id.textView2);
			view2 = FindViewById<View>(Resource.Id.view2);
			HistoryListView = FindViewById<ListView>(Resource.Id.listhistoryout);
			searchartBtn = FindViewById<Button>(Resource.Id.searcharticlebtn);
			searchartBtn.Click += Searcharticle_Clicked;
			OnBarcode += DeliveryOut_OnBarcode;
		}

        /// <summary>
        /// Turns a scan into a search query and runs it. A scan that arrives while a search is
        /// running is refused with a fail sound and a toast instead of being queued.
        /// </summary>
        private async void DeliveryOut_OnBarcode(object sender, BarcodeEventArgs e) //Artbuffer NEW
		{
			if (!alreadyworking)
			{
				try
				{
					alreadyworking = true;
					var message = @"Hämtar alla artiklar med streckkod ";

					StopScannerAfterButtonClick();
					Barcode = e.Barcode.Trim();
					Symbology = e.Symbology;

					SearchQueryProducts search = new SearchQueryProducts();

                    //barcode types from server settings
                    if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out EANParser eanParser)) //EAN barcode is possible //EAN item barcode check
					{
                        if (Globals.Instance.ServerGeneralSettings.ServerSettings != null && DeliveryBarcodeTypes.EANEnabled)
                            search = BarcodeHelper.EAN_Read_Create_SearchQuery(eanParser, Barcode, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                        else
                            search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                    else if (BarcodeHelper.AiParserVerifyBarcode(e, out AiParser aiParser)) //GS1 barcode is possible
                    {
                        if (Globals.Instance.ServerGeneralSettings.ServerSettings != null && DeliveryBarcodeTypes.AiCodeEnabled)
                            search = BarcodeHelper.GS1_Read_Create_SearchQuery(e, aiParser, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                        else
                            search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                    else //other barcode should be here
                    {
                        search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }

					// The progress text is the message followed by the scanned barcode.
					RunOnUiThread(() => { StartProgressDialog(message, e); });

					// Without a connection a toast is shown, and the progress dialog opened above is
					// dismissed and alreadyworking reset here, because SearchProductAsync is never
					// reached to reset it.
					if (WifiHelper.VerifyConnectionState(this))
						await SearchProductAsync(search);
					else
					{
						RunOnUiThread(() => { Toast.MakeText(this, "Ingen nätverksanslutning", ToastLength.Short).Show(); });
						DismissProgressDialog();
						alreadyworking = false;
					}
				}
				catch (Exception ex)
				{
					alreadyworking = false;
					RunOnUiThread(() => { Toast.MakeText(this, "OnBarcode error: " + ex.Message, ToastLength.Short).Show(); });
					Log.Error("ScaningEX", ex.Message);
				}
			}
			else
			{
				PlaySoundFail();
				RunOnUiThread(() => { Toast.MakeText(this, "Redan påbörjat sökningen...\nVängligen vänta!", ToastLength.Short).Show(); });
			}
		}

        //Receive the server info from the barcode and store it
		private void PopulateServerInfoQRCode(string BarcodeData)
		{
			try
			{
				QRCodeInfoData server_info = new QRCodeInfoData();
				server_info = BarcodeHelper.PopulateQRCodeServerInfo(BarcodeData);

				if (!string.IsNullOrEmpty(server_info.FullURL))
				{
					_prefs = PreferenceManager.GetDefaultSharedPreferences(this);
					_editor = _prefs.Edit();
					_editor.PutString("Galbemex Service Host", server_info.FullURL);
					_editor.PutString("AccessKey", server_info.AccessKey);
					_editor.Commit();
					var serverin = new Intent(this, typeof(GalbemexServerSettings));
					StartActivity(serverin);
				}
			}
			catch (Exception ex)
			{
				Log.Error("PopulateServerInfoQRCode", ex.Message);
			}
		}

        //shows dialog for searching articles frrom Galbemex
		private void InitializeSpinnerDialog()
		{
			if (_myDialog != null)
			{
				_myDialog = null;
			}
			_myDialog = new Dialog(this);
			_myDialog.SetTitle("Sök artiklar");
			_myDialog.SetContentView(Resource.Layout.spinnerdialog);
			spinner = _myDialog.FindViewById<Spinner>(Resource.Id.spinner);
			spinnerText = _myDialog.FindViewById<EditText>(Resource.Id.spinnerText);
			spinnerOk = _myDialog.FindViewById<Button>(Resource.Id.button3);
			spinnerCancel = _myDialog.FindViewById<Button>(Resource.Id.button4);
			spinnerOk.Click += SpinnerDialogOk_Click;
			spinnerCancel.Click += SpinnerDialogCancel_Click;
			spinnerText.EditorAction += SpinnerText_EditorAction;
			spinnerText.Text = string.Empty;
			ShowHideKeyboard.ShowKeyboard(spinnerText, this);
			PopulateSpinnerDialog();
			_myDialog.Show();
		}

        //populate the dialog spinner and restore the saved selection
		private void PopulateSpinnerDialog()
		{
			var adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.spinnersearcharticle, Resource.Layout.spinnerresource);
			adapter.SetDropDownViewResource(Resource.Layout.spinnerdropdown);
			spinner.Adapter = adapter;
			_prefs = PreferenceManager.GetDefaultSharedPreferences(this);
			var identifier = _prefs.GetString("searchArticleInfo", string.Empty);
			if (!string.IsNullOrEmpty(identifier))
			{
				int pos = adapter.GetPosition(new Java.Lang.String(identifier));
				spinner.SetSelection(pos);
			}
		}

        //save the spinner dialog selection
		private void SaveSpinnerSelection()
		{
			_editor = _prefs.Edit();
			_editor.PutString("searchArticleInfo", spinner.SelectedItem.ToString());
			_editor.Commit();
		}
        
        //begins the search after pressing button ok in spinner dialog or the search button on keyboard
		private async void SpinnerText_EditorAction(object sender, TextView.EditorActionEventArgs e)
		{
			if (e.ActionId == ImeAction.Search)
			{
				await SearchArticle();
			}
			else if (e.ActionId == ImeAction.ImeNull)
			{
				if (e.Event == null || e.Event.Action.Equals(KeyEventActions.Down))
				{
					await SearchArticle();
				}
			}
		}

        //dimsisses the spinner dialog
		private void SpinnerDialogCancel_Click(object sender, EventArgs e)
		{
			_myDialog.Dismiss();
		}

        //begins the search after pressing button ok in spinner dialog or the search button on keyboard
		private async void SpinnerDialogOk_Click(object sender, EventArgs e)
		{
			try
			{
				SaveSpinnerSelection();
				await SearchArticle();
			}
			catch (Exception ex)
			{
				Log.Error("SearcharticleEx", ex.Message);
			}
			finally
			{
				if (_myDialog != null)
				{
					_myDialog.Dismiss();
				}
			}
		}

        //begins the search and opens a progress dialog for syncing purposes
		private async Task SearchArticle()
		{
			if (!alreadyworking)
			{
				try
				{
					alreadyworking = true;
					SearchQueryProducts search = new SearchQueryProducts()
					{
						SearchName = spinnerText.Text,
						buffer = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.Logistik)
					};
					switch (spinner.SelectedItem?.ToString()) //The first char in the spinner must always be = to the DB field.
					{
						case "Artnr":
							search.SearchField = TLogArtikelsokFalt.artnr_fuzzy;
							break;
						case "Benämning":
							search.SearchField = TLogArtikelsokFalt.ben;
							break;
						case "Streckkod":
							search.SearchField = TLogArtikelsokFalt.streckkod;
							// For a barcode search the typed text is also stored as the parsed
							// barcode in the buffer passed to the product screen.
							search.buffer.OriginalParsedBarcode = search.SearchName;
							break;
					}
					// A new BarcodeEventArgs is passed because StartProgressDialog appends its
					// Barcode to the message.
					RunOnUiThread(() => { StartProgressDialog("Hämtar artiklar från Administration...", new BarcodeEventArgs()); });
					await SearchProductAsync(search);
				}
				catch (Exception)
				{

				}
				finally
				{
					_myDialog.Dismiss();
				}
			}
			else
			{
				PlaySoundFail();
				RunOnUiThread(() => { Toast.MakeText(this, "Redan påbörjat sökningen...\nVängligen vänta!", ToastLength.Short).Show(); });
			}
		}

        //populates the history of the delivery out
		protected override void OnResume()
		{
			base.OnResume();
			PopulateHistoryInvTable();
		}

        //destroys some variables when the userr goes back
		public override void Finish()
		{
			try
			{
				if (_myDialog != null)
				{
					_myDialog.Dispose();
					if (spinnerOk != null)
						spinnerOk.Click -= SpinnerDialogOk_Click;
					if (spinnerText != null)
						spinnerText.EditorAction -= SpinnerText_EditorAction;
					if (spinnerCancel != null)
						spinnerCancel.Click -= SpinnerDialogCancel_Click;
				}
				if (_removeHistoryDialog != null)
				{
					_removeHistoryDialog.Dispose();
				}
				if (_progressDialog != null)
				{
					_progressDialog.KeyPress -= progressDialog_KeyPress;
					_progressDialog.Dismiss();
					_progressDialog.Dispose();
				}
				// Unhooking OnBarcode stops a late scan from starting a search on a finishing
				// screen.
				searchartBtn.Click -= Searcharticle_Clicked;
				OnBarcode -= DeliveryOut_OnBarcode;
			}
			catch (Exception ex)
			{
				Log.Error("FinishDeliveryIn", ex.Message);
			}
			finally
			{
				GC.Collect();
			}
			base.Finish();
		}

        //populate the listview with the history
		private void PopulateHistoryInvTable()
		{
			try
			{
				_items = new List<HistoryAdapterModel>();
				SQLiteController db = new SQLiteController();
				HistoryProds = new List<ProductDeliveryModel>();
				HistoryProds = GetHistory(db);

				if (HistoryProds.Count > 0)
				{
					textHistory.Text = HistoryTitle;
					textHistory.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
                    view2.SetBackgroundColor(Color.White);

                    foreach (ProductDeliveryModel prod in HistoryProds)
					{
						_items.Add(new HistoryAdapterModel()
						{
							ArtNr = prod.ProdNo,
							Quantity = prod.Quantity.ToString(),
							Date = prod.DateDelivery,
							InvModes = string.Empty
						});
					}

					if (HistoryListView.Adapter == null)
						HistoryListView.Adapter = new HistoryAdapterHolder(this, _items);
					else
						(HistoryListView.Adapter as HistoryAdapterHolder).DataSource = _items;
				}
			}
			catch (Exception ex)
			{
				Log.Error("PopulateHistoryDelIn", ex.Message);
			}
		}

		private void Searcharticle_Clicked(object sender, EventArgs e)
		{
			InitializeSpinnerDialog();
		}

        //let the user dismiss the progress dialog with the back button
		private void progressDialog_KeyPress(object sender, DialogKeyEventArgs e)
		{
            if (e.KeyCode == Keycode.Back && _progressDialog != null)
            {
				var t = new System.Threading.Thread(() => {
					RunOnUiThread(() => {
						_progressDialog.Dismiss();
					});
				});
				t.Start();
			}
		}

		/// <summary>
		/// Starts the scanners; failures are only logged.
		/// </summary>
		private void ScanBtn_Clicked(object sender, EventArgs e)
		{
			try
			{
				StartScannersOnButtonClick();
			}
			catch (Exception ex)
			{
				Log.Error("BtnScanClickedEx", ex.Message);
			}
		}

		/// <summary>
		/// Returning true makes the inflated overflow menu appear.
		/// </summary>
		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.overflow, menu);
			base.OnCreateOptionsMenu(menu);
			return true;
		}

        //initialize the buttons from upper right
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			base.OnOptionsItemSelected(item);
			switch (item.ItemId)
			{
				case Resource.Id.action_statistics:
					var inten = new Intent(this, typeof(MainActivity));
					StartActivity(inten);
					break;
				case Resource.Id.action_settings:
					var settingsin = new Intent(this, typeof(UserSettings));
					StartActivity(settingsin);
					break;
				case Resource.Id.action_deletehistory:
					DeleteHistory();
					break;
				case Android.Resource.Id.Home:
					OnBackPressed();
					break;
			}
			return true;
		}

        //personalized dialog for deleting the histories
		private void DeleteHistory()
		{
			AlertDialog.Builder builder = new AlertDialog.Builder(this);
			builder.SetTitle("Ta bort historik");
			builder.SetMessage("Är du säker?");
			builder.SetPositiveButton("Ja", DeleteHistoryYes);
			builder.SetNegativeButton("Nej", DeleteHistoryNo);
			_removeHistoryDialog = builder.Create();
			_removeHistoryDialog.Show();
		}

		private void DeleteHistoryNo(object sender, DialogClickEventArgs e)
		{
			_removeHistoryDialog.Dismiss();
		}

		/// <summary>
		/// Deletes the stored history, then clears the list. If the delete throws, the list keeps
		/// its rows and the error is shown as a toast.
		/// </summary>
		private void DeleteHistoryYes(object sender, DialogClickEventArgs e)
		{
			try
			{
				DeleteStoredHistory();
				ResetListView();
			}
			catch (Exception ex)
			{
				Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
			}
		}

		/// <summary>
		/// Empties the list and hides the header and divider, the same state as a screen with no
		/// history.
		/// </summary>
		private void ResetListView()
		{
			_items = new List<HistoryAdapterModel>();
			if (HistoryListView.Adapter == null)
				HistoryListView.Adapter = new HistoryAdapterHolder(this, _items);
			else
                (HistoryListView.Adapter as HistoryAdapterHolder).DataSource = _items;
			textHistory.Text = string.Empty;
			view2.SetBackgroundColor(Color.Transparent);
		}

        //destroys and disposes the progress dialogs
		private void DismissProgressDialog()
		{
			if (_progressDialog != null)
			{
				var t = new System.Threading.Thread(() => {
					RunOnUiThread(() => {
						_progressDialog.Dismiss();
					});
				});
				t.Start();
			}
		}

        //gets the articles from Galbemex and opens the delivery out product view
		private async Task SearchProductAsync(SearchQueryProducts search)
		{
			SearchBarcodeResults object_results = null;
			try
			{
                products = await ApplicationController.GetarticleFromGalbemexDeliveryModel(search.SearchName, this, search.SearchField);
				if (products == null)
				{
					DismissProgressDialog();
					alreadyworking = false;
					return;//stop execution
				}

				object_results = new SearchBarcodeResults()
				{
                    items = products.Cast<object>().ToList(), //IList<object> typdeklareras
                    buffer = search.buffer
                };
			}
			catch (Exception ex)
			{
					Log.Error("BackgroundWorkerProducts exception", ex.Message);
			}
			try
			{
				List<ProductDeliveryModel> artbufflist = new List<ProductDeliveryModel>();
				if (object_results == null)
				{
					Toast.MakeText(this, "Kommunikationen med servern fungerar inte", ToastLength.Short).Show();
					DismissProgressDialog();//Must be called before return and before accessing the progress dialog
					return;//stop execution
				}
				if (object_results.items.Cast<ProductDeliveryModel>().ToList().Count == 0)
				{
					Toast.MakeText(this, "Ingen artikel hittades", ToastLength.Short).Show();
					DismissProgressDialog();//Must be called before return and before accessing the progress dialog
					return;//stop execution
				}
				if (object_results.items.Cast<ProductDeliveryModel>().ToList().Count >= 1)
				{
                    artbufflist = object_results.items.Cast<ProductDeliveryModel>().ToList();

					//Get the number of packages for GS1-128
					if (object_results.buffer.BCType == BCType.GS1)
					{
						// For GS1, the full scanned barcode is parsed again, falling back to the
						// parsed barcode when the full one is empty, to get the quantity for the
						// first article.
						if (BarcodeHelper.AiParserVerifyBarcode(new BarcodeEventArgs() { Barcode = (string.IsNullOrEmpty(object_results.buffer.FullScannedBarcode) ? object_results.buffer.OriginalParsedBarcode : object_results.buffer.FullScannedBarcode)}, out var aiParser))
						{
							AiCode aiOut = aiParser.GetAiCode();
							ProductDeliveryModel arbuff = artbufflist.FirstOrDefault();
							// The quantity is set from the GS1 code and the first article, then
							// written into the buffer with that article's number of decimals.
							object_results.buffer.Items[DataType.QUANTITY].Value = Helpers.SVCultureInvaraint.ToString_With_Predefinied_Decimals(OrderHelper.Set_GS1_Quantity_By_Settings(aiOut, arbuff), Helpers.UnitHelper.NrOfDecimalsFromArticle(arbuff));
						}
					}

					var itent = new Intent(this, ProductActivityType);
					// Dates are written in the Microsoft JSON date format, so the receiving screen
					// must read that format; the buffer is serialized with default settings.
					var settings = new JsonSerializerSettings() { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat };
					string json = JsonConvert.SerializeObject(artbufflist, settings);
					itent.PutExtra("ProductsDelivery", json);
					itent.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(object_results.buffer));

					// The dialog is closed before the next screen starts.
					DismissProgressDialog();//Must be called before return and before accessing the progress dialog
					StartActivity(itent);
				}
			}
			catch (Exception ex)
			{
				Log.Error("BackgroundWorkerProductsEX", ex.Message);
			}
			finally
			{
				alreadyworking = false;
			}
		}


        //shows the progress for syncing
		private void StartProgressDialog(string message, BarcodeEventArgs e)
		{
			if (_progressDialog != null)
			{
				_progressDialog = null;
			}
			_progressDialog = new ProgressDialog(this, 1);
			_progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", message + e.Barcode, true);
			_progressDialog.KeyPress += progressDialog_KeyPress;
		}
	}
}

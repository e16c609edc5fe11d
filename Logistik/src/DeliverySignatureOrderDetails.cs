/*
 * Runs the delivery screen for one order: it shows the order's header and lines, lets the user
 * change delivered quantities or add articles, takes a signature, sets e-mail and print options,
 * and then reports the delivery. The order arrives as JSON in the intent and is mirrored row by
 * row in SQLite, so work done earlier on the device can be resumed or discarded when the screen
 * opens. Scans, article searches and row taps all lead to the same quantity screen, and
 * OnActivityResult turns its answer into a new row or a changed row. Reporting uploads the
 * signature file, reports the order, asks the server for e-mail or printing, prints a local
 * receipt when chosen, and shows a summary whose Ok closes the screen. The fields order,
 * lastRowClicked, _products, EmailRequest and the dialog fields carry state between these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Logistik.Activities;
using Logistik.Adapters;
using Logistik.Barcode;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;
using Newtonsoft.Json;
using OO4Service;
using AlertDialog = Android.App.AlertDialog;
using ProductsListAdapterModel = Logistik.Adapters.ProductsListAdapterModel;
using System.IO;
using System.Linq.Expressions;
using LogistikService;
using SE.DPAB.ScannerLib;
using Logistik.Models.OrderEntry.View;

namespace Logistik
{
    /// <summary>
    /// Screen locked to portrait. The base class raises the OnBarcode event; this screen subscribes
    /// to it in OnCreate and removes the handler in Finish.
    /// </summary>
    [Activity(Label = "Leverans", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class DeliverySignatureOrderDetails : BarcodeActivity
    {
        private ListView listView;
        private ListView staticListView;
        TextView textview3;
        /// <summary>
        /// Holds only the column header row shown in the static list above the order lines.
        /// </summary>
        private List<ProductsListAdapterModel> headerstaticItems { get; set; }
        /// <summary>
        /// Display rows rebuilt by PopulateListViewWithItems in the same order as the
        /// OrderLineModel list it was given, so a ListView position indexes both lists alike.
        /// </summary>
        private List<ProductsListAdapterModel> orderLinesItems { get; set; }
        private TextView orderNoTxt;
        private TextView custnameTxt;
        private TextView custnoTxt;
        private LinearLayout listLayout;
        private LinearLayout orderDataLayout;
        /// <summary>
        /// The working order: rows added or changed on this screen go here, and this object is what
        /// gets reported.
        /// </summary>
        private OrderModel order { get; set; }
        public List<OrderLineModel> orderitemsGalbemex { get; set; }
        /// <summary>
        /// Customer address from the intent; used to pick the default e-mail recipient and passed
        /// on to the e-mail settings screen.
        /// </summary>
        string customerEmail;
        /// <summary>
        /// Stays null until PopulateEmailRequestFromDefault or the e-mail settings screen sets it;
        /// both reporting paths fall back to RequestWithoutEmail when it is still null.
        /// </summary>
        private PrintDeliveryClaimRequest EmailRequest;
        /// <summary>
        /// Nullable: null means no default printer was found. Callers read it with
        /// GetValueOrDefault(false) or an explicit true check, so null acts as false.
        /// </summary>
        private bool? printReceiptAfterDelivery;
        private bool? printServerPrinterDelivery;
        /// <summary>
        /// Static, and set to the current activity instance in OnCreate.
        /// </summary>
        private static Context context;
        /// <summary>
        /// Set when a list row is tapped; read when the quantity screen returns with
        /// DeliverySignature_ExistingItem to find the row to update.
        /// </summary>
        OrderLineModel lastRowClicked;
        /// <summary>
        /// Instance used for GetOrderSqlite; the other SQLite operations in this class are called
        /// statically.
        /// </summary>
        private SQLiteController sqlite_controller = new SQLiteController();
        /// <summary>
        /// Results of the last article lookup. When several products match, ItemClicked looks up
        /// the chosen product here by product number.
        /// </summary>
        private List<ProductInfoModel> _products = null;
        /// <summary>
        /// A single progress dialog shared by the start, dismiss and key-press helpers and by both
        /// reporting methods, which change its message at each step.
        /// </summary>
        ProgressDialog _progressDialog = null;
        /// <summary>
        /// Tuples of product number, name and stock place behind the article choice dialog; a
        /// position in this list matches a position in that dialog's list.
        /// </summary>
        List<Tuple<string, string, string>> items;
        /// <summary>
        /// The article choice dialog built by CreateDialog; ItemClicked dismisses it.
        /// </summary>
        public Dialog dialog;
        /// <summary>
        /// Shared by the finish-delivery question, the signature retry dialog and the leave
        /// question. Each new one replaces the reference, so the dismiss handlers act on the dialog
        /// created last.
        /// </summary>
        Dialog myDialog;

        /// <summary>
        /// Setup order matters: the order must be deserialised before the e-mail and print defaults
        /// are built, because they use its order number. The list content is decided last by
        /// CheckForChangesBeforeInSqlite. Any exception anywhere in setup is only shown as a toast.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);
                context = this;
                SetContentView(Resource.Layout.DeliverySignatureOrderDetailsLayout);
                ActionBar.NavigationMode = ActionBarNavigationMode.Standard;
                ActionBar.SetHomeButtonEnabled(true);
                ActionBar.SetDisplayHomeAsUpEnabled(true);
                customerEmail = this.Intent.GetStringExtra("DeliveryCustomerEmail");
                orderNoTxt = FindViewById<TextView>(Resource.Id.orderNoText);
                listView = FindViewById<ListView>(Resource.Id.orderLines);
                textview3 = FindViewById<TextView>(Resource.Id.textview3);
                staticListView = FindViewById<ListView>(Resource.Id.orderLinesStatic);
                custnameTxt = FindViewById<TextView>(Resource.Id.customername);
                custnoTxt = FindViewById<TextView>(Resource.Id.customerno);
                listLayout = FindViewById<LinearLayout>(Resource.Id.receiptRowsLayout);
                orderDataLayout = FindViewById<LinearLayout>(Resource.Id.orderDataLayout);
                var OrderToDeliver = this.Intent.GetStringExtra("orderToDeliver");
                // The order arrives as a JSON string extra. A null result or an empty order number
                // takes the else branch below.
                order =JsonConvert.DeserializeObject<OrderModel>(OrderToDeliver);
                if (order != null && !string.IsNullOrEmpty(order.OrderNo))
                {
                    orderNoTxt.Text = order.OrderNo;
                    custnoTxt.Text = order.CustomerNo;
                    custnameTxt.Text = order.CustomerName;
                    // Kept in Globals so OnResume can restore the order if the field is null.
                    // CheckForChangesBeforeInSqlite later replaces this value with a copy whose
                    // rows come from SQLite.
                    Globals.Instance.OrderToDeliverSaved = order;
                }
                else
                {
                    Toast.MakeText(this, "Kunde inte ladda ner order, försök igen", ToastLength.Long).Show();
                    Finish();
                }
                var deliverBtn = FindViewById<Button>(Resource.Id.sendDeliveryBtn);
                deliverBtn.Click += (s, arg) =>
                {
                    string message = "Vill du slutföra leverans?";
                    // The dialog's positive button starts the signature upload and delivery report
                    // through ReportOrderDelivered.
                    DisplayDialogQuestions("Info", message);
                };
                var emailSettingsBtn = FindViewById<Button>(Resource.Id.emailSettings);
                emailSettingsBtn.Click += EmailSettingsBtn_Click;
                var takeSignaturebtn = FindViewById<Button>(Resource.Id.takeSignature);
                takeSignaturebtn.Click += (s, arg) =>
                {
                    var signatureActivity = new Intent(this, typeof(Signature));
                    // Request code 1 is handled in OnActivityResult as the signature result. The
                    // signature itself is only read from its file when reporting.
                    StartActivityForResult(signatureActivity, 1);
                };
                // Sets EmailRequest from the server's delivery module settings, and the two print
                // flags from the default printer and from Globals.
                PopulateEmailRequestFromDefault();
                PopulatePrintRequestFromDefault();
                // Detached again in Finish.
                OnBarcode += DeliverySignatureOrderDetails_OnBarcode;
                listView.ItemClick += ListView_ItemClick;
                // Removes any signature file left on the device, so the file check during
                // reporting only succeeds after a signature is taken from this screen.
                DeleteExistingBitmapSignature();
                PopulateListViewWithStaticValues();
                // Fills the order list either from the incoming order or, after a question to the
                // user, from rows saved earlier in SQLite.
                CheckForChangesBeforeInSqlite();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });
            }
        }
        /// <summary>
        /// If the order field has been lost, it is restored from the copy kept in Globals before
        /// the base class resumes.
        /// </summary>
        protected override void OnResume() 
        {
            if (order == null)
            {
                order = Globals.Instance.OrderToDeliverSaved;
            }
            base.OnResume();
        }

        /// <summary>
        /// Back does not close the screen directly; it opens the leave question, and only its
        /// "Lämna" button calls Finish.
        /// </summary>
        public override void OnBackPressed()
        {
            CreateInfoDialog();
        }

        /// <summary>
        /// Removing the scan handler stops scans from reaching a finished screen. GC.Collect in
        /// finally runs even when removal throws, and base.Finish always runs afterwards.
        /// </summary>
        public override void Finish()
        {
            try
            {
                OnBarcode -= DeliverySignatureOrderDetails_OnBarcode;
            }
            catch (Exception)
            {

            }
            finally
            {
                GC.Collect();
            }

            base.Finish();
        }

        private void ListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // The tapped row is copied with its ordered quantity. Its line number and product
                // number identify the row when the quantity screen returns with DeliverySignature_ExistingItem.
                lastRowClicked = new OrderLineModel();
                // Indexes the display list built for the last list shown, which matches the tapped
                // position.
                var selectedItemData = orderLinesItems[e.Position];
                // Rows without a product number are ignored, and no quantity screen opens for
                // them.
                if (!string.IsNullOrEmpty(selectedItemData.ArtNo))
                {
                    lastRowClicked.ProductNo = selectedItemData.ArtNo;
                    lastRowClicked.OrderLineNo = selectedItemData.OrderLineNo;
                    lastRowClicked.ProductName = selectedItemData.Name;
                    lastRowClicked.BarCode = selectedItemData.Barcode;
                    lastRowClicked.OrderNo = selectedItemData.OrderNo;
                    // The Ordered display field holds the formatted delivered quantity (see
                    // PopulateListViewWithItems), so it is parsed back into both the decimal and
                    // the double quantity here.
                    lastRowClicked.QtyDeliveredOriginal = SVCultureInvaraint.ConvertToDecimalCultureInfo(selectedItemData.Ordered);
                    lastRowClicked.QuantityOrdered = SVCultureInvaraint.ConvertToDouble(selectedItemData.Ordered);
                    // A buffer of type NONE, since no barcode was scanned; the quantity screen
                    // gets the article and this buffer as JSON extras.
                    ScannerBuffer buffer = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);

                    var SearchArticleInfo = new Intent(this, typeof(Logistik.Activities.SearchArticleInfoQuantityLogistik));
                    string serializedArticle = JsonConvert.SerializeObject(ConvertOrderLineToArticleModel(lastRowClicked).FirstOrDefault());
                    SearchArticleInfo.PutExtra("articleInfo", serializedArticle);
                    SearchArticleInfo.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(buffer));
                    StartActivityForResult(SearchArticleInfo, (int)Defs.ActivitiesIntentRequest.DeliverySignature_ExistingItem);
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Fel: " + ex.Message, ToastLength.Short).Show();
                });
            }
        }
        /// <summary>
        /// Wraps the tapped row in a one-item Article list; a null delivered quantity is sent as 0.
        /// </summary>
        private List<Models.OrderEntry.View.Article> ConvertOrderLineToArticleModel(OrderLineModel lastRowClicked)
        {
            return new List<Models.OrderEntry.View.Article>
            {
                new Models.OrderEntry.View.Article()
                {
                    ArtNr = lastRowClicked.ProductNo,
                    Description = lastRowClicked.ProductName,
                    Barcode = lastRowClicked.BarCode,
                    Quantity = lastRowClicked.QtyDeliveredOriginal ?? 0,
                }
            };
        }
        /// <summary>
        /// Chooses a search query builder from the barcode symbology and the server's allowed
        /// barcode types, then searches only when a network connection exists. A GS1 or EAN parser
        /// is used only when that type is enabled and the server settings exist; otherwise the code
        /// is read as a simple barcode. Unknown symbologies are tried first as GS1 AI data and then
        /// as EAN.
        /// </summary>
        private async void DeliverySignatureOrderDetails_OnBarcode(object sender, BarcodeEventArgs e)
        {
            try
            {
                // Default query. It stays as is when a type is enabled but its parser rejects the
                // code, as in the GS1 branch and the non-EAN8 EAN branch below.
                SearchQueryProducts search = new SearchQueryProducts();

                if (Defs.GS1_Symbology.Contains(e.Symbology))
                {
                    if (Globals.Instance.ServerGeneralSettings.ServerSettings != null && Globals.Instance.ServerGeneralSettings.ServerSettings.delivery_settings.BarcodeTypesAllowed.AiCodeEnabled)
                    {
                        if (BarcodeHelper.AiParserVerifyBarcode(e, out AiParser p))
                        {
                            search = BarcodeHelper.GS1_Read_Create_SearchQuery(e, p, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                        }
                    }
                    else
                    {
                        search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                }
                else if (Defs.EANSymbology.Contains(e.Symbology, StringComparer.OrdinalIgnoreCase))
                {
                    // Case-sensitive, unlike the Contains check above: only "EAN8" written exactly
                    // this way goes to the simple reader, and any other recognised EAN symbology
                    // gets EAN parsing.
                    if (!e.Symbology.Equals("EAN8"))
                    {
                        if (Globals.Instance.ServerGeneralSettings.ServerSettings != null && Globals.Instance.ServerGeneralSettings.ServerSettings.delivery_settings.BarcodeTypesAllowed.EANEnabled)
                        {
                            if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out EANParser EAN_Object))
                            {
                                search = BarcodeHelper.EAN_Read_Create_SearchQuery(EAN_Object, e.Barcode, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                            }
                        }
                        else
                        {
                            search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                        }
                    }
                    else
                    {
                        search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                }
                else if (BarcodeHelper.AiParserVerifyBarcode(e, out AiParser ai_parsed_object))
                {
                    if (Globals.Instance.ServerGeneralSettings.ServerSettings != null && Globals.Instance.ServerGeneralSettings.ServerSettings.delivery_settings.BarcodeTypesAllowed.AiCodeEnabled)
                    {
                        search = BarcodeHelper.GS1_Read_Create_SearchQuery(e, ai_parsed_object, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                    else
                    {
                        search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                }
                else if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out EANParser EAN_Object))
                {
                    if (Globals.Instance.ServerGeneralSettings.ServerSettings != null && Globals.Instance.ServerGeneralSettings.ServerSettings.delivery_settings.BarcodeTypesAllowed.EANEnabled)
                    {
                        search = BarcodeHelper.EAN_Read_Create_SearchQuery(EAN_Object, e.Barcode, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                    else
                    {
                        search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                    }
                }
                else
                {
                    search = BarcodeHelper.SimpleBarcodes_Read_CreateSearchQuery(e, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                }

                // Without a connection only a toast is shown and the scan is dropped.
                if (WifiHelper.VerifyConnectionState(this))
                {
                    await SearchArticlesAsync(search);
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Ingen nätverksanslutning", ToastLength.Short).Show();
                    });
                }
            }

            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "OnBarcode error: " + ex.Message, ToastLength.Short).Show();
                });
            }
        }
        /// <summary>
        /// Only dismisses a dialog that exists and is showing, and does so on the UI thread; it is
        /// safe to call repeatedly.
        /// </summary>
        private void DismissProgressDialog()
        {
            if (_progressDialog != null && _progressDialog.IsShowing)
            {
                RunOnUiThread(() =>
                {
                    _progressDialog.Dismiss();
                });
            }
        }

        /// <summary>
        /// ProgressDialog.Show creates and shows an indeterminate dialog, and its result replaces
        /// the field. It must run on the UI thread, which is why one caller wraps it in
        /// RunOnUiThread.
        /// </summary>
        private void StartProgressDialog(string message)
        {
            if (_progressDialog != null) _progressDialog = null;
            _progressDialog = new ProgressDialog(this, 1);
            _progressDialog = ProgressDialog.Show(this, "Vänligen vänta...", message, true);
            _progressDialog.KeyPress += ProgressDialog_KeyPress;
        }

        /// <summary>
        /// The Back key closes the progress dialog. The dismiss is posted to the UI thread from a
        /// new thread, and the running operation is not stopped.
        /// </summary>
        private void ProgressDialog_KeyPress(object sender, DialogKeyEventArgs e)
        {
            if (e.KeyCode == Android.Views.Keycode.Back && _progressDialog != null)
            {
                var thread = new Thread(new ThreadStart(() =>
                {
                    RunOnUiThread(() =>
                    {
                        _progressDialog.Dismiss();
                    });
                }));
                thread.Start();
            }
        }
        /// <summary>
        /// Builds one Article per product with stock quantities parsed from text. If a conversion
        /// throws, a toast is shown and the articles built up to that point are returned.
        /// </summary>
        private List<Models.OrderEntry.View.Article> ConvertProductInfoToArticleModel(List<ProductInfoModel> products)
        {
            var articles = new List<Models.OrderEntry.View.Article>();

            try
            {
                foreach (var product in products)
                {
                    articles.Add(new Models.OrderEntry.View.Article()
                    {
                        ArtNr = product.ProdNo,
                        Description = product.ProdName,
                        Barcode = product.Barcode,
                        Unit = product.Unit,
                        ExtraDescription = product.ExtraDescription,
                        QuantityInStock = SVCultureInvaraint.ConvertToDecimalCultureInfo(product.QuantityInStock),
                        QuantityAvailable = SVCultureInvaraint.ConvertToDecimalCultureInfo(product.AvailableInStock),
                        StockPlace = product.StockPlace
                    }); ;
                }
            }
            catch (System.Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Fel: " + ex.Message, ToastLength.Short).Show();
                });
            }

            return articles;
        }
        /// <summary>
        /// Looks up articles for the query and branches on the result. No answer opens the quantity
        /// screen with only the scanner buffer, no hits show a toast, one hit opens the quantity
        /// screen with that article, and several hits open a choice dialog. Each path that opens
        /// the quantity screen uses DeliverySignature_NewItem, so the result is added as a new row.
        /// </summary>
        private async Task SearchArticlesAsync(SearchQueryProducts search)
        {

            SearchBarcodeResults res =null;
           
            try
            {
                try
                {
                    // A failed lookup is only logged here, which leaves res null and sends the
                    // code into the no-answer branch below.
                    _products = await ApplicationController.GetarticleFromGalbemexProductInfoModel(search.SearchName, this, search.SearchField);
                    if (_products != null)
                    {
                        res = new SearchBarcodeResults
                        {
                            items = _products.Cast<Object>().ToList(),
                            buffer = search.buffer
                        };

                    }
                }
                catch (System.Exception ex)
                {

                    Log.Error("BackgroundWorkerProducts exception", ex.Message);
                }
                try
                {
  
                    // Reset, then refilled from res when results exist. With several hits
                    // ItemClicked later reads this list.
                    _products = new List<ProductInfoModel>();
                    var intent = new Intent(this, typeof(Logistik.Activities.SearchArticleInfoQuantityLogistik));

                    if (res == null)
                    {
                      
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Fick ingen svar från tjänsten", ToastLength.Short).Show();
                        });
                        // In the no-answer case an empty ArticleInformation extra and the scanner
                        // buffer are the only data sent to the quantity screen.
                        intent.PutExtra("ArticleInformation", string.Empty);
                        intent.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(search.buffer));
                        StartActivityForResult(intent, (int)Defs.ActivitiesIntentRequest.DeliverySignature_NewItem);
                        DismissProgressDialog();
                        return;
                    }

                    // Casts every result back to ProductInfoModel; an empty list stops here with a
                    // toast naming the parsed barcode.
                    if (res.items.Cast<ProductInfoModel>().ToList().Count == 0)
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, $"Ingen artikel med streckkod {res.buffer.OriginalParsedBarcode} hittades i Galbemex ", ToastLength.Short).Show();
                        });
                        DismissProgressDialog();
                        return;

                    }
                    _products = res.items.Cast<ProductInfoModel>().ToList();
                    if (_products.Count == 1)
                    {
                        // For a GS1 scan, the quantity in the buffer is recalculated from the AI
                        // data and the article's settings, then formatted with the article's
                        // number of decimals, so the quantity screen opens with it. The full
                        // scanned code is parsed when present, otherwise the parsed one.
                        if (res.buffer.BCType == BCType.GS1)
                        {
                            if (BarcodeHelper.AiParserVerifyBarcode(new BarcodeEventArgs() { Barcode = string.IsNullOrEmpty(res.buffer.FullScannedBarcode) ? res.buffer.OriginalParsedBarcode : res.buffer.FullScannedBarcode }, out AiParser p))
                            {
                                var ai = p.GetAiCode();
                                res.buffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(OrderHelper.Set_GS1_Quantity_By_Settings(ai, _products.FirstOrDefault()), UnitHelper.NrOfDecimalsFromArticle(_products.FirstOrDefault()));
                            }
                        }
                        string serializedArticle = JsonConvert.SerializeObject(ConvertProductInfoToArticleModel(_products).FirstOrDefault());
                        intent.PutExtra("articleInfo", serializedArticle);
                        intent.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(res.buffer));
                        StartActivityForResult(intent, (int)Defs.ActivitiesIntentRequest.DeliverySignature_NewItem);
                        DismissProgressDialog();
                        return;
                    }
                    else if (_products.Count > 1)
                    {
                        DismissProgressDialog();
                        // The progress dialog is closed before the choice dialog opens;
                        // ItemClicked continues the flow.
                        PopulateView(_products);
                    }
                }
                catch (System.Exception ex)
                {
                    Log.Error("BackgroundWorkerProductsEX", ex.Message);
                }


            }
            catch (System.Exception e)
            {

                Log.Error("StartBackgroundWorkerEx", e.Message);

            }

        }
        /// <summary>
        /// Passes the customer address, the current EmailRequest as JSON and both print flags (null
        /// sent as false). Request code 2 brings the edited values back into OnActivityResult.
        /// </summary>
        private void EmailSettingsBtn_Click(object sender, EventArgs e)
        {
            try
            {
                var myintent = new Intent(this, typeof(DeliveryEmailSettings));
                myintent.PutExtra("DeliveryCustomerEmail", customerEmail);
                var serializedDeliverySettings = JsonConvert.SerializeObject(EmailRequest);
                myintent.PutExtra("DeliverySettings", serializedDeliverySettings);
                myintent.PutExtra("PrintReceipt", printReceiptAfterDelivery.GetValueOrDefault(false));
                myintent.PutExtra("PrintOnServer", printServerPrinterDelivery.GetValueOrDefault(false));
                StartActivityForResult(myintent, 2);
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                });
            }
        }

        /// <summary>
        /// Handles results by request code: 1 for the signature, 2 for e-mail settings, then the
        /// new-item and existing-item quantity screens. Only a result of Ok changes state, except
        /// the signature toasts.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            try
            {
                base.OnActivityResult(requestCode, resultCode, data);
                if (requestCode == 1) //Back from Signature activity
                {
                    if (resultCode == Result.Ok)
                    {
                        Toast.MakeText(this, "Signaturen har sparats", ToastLength.Long).Show();
                    }
                    else if (resultCode == Result.Canceled)
                    {
                        Toast.MakeText(this, "Signaturen sparades inte, försöka igen", ToastLength.Long).Show();
                    }
                }
                else if (requestCode == 2)  //Back from  email activity
                {
                    if (resultCode == Result.Ok)
                    {
                        EmailRequest = new PrintDeliveryClaimRequest();
                        // The returned request replaces the current one entirely, and its
                        // DocumentNo is then forced to this order's number.
                        EmailRequest = JsonConvert.DeserializeObject<PrintDeliveryClaimRequest>(data.GetStringExtra("DeliveryClaimRequest"));
                        EmailRequest.DocumentNo = Convert.ToInt64(order.OrderNo);
                        // These returned values override the defaults read in OnCreate.
                        printReceiptAfterDelivery = data.GetBooleanExtra("PrintReceipt", false);
                        printServerPrinterDelivery = data.GetBooleanExtra("PrintOnServer", false);

                    }
                }
                else if (requestCode == (int)Defs.ActivitiesIntentRequest.DeliverySignature_NewItem)
                {
                    if (resultCode == Result.Ok)
                    {
                        // The quantity screen returns a JSON list of Article. Each entry becomes a
                        // new order row, both in memory and in SQLite.
                        var articleInfo = data.GetStringExtra("articleInfo");
                        if (!string.IsNullOrEmpty(articleInfo))
                        {
                            var product = JsonConvert.DeserializeObject<List<Models.OrderEntry.View.Article>>(articleInfo);
                            if(product.Any())
                            {
                                foreach (var item in product)
                                {
                                    // Rows from scanning or searching get the entered quantity as
                                    // ordered, delivered and picked quantity. ActivityCall Delivery keeps
                                    // them in the saved state check.
                                    OrderLineModel newOrderRow = new OrderLineModel()
                                    {
                                        ProductName = item.Description,
                                        ProductNo = item.ArtNr,
                                        BarCode = item.Barcode,
                                        ChangesMade = true,
                                        ActivityCall = (int)Defs.ActivityCall.Delivery,
                                        OrderNo = order.OrderNo,
                                        PickedItems = item.Quantity,
                                        QtyDeliveredOriginal = item.Quantity,
                                        QtyOrderedOriginal = item.Quantity
                                    };
                                    // Saving in SQLite with ChangesMade and ActivityCall Delivery
                                    // makes the row count as earlier work, so reopening this order
                                    // offers to continue with it.
                                    order.OrderRows.Add(newOrderRow);
                                    Logistik.Controllers.SQLiteController.AddNewOrderLineSqlite(newOrderRow);
                                }
                                // Redrawn once after all returned articles have been added.
                                PopulateListViewWithItems(order.OrderRows);
                            }
                        }
                    }
                }
                else if (requestCode == (int)Defs.ActivitiesIntentRequest.DeliverySignature_ExistingItem) //Back from SearchArticleInformationQuantityLogistik activity
                {
                    if (resultCode == Result.Ok)
                    {
                        var articleInfo = data.GetStringExtra("articleInfo");
                        if (!string.IsNullOrEmpty(articleInfo))
                        {
                            var product = JsonConvert.DeserializeObject<List<Models.OrderEntry.View.Article>>(articleInfo);
                            if (product.Any() && lastRowClicked!=null)
                            {
                                // Matches on both product number and line number, so two rows of
                                // the same product stay apart; the first match wins, and with no
                                // match nothing changes.
                                var matchedOrderLine = order.OrderRows.Where(x=> x.ProductNo== lastRowClicked.ProductNo).Where(x=> x.OrderLineNo==lastRowClicked.OrderLineNo).FirstOrDefault();
                                if (matchedOrderLine != null)
                                {
                                    // The returned quantity is added to, not written over, the
                                    // delivered quantity: a row at 5 with 2 returned becomes 7.
                                    // With lifted decimal? addition, a null delivered quantity
                                    // stays null, and it is then stored as 0 below.
                                    matchedOrderLine.QtyDeliveredOriginal += product.FirstOrDefault().Quantity;
                                    matchedOrderLine.ChangesMade = true;
                                    PopulateListViewWithItems(order.OrderRows);
                                    //Update OrderLine in SQLite.

                                    SQLiteController.Update_OrderLine_Quantity_QtyDeliveredOriginal(matchedOrderLine.QtyDeliveredOriginal.GetValueOrDefault(0),matchedOrderLine, true);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, " OnActivityResult error: " + ex.Message, ToastLength.Short).Show();
                });
            }
        }
        /// <summary>
        /// The header row uses the same adapter type as the order lines, so the column titles line
        /// up with the row columns. The adapter is only set once.
        /// </summary>
        private void PopulateListViewWithStaticValues()

        {
            try
            {
                headerstaticItems = new List<ProductsListAdapterModel>();
                headerstaticItems.Add(new ProductsListAdapterModel()
                {
                    ArtNo = "Artnr.",
                    
                    StockPlace = string.Empty,
                    Picked = string.Empty,
                    Ordered = "Antal",
                    Name = "Benämning",
                    TextRows = String.Empty,
                });

                if (staticListView.Adapter == null)
                {
                    staticListView.Adapter = new DeliverySignature_OrderLines_Adapter(this, headerstaticItems);
                }
            }
            catch (System.Exception ex)
            {
                Log.Error("PopulateListViewWithStaticValues", ex.Message);
            }
        }

        /// <summary>
        /// Replaces the display list and then hands it to the adapter on the UI thread. The adapter
        /// is created on the first call; later calls swap its DataSource. Ordered shows the
        /// delivered quantity, not the ordered one, formatted with the article's decimals.
        /// </summary>
        private void PopulateListViewWithItems(List<OrderLineModel> orderItems)
        {
            try
            {
                orderLinesItems = new List<ProductsListAdapterModel>();
                foreach (var item in orderItems)
                {
                    orderLinesItems.Add(new ProductsListAdapterModel()
                    {
                        ArtNo = item.ProductNo,
                        Ordered = SVCultureInvaraint.ToString_With_Predefinied_Decimals(item.QtyDeliveredOriginal, UnitHelper.NrOfDecimalsFromArticle(item)),
                        Name = item.ProductName,
                        TextRows = item.MyTexts,
                        OrderNo =item.OrderNo,
                        OrderLineNo = item.OrderLineNo
                    }); ;
                }

                if (listView.Adapter == null)
                {
                    RunOnUiThread(() =>
                    {
                        listView.Adapter = new DeliverySignature_OrderLines_Adapter(this, orderLinesItems);
                    });
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        (this.listView.Adapter as DeliverySignature_OrderLines_Adapter).DataSource = orderLinesItems;
                    });
                }
            }
            catch (System.Exception ex)
            {
                Log.Error("PopulateListViewWithItems", ex.Message);
            }

        }

        /// <summary>
        /// "Slutför" starts ReportOrderDelivered and "Avbryt" closes the dialog. The method returns
        /// true in every case.
        /// </summary>
        private bool DisplayDialogQuestions(string title, string message)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            var titleView = new TextView(this) { Text = title };
            titleView.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)18);
            builder.SetCustomTitle(titleView);
            builder.SetMessage(message);
            builder.SetPositiveButton("Slutför", new EventHandler<DialogClickEventArgs>(ReportOrderDelivered));
            builder.SetNegativeButton("Avbryt", new EventHandler<DialogClickEventArgs>(CloseDialogBox));
            if (myDialog != null) myDialog = null;
            myDialog = builder.Create();
            myDialog.Show();
            return true;
        }

        /// <summary>
        /// Shown when the signature upload fails. "Försök igen" runs the whole signature and report
        /// sequence again without awaiting it, the middle button reports without a signature, and
        /// "Avbryt" just closes this dialog.
        /// </summary>
        private void DisplaySendSignatureAgain(string title, string message)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            var titleView = new TextView(this) { Text = title };
            titleView.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)18);
            builder.SetCustomTitle(titleView);
            builder.SetMessage(message);
            builder.SetPositiveButton("Försök igen", new EventHandler<DialogClickEventArgs>(delegate (object sender, DialogClickEventArgs e)
            {
                ReportDeliveryToGalbemex();
            }));
            builder.SetNegativeButton("Slutför utan signature", new EventHandler<DialogClickEventArgs>(delegate (object sender, DialogClickEventArgs e)
            {
                ReportOrderDeliveredWithouthSignature();
            }));
            builder.SetNeutralButton("Avbryt", new EventHandler<DialogClickEventArgs>(delegate (object sender, DialogClickEventArgs e)
            {
                myDialog.Dismiss();

            }));
            if (myDialog != null) myDialog = null;
            myDialog = builder.Create();
            myDialog.Show();
        }
        /// <summary>
        /// Same sequence as the signed delivery but without the signature step: report the order,
        /// then e-mail or server printing in one server call, then the local receipt, then a
        /// summary dialog. Each step's outcome goes both into the progress dialog and into the
        /// summary text.
        /// </summary>
        private async void ReportOrderDeliveredWithouthSignature()
        {
            try
            {
                StringBuilder stringBuilder = new StringBuilder();
                // Runs from a dialog button click, which is on the UI thread, so the progress
                // dialog is started directly.
                StartProgressDialog("Spara order utan signatur");
                var orderReported = await ReportOrderDeliveredOnly();
                StringBuilder emailBuilder;
                if (orderReported != null && orderReported.Success)
                {
                    _progressDialog.SetMessage(Resources.GetString(Resource.String.OrderIsDelivered));
                    stringBuilder.AppendLine(Resources.GetString(Resource.String.OrderIsDelivered));

                    // A request without e-mail still carries the order number, so a server print
                    // can be requested with it.
                    if (EmailRequest == null)
                    {
                        EmailRequest = RequestWithoutEmail();
                    }
                    // One server call covers both actions. For example, SendEmail false with
                    // server printing on sends the request with PrintDocument set to true. When
                    // neither applies, no call is made.
                    if (EmailRequest.SendEmail || printServerPrinterDelivery.GetValueOrDefault(false))
                    {
                        emailBuilder = new StringBuilder();
                        if (printServerPrinterDelivery.GetValueOrDefault(false))
                        {
                            EmailRequest.PrintDocument = true;
                            emailBuilder.Append(Resources.GetString(Resource.String.Printdeliveryslip));
                        }
                        if (EmailRequest.SendEmail)
                        {
                            emailBuilder.AppendLine(Resources.GetString(Resource.String.Sendingemail));
                        }
                        _progressDialog.SetMessage(emailBuilder.ToString());
                        var mainEmailResponse = await ApplicationController.SendEmailAfterDeliveryDone(EmailRequest);
                        // Outcome order: success first, then a failed e-mail explained by
                        // EmailError, by ErrorMessage, or by a generic text, then a nonzero State.
                        // A null response adds nothing to the summary.
                        if (mainEmailResponse != null && mainEmailResponse.EmailSuccess)
                        {
                            _progressDialog.SetMessage(Resources.GetString(Resource.String.Theemaillhasbeensent));
                            stringBuilder.AppendLine(Resources.GetString(Resource.String.Theemaillhasbeensent));
                        }
                        else if (mainEmailResponse != null && mainEmailResponse.EmailSuccess == false)
                        {
                            if (!string.IsNullOrWhiteSpace(mainEmailResponse.EmailError))
                            {
                                _progressDialog.SetMessage("Epost: " + mainEmailResponse.EmailError);
                                stringBuilder.AppendLine("Epost: " + mainEmailResponse.EmailError);
                            }
                            else if (!string.IsNullOrWhiteSpace(mainEmailResponse.ErrorMessage))
                            {
                                _progressDialog.SetMessage("Epost: " + mainEmailResponse.ErrorMessage);
                                stringBuilder.AppendLine("Epost: " + mainEmailResponse.ErrorMessage);
                            }
                            else
                            {
                                _progressDialog.SetMessage("Epost misslyckades utan att ange orsak\r\nKontrollera serverloggen.");
                                stringBuilder.AppendLine("Epost misslyckades utan att ange orsak\r\nKontrollera serverloggen.");
                            }
                        }
                        else if (mainEmailResponse != null && mainEmailResponse.State != 0)
                        {
                            _progressDialog.SetMessage("Något gick fel: " + mainEmailResponse.ErrorMessage);
                            stringBuilder.AppendLine("Något gick fel: " + mainEmailResponse.ErrorMessage);
                        }
                    }
                    // The local receipt is printed on the device regardless of the server call. A
                    // print exception is caught and written into the summary, so the report still
                    // counts as done.
                    if (printReceiptAfterDelivery != null && printReceiptAfterDelivery == true)
                    {
                        try
                        {
                            PrinterController.PrintReceipt(order, this);
                            _progressDialog.SetMessage("Orderkvitto skrevs ut ");
                            stringBuilder.AppendLine("Orderkvitto skrevs ut ");
                        }
                        catch (Exception ex)
                        {
                            _progressDialog.SetMessage("Det gick inte skriva ut orderkvitto:  " + ex.Message);
                            stringBuilder.AppendLine("Det gick inte skriva ut orderkvitto:  " + ex.Message);
                        }
                    }
                    // The summary dialog's Ok closes the screen.
                    RunOnUiThread(() => DismissProgressDialog());
                    RunOnUiThread(() => InfoDialog(stringBuilder.ToString()));

                }
                else
                {
                    // On failure the screen stays open after the message, so the user can try
                    // again.
                    RunOnUiThread(() => DismissProgressDialog());
                    stringBuilder.AppendLine("Misslyckades att leverera order, fel: " + orderReported.ErrorMessage);
                    RunOnUiThread(() => InfoDialogFailed(stringBuilder.ToString()));

                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Fel: " + ex.Message, ToastLength.Short).Show();
                });
            }

        }
        private void CloseDialogBox(object sender, DialogClickEventArgs e)
        {
            myDialog.Dismiss();
        }
        /// <summary>
        /// The finish question closes only when the reporting method returns true.
        /// </summary>
        private async void ReportOrderDelivered(object sender, DialogClickEventArgs e)
        {
            var res = await ReportDeliveryToGalbemex();
            if (res && myDialog != null && myDialog.IsShowing)
            {
                RunOnUiThread(() =>
                {
                    myDialog.Dismiss();
                });
            }
        }
        /// <summary>
        /// Rows whose product number is exactly the empty string are removed from the order before
        /// it is sent; null product numbers do not match. On an exception a toast is shown and null
        /// is returned.
        /// </summary>
        private async Task<ReportBackDeliveryResponse> ReportOrderDeliveredOnly()
        {
            ReportBackDeliveryResponse orderReported = null;
            try
            {
                order.OrderRows.RemoveAll(x => x.ProductNo == string.Empty);
                return orderReported = await ApplicationController.ReportOrderDelivery(order);
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                });
            }
            return orderReported;
        }
        /// <summary>
        /// Requires the signature file from the device's external storage. It uploads the
        /// signature, then reports the order and handles e-mail, server print and receipt like the
        /// unsigned path, but checks the e-mail and print outcomes separately. It returns false
        /// only when the file is missing or the upload fails; once past those steps it returns
        /// true.
        /// </summary>
        private async Task<bool> ReportDeliveryToGalbemex()
        {
            
            ReportBackDeliveryResponse orderReported = null;
            try
            { 
                StringBuilder stringBuilder = new StringBuilder();
                string serverPath = ShellHelper.GetExternalStorageImagePath(Defs.deliveryImageName);
                // Same path that DeleteExistingBitmapSignature clears in OnCreate; without a new
                // signature reporting stops here.
                if (!File.Exists(serverPath))
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Det finns ingen signatur sparad på enheten...", ToastLength.Short).Show();
                    });
                    return false;
                }

                var byteArray = File.ReadAllBytes(serverPath);
                RunOnUiThread(() =>
                {
                    StartProgressDialog("Sparar signaturen...");
                });
                // The signature is keyed by the order number of the original order kept in
                // Globals, not by the order field of this screen.
                if (!await ApplicationController.ReportSignature(Globals.Instance.OrderToDeliveryOriginal.Orderhuvud.ordernr.ToString(), byteArray, this))
                {
                    // On a failed upload the user picks retry, report without a signature, or
                    // cancel.
                    DisplaySendSignatureAgain("Fel", "Kunde inte skicka signaturen!");
                    RunOnUiThread(() => DismissProgressDialog());
                    return false;
                }
                else
                {
                    _progressDialog.SetMessage(Resources.GetString(Resource.String.OrderSampa));
                    orderReported = await ReportOrderDeliveredOnly();

                    if (orderReported != null && orderReported.Success)
                    {
                        _progressDialog.SetMessage(Resources.GetString(Resource.String.OrderIsDelivered));
                        stringBuilder.AppendLine(Resources.GetString(Resource.String.OrderIsDelivered));

                        if (EmailRequest == null)
                        {
                            EmailRequest = RequestWithoutEmail();
                        }
                        // Server printing is requested by setting PrintDocument on the same
                        // request that carries the e-mail settings.
                        if (EmailRequest.SendEmail || printServerPrinterDelivery.GetValueOrDefault(false))
                        {
                            StringBuilder emailBuilder = new StringBuilder();
                            if (printServerPrinterDelivery.GetValueOrDefault(false))
                            {
                                EmailRequest.PrintDocument = true;
                                emailBuilder.Append(Resources.GetString(Resource.String.Printdeliveryslip));
                            }
                            if (EmailRequest.SendEmail)
                            {
                                emailBuilder.AppendLine(Resources.GetString(Resource.String.Sendingemail));
                            }
                            _progressDialog.SetMessage(emailBuilder.ToString());
                            var mainEmailResponse = await ApplicationController.SendEmailAfterDeliveryDone(EmailRequest);
                         
                            // Each outcome is only read when that action was requested. For
                            // example, with server printing only, no e-mail text goes into the
                            // summary.
                            if (EmailRequest.SendEmail)
                            {
                                if (mainEmailResponse != null && mainEmailResponse.EmailSuccess)
                                {
                                    _progressDialog.SetMessage(Resources.GetString(Resource.String.Theemaillhasbeensent));
                                    stringBuilder.AppendLine(Resources.GetString(Resource.String.Theemaillhasbeensent));
                                }
                                else if (mainEmailResponse != null && mainEmailResponse.EmailSuccess == false)
                                {
                                    if (!string.IsNullOrWhiteSpace(mainEmailResponse.EmailError))
                                    {
                                        _progressDialog.SetMessage("Epost: " + mainEmailResponse.EmailError);
                                        stringBuilder.AppendLine("Epost: " + mainEmailResponse.EmailError);
                                    }
                                    else if (!string.IsNullOrWhiteSpace(mainEmailResponse.ErrorMessage))
                                    {
                                        _progressDialog.SetMessage("Epost: " + mainEmailResponse.ErrorMessage);
                                        stringBuilder.AppendLine("Epost: " + mainEmailResponse.ErrorMessage);
                                    }
                                    else
                                    {
                                        _progressDialog.SetMessage("Epost misslyckades utan att ange orsak\r\nKontrollera serverloggen.");
                                        stringBuilder.AppendLine("Epost misslyckades utan att ange orsak\r\nKontrollera serverloggen.");
                                    }
                                }
                                else if (mainEmailResponse != null && mainEmailResponse.State != 0)
                                {
                                    _progressDialog.SetMessage("Något gick fel: " + mainEmailResponse.ErrorMessage);
                                    stringBuilder.AppendLine("Något gick fel: " + mainEmailResponse.ErrorMessage);
                                }
                            }
                            // Checked in the same order as e-mail: success, PrintError,
                            // ErrorMessage, generic text, then a nonzero State.
                            if (EmailRequest.PrintDocument)
                            {
                                if (mainEmailResponse != null && mainEmailResponse.PrintSuccess)
                                {
                                    _progressDialog.SetMessage(Resources.GetString(Resource.String.Deliveryslipsprinted));
                                    stringBuilder.AppendLine(Resources.GetString(Resource.String.Deliveryslipsprinted));
                                }
                                else if (mainEmailResponse != null && mainEmailResponse.PrintSuccess == false)
                                {
                                    if (!string.IsNullOrWhiteSpace(mainEmailResponse.PrintError))
                                    {
                                        _progressDialog.SetMessage("Följesedeln: " + mainEmailResponse.PrintError);
                                        stringBuilder.AppendLine("Följesedeln: " + mainEmailResponse.PrintError);
                                    }
                                    else if (!string.IsNullOrWhiteSpace(mainEmailResponse.ErrorMessage))
                                    {
                                        _progressDialog.SetMessage("Följesedeln: " + mainEmailResponse.ErrorMessage);
                                        stringBuilder.AppendLine("Följesedeln: " + mainEmailResponse.ErrorMessage);
                                    }
                                    else
                                    {
                                        _progressDialog.SetMessage("Följesedeln misslyckades utan att ange orsak\r\nKontrollera serverloggen.");
                                        stringBuilder.AppendLine("Följesedeln misslyckades utan att ange orsak\r\nKontrollera serverloggen.");
                                    }
                                }
                                else if (mainEmailResponse != null && mainEmailResponse.State != 0)
                                {
                                    _progressDialog.SetMessage("Något gick fel: " + mainEmailResponse.ErrorMessage);
                                    stringBuilder.AppendLine("Något gick fel: " + mainEmailResponse.ErrorMessage);
                                }
                            }
                        }
                        // Printed with the order as held in memory after the report, so rows with
                        // an empty product number are already gone.
                        if (printReceiptAfterDelivery != null && printReceiptAfterDelivery == true)
                        {
                            try
                            {
                                PrinterController.PrintReceipt(order, this);
                                _progressDialog.SetMessage("Orderkvitto skrevs ut ");
                                stringBuilder.AppendLine("Orderkvitto skrevs ut ");
                            }
                            catch (Exception ex)
                            {
                                _progressDialog.SetMessage("Det gick inte skriva ut orderkvitto:  " + ex.Message);
                                stringBuilder.AppendLine("Det gick inte skriva ut orderkvitto:  " + ex.Message);
                            }
                        }

                        RunOnUiThread(() => DismissProgressDialog());
                        RunOnUiThread(() => InfoDialog(stringBuilder.ToString()));

                    }
                    else
                    {
                        // The failure summary keeps the screen open.
                        stringBuilder.AppendLine("Misslyckades att leverera order, fel: " + orderReported.ErrorMessage);
                        RunOnUiThread(() => InfoDialogFailed(stringBuilder.ToString()));

                    }

                }
               
               
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                });
            }
            finally
            {
                // Runs on every path out of the try, including the early returns. The SQLite copy
                // is deleted only after a successful report, so a later reopening of this order
                // does not offer the old rows again.
                RunOnUiThread(() => DismissProgressDialog());
                if (orderReported != null && orderReported.Success)
                {
                    SQLiteController.DeleteOrderFromSqlite(order);
                }
            }
            return true;
        }
        /// <summary>
        /// Summary after a successful report; Ok closes this screen.
        /// </summary>
        private void InfoDialog( string message)
        {
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
            alert.SetMessage(message);
            alert.SetNeutralButton("Ok", (c, ev) =>
            {
                alert.Dispose();
                this.Finish();
            });
            alert.Create().Show();
        }
        /// <summary>
        /// Failure summary; Ok only closes the dialog and leaves the screen open.
        /// </summary>
        private void InfoDialogFailed(string message)
        {
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
            alert.SetMessage(message);
            alert.SetNeutralButton("Ok", (c, ev) =>
            {
                alert.Dispose();
            });
            alert.Create().Show();
        }
        /// <summary>
        /// Always returns true, so the menu is shown.
        /// </summary>
        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.popup_menu, menu);
            base.OnCreateOptionsMenu(menu);
            return true;
        }

        /// <summary>
        /// The app's own Home item opens MainActivity, Settings opens user settings, article search
        /// returns its result as a new item, and the Android up button goes through the leave
        /// question. Both Home ids are handled separately because they are different resources.
        /// </summary>
        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            base.OnOptionsItemSelected(item);

            switch (item.ItemId)
            {
                case Resource.Id.Home:
                    var intentMyOrders = new Intent(this, typeof(MainActivity));
                    this.StartActivity(intentMyOrders);
                    break;
                case Resource.Id.Settings:
                    var intent = new Intent(this, typeof(UserSettings));
                    this.StartActivity(intent);
                    break;
                case Resource.Id.search_article:
                    // The search screen gets the request code as an extra too, so it can return
                    // articles in the format OnActivityResult expects for new items.
                    var mintent = new Intent(this, typeof(Logistik.Activities.SearchArticleLogistik));
                    // Search results come back with DeliverySignature_NewItem, just like scans, so they are
                    // added as new rows.
                    mintent.PutExtra("requestCode", (int)Defs.ActivitiesIntentRequest.DeliverySignature_NewItem);
                    StartActivityForResult(mintent, (int)Defs.ActivitiesIntentRequest.DeliverySignature_NewItem);
                    break;
                case global::Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }
            return true;
        }
        /// <summary>
        /// The server setting SendEmailAfterRepporting chooses the default: 1 always e-mails the
        /// resolved default address, 2 e-mails only when that address is not empty, and 0 builds a
        /// request without e-mail. Other values, or missing settings, leave EmailRequest null. For
        /// example, mode 2 with no address leaves it null, and reporting then uses
        /// RequestWithoutEmail.
        /// </summary>
        private void PopulateEmailRequestFromDefault()
        {
            try
            {
                if (Globals.Instance.ServerGeneralSettings != null && Globals.Instance.ServerGeneralSettings.DeliveryModuleSettings != null)
                {
                    if (Globals.Instance.ServerGeneralSettings.DeliveryModuleSettings.SendEmailAfterRepporting == 1)
                    {

                        // Convert.ToInt64 needs a numeric order number, such as "10452"; other
                        // text throws, and the catch below turns that into a toast.
                        EmailRequest = new PrintDeliveryClaimRequest()
                        {
                            DocumentNo = Convert.ToInt64(order.OrderNo),
                            SendEmail = true,
                            MailTo = OrderHelper.GetDefaultEmailAddress(Globals.Instance.ServerGeneralSettings.DeliveryModuleSettings.DefaultEmailRecepient, customerEmail),
                            Bcc = Globals.Instance.ServerGeneralSettings.DeliveryModuleSettings.Email_BCC,
                        };
                    }
                    else if (Globals.Instance.ServerGeneralSettings != null && Globals.Instance.ServerGeneralSettings.DeliveryModuleSettings.SendEmailAfterRepporting == 2)
                    {
                        if (!string.IsNullOrEmpty(OrderHelper.GetDefaultEmailAddress(Globals.Instance.ServerGeneralSettings.DeliveryModuleSettings.DefaultEmailRecepient, customerEmail)))
                        {
                            EmailRequest = new PrintDeliveryClaimRequest()
                            {
                                DocumentNo = Convert.ToInt64(order.OrderNo),
                                MailTo = OrderHelper.GetDefaultEmailAddress(Globals.Instance.ServerGeneralSettings.DeliveryModuleSettings.DefaultEmailRecepient, customerEmail),
                                Bcc = Globals.Instance.ServerGeneralSettings.DeliveryModuleSettings.Email_BCC,
                                SendEmail = true,
                            };
                        }

                    }
                    else if (Globals.Instance.ServerGeneralSettings != null && Globals.Instance.ServerGeneralSettings.DeliveryModuleSettings.SendEmailAfterRepporting == 0)
                    {
                        EmailRequest = RequestWithoutEmail();
                    }
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "PopulateEmailRequestFromDefault fel: " + ex.Message, ToastLength.Short).Show();
                });
            }
        }

        /// <summary>
        /// A request for this order's document that sends no e-mail.
        /// </summary>
        private PrintDeliveryClaimRequest RequestWithoutEmail()
        {
            // Uses the same numeric conversion of the order number as the other requests.
            return new PrintDeliveryClaimRequest()
            {
                SendEmail = false,
                DocumentNo = Convert.ToInt64(order.OrderNo)
            };
        }
        /// <summary>
        /// The receipt flag comes from the default printer stored in SQLite and stays null when
        /// there is none. The server print flag is copied from Globals and may also be null.
        /// </summary>
        private void PopulatePrintRequestFromDefault()
        {
            var x = SQLiteController.GetDefaultPrinter();
            if (x != null)
            {
                printReceiptAfterDelivery = x.PrintInDeliveryModule ? true : false;
            }
            printServerPrinterDelivery = Globals.Instance.PrintWithServersPrinter_DeliveryModule;
        }
        /// <summary>
        /// Only acts when more than one product matched. It builds the tuple list in product order,
        /// shows it in a choice dialog, and attaches the click handler afterwards.
        /// </summary>
        private void PopulateView(List<ProductInfoModel> products)
        {
            try
            {
                items = new List<Tuple<string, string, string>>();
                ListView modeList = new ListView(this);
                if (products.Count > 1)
                {
                    foreach (var item in products)
                    {
                        items.Add(new Tuple<string, string, string>(item.ProdNo, item.ProdName, item.StockPlace));
                    }
                    if (modeList.Adapter == null)
                    {
                        modeList.Adapter = new Logistik.Adapters.InventoryAdapter(this, items);
                    }
                    else
                    {

                        (modeList.Adapter as Logistik.Adapters.InventoryAdapter).DataSource = items;
                    }

                    CreateDialog(modeList);
                    dialog.Show();
                    //ListView Item Click Listener
                    modeList.ItemClick += ItemClicked;

                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, " PopulateView fel: " + ex.Message, ToastLength.Short).Show();
                });
            }
        }
        private void ItemClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // The tapped position indexes the tuple list, and the product is then looked up in
                // _products by product number, taking the first match.
                var item = items[e.Position];
                var prodInfoResult = new ProductInfoModel();
                prodInfoResult = _products.Where(x => x.ProdNo == item.Item1).FirstOrDefault();

                // No scan belongs to this choice, so the buffer gets type NONE with the product's
                // barcode as its parsed barcode.
                var buffer = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                buffer.OriginalParsedBarcode = prodInfoResult.Barcode;
                string serializedArticle = JsonConvert.SerializeObject(new Models.OrderEntry.View.Article()
                {
                    ArtNr = prodInfoResult.ProdNo,
                    Description = prodInfoResult.ProdName,
                    Barcode = prodInfoResult.Barcode,
                    Unit = prodInfoResult.Unit,
                    ExtraDescription = prodInfoResult.ExtraDescription,
                    QuantityInStock = SVCultureInvaraint.ConvertToDecimalCultureInfo(prodInfoResult.QuantityInStock),
                    QuantityAvailable = SVCultureInvaraint.ConvertToDecimalCultureInfo(prodInfoResult.AvailableInStock),
                    StockPlace = prodInfoResult.StockPlace
                });
                var intent = new Intent(this, typeof(Logistik.Activities.SearchArticleInfoQuantityLogistik));
                intent.PutExtra("articleInfo", serializedArticle);
                intent.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(buffer));
                // The result comes back as DeliverySignature_NewItem and is added as a new row.
                StartActivityForResult(intent, (int)Defs.ActivitiesIntentRequest.DeliverySignature_NewItem);

                dialog.Dismiss();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Fel: " + ex.Message, ToastLength.Short).Show();
                });
            }
        }

        /// <summary>
        /// The Dialog created first is immediately replaced by the AlertDialog that wraps the list,
        /// and only that one is shown and dismissed.
        /// </summary>
        private void CreateDialog(ListView modeList)
        {
            //Prepare the dialog box
            if (dialog != null)
                dialog = null;

            dialog = new Dialog(this);

            //Prepare the alert box
            AlertDialog.Builder alert = new AlertDialog.Builder(this);
            alert.SetTitle("Välj artikel");
            alert.SetView(modeList);
            dialog = alert.Create();

        }
        /// <summary>
        /// Called from OnCreate, so each visit to this screen starts without a signature.
        /// </summary>
        private void DeleteExistingBitmapSignature()
        {
            try
            {
                // This uses the same path that ReportDeliveryToGalbemex checks. Changing the name in
                // one place only breaks the signature check.
                string serverPath = ShellHelper.GetExternalStorageImagePath(Defs.deliveryImageName);
                if (File.Exists(serverPath))
                {
                    File.Delete(serverPath);
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });
            }
        }
        /// <summary>
        /// "Stanna kvar" keeps the screen and "Lämna" finishes it. Leaving does not clear SQLite,
        /// so changed rows are offered again the next time this order opens.
        /// </summary>
        private void CreateInfoDialog()
        {
            if (myDialog != null)
                myDialog = null;

            myDialog = new Dialog(this);

            //Prepare the alert box
            AlertDialog.Builder alert = new AlertDialog.Builder(this);
            alert.SetTitle("Info");
            alert.SetMessage("Vill du lämna aktiviteten?");
            alert.SetPositiveButton("Stanna kvar", new EventHandler<DialogClickEventArgs>(StayOnThisActivity));
            alert.SetNegativeButton("Lämna", new EventHandler<DialogClickEventArgs>(LeaveThisActivity));
            myDialog = alert.Create();
            myDialog.Show();
        }

        private void StayOnThisActivity(object sender, DialogClickEventArgs e)
        {
            myDialog.Dismiss();
        }

        private void LeaveThisActivity(object sender, DialogClickEventArgs e)
        {
            if (myDialog != null)
            {
                myDialog.Dismiss();
            }
            // Finish also removes the scan handler.
            Finish();
        }
        private void CheckForChangesBeforeInSqlite()
        {
            try
            {
                // The saved copy takes its header fields from the incoming order and its rows from
                // SQLite for this order, and it replaces the copy stored in OnCreate.
                Globals.Instance.OrderToDeliverSaved = new OrderModel
                {
                    CustomerEmail = order.CustomerEmail,
                    CustomerName = order.CustomerName,
                    CustomerNo = order.CustomerNo,
                    DeliveryDate = order.DeliveryDate,
                    Dispatcher = order.Dispatcher,
                    Info = order.Info,
                    Info2 = order.Info2,
                    OrderNo = order.OrderNo,
                    WayOfDelivery = order.WayOfDelivery,
                    OrderRows = sqlite_controller.GetOrderSqlite(order)
                };
                // Only rows that were changed on this device (ChangesMade) and that carry
                // ActivityCall Delivery count as saved earlier work. Rows loaded fresh from the order
                // never have ChangesMade set here, so they never trigger the question.
                var checkForRows = Globals.Instance.OrderToDeliverSaved.OrderRows.Where(x => x.ChangesMade).Where(x=>x.ActivityCall==(int)Defs.ActivityCall.Delivery).ToList();
                if (checkForRows != null && checkForRows.Any())
                {
                    ShowInfoDialog(); //Saved data exist, user can choose to start from scratch or continue where he/she has started
                }
                else
                {
                    // Without rows the list stays empty, but the SQLite copy is still cleared
                    // below.
                    if (order.OrderRows != null && order.OrderRows.Count() > 0)
                    {
                        PopulateListViewWithItems(order.OrderRows);
                    }

                    //Delete from Sqlite and and insert. This is needed in order to keeo potential changes made from HH.
                    SQLiteController.DeleteOrderFromSqlite(order);
                    // Every row is tagged ActivityCall Delivery before it is saved. The check above
                    // relies on this tag to recognise rows that belong to this delivery screen.
                    order.OrderRows.ForEach(x => {
                        x.ActivityCall = (int)Defs.ActivityCall.Delivery;
                    });
                    // After this, SQLite holds exactly the incoming rows, tagged for this screen.
                    SQLiteController.SaveOrderLineItemsSQLite(order.OrderRows);
                }

            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "CheckForChangesBeforeInSqlite fel: " + ex.Message, ToastLength.Short).Show();
                });
            }
        }
        /// <summary>
        /// Not cancelable, so the user must choose: continue with the saved rows or start again
        /// from the incoming order.
        /// </summary>
        private void ShowInfoDialog()
        {
            try
            {

                AlertDialog.Builder alertBuilder = new AlertDialog.Builder(this);
                alertBuilder.SetTitle("Bekräfta");
                alertBuilder.SetCancelable(false);
                alertBuilder.SetMessage("Order har redan behandlats tidigare av handdator. Fortsätt eller börja om?");
                alertBuilder.SetPositiveButton("Fortsätt", PositiveButtonClicked);
                alertBuilder.SetNegativeButton("Börja om", NegativeButtonClicked);
                alertBuilder.Show();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "ShowInfoDialog fel: " + ex.Message, ToastLength.Short).Show();
                });
            }
        }

        /// <summary>
        /// Start again: the saved rows are dropped, the incoming rows are shown and saved tagged as
        /// Delivery, and sub-module data for this order number is deleted. The last three steps run
        /// only when the incoming order has rows.
        /// </summary>
        private void NegativeButtonClicked(object sender, DialogClickEventArgs e)
        {
            try
            {
                SQLiteController.DeleteOrderFromSqlite(order);
                if (order.OrderRows != null && order.OrderRows.Count() > 0)
                {
                    PopulateListViewWithItems(order.OrderRows);
                    order.OrderRows.ForEach(x => {
                        x.ActivityCall = (int)Defs.ActivityCall.Delivery;
                    });
                    SQLiteController.SaveOrderLineItemsSQLite(order.OrderRows);
                    SQLiteController.DeleteOrderSubModules(order.OrderNo);
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });
            }
        }

        /// <summary>
        /// Continue: both the list and the working order switch to the rows read from SQLite, so
        /// later edits and the report build on the earlier work.
        /// </summary>
        private void PositiveButtonClicked(object sender, System.EventArgs e)
        {
            try
            {
                PopulateListViewWithItems(Globals.Instance.OrderToDeliverSaved.OrderRows);
                order.OrderRows = new List<OrderLineModel>();
                order.OrderRows = Globals.Instance.OrderToDeliverSaved.OrderRows;
            }
            catch (System.Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });
            }
        }
    }
}

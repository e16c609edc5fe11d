/*
 * Lets the user report a picked quantity for one purchase line, or for a loose article with no
 * purchase, and send the updated line back to the calling activity. OnCreate takes the line from
 * PurchaseController.Instance, plus an optional product parcel and a JSON scanner buffer from the
 * intent, then PopulateView fills the screen from whichever source has a product number. Each scan
 * goes to PurchaseProduct_OnBarcode. While the edit dialog is open, it fills the dialog's fields.
 * Otherwise it checks the scan against scannerBuffer.OriginalParsedBarcode for the buffer's
 * barcode type and raises the quantity field. SavePickedPurchaseProduct adds the entered quantity,
 * sets the rest flags, returns the serialized line as Result.Ok and finishes.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Logistik.Barcode;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;
using Logistik.WS;
using Newtonsoft.Json;
using OO4Service;
using SE.DPAB.ScannerLib;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Android.Util;
using Android.Content;

namespace Logistik.Activities
{
    [Activity(Label = "Artikel information", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PurchaseProduct : BarcodeActivity
    {
        TextView bestnr,artnr, artname, artextaname, expectednr, quantityalreadyPicked, stockPlaceTxt;
        LinearLayout bestNrLayout;
        EditText purchQty, purchRest;
        /// <summary>
        /// Set in OnCreate from PurchaseController.Instance. PopulateView replaces it with a
        /// ConvertModel result when it has no product number. It is serialized into the result
        /// intent on save.
        /// </summary>
        PurchaseLineModel purchaseModel;
        EditText barcodeEditText, barcodeDialogTxt, stockplaceDialogTxt;
        /// <summary>
        /// The dialog last built. PurchaseProduct_OnBarcode checks IsShowing on it to send scans
        /// into the dialog fields instead of the quantity. CancelSavingBarcode and SaveNewBarcode
        /// dismiss whatever it holds.
        /// </summary>
        AlertDialog alertdialog;
        /// <summary>
        /// Read from the "ArticleInformation" extra and stays null when the cast gives nothing. Its
        /// decimal count formats every scanned quantity, and the stock place dialog reads its
        /// fields.
        /// </summary>
        ProductInfoModel currentProduct;
        /// <summary>
        /// Deserialized from the "ScannerBuffer" extra when that is non-empty. Its BCType picks how
        /// a scan is checked, and OriginalParsedBarcode is what every later scan must match. While
        /// it is null, scans outside the dialog change nothing.
        /// </summary>
        ScannerBuffer scannerBuffer;
        AiParser ai;
        EANParser ep;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // The window feature is requested after base.OnCreate but before SetContentView,
            // because Android only accepts feature requests before content is added.
            RequestWindowFeature(WindowFeatures.ActionBar);
            SetContentView(Resource.Layout.PurchaseProduct);
            ActionBar.NavigationMode = ActionBarNavigationMode.Standard;
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            bestnr = FindViewById<TextView>(Resource.Id.PurchaseNr);
            bestNrLayout = FindViewById<LinearLayout>(Resource.Id.purchaseNrLayout);
            artnr = FindViewById<TextView>(Resource.Id.artnr);
            artname = FindViewById<TextView>(Resource.Id.name);
            artextaname = FindViewById<TextView>(Resource.Id.extraname);
            expectednr = FindViewById<TextView>(Resource.Id.expected);
            purchQty = FindViewById<EditText>(Resource.Id.antal);
            purchRest = FindViewById<EditText>(Resource.Id.rest);

            quantityalreadyPicked = FindViewById<TextView>(Resource.Id.quantityAlreadyPicked);
            stockPlaceTxt = FindViewById<TextView>(Resource.Id.StockPlace);

            Button ReportBtn = FindViewById<Button>(Resource.Id.rapportera);
            Button deletePickedBtn = FindViewById<Button>(Resource.Id.ResetCount);
            ReportBtn.Click += ReportBtn_Click;
            deletePickedBtn.Click += DeletePicked_Click;
            purchRest.EditorAction += PurchRest_EditorAction;
            // Subscribed here and removed in Finish, so scans reach this screen only while it is
            // open.
            OnBarcode += PurchaseProduct_OnBarcode;
            purchaseModel = new PurchaseLineModel();
            purchaseModel = PurchaseController.Instance.PurchaseProduct;

            // The parcel is stored only when the cast gives a product. Otherwise currentProduct
            // stays null, and PopulateView then relies on purchaseModel alone.
            if(Intent.GetParcelableExtra("ArticleInformation").JavaCast<ProductInfoModel>() != null)
            {
                currentProduct = Intent.GetParcelableExtra("ArticleInformation").JavaCast<ProductInfoModel>();
            }

            if (!String.IsNullOrEmpty(Intent.GetStringExtra("ScannerBuffer")))
            {
                scannerBuffer = JsonConvert.DeserializeObject<ScannerBuffer>(Intent.GetStringExtra("ScannerBuffer"));
            }

            // Runs last because it needs purchaseModel, currentProduct and scannerBuffer all set.
            PopulateView();
        }

        /// <summary>
        /// Saves when the soft keyboard sends Done. It also saves on a hardware Enter, which
        /// arrives as ImeNull. The key-down check makes one Enter press, which can raise the event
        /// for both down and up, save only once. A null event is treated as a press.
        /// </summary>
        private void PurchRest_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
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

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            MenuInflater.Inflate(Resource.Menu.actionbar_menu, menu);
            return true;
        }

        /// <summary>
        /// Logout and settings open their activities on top of this one. Info blocks on
        /// ShowarticleInfo with Wait, so the UI waits for the lookup to finish. Every item returns
        /// true, marking it as handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);
            switch (item.ItemId)
            {
                case Resource.Id.action_logout:
                    Intent main = new Intent(this, typeof(MainActivity));
                    StartActivity(main);
                    break;
                case Resource.Id.action_settings:
                    Intent settings = new Intent(this, typeof(UserSettings));
                    StartActivity(settings);
                    break;
                case Resource.Id.action_info:
                    Task.Run(async () =>
                    {
                        await ShowarticleInfo();
                    }).Wait();
                    break;
                case Resource.Id.action_changeBarcode:
                    ShowChangeStockPlaceDialog();
                    break;
                case Android.Resource.Id.Home:
                    {
                        OnBackPressed();
                    }
                    break;

            }
            return true;
        }

        /// <summary>
        /// Builds the barcode and stock place edit dialog, prefilled from currentProduct. The two
        /// edit fields are kept in fields so SaveNewBarcode can read them and
        /// PopulateDialogFromBarcode can write scans into them. The new dialog goes into
        /// alertdialog, so scan routing sees it as showing.
        /// </summary>
        private void ShowChangeStockPlaceDialog()
        {

            View view = LayoutInflater.Inflate(Resource.Layout.EditBarcodeAndStockPlace, null);

            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            builder.SetTitle("Ändra artikel streckkod/lagerplats");
            builder.SetView(view);

            TextView artNoDialog = view.FindViewById<TextView>(Resource.Id.artNoDialog);
            TextView productNameDialog = view.FindViewById<TextView>(Resource.Id.productNameDialog);
            barcodeDialogTxt = view.FindViewById<EditText>(Resource.Id.barcodeDialogTxt);
            stockplaceDialogTxt = view.FindViewById<EditText>(Resource.Id.stockplaceDialogTxt);

            artNoDialog.Text = currentProduct.ProdNo;
            productNameDialog.Text = currentProduct.ProdName;
            barcodeDialogTxt.Text = currentProduct.Barcode;
            stockplaceDialogTxt.Text = currentProduct.StockPlace;

            if (alertdialog != null)
            {
                alertdialog = null;
            }

            builder.SetPositiveButton("Spara", SaveNewBarcode);
            builder.SetNegativeButton("Avbryt", CancelSavingBarcode);

            alertdialog = builder.Create();
            alertdialog.Show();
        }

        /// <summary>
        /// Looks up the line's article by exact number and takes the first hit. When the
        /// SEARCH_ARTICLE_BOOKINGS setting is 1, a non-blank bookings result is added as
        /// "BookingInfo" before ArticleInformation opens. An empty lookup leaves product null, and
        /// any exception, for example from reading its number, is only logged.
        /// </summary>
        private async Task ShowarticleInfo()
        {
            try
            {
                List<ProductInfoModel> productInfoModelList = new List<ProductInfoModel>();

                productInfoModelList =  await ApplicationController.GetarticleFromGalbemexProductInfoModel(purchaseModel.ProductNo, this, TLogArtikelsokFalt.artnr_exakt);
                ProductInfoModel product = new ProductInfoModel();
                product = productInfoModelList.FirstOrDefault();

                string bookings = null;
                Intent intent = new Intent(this, typeof(ArticleInformation));
                //Hämta bokningar med OO4/Article/GetArticleBookings
                //Preferenser ska vara satt till sök artikel bokningar
                if (OOApplication.OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS == 1)
                {
                    OO4Service.GetArticleBookingsRequest req = new OO4Service.GetArticleBookingsRequest() { AccessKey = Helpers.ServiceHelper.GetActiveOO4Server().AccessKey, ArticleNo = product.ProdNo };
                    bookings =  await Logistik.WS.OO4Helper.GetArticleBookingDetails(req);

                    if (!String.IsNullOrWhiteSpace(bookings))
                    {
                        intent.PutExtra("BookingInfo", bookings);
                    }
                }

                intent.PutExtra("Application", "Logistik");
                intent.PutExtra("Product", product);
                StartActivity(intent);
            }
            catch(Exception inf)
            {
                Log.Error("GetartInfoInventory", inf.Message);
            }
        }

        private void CreateBacodeDialog()
        {
            AlertDialogHelper alertHelper = new AlertDialogHelper();
            AlertDialog.Builder dialog = alertHelper.CreateSearchDialog(this, "Ändra streckkod", "Ny streckkod");
            barcodeEditText = new EditText(this);
            dialog.SetView(barcodeEditText);
            alertdialog = dialog.Create();

            dialog.SetPositiveButton("Spara", SaveNewBarcode);
            dialog.SetNegativeButton("Avbryt", CancelSavingBarcode);

            alertdialog = dialog.Create();
            alertdialog.Show();
        }

        /// <summary>
        /// Dismisses whichever dialog alertdialog currently holds.
        /// </summary>
        private void CancelSavingBarcode(object sender, DialogClickEventArgs e)
        {
            alertdialog.Dismiss();
        }


        /// <summary>
        /// An async void handler for the dialog's save button. The product is built from the
        /// article number shown on screen plus the two dialog fields. If
        /// ArticleChange_Barcode_Stock returns false, nothing is updated and no message is shown.
        /// The finally block dismisses the dialog on success, failure or exception.
        /// </summary>
        private async void SaveNewBarcode(object sender, DialogClickEventArgs e)
        {
            try
            {
                ProductInfoModel prod = new ProductInfoModel();
                prod.ProdNo = artnr.Text;
                prod.Barcode = barcodeDialogTxt.Text;
                prod.StockPlace = stockplaceDialogTxt.Text;


                if (await ApplicationController.ArticleChange_Barcode_Stock(this, prod))
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Lyckades att spara ny information", ToastLength.Short).Show();
                        stockPlaceTxt.Text = prod.StockPlace;

                        //Update our cache
                        currentProduct.StockPlace = prod.StockPlace;
                        currentProduct.Barcode = prod.Barcode;
                        if (scannerBuffer != null)
                        {
                            scannerBuffer.OriginalParsedBarcode = prod.Barcode;
                        }
                        purchaseModel.Barcode = prod.Barcode;
                    });
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Det gick inte att spara ändringarna:" + ex.Message, ToastLength.Short).Show();
                });
            }
            finally
            {
                RunOnUiThread(() =>
                {
                    alertdialog.Dismiss();
                });

            }

        }

        /// <summary>
        /// Sets the already-picked total to zero only in the model and its label. Nothing is stored
        /// until the line is reported.
        /// </summary>
        private void DeletePicked_Click(object sender, EventArgs e)
        {
            purchaseModel.QuantityAlreadyPicked = 0;
            quantityalreadyPicked.Text = purchaseModel.QuantityAlreadyPicked.ToString_With_Predefinied_Decimals(purchaseModel.NrOfDecimalsFromArticle());
        }

        private void ReportBtn_Click(object sender, EventArgs e)
        {

            try
            {
                SavePickedPurchaseProduct();
            }
            catch (Exception ex)
            {
                Log.Error("ReportPickedPurchase", ex.Message);
            }
        }

        /// <summary>
        /// Accepts the report when either the quantity or the rest field has text. The entered
        /// quantity is added to the already-picked total. For example, expected 10, already 6 and
        /// entered 4 gives 10, and because 10 &gt;= 10 the rest flag is set even with the rest
        /// field empty. The result intent carries the line as JSON with ISO dates, the flag, and
        /// the scanner buffer so the caller keeps the updated quantity item.
        /// </summary>
        private void SavePickedPurchaseProduct()
        {
            //Kolla så vi har antal, kan ju annars bli fel om någon skriver in enbart rest
            if (!String.IsNullOrEmpty(purchQty.Text) || !String.IsNullOrEmpty(purchRest.Text))
            {
                purchaseModel.QuantityPicked = purchQty.Text.ConvertToDouble();
                purchaseModel.QuantityAlreadyPicked = purchaseModel.QuantityAlreadyPicked + purchaseModel.QuantityPicked;

                // A typed rest sets both flags. An empty rest clears RestFlagIsSet, but the lines
                // below can set it again when the expected amount is reached.
                if (!String.IsNullOrEmpty(purchRest.Text))
                {
                    purchaseModel.Rest = purchRest.Text.ConvertToDouble();
                    purchaseModel.RestFlagIsSet = true;
                    purchaseModel.RestSetByUser = true;
                }
                else
                {
                    purchaseModel.RestFlagIsSet = false;
                }

                //Är plockat antal lika med eller större än det förväntade är plockningen klar
                if (purchaseModel.QuantityAlreadyPicked >= purchaseModel.ExpectedNo)
                {
                    purchaseModel.RestFlagIsSet = true;
                }

                // Compares only this entry's quantity, not the running total, with the expected
                // amount. Lines made by ConvertModel have PurchaseNo -1 and get no warning.
                if (purchaseModel.QuantityPicked > purchaseModel.ExpectedNo && purchaseModel.PurchaseNo != -1)
                {
                    Toast.MakeText(this, "Du har plockat mer än antal", ToastLength.Short).Show();
                }



                Intent intent = new Intent(this, typeof(PurchaseDetails));
                var jsonSerialize = new JsonSerializerSettings()
                {
                    DateFormatHandling = DateFormatHandling.IsoDateFormat
                };

                string plm = JsonConvert.SerializeObject(purchaseModel, jsonSerialize);
                intent.PutExtra("PurchaseLineModel", plm);
                intent.PutExtra("RestFlag", purchaseModel.RestFlagIsSet);
                intent.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(scannerBuffer));
                SetResult(Result.Ok, intent);
                Finish();
            }
            else
            {
                Toast.MakeText(this, "Antal är tomt", ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Fills the screen from purchaseModel when it has a product number. Otherwise it fills it
        /// from currentProduct and builds a line from it. If neither has a number, the fields stay
        /// empty and purchaseModel stays as the controller gave it.
        /// </summary>
        private void PopulateView()
        {
            //If for ReturnOrders
            if (this.purchaseModel != null && !String.IsNullOrEmpty(this.purchaseModel.ProductNo))
            {
                artnr.Text = purchaseModel.ProductNo;
                bestnr.Text = purchaseModel.PurchaseNo.ToString();
                // The purchase number row is shown only for positive numbers, so the -1 used for
                // loose articles hides it.
                bestNrLayout.Visibility = purchaseModel.PurchaseNo > 0 ? ViewStates.Visible : ViewStates.Gone;
                artname.Text = purchaseModel.ProductName;
                artextaname.Text = purchaseModel.ExtraName;
                expectednr.Text = purchaseModel.ExpectedNo.ToString_With_Predefinied_Decimals(purchaseModel.NrOfDecimalsFromArticle());

                // Zero rest and zero already-picked leave their fields empty instead of showing 0.
                if (this.purchaseModel.Rest != 0)
                {
                    purchRest.Text = this.purchaseModel.Rest.ToString();
                }

                if (this.purchaseModel.QuantityAlreadyPicked != 0)
                {
                    quantityalreadyPicked.Text = this.purchaseModel.QuantityAlreadyPicked.ToString_With_Predefinied_Decimals(purchaseModel.NrOfDecimalsFromArticle());
                }

                if (currentProduct != null)
                {
                    stockPlaceTxt.Text = currentProduct.StockPlace;
                }

                //Supress keyboard
                InputMethodManager imm = (InputMethodManager)this.GetSystemService(Context.InputMethodService);
                imm.HideSoftInputFromWindow(purchQty.WindowToken, 0);
                imm.HideSoftInputFromWindow(purchRest.WindowToken, 0);
            }
            else if (currentProduct != null && !String.IsNullOrEmpty(this.currentProduct.ProdNo)) //From other
            {
                artnr.Text = currentProduct.ProdNo;
                artname.Text = currentProduct.ProdName;
                artextaname.Text = currentProduct.ExtraDescription;
                stockPlaceTxt.Text = currentProduct.StockPlace;
                // This branch never sets expected or already-picked, so those keep the
                // PurchaseLineModel defaults.
                this.purchaseModel = ConvertModel(currentProduct);
            }

            // Runs after both branches, so a quantity carried in the buffer prefills the quantity
            // field for either source.
            if (scannerBuffer != null)
            {
                VerifyBCType(scannerBuffer);
            }
        }


        /// <summary>
        /// Builds a line for an article with no purchase. PurchaseNo -1 marks it, ChangesMade is
        /// true, and PurchaseDate is today as yyyy-MM-dd. If an exception occurs, it is shown as a
        /// toast and the partly filled line is still returned.
        /// </summary>
        private PurchaseLineModel ConvertModel(ProductInfoModel artInfo)
        {
            PurchaseLineModel ret = new PurchaseLineModel();

            try
            {
                ret.ProductNo = artInfo.ProdNo;
                ret.ProductName = artInfo.ProdName;
                ret.PurchaseNo = -1;
                ret.Barcode = artInfo.Barcode;
                ret.ChangesMade = true;
                ret.ExtraName = artInfo.ExtraDescription;
                ret.PurchaseDate = System.DateTime.Now.ToString("yyyy-MM-dd");
                ret.Unit = artInfo.Unit;

            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();

                });
            }

            return ret;
        }

        /// <summary>
        /// Only GS1 and EAN_WEIGHT buffers carry a quantity item to prefill. Any other type leaves
        /// the quantity field empty, and scans then count from zero.
        /// </summary>
        private void VerifyBCType(ScannerBuffer scannerBuffer)
        {
            if (scannerBuffer != null)
            {
                switch (scannerBuffer.BCType)
                {
                    case BCType.GS1:
                        purchQty.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                        break;
                    case BCType.EAN_WEIGHT:
                        purchQty.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The open dialog is checked first, so scans made while editing the barcode or stock place
        /// never change the quantity. GS1 buffers need a parsable GS1 scan. EAN_WEIGHT buffers add
        /// the weight of weight barcodes and one for plain EAN barcodes. Any other type adds one
        /// per exact match.
        /// </summary>
        private void PurchaseProduct_OnBarcode(object sender, BarcodeEventArgs e)
        {
            try
            {
                //Här kommer vi in med en streckkod oavsett vad
                if (alertdialog != null && alertdialog.IsShowing)
                {
                    PopulateDialogFromBarcode(e);
                }
                else if (scannerBuffer != null)
                {
                    switch (scannerBuffer.BCType)
                    {
                        case BCType.GS1:
                            {
                                if (BarcodeHelper.AiParserVerifyBarcode(e, out ai))
                                {
                                    GS1_VerifyExisting_ScannerBuffer(e, scannerBuffer);
                                }

                                break;
                            }
                        case BCType.EAN_WEIGHT:
                            {
                                if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out ep))
                                {
                                    EanBarcode eanScannedNow = ep.GetBarcode(e.Barcode);

                                    //If the barcode from scanner is a weight type
                                    if (eanScannedNow.TypeOfBarcode == EanBarcode.BarcodeType.Weight)
                                    {
                                        EANP_VerifyAndPopulateView(e, eanScannedNow);
                                    }
                                    else //Ean13
                                    {
                                        SimpleBarcode_IncreaseQuantity(e);
                                    }
                                }
                                else
                                {
                                    RunOnUiThread(() =>
                                    {
                                        Toast.MakeText(this, "Det är inte samma streckkod typ som är på artikeln", ToastLength.Short).Show();
                                    });
                                }

                                break;
                            }
                        default:
                            SimpleBarcode_IncreaseQuantity(e);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, "Misslyckades att uppdatera antal: " + ex.Message, ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Writes the scan into whichever dialog field has focus. After a barcode is filled, focus
        /// moves to the stock place field, so the next scan lands there. If neither field has
        /// focus, the scan is dropped.
        /// </summary>
        private void PopulateDialogFromBarcode(BarcodeEventArgs e)
        {
            if (barcodeDialogTxt != null && barcodeDialogTxt.HasFocus)
            {

                //AI Parser
                if (BarcodeHelper.AiParserVerifyBarcode(e, out ai))
                {
                    AiCode code = ai.GetAiCode();

                    if (!String.IsNullOrEmpty(code.GTIN) || !String.IsNullOrEmpty(code.GTINorContent))
                    {
                        // GTIN wins when present. Otherwise GTINorContent is used, matching the
                        // choice in GS1_VerifyExisting_ScannerBuffer.
                        string gtinNr = !String.IsNullOrEmpty(code.GTIN) ? code.GTIN : code.GTINorContent;
                        barcodeDialogTxt.Text = gtinNr;
                        stockplaceDialogTxt.RequestFocus();
                    }

                }//EAN
                else if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out ep))
                {
                    EanBarcode eanScannedNow = ep.GetBarcode(e.Barcode);

                    if (eanScannedNow.TypeOfBarcode == EanBarcode.BarcodeType.Weight)
                    {
                        // A weight barcode is stored in the fixed "20" + CompositeArtno + "00000"
                        // form. This is the same form EANP_VerifyAndPopulateView compares against,
                        // so later weight scans of the article match whatever weight they carry.
                        e.Barcode = "20" + eanScannedNow.CompositeArtno + "00000";
                        barcodeDialogTxt.Text = e.Barcode;
                        stockplaceDialogTxt.RequestFocus();
                    }
                    else if (eanScannedNow.TypeOfBarcode == EanBarcode.BarcodeType.EAN)
                    {
                        barcodeDialogTxt.Text = e.Barcode;
                        stockplaceDialogTxt.RequestFocus();
                    }
                }
                else
                {
                    barcodeDialogTxt.Text = e.Barcode;
                    stockplaceDialogTxt.RequestFocus();
                }
            }
            else if (stockplaceDialogTxt != null && stockplaceDialogTxt.HasFocus)
            {
                stockplaceDialogTxt.Text = e.Barcode;
            }
        }

        /// <summary>
        /// Reads the ai field that BarcodeHelper.AiParserVerifyBarcode filled just before this
        /// call. The quantity comes from OrderHelper.Set_GS1_Quantity_By_Settings. A GTIN that
        /// differs from the buffer stops with a message. A scan with no GTIN or content adds its
        /// quantity unchecked, and a null quantity changes nothing.
        /// </summary>
        private void GS1_VerifyExisting_ScannerBuffer(BarcodeEventArgs e, ScannerBuffer scannerBuffer)
        {
            AiCode code = ai.GetAiCode();
            Decimal? quantity = OrderHelper.Set_GS1_Quantity_By_Settings(code, purchaseModel);

            if (!String.IsNullOrEmpty(code.GTIN) || !String.IsNullOrEmpty(code.GTINorContent))
            {
                string gtinNr = !String.IsNullOrEmpty(code.GTIN) ? code.GTIN : code.GTINorContent;

                if (scannerBuffer.OriginalParsedBarcode != gtinNr)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Det är inte samma GTIN/Content som är på artikeln", ToastLength.Short).Show();
                    });
                    return;
                }
                else if (quantity != null)
                {
                    quantity = PopulateViewWithQuantityGS1(scannerBuffer, quantity);
                }
            }
            else if (quantity != null)
            {
                quantity = PopulateViewWithQuantityGS1(scannerBuffer, quantity);
            }
        }

        /// <summary>
        /// Adds the scanned quantity to the number in the quantity field, for example 2 in the
        /// field plus 3 scanned gives 5 formatted with the article's decimals. The sum is written
        /// to the buffer's quantity item and to the field, so the two stay equal, and the buffer
        /// goes out with the result.
        /// </summary>
        private decimal? PopulateViewWithQuantityGS1(ScannerBuffer scannerBuffer, decimal? quantity)
        {
            var quantPurch = purchQty.Text.ConvertToDecimalCultureInfo();
            quantity = quantity + quantPurch;
            scannerBuffer.Items[DataType.QUANTITY].Value = quantity.ToString_With_Predefinied_Decimals(currentProduct.NrOfDecimalsFromArticle());
            RunOnUiThread(() =>
            {
                purchQty.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
            });

            return quantity;
        }


        /// <summary>
        /// Swaps comma and point to the current culture's decimal separator, so "2.5" and "2,5"
        /// both parse. With a comma culture, "2.5" becomes "2,5", parses to 2.5 and returns 3.5
        /// formatted with the article's decimals. Text that fails to parse counts as 0, so an empty
        /// field becomes 1.
        /// </summary>
        private string IncreaseQuantityByOne()
        {
            double intParsed = 0;

            string quantityTxt = purchQty.Text;

            //Enables parsing the quantity regardless of region with , or . as decimal sep.
            if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
            {
                quantityTxt = quantityTxt.Replace(",", ".");
            }
            else
            {
                quantityTxt = quantityTxt.Replace(".", ",");
            }


            double.TryParse(quantityTxt, out intParsed);

            intParsed = intParsed + 1;

            quantityTxt = intParsed.ToString_With_Predefinied_Decimals(currentProduct.NrOfDecimalsFromArticle());

            return quantityTxt;
        }

        /// <summary>
        /// Matches only when the scan's normalized form equals the buffer's barcode. The barcode's
        /// weight is then added to the field, for example 1.5 in the field plus 0.75 scanned gives
        /// 2.25. The buffer item and the field get the same text.
        /// </summary>
        private void EANP_VerifyAndPopulateView(BarcodeEventArgs e, EanBarcode eanScannedNow)
        {

            if (scannerBuffer.OriginalParsedBarcode == "20" + eanScannedNow.CompositeArtno + "00000")
            {
                var quantEanBarc = Convert.ToDecimal(eanScannedNow.Quantity);
                var quantPurch = purchQty.Text.ConvertToDecimalCultureInfo();
                decimal quantity = quantPurch + quantEanBarc;

                scannerBuffer.Items[DataType.QUANTITY].Value = quantity.ToString_With_Predefinied_Decimals(currentProduct.NrOfDecimalsFromArticle());

                RunOnUiThread(() =>
                {
                    purchQty.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                });
            }
            else
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Det är inte samma streckkod typ som är på artikeln", ToastLength.Short).Show();
                });
            }
        }

        /// <summary>
        /// Needs an exact string match with the buffer's barcode, then raises the field by one. The
        /// cursor is moved to the end of the new text, so further typing appends.
        /// </summary>
        private void SimpleBarcode_IncreaseQuantity(BarcodeEventArgs e)
        {
            if (scannerBuffer.OriginalParsedBarcode == e.Barcode)
            {
                string quantityTxt = IncreaseQuantityByOne();

                RunOnUiThread(() =>
                {
                    purchQty.Text = quantityTxt;
                    purchQty.SetSelection(quantityTxt.Length);
                });
            }
            else
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Det är inte samma streckkod som är på artikeln", ToastLength.Short).Show();
                });
            }
        }

        /// <summary>
        /// Detaches the scan handler before closing, so barcodes scanned after this screen finishes
        /// are not handled here. Any failure while detaching is ignored, and a garbage collection
        /// is forced before base.Finish runs.
        /// </summary>
        public override void Finish()
        {
            try
            {
                OnBarcode -= PurchaseProduct_OnBarcode;           
            }
            catch
            {
                //Förmodligen inte har aktiverats ändå 
            }
            finally
            {
                GC.Collect();
            }
            base.Finish();
        }
    }
}

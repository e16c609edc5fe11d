/*
 * Shows stock figures for one article that is passed in as JSON, lets the user set the quantity to
 * order, and returns the article with that quantity to the calling screen. OnCreate reads the
 * "articleInfo" and "ScannerBuffer" extras and fills the views. Each scan is handled according to
 * the buffer's BCType: a GS1 scan must match the stored GTIN, an in-store EAN weight scan must
 * match the rebuilt stored code, and any other scan adds one. SaveChanges writes the article back
 * into the launching intent with Result.Ok, while going back returns Result.Canceled. A menu item
 * opens an article details screen, optionally with booking data fetched from the OO4 service.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Logistik.Barcode;
using Logistik.WS;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Logistik.Models.OrderEntry.View;
using Article = Logistik.Models.OrderEntry.View.Article;
using SE.DPAB.ScannerLib;
using OO4Service;
using ApplicationData = LogistikService.ApplicationData;
using Logistik.Helpers;
using static Logistik.OOApplication;
using Application = Android.App.Application;
using Logistik.Controllers;
using Logistik.Models;
using Logistik.Models.OrderEntry;
using static Android.Widget.CalendarView;

namespace Logistik.Activities
{
    [Activity(Label = "Artikel detalj")]
    public class SearchArticleInfoQuantityLogistik : BarcodeActivity
    {
        /// <summary>
        /// Created in OnCreate and not read again in this class.
        /// </summary>
        private OrderEntryController oController;
        private int orderId;
        private EditText quantityOrdered;
        private EditText discountTxt;
        private CheckBox setRest;
        private Spinner discountSpinner;
        private Article article;
        private TextView priceText;
        private TextView quantitySelectedBefore;
        private RelativeLayout relativeLayoutPrices;
        private RelativeLayout relativiLayoutEditPrices;
        private ScannerBuffer scannerBuffer;
        /// <summary>
        /// The Intent that started this screen; SaveChanges reuses it as the result Intent, so the
        /// caller gets its own extras back with "articleInfo" replaced.
        /// </summary>
        private Intent prevIntent;
        /// <summary>
        /// Filled as an out parameter by BarcodeHelper.AiParserVerifyBarcode in the barcode handler
        /// and then read by GS1_VerifyExisting_ScannerBuffer, so it must be set before that method
        /// runs.
        /// </summary>
        private AiParser ai;
        /// <summary>
        /// Filled as an out parameter by BarcodeHelper.EANParserVerifyBarcode just before the EAN
        /// weight branch uses it.
        /// </summary>
        private EANParser ep;
        private IMenuItem artInfo;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SearchArticleInfoQuantityOrderEntry);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            prevIntent = Intent;

            var artnr = FindViewById<TextView>(Resource.Id.ArtInfoOrderEntryArtnrTxt);
            var artname = FindViewById<TextView>(Resource.Id.ArtInfoOrderEntryArtnameTxt);
            var quantityInStock = FindViewById<TextView>(Resource.Id.QuantityInStock);
            var availableInStock = FindViewById<TextView>(Resource.Id.AvailableInStock);
            var orderedInStock = FindViewById<TextView>(Resource.Id.OrderedInStock);
            quantitySelectedBefore = FindViewById<TextView>(Resource.Id.AlreadySavedQuantity);
            var unitTxt = FindViewById<TextView>(Resource.Id.ArtInfoOrderEntryArtnameTextUnit);
            var textView3 = FindViewById<TextView>(Resource.Id.textView3);
            var origPriceTxt = FindViewById<TextView>(Resource.Id.ArtInfoOrderPrice);

            setRest = FindViewById<CheckBox>(Resource.Id.ArtInfoOrderSetRest);
            discountSpinner = FindViewById<Spinner>(Resource.Id.ArtInfoOrderDiscountType);

            var prisochrabatt = FindViewById<CheckBox>(Resource.Id.prisochrabatt);

            quantityOrdered = FindViewById<EditText>(Resource.Id.ArtInfoOrderEntryQuantityOrdered);
            priceText = FindViewById<TextView>(Resource.Id.ArtInfoOrderEntryPriceTxt);
            discountTxt = FindViewById<EditText>(Resource.Id.ArtInfoOrderDiscountTxt);

            var saveChangesBtn = FindViewById<Button>(Resource.Id.ArtInfoOrderEntry_SaveChanges);
            var cancel = FindViewById<Button>(Resource.Id.ArtInfoOrderEntry_Cancel);
            var scanBtn = FindViewById<ImageButton>(Resource.Id.ArtInfoOrderEntryStreckkodsscanning);

            relativeLayoutPrices = FindViewById<RelativeLayout>(Resource.Id.relativeLayoutPrices);
            relativiLayoutEditPrices = FindViewById<RelativeLayout>(Resource.Id.relativiLayoutEditPrices);
            // Both price layouts start hidden, and nothing in this class shows them again, so the
            // screen only shows quantities.
            relativiLayoutEditPrices.Visibility = ViewStates.Gone;
            relativeLayoutPrices.Visibility = ViewStates.Gone;
            
            oController = new OrderEntryController();

            setRest.Visibility = ViewStates.Gone;
            prisochrabatt.Visibility = ViewStates.Gone;
            priceText.ImeOptions = ImeAction.Next;
            // The price is shown read-only; ImeAction.Next only sets the keyboard action key.
            priceText.Enabled = false;

            ShowHideKeyboard.ShowKeyboard(quantityOrdered, this);

            var articleInfoDetailSerialized = Intent.GetStringExtra("articleInfo");
            // The buffer is deserialized before PopulateView runs, because PopulateView takes the
            // initial quantity from it.
            scannerBuffer = JsonConvert.DeserializeObject<ScannerBuffer>(Intent.GetStringExtra("ScannerBuffer"));
            article = JsonConvert.DeserializeObject<Article>(articleInfoDetailSerialized);

            quantityOrdered.KeyPress += (sender, e) =>
            {
                // Leaving Handled false lets every key, Enter included, reach the EditText's
                // normal handling, so Enter can still raise EditorAction.
                e.Handled = false;

                if (e.Event.Action == KeyEventActions.Down)
                {
                    switch (e.KeyCode)
                    {
                        case Keycode.Enter:
                            break;
                    }
                }
            };

            saveChangesBtn.Click += (c, d) =>
            {
                SaveChanges();
            };

            quantityOrdered.EditorAction += QuantityOrdered_EditorAction;

            // Scans from the base BarcodeActivity come here until Finish unsubscribes the handler.
            OnBarcode += OrderEntryArticleInfoQuantity_OnBarcode;
            PopulateSpinner();
            PopulateView(artnr, artname, quantityInStock, availableInStock, orderedInStock, unitTxt, origPriceTxt);
        }

        /// <summary>
        /// Does nothing when the article extra deserialized to null. Each stock figure is formatted
        /// with the decimal count that UnitHelper gives for this article.
        /// </summary>
        private void PopulateView(TextView artnr, TextView artname, TextView quantityInStock, TextView availableInStock, TextView orderedInStock, TextView unitTxt, TextView origPriceTxt)
        {
            if (article != null)
            {
                artnr.Text = article.ArtNr;
                artname.Text = article.Description;
                quantityInStock.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(article.QuantityInStock, UnitHelper.NrOfDecimalsFromArticle(article));
                availableInStock.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(article.QuantityAvailable, UnitHelper.NrOfDecimalsFromArticle(article));
                orderedInStock.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(article.QuantityOrderedInStock, UnitHelper.NrOfDecimalsFromArticle(article));
                // The editable quantity starts from the scanner buffer's QUANTITY item, not from
                // article.Quantity, so the buffer must contain that item; the earlier saved amount
                // is shown separately on the next line.
                quantityOrdered.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
                quantitySelectedBefore.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(article.Quantity, UnitHelper.NrOfDecimalsFromArticle(article));

                if (!string.IsNullOrEmpty(article.Unit))
                {
                    // With unit "st" the label reads "/st"; an empty or null unit leaves the label
                    // as it is in the layout.
                    unitTxt.Text = "/" + article.Unit;
                }

                ShowHideKeyboard.ShowKeyboard(quantityOrdered, this);
                quantityOrdered.RequestFocus();
                origPriceTxt.Visibility = ViewStates.Gone;
                priceText.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(article.Price, UnitHelper.NrOfDecimalsFromArticle(article));
            }
        }

        public override void OnBackPressed()
        {
            var intent = new Intent(this, typeof(SearchArticleLogistik));
            // Returning Canceled tells the caller to ignore this screen; the result Intent carries
            // no article data.
            SetResult(Result.Canceled, intent);
            base.OnBackPressed();
        }

        private void QuantityOrdered_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == ImeAction.Done)
            {
                SaveChanges();
            }
            else if (e.ActionId == ImeAction.Unspecified)
            {
                // A hardware Enter arrives as Unspecified, with a down and an up event; saving
                // only on down (or when no event is attached) avoids a second save.
                if (e.Event == null || e.Event.Action.Equals(KeyEventActions.Down))
                {
                    SaveChanges();
                }
            }
        }

        /// <summary>
        /// An empty quantity field does nothing and the screen stays open. Otherwise the typed
        /// value replaces article.Quantity rather than adding to it.
        /// </summary>
        private void SaveChanges()
        {
            if (!string.IsNullOrEmpty(quantityOrdered.Text))
            {
                var articleList = new List<Article>();
                article.Quantity = SVCultureInvaraint.ConvertToDecimalCultureInfo(quantityOrdered.Text);
                articleList.Add(article);

                // The article goes back in a one-element list under the same "articleInfo" key it
                // arrived under.
                prevIntent.PutExtra("articleInfo", JsonConvert.SerializeObject(articleList));
                SetResult(Result.Ok, prevIntent);
                // Finish also removes the barcode and editor handlers.
                Finish();
            }
        }

        private void PopulateSpinner()
        {
            // The spinner items come from the isRabattType array resource; the chosen value is not
            // read anywhere in this class.
            var adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.isRabattType, Resource.Layout.discountSpinner);
            adapter.SetDropDownViewResource(Resource.Layout.DiscountSpinnerItem);

            discountSpinner.Adapter = adapter;
        }

        /// <summary>
        /// A null scanner buffer or any BCType other than GS1 and EAN_WEIGHT just adds one to the
        /// quantity. Any exception thrown while parsing or updating is shown as a short toast on
        /// the UI thread instead of being passed on.
        /// </summary>
        private void OrderEntryArticleInfoQuantity_OnBarcode(object sender, BarcodeEventArgs e)
        {
            try
            {
                if (scannerBuffer != null)
                {
                    switch (scannerBuffer.BCType)
                    {
                        case BCType.GS1:
                            if (BarcodeHelper.AiParserVerifyBarcode(e, out ai))
                            {
                                GS1_VerifyExisting_ScannerBuffer(e, scannerBuffer);
                            }
                            break;
                        case BCType.EAN_WEIGHT:

                            if (BarcodeHelper.EANParserVerifyBarcode(e.Barcode, out ep))
                            {
                                // Only in-store barcodes carry a weight to compare; any other EAN
                                // barcode counts as a plain scan and adds one.
                                var eanScannedNow = ep.GetBarcode(e.Barcode);
                                if (eanScannedNow.TypeOfBarcode == EanBarcode.BarcodeType.InStoreBarcode)
                                {
                                    EAN_VerifyAndPopulateView(e, eanScannedNow);
                                }
                                else
                                {
                                    SimpleBarcode_IncreaseQuantity();
                                }
                            }
                            break;
                        default:
                            SimpleBarcode_IncreaseQuantity();
                            break;
                    }
                }
                else
                {
                    SimpleBarcode_IncreaseQuantity();
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Misslyckades att läsa data: " + ex.Message, ToastLength.Short).Show();
                });
            }
        }

        private void EAN_VerifyAndPopulateView(BarcodeEventArgs e, EanBarcode eanScannedNow)
        {
            // The stored code is compared with a code built from the scanned article part, so for
            // CompositeArtno "12345" the buffer must hold "201234500000". On a match the barcode's
            // quantity is added to the field; on a mismatch only a toast is shown.
            if (scannerBuffer.OriginalParsedBarcode == "20" + eanScannedNow.CompositeArtno + "00000")
            {
                var number = SVCultureInvaraint.ConvertToDecimalCultureInfo(quantityOrdered.Text);
                number = number + Convert.ToDecimal(eanScannedNow.Quantity);

                // The buffer keeps the running total as formatted text, so the next scan builds on
                // it.
                scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(number, UnitHelper.NrOfDecimalsFromArticle(article));

                RunOnUiThread(() =>
                {
                    quantityOrdered.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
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
        /// Adds one to the current field value, so "3" becomes 4, shown with the article's decimal
        /// count. Unlike the GS1 and EAN paths, the scanner buffer's QUANTITY item is left
        /// unchanged here.
        /// </summary>
        private void SimpleBarcode_IncreaseQuantity()
        {
            var number = SVCultureInvaraint.ConvertToDecimalCultureInfo(quantityOrdered.Text);
            number++;

            RunOnUiThread(() =>
            {
                quantityOrdered.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(number, UnitHelper.NrOfDecimalsFromArticle(article));
            });
        }

        private void GS1_VerifyExisting_ScannerBuffer(BarcodeEventArgs e, ScannerBuffer scannerBuffer)
        {
            // Relies on ai having been set by the verification call in the barcode handler.
            var aiCode = ai.GetAiCode();
            // A null result means the settings give no quantity for this scan, and the field is
            // left unchanged.
            var Quantity = OrderHelper.Set_GS1_Quantity_By_Settings(aiCode, article);
            if (!string.IsNullOrEmpty(aiCode.GTIN) || !string.IsNullOrEmpty(aiCode.GTINorContent))
            {
                // GTIN is preferred, and GTINorContent is used only when GTIN is empty.
                var gs1 = string.IsNullOrEmpty(aiCode.GTIN) ? aiCode.GTINorContent : aiCode.GTIN;

                if (scannerBuffer.OriginalParsedBarcode != gs1)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Det är inte samma GTIN som är på artikeln", ToastLength.Short).Show();
                    });
                }
                else if (Quantity != null)
                {
                    Quantity = PopulateViewWithQuantityGS1(scannerBuffer, Quantity);
                }
            }
            else if (Quantity != null)
            {
                // A GS1 scan without either GTIN field is not compared with the stored code, and
                // its quantity is added directly.
                Quantity = PopulateViewWithQuantityGS1(scannerBuffer, Quantity);
            }
        }

        /// <summary>
        /// Adds the scanned quantity to the current field value, for example a field of "2" and a
        /// scan of 1.5 give 3.5, stores the result in the buffer and shows it in the field.
        /// </summary>
        private decimal? PopulateViewWithQuantityGS1(ScannerBuffer scannerBuffer, decimal? quantity)
        {
            decimal? number = SVCultureInvaraint.ConvertToDecimalCultureInfo(quantityOrdered.Text);
            quantity = quantity + number;

            scannerBuffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(quantity, UnitHelper.NrOfDecimalsFromArticle(article));

            RunOnUiThread(() =>
            {
                quantityOrdered.Text = scannerBuffer.Items[DataType.QUANTITY].Value;
            });

            return quantity;
        }

        /// <summary>
        /// Writes to the view directly rather than through RunOnUiThread, so it must be called on
        /// the UI thread. The text is formatted with ToStringCultureInfoNonZero, not with the
        /// article's decimal count.
        /// </summary>
        public void IncreaseQuantityFromServer(decimal d)
        {
            decimal itemQty = SVCultureInvaraint.ConvertToDecimalCultureInfo(quantityOrdered.Text);
            itemQty += d;

            quantityOrdered.Text = SVCultureInvaraint.ToStringCultureInfoNonZero(itemQty);
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            // Expects settings_menu to contain action_additionalInfo; the item is retitled each
            // time the menu is prepared.
            artInfo = menu.FindItem(Resource.Id.action_additionalInfo);

            artInfo.SetTitle("Mer artikel info");
            return base.OnPrepareOptionsMenu(menu);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.settings_menu, menu);

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.action_home:
                    var newIntent = new Intent(this, typeof(MainActivity));
                    StartActivity(newIntent);
                    break;
                case Resource.Id.action_preferences:
                    var newActivity = new Intent(this, typeof(UserSettings));
                    StartActivity(newActivity);
                    break;
                case Resource.Id.action_additionalInfo:
                    GetMoreArticleInfo();
                    break;
                // The action bar's up arrow behaves like the back key and returns Result.Canceled.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }

            // Every selection, handled or not, is also passed on to the base class.
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Copies the article fields into a ProductInfoModel, with stock quantities formatted as
        /// text, for the details screen. Bookings are fetched only when SEARCH_ARTICLE_BOOKINGS
        /// equals 1; a null or any other value skips the lookup.
        /// </summary>
        private async void GetMoreArticleInfo()
        {
            var product = new ProductInfoModel
            {
                ProdName = article.Description,
                ProdNo = article.ArtNr,
                Unit = article.Unit,
                Barcode = article.Barcode,
                ExtraDescription = article.ExtraDescription,
                Note1 = article.Remark1,
                Note2 = article.Remark2,
                StockPlace = article.StockPlace,
                AvailableInStock = SVCultureInvaraint.ToString_With_Predefinied_Decimals(article.QuantityAvailable, UnitHelper.NrOfDecimalsFromArticle(article)),
                QuantityInStock = SVCultureInvaraint.ToString_With_Predefinied_Decimals(article.QuantityInStock, UnitHelper.NrOfDecimalsFromArticle(article)),
            };

            var goToArticleInfoDetail = new Intent(this, typeof(ArticleInformation));
            string bookingResponse = null;

            if (OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS != null)
            {
                if (OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS == 1)
                {
                    // The request runs on a worker task and is awaited, so the UI thread is not
                    // blocked. A failed request opens the details screen without booking info.
                    try
                    {
                    await Task.Run(async () =>
                    {
                        OO4Service.GetArticleBookingsRequest articleAvailableInfoRequest = new OO4Service.GetArticleBookingsRequest()
                        {
                            ArticleNo = article.ArtNr,
                        };
                        articleAvailableInfoRequest.AccessKey = ServiceHelper.GetActiveOO4Server().AccessKey;

                        return bookingResponse = await OO4Helper.GetArticleBookingDetails(articleAvailableInfoRequest);
                    });
                    }
                    catch (Exception)
                    {
                        bookingResponse = null;
                    }

                    // An empty or whitespace-only response is treated like no response, and the
                    // "BookingInfo" extra is left out.
                    if (!string.IsNullOrWhiteSpace(bookingResponse))
                    {
                        goToArticleInfoDetail.PutExtra("BookingInfo", bookingResponse);
                    }
                }
            }

            goToArticleInfoDetail.PutExtra("Product", product);
            goToArticleInfoDetail.PutExtra("Application", "OrderOnline");
            StartActivity(goToArticleInfoDetail);
        }

        /// <summary>
        /// Removing the handlers stops later scans and editor actions from reaching a closing
        /// screen. Any exception while removing them is ignored, and base.Finish always runs.
        /// </summary>
        public override void Finish()
        {
            try
            {
                OnBarcode -= OrderEntryArticleInfoQuantity_OnBarcode;
                quantityOrdered.EditorAction -= QuantityOrdered_EditorAction;
            }
            catch
            {

            }
            finally
            {
                GC.Collect();
            }

            base.Finish();
        }
    }
}

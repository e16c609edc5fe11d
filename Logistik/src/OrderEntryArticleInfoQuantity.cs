/*
 * Shows one article's stock figures and lets the user enter a quantity, a discount and a favorite
 * flag, then saves the result as an order line through OrderEntryController. OnCreate reads the
 * article, an optional existing order line and a scanner buffer from JSON Intent extras, fills the
 * views and attaches the handlers. The OK button and the keyboard's done/enter action both lead to
 * SaveArticleToOrderLine, which shares the nr_of_clicks counter so that only the first attempt
 * saves. A successful save finishes the activity, and a failed one resets the counter. Scanning
 * the article's own barcode adds the configured increment to the quantity field, and the menu or a
 * long click opens ArticleInformation.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Logistik.Barcode;
using Logistik.Controllers;
using Logistik.Helpers;
using static Logistik.Helpers.OrderHelper;
using Logistik.Models;
using Logistik.Models.OrderEntry.View;
using static Logistik.Models.OrderEntry.View.Order;
using Logistik.WS;
using Newtonsoft.Json;
using OO4Service;
using static Logistik.OOApplication;
using System;
using System.Threading.Tasks;

namespace Logistik
{
    [Activity(Label = "Artikelinformation")]
    public class OrderEntryArticleInfoQuantity : BarcodeActivity
    {
        OrderEntryController oController;
        /// <summary>
        /// Read from the "orderId" Intent extra, defaulting to 0, and always written onto the saved
        /// line, even when an existing line carried its own OrderId.
        /// </summary>
        private int orderId;

        private EditText quantityOrdered;

        private EditText discountTxt;
        private CheckBox setRest;
        private Spinner discountSpinner;

        /// <summary>
        /// Deserialized from the "articleInfo" extra. Its Quantity is overwritten on save with the
        /// entered quantity plus the previously selected one.
        /// </summary>
        private Article article;
        private RelativeLayout relativiLayoutEditPrices;
        /// <summary>
        /// Null when a new line is being added. When set, its id, prices, group and row number
        /// carry over into the saved line.
        /// </summary>
        private OrderLine orderLine;
        private TextView priceText;
        /// <summary>
        /// Shows article.Quantity. Its text is parsed back on save and added to the newly entered
        /// quantity.
        /// </summary>
        private TextView quantitySelectedBefore;
        private TextView artQuantiyOrderedinStockLabel;

        /// <summary>
        /// Filled by the blocking booking lookup in the label's long-click handler, then passed on
        /// to GetMoreArticleInfo.
        /// </summary>
        private string bookingResponse;

        private IMenuItem artInfo;

        /// <summary>
        /// Shared by the OK button and the keyboard action: the first increment to 1 saves, later
        /// ones are ignored. SaveArticleToOrderLine sets it back to 0 only when saving throws.
        /// </summary>
        private int nr_of_clicks = 0;

        protected override void OnDestroy()
        {
            quantityOrdered?.Dispose();
            quantityOrdered = null;

            setRest?.Dispose();
            setRest = null;

            relativiLayoutEditPrices?.Dispose();
            relativiLayoutEditPrices = null;

            priceText?.Dispose();
            priceText = null;

            quantitySelectedBefore?.Dispose();
            quantitySelectedBefore = null;

            artInfo?.Dispose();
            artInfo = null;

            // Detaches the barcode handler that OnCreate attached, so later scans no longer reach
            // this activity.
            OnBarcode -= OrderEntryArticleInfoQuantity_OnBarcode;

            base.OnDestroy();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.OrderEntry_ArticleInfoQuantity);
          
            // Create your application here

            this.ActionBar.SetHomeButtonEnabled(true);
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
         

            TextView articleNr = FindViewById<TextView>(Resource.Id.articleNr);
            TextView articleDesc = FindViewById<TextView>(Resource.Id.articleDesc);

            TextView quantityInStock = FindViewById<TextView>(Resource.Id.quantityInStockTxt);
            TextView quantityAvailabletInStock = FindViewById<TextView>(Resource.Id.quantityAvailableInStockTxt);
            TextView quantityOrderedInStock = FindViewById<TextView>(Resource.Id.artQuantityOrderedinStockTxt);
            artQuantiyOrderedinStockLabel = FindViewById<TextView>(Resource.Id.artQuantityOrderedinStockLabel);
            quantitySelectedBefore = FindViewById<TextView>(Resource.Id.quantitySelectedBefore);
            TextView unitTextInInputForm = FindViewById<TextView>(Resource.Id.quantityOrderedUnit);
            TextView quantityUnitOrderedLabel = FindViewById<TextView>(Resource.Id.quantityOrderedLabel);
            TextView originalArticlePriceTxt = FindViewById<TextView>(Resource.Id.artPriceTxt);
            setRest = FindViewById<CheckBox>(Resource.Id.setItAsRest);
            discountSpinner = FindViewById<Spinner>(Resource.Id.discountSpinner);
            CheckBox setFavorite = FindViewById<CheckBox>(Resource.Id.setItAsFavorite);
            quantityOrdered = FindViewById<EditText>(Resource.Id.quantityOrdered);

            priceText = FindViewById<TextView>(Resource.Id.priceText);

            discountTxt = FindViewById<EditText>(Resource.Id.discountTxt);
            Button okArtButton = FindViewById<Button>(Resource.Id.okArtButton);
            Button editPricesBtn = FindViewById<Button>(Resource.Id.editPricesBtn);
            ImageButton chooseDiscount = FindViewById<ImageButton>(Resource.Id.chooseDiscountButton);
            relativiLayoutEditPrices = FindViewById<RelativeLayout>(Resource.Id.relativeLayoutEditPrices);

            // The discount editor stays hidden until editPricesBtn toggles it, and setRest stays
            // hidden for the whole life of the screen.
            relativiLayoutEditPrices.Visibility = ViewStates.Gone;

            oController = new OrderEntryController();

            setRest.Visibility = ViewStates.Gone;

            priceText.ImeOptions = Android.Views.InputMethods.ImeAction.Next;
            // The price is display-only here, and a price override is entered through discountTxt
            // with the NewPrice discount type.
            priceText.Enabled = false;
            quantityOrdered.RequestFocus();

            orderId = Intent.GetIntExtra("orderId", 0);

            ScannerBuffer buffer;
        
            string artJson = Intent.GetStringExtra("articleInfo");
            string orderLineJson = Intent.GetStringExtra("orderLine");

            // Without an "orderLine" extra, orderLine stays null and the screen treats the article
            // as a new line.
            if(!string.IsNullOrEmpty(orderLineJson))
                orderLine = JsonConvert.DeserializeObject<OrderLine>(orderLineJson);
            // The quantity field is pre-filled from this buffer's QUANTITY item, for example a
            // quantity captured by the scanner before this screen opened.
            buffer = JsonConvert.DeserializeObject<ScannerBuffer>(Intent.GetStringExtra("ScannerBuffer"));          

            article = JsonConvert.DeserializeObject<Article>(artJson);

            PopulateSpinner();

            if (article != null)
            {         
                articleNr.Text = article.ArtNr;
                articleDesc.Text = article.Description;

  
                // Every stock figure is formatted with the number of decimals that UnitHelper
                // derives from the article, so whole-unit and fractional-unit articles display
                // differently.
                quantityInStock.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(article.QuantityInStock, UnitHelper.NrOfDecimalsFromArticle(article));

                quantityAvailabletInStock.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(article.QuantityAvailable, UnitHelper.NrOfDecimalsFromArticle(article));
                quantityOrderedInStock.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(article.QuantityOrderedInStock, UnitHelper.NrOfDecimalsFromArticle(article));
                quantityOrdered.Text = buffer.Items[DataType.QUANTITY].Value;
                quantitySelectedBefore.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(article.Quantity, UnitHelper.NrOfDecimalsFromArticle(article));

                if (!string.IsNullOrEmpty(article.Unit))
                    unitTextInInputForm.Text = "/" + article.Unit;
                setFavorite.Checked = article.Favorite;

                if (orderLine != null)
                {
                    // A calculated price that differs from GalbemexPrice means a discount was
                    // applied. The line price is then shown next to the struck-through
                    // GalbemexPrice, and " *" is added when the discount is not a NewPrice
                    // override. For example, Galbemex 200 with 10 percent shows "180.00 *" beside
                    // a struck-through 200.
                    if (orderLine.CalculatedPrice != orderLine.GalbemexPrice)
                    {
                        if (orderLine.Discount != null && orderLine.DiscountType != DiscountModel.DiscountType.NewPrice)
                            priceText.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(orderLine.Price, 2) + " *";
                        else
                            priceText.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(orderLine.Price, 2);

                        originalArticlePriceTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(orderLine.GalbemexPrice, 2);
                        originalArticlePriceTxt.PaintFlags = Android.Graphics.PaintFlags.StrikeThruText;
                        discountTxt.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(orderLine.Discount, 2);

                        // The spinner index is the enum's integer value, while saving maps the
                        // selected item's text back through getDiscountTypeByString, so the order
                        // of ordering_discount_types must follow the enum for the type to
                        // round-trip.
                        switch (orderLine.DiscountType)
                        {
                            case DiscountModel.DiscountType.None:
                                discountSpinner.SetSelection((int)DiscountModel.DiscountType.None);
                                break;
                            case DiscountModel.DiscountType.Percent:
                                discountSpinner.SetSelection((int)DiscountModel.DiscountType.Percent);
                                break;
                            case DiscountModel.DiscountType.Currency:
                                discountSpinner.SetSelection((int)DiscountModel.DiscountType.Currency);
                                break;
                            case DiscountModel.DiscountType.NewPrice:
                                discountSpinner.SetSelection((int)DiscountModel.DiscountType.NewPrice);
                                break;
                        }
                    }
                    else
                    {
                        // If the prices match, there is no original price to strike through. An
                        // existing line's own price is preferred, and the article's catalog price
                        // is used only when the line has none.
                        if (orderLine.Price != null)
                        {
                            originalArticlePriceTxt.Visibility = ViewStates.Gone;
                            priceText.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(orderLine.Price, 2);
                        }
                        else
                        {
                            originalArticlePriceTxt.Visibility = ViewStates.Gone;
                            priceText.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(article.Price, 2);
                        }

                    }
                }
                else
                {
                    // A new line gets focus and the keyboard straight away so the quantity can be
                    // typed immediately.
                    quantityOrdered.RequestFocus();
                    quantityOrdered.ShowKeyboard(this);

                    originalArticlePriceTxt.Visibility = ViewStates.Gone;
                    priceText.Text = SVCultureInvaraint.ToString_With_Predefinied_Decimals(article.Price, 2);
                }
              
            }

            quantityOrdered.EditorAction += QuantityOrdered_EditorAction;

            artQuantiyOrderedinStockLabel.LongClick += ArtQuantiyOrderedinStockLabel_LongClick;


            // Repeated taps after the first save attempt do nothing, because the counter is only
            // reset if saving throws.
            okArtButton.Click += delegate
            {
                nr_of_clicks++;

                if (nr_of_clicks <= 1)
                {
                    SaveArticleToOrderLine(article);
                }
            };

            setFavorite.Click += delegate 
            {
                // The favorite flag is stored locally through the controller as soon as it is
                // toggled, independent of whether the line is later saved.
                article.Favorite = setFavorite.Checked;

                oController.AddorUpdateFavoriteToSqlite(article);
            };

            editPricesBtn.Click += delegate 
            {

                // Toggles the discount editor and moves focus to the field that is visible
                // afterwards.
                if (relativiLayoutEditPrices.Visibility == ViewStates.Gone)
                {
                    relativiLayoutEditPrices.Visibility = ViewStates.Visible;
                    discountTxt.RequestFocus();
                }
                else
                {
                    relativiLayoutEditPrices.Visibility = ViewStates.Gone;
                    quantityOrdered.RequestFocus();
                }

            };

            OnBarcode += OrderEntryArticleInfoQuantity_OnBarcode;

        }

        private void ArtQuantiyOrderedinStockLabel_LongClick(object sender, View.LongClickEventArgs e)
        {
            // Requests booking details for this article using the active server's access key. The
            // call blocks until the task completes, and any exception is discarded so the long
            // click simply has no effect.
            var req = new GetArticleBookingsRequest();
            req.ArticleNo = article.ArtNr;
            req.AccessKey = ServiceHelper.GetActiveOO4Server().AccessKey;
            try
            {
                Task.Run(async () =>
                {
                    bookingResponse = await OO4Helper.GetArticleBookingDetails(req);
                }).Wait();

                // The fetched response is handed to GetMoreArticleInfo, which may fetch again when
                // SEARCH_ARTICLE_BOOKINGS is 1 and then uses that result instead.
                if (bookingResponse != null)
                {
                    GetMoreArticleInfo(bookingResponse);
                }
            }
            catch (Exception)
            {
            }
        }

        private void QuantityOrdered_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // Done from the soft keyboard saves directly, under the same counter as the OK button.
            if(e.ActionId == Android.Views.InputMethods.ImeAction.Done)
            {
                nr_of_clicks++;

                if (nr_of_clicks <= 1)
                {
                    SaveArticleToOrderLine(article);
                }
                return;
            }
            else if(e.ActionId == Android.Views.InputMethods.ImeAction.ImeNull)
            {
                // ImeNull arrives with a key event for both the press and the release. Only
                // key-down, or a missing event, is counted, so one Enter press does not increment
                // twice.
                if(e.Event == null || e.Event.Action.Equals(KeyEventActions.Down))
                {
                    nr_of_clicks++;

                    if (nr_of_clicks <= 1)
                    {
                        SaveArticleToOrderLine(article);
                    }
                }
            }
        }

        private void PopulateSpinner()
        {
            // The spinner entries come from the ordering_discount_types string array. Their text
            // is later parsed into a DiscountType on save.
            ArrayAdapter spinnerAdapter = ArrayAdapter.CreateFromResource(this, Resource.Array.ordering_discount_types, Resource.Layout.common_spinner_item);
            spinnerAdapter.SetDropDownViewResource(Resource.Layout.common_spinner_dropdown_item);
            discountSpinner.Adapter = spinnerAdapter;
        }

        void OrderEntryArticleInfoQuantity_OnBarcode(object sender, BarcodeEventArgs e)
        {
            // Only the barcode of the article on screen is accepted. Any other barcode shows a
            // warning toast and leaves the quantity unchanged.
            if (e.Barcode != article.Barcode)
            {
                Toast.MakeText(this, "Det är inte samma streckkod som är på artikeln", ToastLength.Long).Show();
                return;
            }

            // A null or non-positive increment from the settings means scans do not change the
            // quantity.
            var increaseQuantity = OrderHelper.GetQuantity_Settings_IncreaseMode();

            if (increaseQuantity != null)
            {
                if (increaseQuantity > 0)
                {
                    RunOnUiThread(() =>
                    {
                        IncreaseQuantityFromServer(increaseQuantity ?? 0);
                    });
                }
            }
        }




        /// <summary>
        /// Parses the current field text, adds d and writes the sum back. For example, "2" with d =
        /// 1 becomes 3.
        /// </summary>
        public void IncreaseQuantityFromServer(decimal d)
        {
            var qty = SVCultureInvaraint.ConvertToDecimalCultureInfo(quantityOrdered.Text);
            qty = qty + d;

            quantityOrdered.Text = SVCultureInvaraint.ToStringCultureInfoNonZero(qty);
        }

        private void SaveArticleToOrderLine(Article art)
        {
            try
            {



                // The stored quantity is cumulative: entering 3 when 2 was selected before gives
                // art.Quantity = 5, which becomes QuantityOrdered and the quantity used for the
                // row total.
                string quantityF = quantityOrdered.Text;
                string prevQuantity = quantitySelectedBefore.Text;
                decimal quantityD = SVCultureInvaraint.ConvertToDecimalCultureInfo(quantityF);
                decimal prevQD = SVCultureInvaraint.ConvertToDecimalCultureInfo(prevQuantity);


                

                art.Quantity = quantityD + prevQD;
                
                art.SetAsRest = setRest.Checked;

           

                OrderLine ord = new OrderLine();

                // A new line takes its id and all three prices from the article. An edited line
                // keeps its stored prices and identifiers, so that a later discount is computed
                // from the line's price, not the current catalog price.
                if (orderLine == null)
                {
                    ord.Id = art.Id;

                    ord.Price = art.Price;
                    ord.GalbemexPrice = art.Price;
                    ord.CalculatedPrice = art.Price;
                }
                else
                {
                    ord.Id = orderLine.Id;
                    ord.OrderId = orderLine.OrderId;
                    ord.Price = orderLine.Price; 
                    ord.GalbemexPrice = orderLine.GalbemexPrice;
                    ord.CalculatedPrice = orderLine.CalculatedPrice;
                    ord.GroupNr = orderLine.GroupNr;
                    ord.GroupName = orderLine.GroupName;
                    ord.GalbemexRowNumber = orderLine.GalbemexRowNumber;
                }

                ord.OrderId = orderId;

                ord.ArtNr = art.ArtNr;
                ord.Description = art.Description;
                ord.TextRow = art.TextRow;
                ord.QuantityOrdered = art.Quantity;
                ord.Currency = art.Currency;
                ord.Unit = art.Unit;
                ord.Weight = art.Weight;

                // The null-conditional means a spinner with no selection passes null to
                // getDiscountTypeByString.
                ord.DiscountType = DiscountModel.getDiscountTypeByString(discountSpinner.SelectedItem?.ToString());

            
                // With an empty discount field, Discount and CalculatedPrice keep the values
                // copied above, and only DiscountType follows the spinner.
                if (!string.IsNullOrEmpty(discountTxt.Text))
                {
                    ord.Discount = SVCultureInvaraint.ConvertToDecimalCultureInfo(discountTxt.Text);

                    switch (ord.DiscountType)
                    {
                        case DiscountModel.DiscountType.None:
                            ord.DiscountType = DiscountModel.DiscountType.None;
                            ord.CalculatedPrice = ord.Price;
                            break;

                        // Percent reduces the price proportionally, treating a null price or
                        // discount as 0. For example, price 200 with discount 10 gives 200 - 200 *
                        // 0.10 = 180.
                        case DiscountModel.DiscountType.Percent:
                            ord.DiscountType = DiscountModel.DiscountType.Percent;
                            ord.CalculatedPrice = (ord.Price ?? 0) - ((ord.Price ?? 0) * ((ord.Discount ?? 0) / 100));
                            break;

                        // Currency subtracts a fixed amount, for example 200 - 15 = 185. With
                        // nullable decimals the result is null if either operand is null.
                        case DiscountModel.DiscountType.Currency:
                            ord.DiscountType = DiscountModel.DiscountType.Currency;
                            ord.CalculatedPrice = (ord.Price - ord.Discount);
                            break;

                        // NewPrice replaces the price itself with the entered value, so Price and
                        // CalculatedPrice both become, for example, 150.
                        case DiscountModel.DiscountType.NewPrice:
                            ord.DiscountType = DiscountModel.DiscountType.NewPrice;
                            ord.Price = SVCultureInvaraint.ConvertToDecimalCultureInfo(discountTxt.Text);
                            ord.CalculatedPrice = ord.Price;
                            break;
                    }


                }

                // The row total is computed by OrderHelper from the finished line and the
                // cumulative quantity.
                ord.TotalSumma = OrderHelper.CalcRowTotalAfterChanged(ord, art.Quantity);

                // An article id of -1 marks a line not yet in the database, which is inserted. Any
                // other id updates the existing row.
                if (art.Id == -1)
                    oController.AddOrderLineToOrderInDatabase(ord);
                else
                    oController.UpdateOrderLineInDatabase(ord);

                Finish();
            }
            catch (Exception)
            {
                // After any failure the activity stays open and the counter returns to 0, so the
                // user can try to save again.
                nr_of_clicks = 0;
            }
   
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            // Runs each time the menu is prepared, so the article-info item's title is set again
            // on every preparation.
            artInfo = menu.FindItem(Resource.Id.menu_articleInfo);
            artInfo.SetTitle("Mer artikel info");

            return base.OnPrepareOptionsMenu(menu);
        }
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.orderline_article_menu, menu);

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every branch falls through to the base call, so the returned value always comes from
            // the base implementation.
            switch (item.ItemId)
            {
                case Resource.Id.menu_start:

                    var menuStart = new Intent(this, typeof(MainActivity));
                    StartActivity(menuStart);

                    break;

                case Resource.Id.menu_settings:

                    var menuSettings = new Intent(this, typeof(UserSettings));
                    StartActivity(menuSettings);
                    break;

                case Resource.Id.menu_articleInfo:

                    GetMoreArticleInfo();
                    break;
                case Android.Resource.Id.Home:
                   
                    OnBackPressed();

                    break;

                default:
                    break;

            }

            return base.OnOptionsItemSelected(item);

        }

        private void GetMoreArticleInfo()
        {
            // Builds the product model from the article, formatting stock figures with the
            // article's decimals the same way the main screen does.
            ProductInfoModel model = new ProductInfoModel()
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
                QuantityInStock = SVCultureInvaraint.ToString_With_Predefinied_Decimals(article.QuantityInStock, UnitHelper.NrOfDecimalsFromArticle(article))
            };

            Intent artInfo = new Intent(this, typeof(Logistik.Activities.ArticleInformation));

            string bookingResponse = null;
                   
            // Booking details are fetched only when SEARCH_ARTICLE_BOOKINGS is set to 1, and the
            // call blocks until the request completes. A blank response is not attached.
            if (OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS != null)
                if (OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS.Value == 1)
                {
                    Task.Run(async () =>
                    {
                        var req = new GetArticleBookingsRequest();
                        req.ArticleNo = model.ProdNo;
                        req.AccessKey = ServiceHelper.GetActiveOO4Server().AccessKey;
                        bookingResponse = await OO4Helper.GetArticleBookingDetails(req);
                    }).Wait();

                    if (!string.IsNullOrWhiteSpace(bookingResponse))
                    {
                        artInfo.PutExtra("BookingInfo", bookingResponse);
                    }
                }

            artInfo.PutExtra("Product", model);
            artInfo.PutExtra("Application", "OrderOnline");
            StartActivity(artInfo);

        }

        /// <summary>
        /// Same as the overload without arguments, but starts from the given response. A new fetch,
        /// when enabled, replaces it, and the final value is always written under "BookingInfo",
        /// replacing the extra put inside the if.
        /// </summary>
        private void GetMoreArticleInfo(string bookingResponse)
        {
            ProductInfoModel model = new ProductInfoModel()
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
                QuantityInStock = SVCultureInvaraint.ToString_With_Predefinied_Decimals(article.QuantityInStock, UnitHelper.NrOfDecimalsFromArticle(article))
            };

            Intent artInfo = new Intent(this, typeof(Logistik.Activities.ArticleInformation));

            if (OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS != null)
                if (OOApplicationData.Instance.SettingsOO4.SEARCH_ARTICLE_BOOKINGS.Value == 1)
                {
                    Task.Run(async () =>
                    {
                        var req = new GetArticleBookingsRequest();
                        req.ArticleNo = model.ProdNo;
                        req.AccessKey = ServiceHelper.GetActiveOO4Server().AccessKey;
                        bookingResponse = await OO4Helper.GetArticleBookingDetails(req);
                    }).Wait();

                    if (!string.IsNullOrWhiteSpace(bookingResponse))
                    {
                        artInfo.PutExtra("BookingInfo", bookingResponse);
                    }
                }

            artInfo.PutExtra("Product", model);
            artInfo.PutExtra("Application", "OrderOnline");
            artInfo.PutExtra("BookingInfo", bookingResponse);
            StartActivity(artInfo);

        }

        


        protected override void Dispose(bool disposing)
        {
           
            base.Dispose(disposing);
        }

    }
}

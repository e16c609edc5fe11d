/*
 * Lets the user find articles by typed text or a scan and act on a tapped hit. A tap either opens
 * the quantity screen for the active order or toggles the article in the current favourite
 * template. OnCreate reads the mode once from the extras and wires the search button, the keyboard
 * search action and the barcode event. All three end in PerformSearch, which replaces the shared
 * hits list and rebuilds the list rows from it in the same order, so a tap position indexes hits
 * directly. In template mode a tap changes SQLite and then repeats the search so the star marks
 * follow the stored favourites.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Logistik.Barcode;
using Logistik.Controllers;
using Logistik.Helpers;
using Newtonsoft.Json;

namespace Logistik.Activities
{
    /// <summary>
    /// Article search of order entry. The extra "ActionClickState" says what a tap on a hit does:
    /// "ActionClickState.AddToOrder" opens OrderEntryArticleInfoQuantity for the active order
    /// ("articleInfo", "orderId", "orderLine", "ScannerBuffer"), where the line is saved;
    /// "ActionClickState.ToggleTemplate" adds the article to the current favourite template or
    /// takes it away. "OrderActionState" (NewOrder/LoadOrder) tells which order screen called.
    /// </summary>
    [Activity(Label = "Sök artikel", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OrderEntryarticleSearch : BarcodeActivity
    {
        /// <summary>
        /// Chosen once in OnCreate and read by both the row marking in PerformSearch and the tap
        /// handler.
        /// </summary>
        public enum ActionClickState
        {
            AddToOrder,
            ToggleTemplate
        }

        ActionClickState actionClickState;
        /// <summary>
        /// Compared with the name of Defs.OrderEntryActivities.LoadOrder to pick whose active order
        /// id is used; any other value, null included, takes the id from OrderData.
        /// </summary>
        string orderActionState;
        EditText inputTxt;
        Button searchBtn;
        TextView infoTxt;
        ListView listView;
        /// <summary>
        /// Result of the last search. The adapter rows are built from it index by index, so it must
        /// be replaced together with the adapter. It starts empty so a tap before any search fails
        /// the bounds check.
        /// </summary>
        List<Logistik.Models.OrderEntry.View.Article> hits = new List<Logistik.Models.OrderEntry.View.Article>();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RequestWindowFeature(WindowFeatures.ActionBar);
            SetContentView(Resource.Layout.scr_orderentryarticlesearch);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            // A suffix match accepts both "ToggleTemplate" and "ActionClickState.ToggleTemplate".
            // A missing extra becomes an empty string and, like any other text, gives AddToOrder.
            actionClickState = (Intent.GetStringExtra("ActionClickState") ?? string.Empty).EndsWith("ToggleTemplate") ? ActionClickState.ToggleTemplate : ActionClickState.AddToOrder;
            orderActionState = Intent.GetStringExtra("OrderActionState");

            inputTxt = FindViewById<EditText>(Resource.Id.scr_oeartsearch_input);
            searchBtn = FindViewById<Button>(Resource.Id.scr_oeartsearch_searchbtn);
            infoTxt = FindViewById<TextView>(Resource.Id.scr_oeartsearch_info);
            listView = FindViewById<ListView>(Resource.Id.scr_oeartsearch_list);

            infoTxt.Text = actionClickState == ActionClickState.ToggleTemplate ? "Tryck på en artikel för att lägga till eller ta bort den i mallen" : "Tryck på en artikel för att lägga den på ordern";

            // PerformSearch catches its own exceptions, so awaiting it inside the event lambda
            // cannot throw into the UI loop.
            searchBtn.Click += async (s, e) => await PerformSearch(inputTxt.Text);
            inputTxt.EditorAction += async (s, e) =>
            {
                // The soft keyboard's search key arrives as ImeAction.Search. A hardware Enter
                // arrives as ImeNull with a key event, and only its Down half is taken so one
                // press searches once, not twice.
                if (e.ActionId == ImeAction.Search || (e.ActionId == ImeAction.ImeNull && e.Event != null && e.Event.Action == KeyEventActions.Down))
                {
                    await PerformSearch(inputTxt.Text);
                }
            };
            listView.ItemClick += ListView_ItemClick;
            OnBarcode += OrderEntryarticleSearch_OnBarcode;
        }

        private async void OrderEntryarticleSearch_OnBarcode(object sender, BarcodeEventArgs e)
        {
            // The scan replaces the typed text, so the refresh after a template toggle searches
            // the scanned value again.
            inputTxt.Text = e.Barcode.Trim();
            await PerformSearch(inputTxt.Text);
        }

        /// <summary>
        /// Blank input returns at once and leaves the list as it is. Otherwise it hides the
        /// keyboard, checks the network, queries all article fields and rebuilds the adapter. Every
        /// failure ends in a toast and a log entry, never in an exception to the caller.
        /// </summary>
        private async Task PerformSearch(string val)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(val))
                {
                    return;
                }
                ShowHideKeyboard.HideKeyboard(inputTxt, this);
                if (!WifiHelper.VerifyConnectionState(this))
                {
                    Toast.MakeText(this, "Ingen nätverksanslutning aktiv!", ToastLength.Long).Show();
                    return;
                }
                var result = await new ApplicationController().SearchArticlesAsync(val.Trim(), OO4Service.SearchArticleFields.All);
                // A null result is treated as no hits. The adapter is still rebuilt below, so a
                // search without hits clears the earlier rows.
                hits = result?.ToList() ?? new List<Logistik.Models.OrderEntry.View.Article>();
                if (!hits.Any())
                {
                    Toast.MakeText(this, "Ingen artikel hittades.", ToastLength.Short).Show();
                }
                var rows = hits.Select(a =>
                {
                    // Only in template mode each hit is looked up in SQLite. A favourite of the
                    // current template gets a leading "* ", so article 1234 "Skruv" shows as "*
                    // 1234  Skruv" and otherwise as "1234  Skruv".
                    string mark = actionClickState == ActionClickState.ToggleTemplate && SQLiteController.SearchIfFavorite(a.ArtNr, (int)Globals.Instance.CurrentOrderTemplate) != null ? "* " : string.Empty;
                    return mark + a.ArtNr + "  " + a.Description;
                }).ToList();
                listView.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, rows);
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, "Problem med att söka artiklar", ToastLength.Long).Show();
                Log.Error("OrderEntryarticleSearch.PerformSearch", ex.Message);
            }
        }

        private async void ListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Rejects a position that no longer fits hits, such as one from a list that was
            // rebuilt in the meantime.
            if (e.Position < 0 || e.Position >= hits.Count)
            {
                return;
            }
            var article = hits[e.Position];
            if (actionClickState == ActionClickState.ToggleTemplate)
            {
                ToggleTemplate(article);
                // The search is repeated with whatever the input field holds now, so the list
                // shows that text's hits with updated marks.
                await PerformSearch(inputTxt.Text);
                return;
            }

            // The order id comes from the loaded order when called from LoadOrder and from the new
            // order otherwise. A missing id becomes -1 and is passed on unchanged.
            try
            {
                // As a scan does: the full record carries price, stock and unit, which a hit lacks;
                // an article already on the order is edited on its line (duplicate mode 0).
                int orderId = Convert.ToInt32((orderActionState == Defs.OrderEntryActivities.LoadOrder.ToString()
                    ? OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.ActiveOrderId
                    : OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId) ?? -1);
                var details = await ApplicationController.GetArticle(article.ArtNr);
                // Fields the server record lacks fall back to the hit's barcode and to the current
                // customer's currency.
                details.Barcode = details.Barcode ?? article.Barcode;
                details.Currency = details.Currency ?? OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer?.Currency;
                details.Favorite = SQLiteController.SearchIfFavorite(details.ArtNr, (int)Globals.Instance.CurrentOrderTemplate) != null;
                Models.OrderEntry.Order.OrderLine line = null;
                // An unset setting counts as mode 0. In every other mode no existing line is
                // looked up, so the article always starts a new line.
                if ((OOApplication.OOApplicationData.Instance.SettingsOO4.ORDER_DUPLICATE_ARTICLE_MODE ?? 0) == 0)
                {
                    line = SQLiteController.GetOrderLineByartNr(details.ArtNr, orderId.ToString());
                }
                // Id -1 and quantity 0 tell the quantity screen that no line exists yet; otherwise
                // the line's id and ordered quantity are carried over.
                details.Id = line != null ? line.Id : -1;
                details.Quantity = line?.QuantityOrdered ?? 0;

                // The buffer is made as if a scan had occurred. Its quantity is the increase-mode
                // quantity from the settings, formatted with as many decimals as the article's
                // unit uses.
                var buffer = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline);
                buffer.OriginalParsedBarcode = details.Barcode;
                buffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(OrderHelper.GetQuantity_Settings_IncreaseMode(), UnitHelper.NrOfDecimalsFromArticle(details));
                var intent = new Intent(this, typeof(OrderEntryArticleInfoQuantity));
                intent.PutExtra("articleInfo", JsonConvert.SerializeObject(details));
                intent.PutExtra("orderId", orderId);
                // An empty string, not null, marks the case where no line exists.
                intent.PutExtra("orderLine", line != null ? JsonConvert.SerializeObject(line) : string.Empty);
                intent.PutExtra("ScannerBuffer", JsonConvert.SerializeObject(buffer));
                StartActivity(intent);
            }
            catch (Exception ex)
            {
                // A failed lookup leaves this screen open with its hits unchanged.
                Log.Error("OrderEntryarticleSearch.ItemClick", ex.Message);
                Toast.MakeText(this, "Misslyckades att hämta utökad artikelinformation...", ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// The article is a favourite of the current template when SQLite holds it with that
        /// template; a tap adds or removes it.
        /// </summary>
        private void ToggleTemplate(Logistik.Models.OrderEntry.View.Article article)
        {
            try
            {
                int template = (int)Globals.Instance.CurrentOrderTemplate;
                // The favourite is looked up before the connection opens; a found row is what gets
                // deleted.
                var existing = SQLiteController.SearchIfFavorite(article.ArtNr, template);
                using (var conn = SQLiteController.GetLogistikDbConn())
                {
                    // Creating the table first lets the delete or insert run on a database where
                    // the table does not exist yet.
                    conn.CreateTable<Logistik.Models.OrderEntry.Article>();
                    if (existing != null)
                    {
                        conn.Delete(existing);
                        Toast.MakeText(this, article.ArtNr + " togs bort ur mallen", ToastLength.Short).Show();
                    }
                    else
                    {
                        // Storing the template number is what lets SearchIfFavorite with the same
                        // template find this row again.
                        conn.Insert(new Logistik.Models.OrderEntry.Article()
                        {
                            artNr = article.ArtNr,
                            Description = article.Description,
                            Unit = article.Unit,
                            Favorite = true,
                            Template = template
                        });
                        Toast.MakeText(this, article.ArtNr + " lades till i mallen", ToastLength.Short).Show();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("OrderEntryarticleSearch.ToggleTemplate", ex.Message);
                // The exception text itself is shown, and nothing in SQLite changes beyond what
                // ran before the failure.
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
        }

        public override void Finish()
        {
            // Detaching the handler stops scans from starting searches once the screen is
            // finishing.
            OnBarcode -= OrderEntryarticleSearch_OnBarcode;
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

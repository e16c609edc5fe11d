/*
 * Lets the user find an article, by typed search or by scan, and give it a new stock place and
 * barcode. Typed searches and scans both end in SearchAsync, which asks ApplicationController for
 * matches and then shows the single hit, opens a picker when there are several, or reports none.
 * ShowProduct is the one place that sets currentProduct and fills the form, and only it enables
 * Spara. Saving builds a fresh ProductInfoModel from the current product plus the edited fields.
 * The alreadyworking flag is held for the whole of a search or a save, and scans and saves that
 * arrive meanwhile are refused.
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
using Logistik.Adapters;
using Logistik.Barcode;
using Logistik.Controllers;
using Logistik.Helpers;
using Logistik.Models;

namespace Logistik.Activities
{
    /// <summary>
    /// Place article: an article is found by search or scan, a new stock place (and barcode) is
    /// entered, and Spara sends both with SetArticleStockplace.
    /// </summary>
    [Activity(Label = "Placera artikel", ScreenOrientation = ScreenOrientation.Portrait)]
    public class articleChangeStockPlace : BarcodeActivity
    {
        Spinner searchField;
        EditText searchTxt, newStockPlaceTxt, barcodeTxt;
        TextView artNrTxt, artNameTxt, oldStockPlaceTxt;
        Button searchBtn, saveBtn;
        /// <summary>
        /// The article shown in the form; null means nothing is selected and Spara stays disabled.
        /// </summary>
        ProductInfoModel currentProduct;
        List<ProductInfoModel> products;
        /// <summary>
        /// Picker rows, built in the same order as products so that a list position indexes both.
        /// </summary>
        List<Tuple<string, string, string>> items;
        Dialog dialog;
        /// <summary>
        /// True while SearchAsync or SaveBtn_Click is running; both clear it in their finally
        /// blocks.
        /// </summary>
        bool alreadyworking;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RequestWindowFeature(WindowFeatures.ActionBar);
            SetContentView(Resource.Layout.scr_articlechangestockplace);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            searchField = FindViewById<Spinner>(Resource.Id.scr_chgsp_searchfield);
            searchTxt = FindViewById<EditText>(Resource.Id.scr_chgsp_searchtxt);
            searchBtn = FindViewById<Button>(Resource.Id.scr_chgsp_searchbtn);
            artNrTxt = FindViewById<TextView>(Resource.Id.scr_chgsp_artnr);
            artNameTxt = FindViewById<TextView>(Resource.Id.scr_chgsp_artname);
            oldStockPlaceTxt = FindViewById<TextView>(Resource.Id.scr_chgsp_oldstockplace);
            newStockPlaceTxt = FindViewById<EditText>(Resource.Id.scr_chgsp_newstockplace);
            barcodeTxt = FindViewById<EditText>(Resource.Id.scr_chgsp_barcode);
            saveBtn = FindViewById<Button>(Resource.Id.scr_chgsp_savebtn);

            var adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.searchFields, Resource.Layout.spinnerStyle);
            adapter.SetDropDownViewResource(Resource.Layout.myDropdownstyle);
            searchField.Adapter = adapter;

            searchBtn.Click += SearchBtn_Click;
            searchTxt.EditorAction += SearchTxt_EditorAction;
            saveBtn.Click += SaveBtn_Click;
            // Scans reach this screen only through this handler; Finish removes it again.
            OnBarcode += ArticleChangeStockPlace_OnBarcode;

            // Starts with an empty form and Spara disabled until an article is chosen.
            ShowProduct(null);
        }

        public override void Finish()
        {
            OnBarcode -= ArticleChangeStockPlace_OnBarcode;
            base.Finish();
        }

        private async void ArticleChangeStockPlace_OnBarcode(object sender, BarcodeEventArgs e)
        {
            // A scan during a search or save plays the fail signal instead of starting a second
            // lookup.
            if (alreadyworking)
            {
                PlaySoundFail();
                return;
            }
            // Clears the scanning state and stops the Caribe device, if one is held, before the
            // lookup.
            StopScannerAfterButtonClick();
            string barcode = e.Barcode.Trim();
            // Echoes the scanned value in the search box so the user sees what was looked up.
            searchTxt.Text = barcode;
            // A scan is looked up as a barcode first and then as an exact article number.
            await SearchAsync(barcode, TLogArtikelsokFalt.streckkod, TLogArtikelsokFalt.artnr_exakt);
        }

        private async void SearchTxt_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // Searches on the keyboard's Search action, or on a key event that arrives as ImeNull;
            // only its key-down counts, so the matching key-up does not search a second time.
            if (e.ActionId == ImeAction.Search || (e.ActionId == ImeAction.ImeNull && e.Event != null && e.Event.Action == KeyEventActions.Down))
            {
                await SearchFromField();
            }
        }

        private async void SearchBtn_Click(object sender, EventArgs e)
        {
            await SearchFromField();
        }

        private async Task SearchFromField()
        {
            // A blank box stops here with a toast, before any lookup and without touching
            // alreadyworking.
            if (string.IsNullOrWhiteSpace(searchTxt.Text))
            {
                Toast.MakeText(this, "Ange sökvärde", ToastLength.Short).Show();
                return;
            }
            ShowHideKeyboard.HideKeyboard(searchTxt, this);
            // Matches on the spinner's displayed text: Benämning searches the name, Streckkod the
            // barcode, and any other entry, or no selection, falls back to a fuzzy article number
            // search.
            TLogArtikelsokFalt field = TLogArtikelsokFalt.artnr_fuzzy;
            switch (searchField.SelectedItem?.ToString())
            {
                case "Benämning":
                    field = TLogArtikelsokFalt.ben;
                    break;
                case "Streckkod":
                    field = TLogArtikelsokFalt.streckkod;
                    break;
            }
            // The same field is passed twice, so SearchAsync makes exactly one lookup for a typed
            // search.
            await SearchAsync(searchTxt.Text.Trim(), field, field);
        }

        private async Task SearchAsync(string value, TLogArtikelsokFalt field, TLogArtikelsokFalt secondField)
        {
            // Set before the connection check; the early return below still runs finally, which
            // clears it.
            alreadyworking = true;
            try
            {
                if (!WifiHelper.VerifyConnectionState(this))
                {
                    Toast.MakeText(this, "Ingen nätverksanslutning", ToastLength.Short).Show();
                    return;
                }
                // The result replaces the products field, which the picker's click handler later
                // reads by position.
                products = await ApplicationController.GetarticleFromGalbemexProductInfoModel(value, this, field);
                // A second lookup runs only when the two fields differ and the first returned null
                // or nothing, and its result replaces the first. For example, a scanned 7310000
                // with no barcode match is tried again as an exact article number.
                if ((products == null || products.Count == 0) && secondField != field)
                {
                    products = await ApplicationController.GetarticleFromGalbemexProductInfoModel(value, this, secondField);
                }

                // Null is treated as a server failure and an empty list as no match; only the
                // empty case plays the fail signal.
                if (products == null)
                {
                    Toast.MakeText(this, "Kommunikationen med servern fungerar inte", ToastLength.Short).Show();
                }
                else if (products.Count == 0)
                {
                    PlaySoundFail();
                    Toast.MakeText(this, "Fann ingen artikel med nr  " + value, ToastLength.Short).Show();
                }
                else if (products.Count == 1)
                {
                    ShowProduct(products.First());
                }
                else
                {
                    // Several matches open a picker rather than choosing one.
                    ShowPicker(products);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and its message shown as a toast; the form keeps
                // whatever it showed before.
                Log.Error("articleChangeStockPlace", ex.Message);
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
            finally
            {
                alreadyworking = false;
            }
        }

        private void ShowPicker(List<ProductInfoModel> list)
        {
            // Each row holds article number, name and stock place for InventoryAdapter.
            items = list.Select(p => new Tuple<string, string, string>(p.ProdNo, p.ProdName, p.StockPlace)).ToList();
            ListView modeList = new ListView(this);
            modeList.Adapter = new InventoryAdapter(this, items);
            var builder = new AlertDialog.Builder(this);
            builder.SetTitle("Välj artikel");
            builder.SetView(modeList);
            dialog = builder.Create();
            dialog.Show();
            // A tap fills the form from products at the tapped position and closes the dialog.
            modeList.ItemClick += (s, e) =>
            {
                ShowProduct(products[e.Position]);
                dialog.Dismiss();
            };
        }

        private void ShowProduct(ProductInfoModel product)
        {
            // Set before the null check, so clearing the form also clears the selection that Spara
            // works on.
            currentProduct = product;
            if (product == null)
            {
                artNrTxt.Text = string.Empty;
                artNameTxt.Text = string.Empty;
                oldStockPlaceTxt.Text = string.Empty;
                newStockPlaceTxt.Text = string.Empty;
                barcodeTxt.Text = string.Empty;
                saveBtn.Enabled = false;
                return;
            }
            artNrTxt.Text = product.ProdNo;
            artNameTxt.Text = product.ProdName;
            oldStockPlaceTxt.Text = "Lagerplats: " + product.StockPlace;
            // The new stock place and barcode start as the current values, so saving without edits
            // sends them unchanged.
            newStockPlaceTxt.Text = product.StockPlace;
            barcodeTxt.Text = product.Barcode;
            saveBtn.Enabled = true;
            // Puts the cursor in the new stock place field, ready for typing.
            newStockPlaceTxt.RequestFocus();
        }

        private async void SaveBtn_Click(object sender, EventArgs e)
        {
            // Ignores a tap when no article is chosen or while a search or save runs, so a double
            // tap sends one change.
            if (currentProduct == null || alreadyworking)
            {
                return;
            }
            alreadyworking = true;
            try
            {
                // Only article number, name, new stock place and barcode are sent; no other field
                // of currentProduct is copied.
                var changed = new ProductInfoModel()
                {
                    ProdNo = currentProduct.ProdNo,
                    ProdName = currentProduct.ProdName,
                    StockPlace = newStockPlaceTxt.Text.Trim(),
                    Barcode = barcodeTxt.Text.Trim()
                };
                // Failures show their toast inside the controller and come back as an exception.
                if (await ApplicationController.ArticleChange_Barcode_Stock(this, changed))
                {
                    Toast.MakeText(this, "Artikel " + changed.ProdNo + " har uppdaterats", ToastLength.Short).Show();
                    // After a successful save the search box and form are cleared and focus
                    // returns to the search box for the next article; a false result leaves
                    // everything as it was.
                    searchTxt.Text = string.Empty;
                    ShowProduct(null);
                    searchTxt.RequestFocus();
                }
            }
            catch (Exception ex)
            {
                // Logged only; the form keeps its values, so the save can be tried again.
                Log.Error("articleChangeStockPlace", ex.Message);
            }
            finally
            {
                alreadyworking = false;
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);
            // The up arrow behaves like Back; every item is reported as handled.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
            }
            return true;
        }
    }
}

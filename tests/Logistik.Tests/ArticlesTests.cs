/*
 * End-to-end and unit tests for article search, stock place and barcode changes, and online and
 * offline inventory, plus the scanner library's GS1 and EAN parsing and the local SQLite inventory
 * store. The end-to-end tests drive an AppHarness: they start a screen, run scripted steps such as
 * tap, type, scan and dialog answers, and then check both the rendered screen text and the
 * server's in-memory store. Some tests build the harness without entering the server, change
 * server settings or articles, and then call EnterServer, so the changes are in place when the app
 * connects. The parser and SQLite tests call the library and the controller directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Logistik.Controllers;
using Logistik.Models;
using Newtonsoft.Json.Linq;
using SE.DPAB.ScannerLib;
using Servers;
using Xunit;

namespace Logistik.Tests
{
    /// <summary>Search an article, its card, its stock place and barcode, and inventory online and
    /// offline, run through the app on the host.</summary>
    public class ArticlesTests
    {
        /// <summary>
        /// ASCII group separator, which ends a variable-length GS1 field such as a batch number so
        /// that another application identifier can follow it.
        /// </summary>
        const string GS = "\u001d";

        [Fact]
        public void SearchArticle_FromMenuAndScan_OpensArticleInformation()
        {
            // Each test owns its harness and disposes it at the end, so store changes do not carry
            // over into other tests.
            using var app = new AppHarness();
            app.Start("MainActivity");

            // A number that matches no article leaves the app on a toast instead of opening a
            // card.
            app.Run("menu btnSearchArticle", "type inputSearch zzz", "tap Spinner_OKButton");
            Assert.Contains("toast: Fann ingen artikel med nr  zzz", app.Screen);

            // Artnr searches part of the number: two hits give the picker, a row opens the card.
            app.Run("menu btnSearchArticle", "type inputSearch 100", "tap Spinner_OKButton");
            Assert.Contains("Välj artikel", app.Screen);
            Assert.Contains("(2 rows)", app.Screen);
            // The picker lists the two articles whose numbers start with 100; index 1 is 1002,
            // which the asserts then read from the store.
            app.Run("dialog item 1");
            var nut = app.Server.Store.Article("1002");
            Assert.Contains("[ArticleInformation]", app.Screen);
            Assert.Contains("\"Artnr: 1002\"", app.Screen);
            Assert.Contains("\"Lagerplats: " + nut.StockPlace + "\"", app.Screen);
            Assert.Contains("\"I lager: " + nut.Stock + "\"", app.Screen);
            Assert.Contains("\"Disponibelt: " + (nut.Stock - 100) + "\"", app.Screen); // order 1001 holds 100

            // Benämning: one hit opens the card at once.
            app.Run("back", "menu btnSearchArticle", "select SearchArticleSpinner 1", "type inputSearch Kabel", "tap Spinner_OKButton");
            Assert.Contains("\"Artnr: 2001\"", app.Screen);
            Assert.Contains("\"Enhet: m\"", app.Screen);

            // A hardware scan of a barcode on the main menu.
            app.Run("back", "scan " + app.Server.Store.Article("4001").Barcode);
            Assert.Contains("\"Artnr: 4001\"", app.Screen);
            Assert.Contains("\"Streckkod: " + app.Server.Store.Article("4001").Barcode + "\"", app.Screen);
        }

        [Fact]
        public void PlaceArticle_SetsStockPlaceAndBarcodeInStore()
        {
            using var app = new AppHarness();
            var store = app.Server.Store;
            // Starts directly on the stock-place screen; the picker's first row is 1001, which
            // sits at A-01-01.
            app.Start("articleChangeStockPlace");
            app.Run("type scr_chgsp_searchtxt 100", "tap scr_chgsp_searchbtn", "dialog item 0");
            Assert.Contains("#scr_chgsp_oldstockplace TextView \"Lagerplats: A-01-01\"", app.Screen);

            // A barcode that another article has is refused and nothing changes.
            app.Run("type scr_chgsp_newstockplace Z-09-09", "type scr_chgsp_barcode " + store.Article("1002").Barcode, "tap scr_chgsp_savebtn");
            Assert.Contains("toast: Misslyckades att uppdatera artikeln", app.Screen);
            Assert.Equal("A-01-01", store.Article("1001").StockPlace);

            // The new place Z-09-09 typed earlier is still in its field, so this save sends it
            // together with an unused barcode.
            app.Run("type scr_chgsp_barcode 7310000019998", "tap scr_chgsp_savebtn");
            Assert.Contains("toast: Artikel 1001 har uppdaterats", app.Screen);
            Assert.Equal("Z-09-09", store.Article("1001").StockPlace);
            Assert.Equal("7310000019998", store.Article("1001").Barcode);

            // A new search (a scan of the new barcode) shows the new values.
            app.Run("back", "start MainActivity", "scan 7310000019998");
            Assert.Contains("\"Artnr: 1001\"", app.Screen);
            Assert.Contains("\"Lagerplats: Z-09-09\"", app.Screen);
        }

        [Fact]
        public void InventoryOnline_SendsCountedQuantity_FromSearchGs1AndWeightScans()
        {
            // Built without entering the server, so the article and the AI-code settings below are
            // added before the app reads them.
            using var app = new AppHarness(enterServer: false);
            var store = app.Server.Store;
            // A GS1 label carries the GTIN ("0" + the article's EAN-13), and a loose-weight article has
            // the in-store code "20AAAAA00000"; kg articles take the net weight (AI 310n) as quantity.
            store.Articles.Add(new Article { ArticleNo = "3003", Name = "Vägsalt lösvikt", Barcode = "203003000000", Unit = "kg", Stock = 12.5, StockPlace = "C-03-01", IsStockGoods = true });
            // The cast assumes the settings node is a JSON object; MappedRowField and Items are
            // overwritten in place rather than merged.
            var aiCodes = (JObject)store.LogistikSettings["AiCodes"];
            aiCodes["MappedRowField"] = 1;
            aiCodes["Items"] = JArray.Parse("[{\"Field\": 3, \"Value\": \"kg\"}]");
            app.EnterServer();
            app.Start("Inventory");

            // Only stock goods are offered.
            app.Run("tap searcharticle", "type dialogText 900", "tap spinnerOk");
            Assert.Contains("toast: Ingen artikel hittades, är den markerad som lagervara?", app.Screen);

            app.Run("tap searcharticle", "type dialogText 2001", "tap spinnerOk");
            Assert.Contains("#InventoryProduct_ArtnameTxt TextView \"Kabel 3x1,5\"", app.Screen);
            // An empty quantity is passed over and an unreadable one is refused; nothing is sent.
            app.Run("tap InventoryProduct_ButtonSend");
            Assert.DoesNotContain(store.StockTransactions, t => t.Kind == "Inventory");
            // "12x" cannot be parsed as a number, so the app refuses it with a toast and still
            // sends nothing.
            app.Run("type InventoryProduct_quantityTxt 12x", "tap InventoryProduct_ButtonSend");
            Assert.Contains("toast: Fel format, eller inget antal angivet: 12x", app.Screen);
            Assert.Empty(store.StockTransactions.Where(t => t.Kind == "Inventory"));

            // Quantities use a decimal comma: "245,5" becomes 245.5, and the count replaces the
            // stock instead of being added to it.
            app.Run("type InventoryProduct_quantityTxt 245,5", "tap InventoryProduct_ButtonSend");
            Assert.Contains("[0] #myOnscanArtNr TextView \"2001\" | #myOnscanQuantity TextView \"245,5\"", app.Screen);
            Assert.Equal(245.5, store.Article("2001").Stock);
            Assert.Equal(245.5, store.Article("2001").QuantityInventoried);

            // GS1 (GTIN, weight, best before, batch): the weights of two labels add up.
            app.Run("scan 0107310000030017" + "3103001250" + "15271231" + "10LOT42");
            Assert.Contains("#InventoryProduct_ArtnrTxt TextView \"3001\"", app.Screen);
            Assert.Contains("#InventoryProduct_quantityTxt EditText \"1,25\"", app.Screen);
            // The batch is now in the middle, so GS ends it before AI 3103. Its 0.500 kg is added
            // to the 1.25 already in the field, giving 1.75.
            app.Run("scan 0107310000030017" + "10LOT43" + GS + "3103000500");
            Assert.Contains("#InventoryProduct_quantityTxt EditText \"1,75\"", app.Screen);
            app.Run("tap InventoryProduct_ButtonSend");
            // Sending stores the summed count of 1.75 as 3001's stock.
            Assert.Equal(1.75, store.Article("3001").Stock);

            // In-store weight EAN-13: 1.250 kg and 0.750 kg of article part 30030.
            app.Run("scan 2030030012504");
            Assert.Contains("#InventoryProduct_ArtnrTxt TextView \"3003\"", app.Screen);
            Assert.Contains("#InventoryProduct_quantityTxt EditText \"1,25\"", app.Screen);
            // The weight 00750 (0.750 kg) is added to 1.25, so 2.00 is sent and is shown with two
            // decimals in the history row.
            app.Run("scan 2030030007500", "tap InventoryProduct_ButtonSend");
            Assert.Equal(2.0, store.Article("3003").Stock);
            Assert.Contains("[0] #myOnscanArtNr TextView \"3003\" | #myOnscanQuantity TextView \"2,00\"", app.Screen);
        }

        [Fact]
        public void InventoryOffline_CountsLocally_ThenSendsThem()
        {
            using var app = new AppHarness();
            var store = app.Server.Store;
            app.Start("Inventory");
            // Switching to offline mode downloads the stock goods into the local copy, and the
            // toast reports how many were fetched.
            app.Run("menu action_inventorymodes", "check offlinemodeRadio", "tap savemodesBtn");
            int stockGoods = store.Articles.Count(a => a.IsStockGoods);
            Assert.Contains("toast: Fick " + stockGoods + " artiklar från Administration", app.Screen);
            Assert.Contains("#offlineProdsTxtnr TextView \"" + stockGoods + "\"", app.Screen);

            // Local search: name prefix, barcode, number prefix (picker).
            app.Run("tap searcharticle", "select spinner 1", "type dialogText Sm", "tap spinnerOk");
            Assert.Contains("#InventoryProduct_ArtnrTxt TextView \"3001\"", app.Screen);
            app.Run("type InventoryProduct_quantityTxt 39,5", "tap InventoryProduct_ButtonSend");
            // Back in Inventory the local copy is fresh: no new sync.
            Assert.DoesNotContain("toast: Fick", app.Screen);
            app.Run("scan " + store.Article("4001").Barcode, "type InventoryProduct_quantityTxt 58", "tap InventoryProduct_ButtonSend");
            // Spinner index 0 searches by number prefix, and "100" matches two local articles; the
            // row at index 1 is 1002, which the 790 count is later checked against.
            app.Run("tap searcharticle", "select spinner 0", "type dialogText 100", "tap spinnerOk");
            Assert.Contains("(2 rows)", app.Screen);
            app.Run("dialog item 1", "type InventoryProduct_quantityTxt 790", "tap InventoryProduct_ButtonSend");
            // Row [2] holds the oldest of the three counts, so this history list puts the newest
            // entry first.
            Assert.Contains("[2] #main_settings_txt_date TextView \"3001\" | #main_settings_txt_server_url TextView \"39,5\"", app.Screen);
            // Each local count shows a pending-upload icon until it has been reported.
            Assert.Equal(3, app.Screen.Split('\n').Count(l => l.Contains("ImageView [file_to_upload]")));
            // Offline counts stay on the handheld, so the server stock of 3001 is unchanged until
            // they are sent.
            Assert.Equal(40.25, store.Article("3001").Stock);

            // Back with unreported counts asks what to do with them, and the screen stays open for the answer.
            app.Run("back");
            Assert.Contains("[Inventory]", app.Screen);
            Assert.Contains("Offline inventerade artiklar", app.Screen);
            // The second back closes that question; the menu then reports all counts, and the
            // server stock takes each counted value.
            app.Run("back", "menu action_sendarticles", "dialog positive");
            Assert.Contains("toast: Lyckades att återrapportera alla artiklar till Administration", app.Screen);
            // After reporting, all three history rows show a check icon instead of the upload
            // icon.
            Assert.Equal(3, app.Screen.Split('\n').Count(l => l.Contains("ImageView [check]")));
            Assert.Equal(39.5, store.Article("3001").Stock);
            Assert.Equal(58, store.Article("4001").Stock);
            Assert.Equal(790, store.Article("1002").Stock);

            // Deleting the history and erasing the local articles are separate actions, each
            // confirmed in its own dialog.
            app.Run("menu action_deletehistory", "dialog positive");
            Assert.Contains("#historyListView ListView (0 rows)", app.Screen);
            app.Run("menu action_erase_articles", "dialog positive");
            Assert.Contains("toast: Har raderat " + stockGoods + " artiklar", app.Screen);
            Assert.Contains("#offlineProdsTxtnr TextView \"0\"", app.Screen);
        }

        [Fact]
        public void InventoryOffline_SyncWithNoStockGoods_ClosesTheProgressDialog()
        {
            // With no stock goods the offline download returns zero articles, which must still
            // close the progress dialog.
            using var app = new AppHarness();
            foreach (var a in app.Server.Store.Articles)
                a.IsStockGoods = false;
            app.Start("Inventory");
            app.Run("menu action_inventorymodes", "check offlinemodeRadio", "tap savemodesBtn");
            // The harness writes "!! app crashed" to the screen when the app fails, so its absence
            // means the empty sync completed.
            Assert.DoesNotContain("!! app crashed", app.Screen);
            Assert.DoesNotContain("dialog ProgressDialog", app.Screen);
            Assert.Contains("#offlineProdsTxtnr TextView \"0\"", app.Screen);
        }

        [Fact]
        public void InventoryOnline_RefusedCount_CanBeCorrectedAndSentAgain()
        {
            using var app = new AppHarness();
            app.Start("Inventory");
            app.Run("tap searcharticle", "type dialogText 2001", "tap spinnerOk");
            // The server refuses a negative count; the screen stays open for a new one.
            app.Run("type InventoryProduct_quantityTxt -5", "tap InventoryProduct_ButtonSend");
            Assert.Contains("[InventoryProduct]", app.Screen);
            app.Run("type InventoryProduct_quantityTxt 5", "tap InventoryProduct_ButtonSend");
            Assert.Contains("[0] #myOnscanArtNr TextView \"2001\" | #myOnscanQuantity TextView \"5\"", app.Screen);
            Assert.Equal(5, app.Server.Store.Article("2001").Stock);
        }

        [Fact]
        public void ManualDeliveryInAndOut_Gs1CountKept_WhenTheScreenIsLeftAndResumed()
        {
            // The AI-code mapping is set before entering, so "st" articles take the AI 37 count as
            // their quantity.
            using var app = new AppHarness(enterServer: false);
            var store = app.Server.Store;
            // Articles in "st" take the GS1 count (AI 37) as quantity.
            var aiCodes = (JObject)store.LogistikSettings["AiCodes"];
            aiCodes["MappedRowField"] = 1;
            aiCodes["Items"] = JArray.Parse("[{\"Field\": 2, \"Value\": \"st\"}]");
            app.EnterServer();

            // Two labels of 3 and 5 add up; the settings screen and back keep the sum.
            app.Start("DeliveryIn");
            // AI 37 with values 3 and 5; the two counts add up to 8 in the quantity field.
            app.Run("scan 0107310000010026" + "373", "scan 0107310000010026" + "375");
            Assert.Contains("#deliveryInProductQuantityTextView EditText \"8\"", app.Screen);
            // The settings screen and back must keep the summed 8, which the saved ManualIn
            // transaction then confirms.
            app.Run("menu menu_settings", "back", "tap SaveBtn");
            Assert.Contains("toast: Inleverans OK", app.Screen);

            // A typed quantity is kept in the same way.
            app.Start("DeliveryOut");
            // AI 37 gives 4, the typed 6 replaces it, and that value survives the round trip to
            // the settings screen; delivery out is stored as -6.
            app.Run("scan 0107310000010026" + "374", "type ArtikelQuantityDelOut 6", "menu menuSettings", "back", "tap SaveBtn");
            Assert.Contains("toast: Lyckades att spara utleverans till Administration...", app.Screen);

            Assert.Equal(8, store.StockTransactions.Single(t => t.Kind == "ManualIn").Quantity);
            Assert.Equal(-6, store.StockTransactions.Single(t => t.Kind == "ManualOut").Quantity);
        }
    }

    /// <summary>The rules the scans rest on: GS1 application identifiers and EAN/in-store codes.</summary>
    public class ArticlesScannerLibTests
    {
        const string GS = "\u001d";

        /// <summary>
        /// Uses a new parser for each code and calls Init before Match; the assert message is the
        /// barcode, so a failure shows which code did not match.
        /// </summary>
        static AiCode Parse(string barcode)
        {
            var parser = new AiParser();
            parser.Init();
            Assert.True(parser.Match(barcode), barcode);
            return parser.GetAiCode();
        }

        [Fact]
        public void AiParser_ReadsGtinBatchDatesAndMeasures_InEveryForm()
        {
            // Raw: batch (variable) ended by a group separator; best-before day 00 = last day of month.
            var raw = Parse("0107310000030017" + "10LOT42" + GS + "15280200" + "3103001250" + "17271231");
            Assert.Equal("07310000030017", raw.GTIN);
            Assert.Equal("LOT42", raw.Batchnr);
            Assert.Equal("280229", raw.BestByDate);
            Assert.Equal("271231", raw.ExpireDate);
            Assert.Equal(1.25m, raw.GetNetWeight());

            // The same with a symbology identifier, and in the human-readable form.
            foreach (var code in new[] { "]C1" + "0107310000030017" + "10LOT42" + GS + "15280200", "(01)07310000030017(10)LOT42(15)280200" })
            {
                var c = Parse(code);
                Assert.Equal(("07310000030017", "LOT42", "280229"), (c.GTIN, c.Batchnr, c.BestByDate));
            }

            // SSCC, content GTIN, serial, counts (37 wins over 30), length and litres as m3.
            var logistic = Parse("00373100000000000011" + "0207310000030017" + "21SN9" + GS + "3712" + GS + "305" + GS + "3111000250" + "3153001500");
            Assert.Equal("373100000000000011", logistic.SSCC);
            Assert.Equal("07310000030017", logistic.GTINorContent);
            Assert.Equal("SN9", logistic.Serial);
            Assert.Equal(12, logistic.ItemCount);
            Assert.Equal(25m, logistic.GetLengthMeters());
            Assert.Equal(0.0015m, decimal.Parse(logistic.NetVolumeM3, System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void AiParser_RefusesWhatIsNoGs1Code_AndForgetsTheLastOne()
        {
            var parser = new AiParser();
            parser.Init();
            // The parser is reused on purpose: each failing match below must clear the result left
            // by this successful one.
            Assert.True(parser.Match("0107310000030017" + "10LOT42"));
            foreach (var bad in new[]
            {
                "0107310000030016" + "10LOT42",      // GTIN check digit wrong
                "0107310000030017" + "15271301",     // month 13
                "0107310000030017" + "15270230",     // 30 February
                "0107310000030017" + "3103ABC123",   // measure not digits
                "0107310000030017" + "23XYZ",        // unknown AI
                "01073100000300",                    // GTIN too short
                "10LOT42",                           // no GS1 marker and no leading 00/01/02
                "7310000030017",                     // a plain EAN-13
                "]E0" + "7310000030017",             // another symbology
            })
            {
                Assert.False(parser.Match(bad), bad);
                // After a failed match the parser reports no GTIN, so an earlier scan's data
                // cannot leak into a refused code.
                Assert.Null(parser.GetAiCode().GTIN);
            }
        }

        [Fact]
        public void EanParser_ClassifiesArticleWeightAndPriceCodes()
        {
            var ep = new EANParser();

            // GetBarcode is called before Match here and after it for the price code, so the test
            // does not depend on call order.
            var weight = ep.GetBarcode("2030030012504");
            Assert.True(ep.Match("2030030012504"));
            // The test expects the weight code to compare equal both to the weight kind and to the
            // general EAN-13 kind, but not to the price or UPC-A kinds.
            Assert.True(weight.TypeOfBarcode == EanBarcode.BarcodeType.EAN13_WEIGHT);
            Assert.True(weight.TypeOfBarcode == EanBarcode.BarcodeType.EAN13);
            Assert.False(weight.TypeOfBarcode == EanBarcode.BarcodeType.EAN13_PRICE);
            Assert.False(weight.TypeOfBarcode == EanBarcode.BarcodeType.UPCA);
            // Digits 3 to 7 are the article part; 01250 with three decimals gives 1.25.
            Assert.Equal(("30030", 1.25m), (weight.CompositeArtno, weight.Quantity));

            Assert.True(ep.Match("2512345019909"));
            var price = ep.GetBarcode("2512345019909");
            Assert.True(price.TypeOfBarcode == EanBarcode.BarcodeType.EAN13_PRICE);
            Assert.False(price.TypeOfBarcode == EanBarcode.BarcodeType.EAN13_WEIGHT);
            // Prefix 25 marks a price code: article part 12345, and 01990 with two decimals gives
            // 19.9.
            Assert.Equal(("12345", 19.9m), (price.CompositeArtno, price.Quantity));

            var article = ep.GetBarcode("7310000030017");
            Assert.True(ep.Match("7310000030017"));
            Assert.True(article.TypeOfBarcode == EanBarcode.BarcodeType.Normal);
            Assert.False(article.TypeOfBarcode == EanBarcode.BarcodeType.InStoreBarcode);
            // An ordinary EAN-13 keeps the whole code as the article number and has no quantity.
            Assert.Equal(("7310000030017", 0m), (article.CompositeArtno, article.Quantity));

            Assert.True(ep.Match("036000291452"));
            Assert.True(ep.GetBarcode("036000291452").TypeOfBarcode == EanBarcode.BarcodeType.UPCA);
            Assert.True(ep.Match("73513537"));
            // The 8-digit code matches but is not classed as EAN-13.
            Assert.False(ep.GetBarcode("73513537").TypeOfBarcode == EanBarcode.BarcodeType.EAN13);
            Assert.True(ep.Match("]E0" + "7310000030017"));

            // A wrong check digit, a letter, too few digits, an empty string and a GS1 string are
            // all refused.
            foreach (var bad in new[] { "7310000030016", "731000003001X", "73100000300", "", "0107310000030017" })
                Assert.False(ep.Match(bad), bad);
        }
    }

    /// <summary>The offline inventory's local rules: when to sync, how the local copy is searched,
    /// what a counted article adds up to.</summary>
    public class ArticlesOfflineInventoryTests
    {
        /// <summary>
        /// Builds a local inventory row marked as stock goods with unit "st"; SyncDate is stored
        /// with the current culture's DateTime.ToString.
        /// </summary>
        static InventoryOfflineModel Row(string no, string name, string barcode, DateTime synced) =>
            new InventoryOfflineModel { ProdNo = no, ProdName = name, Barcode = barcode, UnitCode = "st", SyncDate = synced.ToString(), IsStockGoods = true };

        [Fact]
        public void LocalCopy_SyncsWhenMissingOrOlderThanTwoHours_AndIsSearchedByBarcodeThenNumber()
        {
            using var app = new AppHarness(enterServer: false);
            var sqlite = new SQLiteController();
            // With no local rows, a sync is needed, so the check returns true.
            Assert.True(sqlite.VerifyInventoryLastOfflineSync());

            var now = DateTime.Now;
            SQLiteController.SaveOfflineInventoryProductsSqlite(new List<InventoryOfflineModel>
            {
                Row("1001", "Skruv M6x20", "7310000010019", now),
                Row("1002", "Mutter M6", "1001", now),
                Row("10020", "Mutterbricka", "", now),
                Row("2001", "Kabel 3x1,5", "7310000020018", now),
            });
            // All rows were just synced, so no sync is needed.
            Assert.False(sqlite.VerifyInventoryLastOfflineSync());

            // Joins the found article numbers in sorted order, so the asserts compare plain
            // strings regardless of query order.
            string Found(string value, TLogArtikelsokFalt field) =>
                string.Join(",", sqlite.GetProductsInventoryOfflineMode(value, field).Select(p => p.ProdNo).OrderBy(n => n));
            // A barcode first; a code that is no barcode is taken as an exact article number.
            Assert.Equal("1002", Found("1001", TLogArtikelsokFalt.streckkod));
            Assert.Equal("2001", Found("7310000020018", TLogArtikelsokFalt.streckkod));
            Assert.Equal("2001", Found("2001", TLogArtikelsokFalt.streckkod));
            Assert.Equal("", Found("200", TLogArtikelsokFalt.streckkod));
            // Number and name search by prefix.
            Assert.Equal("1002,10020", Found("1002", TLogArtikelsokFalt.artnr_fuzzy));
            Assert.Equal("1002,10020", Found("Mutter", TLogArtikelsokFalt.ben));
            Assert.Equal("", Found("M6", TLogArtikelsokFalt.ben));

            // Counts of one article taken twice add up in what the screen shows as counted.
            SQLiteController.SaveOfflineInventoriedProduct(new InventoryModel { ProdNo = "1002", QuantityToReport = "10,5" });
            SQLiteController.SaveOfflineInventoriedProduct(new InventoryModel { ProdNo = "1002", QuantityToReport = "2" });
            var counted = sqlite.GetProductsInventoryOfflineMode("1002", TLogArtikelsokFalt.artnr_fuzzy).Single(p => p.ProdNo == "1002").OfflineAlreadyInventoried;
            // The comma is replaced before invariant parsing so the stored sum reads as 12.5.
            Assert.Equal(12.5m, decimal.Parse(counted.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture));

            // A row synced 2 h 1 min ago makes the copy stale, while 1 h 59 min keeps it fresh,
            // which brackets the two-hour limit.
            SQLiteController.SaveOfflineInventoryProductsSqlite(new List<InventoryOfflineModel> { Row("1001", "Skruv M6x20", "7310000010019", now.AddHours(-2).AddMinutes(-1)) });
            Assert.True(sqlite.VerifyInventoryLastOfflineSync());
            SQLiteController.SaveOfflineInventoryProductsSqlite(new List<InventoryOfflineModel> { Row("1001", "Skruv M6x20", "7310000010019", now.AddHours(-1).AddMinutes(-59)) });
            Assert.False(sqlite.VerifyInventoryLastOfflineSync());
        }
    }
}

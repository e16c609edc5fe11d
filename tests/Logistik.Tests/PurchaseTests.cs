/*
 * Drives the app through an AppHarness with scripted UI commands such as start, tap, type, scan,
 * item and dialog, then checks two things: the text of the rendered screen, and the bookings,
 * delivery notes and article stock in the harness server's store. Goods-receipt tests choose one
 * or more orders, report quantities line by line and press the report button, which creates the
 * delivery note(s) and updates the order rows. Settings held in Globals are set before Start so
 * the opened module reads them. Two helpers call the controller's private quantity-spreading
 * method directly through reflection, so that method can be tested without the UI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Logistik.Controllers;
using Logistik.Models;
using Newtonsoft.Json.Linq;
using Servers;
using Xunit;

namespace Logistik.Tests
{
    /// <summary>Goods receipt of purchase orders, new purchase orders, dispatch notes without order.</summary>
    public class PurchaseTests
    {
        /// <summary>
        /// Reads an article's current stock straight from the server store, so a receipt's effect
        /// can be checked apart from what the screen shows.
        /// </summary>
        static double Stock(AppHarness app, string articleNo) => app.Server.Store.Article(articleNo).Stock;

        /// <summary>
        /// Single throws unless the booking has exactly one row for the article, so each test's
        /// bookings hold one row per article.
        /// </summary>
        static BookingRow Row(AppHarness app, long bookingNo, string articleNo) =>
            app.Server.Store.Booking(bookingNo).Rows.Single(r => r.ArticleNo == articleNo);

        // ---------------------------------------------------------------- goods receipt

        [Fact]
        public void GoodsReceipt_CreatesTheDeliveryNoteAndReceivesOnTheOrder()
        {
            using var app = new AppHarness();
            app.Start("Purchase");
            Assert.DoesNotContain("TextView \"5002\"", app.Run("item purchaseitemsListView 0"));
            // Reports 300 on the first line, scans the second article and reports 600 on it, then
            // types the supplier's delivery note number that ends up as DeliveryNumber.
            app.Run("tap nextbtn", "item scr_purchdet_list 0", "type antal 300", "tap rapportera",
                "scan 7310000010026", "type antal 600", "tap rapportera", "type scr_purchdet_deliverynotenr FS-77");
            var screen = app.Run("tap scr_purchdet_reportbtn");

            Assert.Contains("[PurchaseDetails]", screen);
            Assert.Contains("Skapade inleverans med nr: 7001", screen);
            var note = app.Server.Store.DeliveryNotes.Single();
            Assert.Equal((7001L, "L100", "FS-77"), (note.DocumentNo, note.SupplierNo, note.DeliveryNumber));
            // The backorder column is what is still expected after this receipt: 1001 had 1000
            // expected and got 300, so 700 remains; 1002 had 600 left and got all of it.
            Assert.Equal(new[] { ("1001", 300.0, 700.0), ("1002", 600.0, 0.0) },
                note.Rows.Select(r => (r.ArticleNo, r.QuantityDelivered, r.QuantityBackOrder)).ToArray());
            // 1001 received short keeps its rest on the order; 1002 (600 of 600 left) is closed.
            Assert.Equal((300.0, 700.0), (Row(app, 5001, "1001").QuantityReceived, Row(app, 5001, "1001").QuantityExpected));
            // 1002 shows 1000 received, so 400 had already been received before this note added
            // its 600.
            Assert.Equal((1000.0, 0.0), (Row(app, 5001, "1002").QuantityReceived, Row(app, 5001, "1002").QuantityExpected));
            // Stock rises by exactly the delivered quantities, so the two articles started at 500
            // and 800.
            Assert.Equal((800.0, 1400.0), (Stock(app, "1001"), Stock(app, "1002")));
        }

        [Fact]
        public void GoodsReceipt_OverTwoOrders_FillsTheOlderOrderFirstAndTheTypedRestCloses()
        {
            using var app = new AppHarness();
            var store = app.Server.Store;
            // Adds a second, higher-numbered order from the same supplier, so one receipt covers
            // two orders for the same articles.
            store.Bookings.Add(new Booking
            {
                BookingNo = 5003, SupplierNo = "L100", BookingDate = new DateTime(2025, 3, 1), DeliveryDate = new DateTime(2025, 3, 8),
                Rows = { new BookingRow { RowNo = 1, ArticleNo = "1001", QuantityOrdered = 5, Unit = "st" },
                         new BookingRow { RowNo = 2, ArticleNo = "1002", QuantityOrdered = 50, Unit = "st" } }
            });
            app.Start("Purchase");
            // Searches on supplier L100, picks both orders 5001 and 5003 from the result, then
            // opens the receipt lines.
            app.Run("select spinner 1", "type searchValueTxt L100", "tap searchbtn",
                "item purchaseitemsListView 0", "item purchaseitemsListView 1", "tap nextbtn");
            // 1001: 1000 + 5 expected, 1003 received, no rest typed. 1002: 600 + 50 expected, 610 received, rest 0 typed.
            var screen = app.Run("item scr_purchdet_list 0", "type antal 1003", "tap rapportera",
                "item scr_purchdet_list 1", "type antal 610", "type rest 0", "tap rapportera");
            Assert.Contains("#scr_purchdet_head TextView \"Beställning: 5001, 5003\"", screen);
            // The 1002 row merges both orders: 610 received against 600 + 50 = 650 expected.
            Assert.Contains("#text1 TextView \"1002\" | #text2 TextView \"610\" | #text4 TextView \"650\"", screen);
            screen = app.Run("tap scr_purchdet_reportbtn");

            Assert.Contains("Skapade inleverans med nr: 7001", screen);
            // 1003 received of 1001: order 5001 takes its full 1000, and the remaining 3 go to
            // 5003. That leaves 2 of its 5 still expected, because no rest was typed.
            Assert.Equal((1000.0, 0.0), (Row(app, 5001, "1001").QuantityReceived, Row(app, 5001, "1001").QuantityExpected));
            Assert.Equal((3.0, 2.0), (Row(app, 5003, "1001").QuantityReceived, Row(app, 5003, "1001").QuantityExpected));
            // 610 of 1002: order 5001 takes its 600 (1000 received in total with the earlier 400)
            // and 5003 gets 10. The typed rest of 0 drops the other 40 from 5003's expected
            // quantity.
            Assert.Equal((1000.0, 0.0), (Row(app, 5001, "1002").QuantityReceived, Row(app, 5001, "1002").QuantityExpected));
            Assert.Equal((10.0, 0.0), (Row(app, 5003, "1002").QuantityReceived, Row(app, 5003, "1002").QuantityExpected));
            // One note carries both articles: 1003 + 610 = 1613.
            Assert.Equal(1613.0, store.DeliveryNotes.Single().Rows.Sum(r => r.QuantityDelivered));
        }

        [Fact]
        public void GoodsReceipt_WhenAskedForRest_NoClosesTheShortRow()
        {
            using var app = new AppHarness();
            // Delivery-note setting BackOrderModes 2 = Ask (as the loader would take it from the server).
            Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings = new LogistikService.GetSettingsResponseDeliveryNote { BackOrderModes = 2 };
            app.Start("Purchase");
            app.Run("item purchaseitemsListView 0", "tap nextbtn", "item scr_purchdet_list 0", "type antal 300", "tap rapportera");
            var screen = app.Run("tap scr_purchdet_reportbtn");
            // A short line under the Ask mode makes the report button stop and ask whether the
            // undelivered part stays on the order.
            Assert.Contains("Ska det som inte levererats ligga kvar som rest på beställningen?", screen);

            // Answering no creates the note anyway and closes the row: 700 were never delivered,
            // but nothing is expected any more.
            screen = app.Run("dialog negative");
            Assert.Contains("Skapade inleverans med nr: 7001", screen);
            Assert.Equal((300.0, 0.0), (Row(app, 5001, "1001").QuantityReceived, Row(app, 5001, "1001").QuantityExpected));
        }

        [Fact]
        public void GoodsReceipt_WithBatches_SpreadsTheBatchesOverTheOrderLines()
        {
            using var app = new AppHarness();
            // What the loader takes from the server's delivery-note settings when the licence allows it.
            Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings = new LogistikService.GetSettingsResponseDeliveryNote { IsEnabledBatchNo = 1 };
            app.Server.Store.Bookings.Add(new Booking
            {
                BookingNo = 5003, SupplierNo = "L100",
                Rows = { new BookingRow { RowNo = 1, ArticleNo = "1001", QuantityOrdered = 5, Unit = "st" } }
            });
            app.Start("Purchase");
            app.Run("select spinner 1", "type searchValueTxt L100", "tap searchbtn",
                "item purchaseitemsListView 0", "item purchaseitemsListView 1", "tap nextbtn", "item scr_purchdet_list 0");
            Assert.Contains("[PurchaseProduct_Complex]", app.Screen);
            // Two batches, A1 600 and B2 402, give 1002 in total against 1000 + 5 expected over
            // the two orders.
            app.Run("type batchTxt A1", "type PurchQty 600", "tap addNewItemBtn", "type batchTxt B2", "type PurchQty 402", "tap addNewItemBtn",
                "tap PurchReportBtn");
            var screen = app.Run("tap scr_purchdet_reportbtn");

            // 5001 (1000 expected) takes A1 600 and B2 400, 5003 the last 2 of B2; one order line
            // holds one batch a note, so B2 of 5001 goes on a second note.
            Assert.Contains("Skapade inleverans med nr: 7001, 7002", screen);
            // Flattens every note into (note, order, batch, quantity) tuples in store order, so
            // the assertion also fixes which note each split landed on.
            var rows = app.Server.Store.DeliveryNotes.SelectMany(n => n.Rows.Select(r => (n.DocumentNo, r.BookingNo, r.BatchNo, r.QuantityDelivered))).ToArray();
            Assert.Equal(new[] { (7001L, (long?)5001, "A1", 600.0), (7001L, (long?)5003, "B2", 2.0), (7002L, (long?)5001, "B2", 400.0) }, rows);
            Assert.Equal((1000.0, 0.0), (Row(app, 5001, "1001").QuantityReceived, Row(app, 5001, "1001").QuantityExpected));
            Assert.Equal((2.0, 3.0), (Row(app, 5003, "1001").QuantityReceived, Row(app, 5003, "1001").QuantityExpected));
            // All batches reach stock: 500 + 1002 = 1502.
            Assert.Equal(1502.0, Stock(app, "1001"));
        }

        [Fact]
        public void GoodsReceipt_Gs1ItemCountScan_CountsTheContainedArticlesOnce()
        {
            // Without entering the server, the store's AI-code settings and the article barcode
            // can be changed before the app loads them.
            using var app = new AppHarness(enterServer: false);
            var store = app.Server.Store;
            // "st" articles take their quantity from AI 37 (the item count); a GS1 carton label carries
            // the contained trade item (AI 02, "0" + the EAN-13) and no GTIN (AI 01).
            var aiCodes = (JObject)store.LogistikSettings["AiCodes"];
            aiCodes["MappedRowField"] = 1;
            aiCodes["Items"] = JArray.Parse("[{\"Field\": 2, \"Value\": \"st\"}]");
            store.Article("1001").Barcode = "07310000010019";
            // Enters the server only after the store is set up, so the loaded settings include the
            // AI-code mapping.
            app.EnterServer();
            Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings = new LogistikService.GetSettingsResponseDeliveryNote { IsEnabledBatchNo = 1 };
            app.Start("Purchase");
            var screen = app.Run("item purchaseitemsListView 0", "tap nextbtn", "scan 02073100000100193712");
            // The batch setting sends the GS1 scan to the batch screen rather than reporting it
            // directly.
            Assert.Contains("[PurchaseProduct_Complex]", screen);
            Assert.Contains("#scannedPartialTimesTxt TextView \"1\"", screen);

            // A second carton of 12: the quantity and the scanned articles each rise by 12.
            screen = app.Run("scan 02073100000100193712");
            Assert.Contains("#PurchQty EditText \"24\"", screen);
            Assert.Contains("#scannedPartialTimesTxt TextView \"13\"", screen);
        }

        /// <summary>
        /// Finds the private instance method by name and runs it on a new controller, sorted by
        /// order number, with the one received line. If the method is renamed, GetMethod returns
        /// null and the Invoke call throws.
        /// </summary>
        static List<PurchaseLineModel> Spread(List<PurchaseLineModel> lines, PurchaseLineModel received)
        {
            var m = typeof(PurchaseController).GetMethod("ApplyLogicalStuffForQuantityAndRest", BindingFlags.NonPublic | BindingFlags.Instance);
            return (List<PurchaseLineModel>)m.Invoke(new PurchaseController(),
                new object[] { PurchaseController.PurchaseSort.PurchaseNo, lines, new List<PurchaseLineModel> { received } });
        }

        /// <summary>
        /// The A lines are listed newest order first, so the sorting shows in the result; the B
        /// line must stay untouched by a receipt of A.
        /// </summary>
        static List<PurchaseLineModel> TwoOrderLines() => new List<PurchaseLineModel>
        {
            new PurchaseLineModel { ProductNo = "A", PurchaseNo = 5002, RowNr = 1, ExpectedNo = 3 },
            new PurchaseLineModel { ProductNo = "A", PurchaseNo = 5001, RowNr = 4, ExpectedNo = 5 },
            new PurchaseLineModel { ProductNo = "B", PurchaseNo = 5001, RowNr = 5, ExpectedNo = 7 },
        };

        [Fact]
        public void ReceivedQuantity_IsSpreadByOrderNo_CappedPerLine_OverflowAndRestOnTheLastLine()
        {
            // 6 received, rest 2: the older order takes its 5, the newer 1 and the rest.
            var lines = Spread(TwoOrderLines(), new PurchaseLineModel { ProductNo = "A", QuantityPicked = 6, Rest = 2 });
            // 6 received: 5001 is filled to its cap of 5, 5002 takes the last 1, and the typed
            // rest of 2 lands on that last line.
            Assert.Equal(new[] { (5001.0, 5.0, 0.0), (5002.0, 1.0, 2.0) },
                lines.Where(x => x.ProductNo == "A").Select(x => (x.PurchaseNo, x.QuantityPicked, x.Rest)).ToArray());
            // Only lines with the received ProductNo are changed; B keeps 0 picked.
            Assert.Equal(0, lines.Single(x => x.ProductNo == "B").QuantityPicked);

            // 10 received of 8 expected: the 2 over go to the last order line.
            lines = Spread(TwoOrderLines(), new PurchaseLineModel { ProductNo = "A", QuantityPicked = 10 });
            // 10 received against 5 + 3 expected: 5001 takes 5, and 5002 takes its 3 plus the 2
            // over, so 5.
            Assert.Equal(new[] { (5001.0, 5.0), (5002.0, 5.0) },
                lines.Where(x => x.ProductNo == "A").Select(x => (x.PurchaseNo, x.QuantityPicked)).ToArray());
        }

        // ---------------------------------------------------------------- purchase order

        [Fact]
        public void PurchaseOrder_ForTheChosenSupplier_SameArticleAddsUp()
        {
            using var app = new AppHarness();
            app.Start("SearchSupliers", "CreateType=NewPurchase");
            // An unknown supplier gives a toast and no order screen.
            Assert.Contains("toast: Fann ingen leverantör Finnsinte", app.Run("type search_view Finnsinte", "enter search_view"));
            // Scanning the same article twice, with 5 and then 3, must merge into one row instead
            // of adding a second one.
            var screen = app.Run("select SpinnerSearchView 1", "type search_view L200", "enter search_view",
                "scan 7310000020018", "type antal 5", "tap rapportera", "scan 7310000020018", "type antal 3", "tap rapportera");
            // The list shows the merged 8 with a decimal comma, as the UI formats it.
            Assert.Contains("#text1 TextView \"2001\" | #text2 TextView \"8,0\"", screen);
            screen = app.Run("tap SavePuchasetBtn");

            // The new order gets the next number after the seeded orders 5001 and 5002.
            Assert.Contains("toast: Skapat beställning med nr: 5003", screen);
            var b = app.Server.Store.Booking(5003);
            Assert.Equal("L200", b.SupplierNo);
            Assert.Equal(new[] { ("2001", 8.0) }, b.Rows.Select(r => (r.ArticleNo, r.QuantityOrdered)).ToArray());
        }

        [Fact]
        public void PurchaseOrder_ByMainSupplier_MakesOneOrderPerMainSupplier()
        {
            using var app = new AppHarness();
            app.Start("SearchSupliers", "CreateType=NewPurchase");
            // Starts without a chosen supplier: article 2001 is scanned with 4, and 1001 is added
            // twice through article search with 6 and 2.
            var screen = app.Run("tap CreatePurchaseBtn", "scan 7310000020018", "type antal 4", "tap rapportera",
                "menu actionSearchProduct", "type myInput 1001", "enter myInput", "type ArtInfoOrderEntryQuantityOrdered 6", "tap ArtInfoOrderEntry_SaveChanges",
                "menu actionSearchProduct", "type myInput 1001", "enter myInput", "type ArtInfoOrderEntryQuantityOrdered 2", "tap ArtInfoOrderEntry_SaveChanges",
                "tap SavePuchasetBtn");

            // One order is made per main supplier, 5003 and 5004; the toast lists each number
            // followed by a comma.
            Assert.Contains("toast: Skapade beställning med nr:5003,5004,", screen);
            // Only bookings numbered above the seeded 5002 are the ones this test created.
            var created = app.Server.Store.Bookings.Where(b => b.BookingNo > 5002)
                .Select(b => (b.SupplierNo, string.Join(";", b.Rows.Select(r => r.ArticleNo + "=" + r.QuantityOrdered)))).ToArray();
            Assert.Equal(new[] { ("L200", "2001=4"), ("L100", "1001=8") }, created);
        }

        // ---------------------------------------------------------------- dispatch note without order

        [Fact]
        public void DispatchNote_WithoutOrder_GivesItsNumberAndRaisesTheStock()
        {
            using var app = new AppHarness();
            app.Start("SearchSupliers", "CreateType=DispatchNote");
            // Searches on the text Kemi, which resolves to supplier L300, and reports a
            // decimal-comma quantity of 12,5.
            var screen = app.Run("select SpinnerSearchView 0", "type search_view Kemi", "enter search_view",
                "type deliveryNoteNrTxt FS-900", "scan 7310000030024", "type antal 12,5", "tap rapportera", "tap SavePuchasetBtn");

            Assert.Contains("toast: Fick följesedelsnr 7001", screen);
            var note = app.Server.Store.DeliveryNotes.Single();
            Assert.Equal(("L300", "FS-900"), (note.SupplierNo, note.DeliveryNumber));
            // A null BookingNo shows the row is tied to no order.
            Assert.Equal(new[] { ("3002", 12.5, (long?)null) }, note.Rows.Select(r => (r.ArticleNo, r.QuantityDelivered, r.BookingNo)).ToArray());
            // Stock rises by the 12.5 delivered, from 120 to 132.5.
            Assert.Equal(132.5, Stock(app, "3002"));
        }
    }
}

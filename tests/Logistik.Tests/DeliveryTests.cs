/*
 * End-to-end tests for manual delivery in and out and for delivering an order with the customer's
 * signature, driven through AppHarness. Each test scripts taps, typing, scans and dialog answers
 * on a screen, then checks the rendered screen, the server store's stock, transactions, orders and
 * signatures, and the handheld's SQLite history. SearchArticle is a shared three-step script that
 * opens an article on the delivery screens. OrderNumbers reads the order list from the screen
 * text. Some tests change Globals settings or environment variables to steer the app during the
 * run.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Logistik.Controllers;
using Logistik.Models;
using Servers;
using Xunit;

namespace Logistik.Tests
{
    /// <summary>Manual delivery in and out, delivery of an order with the customer's signature.</summary>
    public class DeliveryTests
    {
        /// <summary>
        /// Reads the stock of one article from the server store as the test runs.
        /// </summary>
        static double Stock(AppHarness app, string articleNo) => app.Server.Store.Article(articleNo).Stock;

        /// <summary>
        /// Tapping search, typing the number and confirming with button3 opens the article on a
        /// delivery screen.
        /// </summary>
        static string[] SearchArticle(string articleNo) =>
            new[] { "tap searcharticlebtn", "type spinnerText " + articleNo, "tap button3" };

        // ---------------------------------------------------------------- manual delivery in

        [Fact]
        public void DeliveryIn_BooksTheArticleInAndRemembersProjectAndProfitCentre()
        {
            using var app = new AppHarness();
            app.Start("DeliveryIn");
            app.Run(SearchArticle("1002"));
            // Typing the date opens a dialog, which is dismissed. Account row 0 gives 1460,
            // project row 2 gives P2 and profit-centre row 1 gives RE1, as the asserts below read
            // back.
            var screen = app.Run("type deliveryInProductCreateDateTextView 2025-06-10", "dialog negative",
                "tap DeliveryInSelectAccountButton", "dialog item 0",
                "tap deliveryInProjectsBtn", "dialog item 2",
                "tap deliveryInProfCenterBtn", "dialog item 1",
                "type deliveryInProductQuantityTextView 10", "type deliveryInProductPriceTextView 0,35",
                "type deliveryInProductCommentTextView pall 3", "tap SaveBtn");

            Assert.Contains("[DeliveryIn]", screen);
            Assert.Contains("toast: Inleverans OK", screen);
            Assert.Contains("#myOnscanArtNr TextView \"1002\" | #myOnscanQuantity TextView \"10\" | #myOnscanDate TextView \"2025-06-10\"", screen);
            // Article 1002 starts at 800 in the store, so booking 10 in leaves 810.
            Assert.Equal(810, Stock(app, "1002"));
            var t = app.Server.Store.StockTransactions.Single(x => x.Kind == "ManualIn");
            Assert.Equal(("1460", "P2", "RE1", "pall 3", 0.35), (t.Account, t.Project, t.ProfitCentre, t.Comment, t.Price));
            // The date typed on the screen becomes the transaction date.
            Assert.Equal(new DateTime(2025, 6, 10), t.Date);

            // Project and profit centre are remembered by default, comment and account are not.
            screen = app.Run(SearchArticle("1001"));
            Assert.Contains("#deliveryInProjectsTxt EditText \"P2 | Service avtal\"", screen);
            Assert.Contains("#deliveryInProfitCenterTxt EditText \"RE1 | Lager\"", screen);
            Assert.Contains("#deliveryInProductCommentTextView EditText \"\"", screen);
            Assert.Contains("#deliveryInProductAccountTextView EditText \"\"", screen);
        }

        [Fact]
        public void DeliveryIn_RememberSettingsDecideWhatComesBack()
        {
            using var app = new AppHarness();
            app.Start("ManualInOutSettings");
            // Checking these boxes reverses the defaults seen in the previous test: the project is
            // now cleared, and the comment and account are kept.
            app.Run("check remInprojektCB", "check remIncommentCB", "check remInaccountCB", "tap modalbtn");
            app.Start("DeliveryIn");
            app.Run(SearchArticle("1002"));
            app.Run("type deliveryInProductCreateDateTextView 2025-06-10", "dialog negative",
                "tap DeliveryInSelectAccountButton", "dialog item 1", "tap deliveryInProjectsBtn", "dialog item 1",
                "type deliveryInProductQuantityTextView 1", "type deliveryInProductCommentTextView från lager B", "tap SaveBtn");

            var screen = app.Run(SearchArticle("1002"));
            Assert.Contains("#deliveryInProjectsTxt EditText \"\"", screen);
            Assert.Contains("#deliveryInProductCommentTextView EditText \"från lager B\"", screen);
            // Account row 1 is 4010, and it comes back for the next article because the account is
            // now remembered.
            Assert.Contains("#deliveryInProductAccountTextView EditText \"4010\"", screen);
        }

        [Fact]
        public void DeliveryIn_AccountsComeFromTheAccountPlanOfTheDatesYear()
        {
            using var app = new AppHarness();
            app.Start("DeliveryIn");
            app.Run(SearchArticle("1002"));

            // 2025: the active accounts of that year (5410 is not active); 2024: its own plan; 2023: no year.
            var screen = app.Run("type deliveryInProductCreateDateTextView 2025-01-01", "dialog negative", "tap DeliveryInSelectAccountButton");
            // The list shows the four active accounts of that year, and the inactive 5410 is not
            // among them.
            Assert.Contains("#lvq ListView (4 rows)", screen);
            Assert.DoesNotContain("5410", screen);
            screen = app.Run("back", "type deliveryInProductCreateDateTextView 2024-12-31", "dialog negative", "tap DeliveryInSelectAccountButton");
            Assert.Contains("#lvq ListView (1 rows)", screen);
            Assert.Contains("\"4010\"", screen);
            // Today: the open year runs on to the year the server runs in.
            Assert.Contains("#lvq ListView (4 rows)", app.Run("back", "type deliveryInProductCreateDateTextView " + DateTime.Today.ToString("yyyy-MM-dd"), "dialog negative", "tap DeliveryInSelectAccountButton"));
            screen = app.Run("back", "type deliveryInProductCreateDateTextView 2023-05-05", "dialog negative", "tap DeliveryInSelectAccountButton");
            // A year with no account plan gives a toast instead of an empty list.
            Assert.Contains("toast: Inget konto finns för angivet år", screen);
        }

        [Fact]
        public void DeliveryIn_Gs1ScanFillsOnlyTheRowsTheServerAsksFor()
        {
            using var app = new AppHarness();
            var asked = app.Server.Store.LogistikSettings["ManualDeliveryIn"];
            // Turns on only the batch-number row for delivery in. The settings are then read again
            // into Globals, blocking on the result, so the screen sees the change.
            asked["UseBatchNr"] = 1;
            // The Logistik settings as Loading keeps them when the licence lets the module in.
            Globals.Instance.ServerGeneralSettings.LogistikSettings = Task.Run(() => WS.SettingsHelper.GetLogistikSettings()).Result;

            app.Start("DeliveryIn");
            // AI 01 carries the GTIN of 1002, AI 17 an expiry date and AI 10 the batch LOT7; only
            // the batch fills a field, because only that row is shown.
            var screen = app.Run("scan 01073100000100261725123110LOT7");
            Assert.Contains("#deliveryInProductNoTextView TextView \"1002\"", screen);
            Assert.Contains("#deliveryIn_emp_batchnr EditText \"LOT7\"", screen);
            Assert.DoesNotContain("#deliveryIn_rowBestBefore", screen);
            Assert.DoesNotContain("#deliveryIn_rowSerialNr", screen);

            app.Run("type deliveryInProductQuantityTextView 4", "tap SaveBtn");
            var t = app.Server.Store.StockTransactions.Single(x => x.Kind == "ManualIn");
            Assert.Equal(("1002", 4.0, "LOT7"), (t.ArticleNo, t.Quantity, t.BatchNo));
        }

        // ---------------------------------------------------------------- manual delivery out

        [Fact]
        public void DeliveryOut_TakesTheArticleOutAndDeleteHistoryEmptiesTheList()
        {
            using var app = new AppHarness();
            app.Start("DeliveryOut");
            app.Run(SearchArticle("1001"));
            // Project row 1 gives P1; 5 taken out of 1001's 500 leaves 495.
            var screen = app.Run("tap projectsBtn", "dialog item 1", "type ArtikelQuantityDelOut 5", "type ArtCommentDelOut till service", "tap SaveBtn");

            Assert.Contains("[DeliveryOut]", screen);
            Assert.Contains("toast: Lyckades att spara utleverans till Administration...", screen);
            Assert.Contains("#listhistoryout ListView (1 rows)", screen);
            Assert.Contains("#myOnscanArtNr TextView \"1001\" | #myOnscanQuantity TextView \"5\"", screen);
            Assert.Equal(495, Stock(app, "1001"));
            var t = app.Server.Store.StockTransactions.Single(x => x.Kind == "ManualOut");
            Assert.Equal(("P1", "till service"), (t.Project, t.Comment));

            screen = app.Run("menu action_deletehistory", "dialog positive");
            Assert.Contains("#listhistoryout ListView (0 rows)", screen);
            // Deleting the history also empties the SQLite out-history, not just the list on
            // screen.
            Assert.Empty(new SQLiteController().GetDeliveryOutHistory());
        }

        // ---------------------------------------------------------------- refused input

        [Fact]
        public void EmptyQuantityOrUnknownProjectOrProfitCentre_StoresNothing()
        {
            using var app = new AppHarness();
            app.Start("DeliveryOut");
            app.Run(SearchArticle("1001"));
            // With no quantity, the save is refused and the screen stays on the product.
            var screen = app.Run("tap SaveBtn");
            Assert.Contains("toast: Antalsfältet är tomt...", screen);
            Assert.Contains("[DeliveryOutProduct]", screen);

            // An unknown project gives two toasts: one names the project and one says the save
            // failed.
            screen = app.Run("type ArtikelQuantityDelOut 2", "type txtProjects PX", "tap SaveBtn");
            Assert.Contains("toast: Ogiltigt projekt: PX", screen);
            Assert.Contains("toast: Misslyckades att spara utleverans till Administration...", screen);

            // Leaves the out screen, answering no to its question, and starts delivery in for the
            // same checks.
            app.Run("back", "dialog negative", "start DeliveryIn");
            app.Run(SearchArticle("1002"));
            screen = app.Run("tap SaveBtn");
            Assert.Contains("toast: Inget antal har angivits.", screen);
            screen = app.Run("type deliveryInProductQuantityTextView 2", "type deliveryInProfitCenterTxt RE9", "tap SaveBtn");
            Assert.Contains("toast: Inleverans misslyckades: \r\nOgiltig resultatenhet: RE9", screen);

            // None of the refused saves stored a transaction, changed stock or wrote local
            // history.
            Assert.Empty(app.Server.Store.StockTransactions);
            Assert.Equal((500, 800), (Stock(app, "1001"), Stock(app, "1002")));
            Assert.Empty(new SQLiteController().GetDeliveryInHistory());
        }

        [Fact]
        public void History_KeepsTheNewest50OfItsOwnKind()
        {
            using var app = new AppHarness(enterServer: false);
            // 51 entries dated one day apart; A51 is the newest and A1 the oldest.
            for (int i = 1; i <= 51; i++)
                SQLiteController.ReportDeliveryInSQLite(new ProductDeliveryModel { ProdNo = "A" + i, Quantity = i, DateDelivery = new DateTime(2025, 1, 1).AddDays(i).ToString("yyyy-MM-dd") });
            // An out entry dated later than every in entry, to show that each kind keeps its own
            // list.
            SQLiteController.ReporDeliveryOutSQLite(new ProductDeliveryModel { ProdNo = "UT", Quantity = 1, DateDelivery = "2030-01-01" });

            var history = new SQLiteController().GetDeliveryInHistory();
            Assert.Equal(50, history.Count);
            // Newest first, and only 50 kept, so A1 is dropped and A2 is last.
            Assert.Equal(("A51", "A2"), (history.First().ProdNo, history.Last().ProdNo));
            Assert.Equal("UT", new SQLiteController().GetDeliveryOutHistory().Single().ProdNo);
        }

        // ---------------------------------------------------------------- delivery with signature

        [Fact]
        public void DeliverOrder_WithSignatureEmailAndReceipt()
        {
            using var app = new AppHarness();
            // These variables give the harness one receipt printer and a folder for its output;
            // the finally block clears them so later tests do not see a printer.
            Environment.SetEnvironmentVariable("STAR_PRINTERS", "Kvitto1|00:11:22:33:44:55");
            Environment.SetEnvironmentVariable("STAR_PRINTER_DIR", app.DataFolder);
            try
            {
                app.Start("PrinterSettings");
                // Searching for printers finds the one configured above, and the checkbox turns on
                // printing in the delivery module.
                app.Run("tap scanForNewPrintersBtn", "check usePrinterInDeliveryModule", "tap saveBtn");

                app.Start("DeliverySignatureSearchOrdersList");
                var screen = app.Run("item search_with_customer_listview 0");
                Assert.Contains("#orderNoText TextView \"1003\"", screen);
                // Row 4001 (4 picked): one more delivered; 1001 scanned and 2001 searched as extra articles.
                app.Run("item orderLines 1", "type ArtInfoOrderEntryQuantityOrdered 1", "tap ArtInfoOrderEntry_SaveChanges",
                    "scan 7310000010019", "type ArtInfoOrderEntryQuantityOrdered 2", "tap ArtInfoOrderEntry_SaveChanges",
                    "menu search_article", "type myInput 2001", "enter myInput", "type ArtInfoOrderEntryQuantityOrdered 3", "tap ArtInfoOrderEntry_SaveChanges",
                    "tap takeSignature", "draw 10,10 50,40 90,20", "menu signatureSave",
                    "tap emailSettings", "check chkSendmail", "type txtCustomerEmail erik@byggmontage.example", "tap btnSaveSendMail");
                screen = app.Run("tap sendDeliveryBtn", "dialog positive");

                // The result dialog lists each step's outcome on its own line: delivery, email and
                // receipt.
                Assert.Contains("Ordern är levererad\n  E-post skickat OK\n  Orderkvitto skrevs ut", screen);
                var order = app.Server.Store.Order(1003);
                Assert.Equal("Delivered", order.Status);
                // Extra articles are appended after the order's own rows, in the order they were
                // added.
                Assert.Equal(new[] { ("3002", 10.0), ("4001", 5.0), ("9002", 1.0), ("1001", 2.0), ("2001", 3.0) },
                    order.Rows.Select(r => (r.ArticleNo, r.QuantityDelivered)).ToArray());
                // 1001 drops from 500 to 498 by its 2 extra units.
                Assert.Equal((59, 498, 247.5), (Stock(app, "4001"), Stock(app, "1001"), Stock(app, "2001")));
                // The stored signature must be valid Base64 that decodes to at least one byte.
                Assert.NotEmpty(Convert.FromBase64String(app.Server.Store.Signatures.Single(s => s.OrderNo == 1003).Base64));
                Assert.Contains(app.Server.Store.PrintedDocuments, d => d.DocumentNo == 1003 && d.Emailed && d.MailTo == "erik@byggmontage.example");
                // The harness printer writes each receipt as text named after the printer, and the
                // signature shows up as a bitmap entry.
                var receipt = File.ReadAllText(Path.Combine(app.DataFolder, "printers", "Kvitto1.txt"));
                Assert.Contains("Ordernr: 1003", receipt);
                Assert.Contains("[bitmap", receipt);
            }
            finally
            {
                Environment.SetEnvironmentVariable("STAR_PRINTERS", null);
                Environment.SetEnvironmentVariable("STAR_PRINTER_DIR", null);
            }
        }

        [Fact]
        public void DeliverOrder_EmailSettingTwo_EmailsTheOrderOrReportsOnceWithoutAddress()
        {
            using var app = new AppHarness();
            // Email after reporting "2": sent when a default recipient exists, here the customer's address.
            Globals.Instance.ServerGeneralSettings.DeliveryModuleSettings = new LogistikService.GetSettingsResponseDelivery { SendEmailAfterRepporting = 2, DefaultEmailRecepient = 1 };
            app.Start("DeliverySignatureSearchOrdersList");
            app.Run("item search_with_customer_listview 0", "tap takeSignature", "draw 10,10 50,40", "menu signatureSave");
            var screen = app.Run("tap sendDeliveryBtn", "dialog positive");
            Assert.Contains("Ordern är levererad\n  E-post skickat OK", screen);
            Assert.Contains(app.Server.Store.PrintedDocuments, d => d.DocumentNo == 1003 && d.Emailed && d.MailTo == "erik@byggmontage.example");

            // No default recipient: no email, but the delivery still ends with its result and leaves the order.
            Globals.Instance.ServerGeneralSettings.DeliveryModuleSettings.DefaultEmailRecepient = 0;
            // Closes the first result dialog and delivers the second order, 1004, the same way.
            app.Run("dialog neutral", "item search_with_customer_listview 0", "tap takeSignature", "draw 10,10 50,40", "menu signatureSave");
            screen = app.Run("tap sendDeliveryBtn", "dialog positive");
            Assert.Contains("Ordern är levererad", screen);
            // Closing the result dialog returns to the order list.
            Assert.Contains("[DeliverySignatureSearchOrdersList]", app.Run("dialog neutral"));
            Assert.Equal("Delivered", app.Server.Store.Order(1004).Status);
            Assert.Single(app.Server.Store.Signatures, s => s.OrderNo == 1004);
        }

        [Fact]
        public void OrdersToDeliver_FilteredByDispatcherSearchedAndSorted()
        {
            using var app = new AppHarness();
            app.Server.Store.Orders.Add(new Order { OrderNo = 1000, Status = "ToDeliver", CustomerNo = "101", CustomerName = "Fastighetsservice Väst AB", Dispatcher = "PN", DeliveryDate = new DateTime(2025, 3, 9) });

            var screen = app.Start("DeliverySignatureSearchOrdersList");
            // The default order puts 1000 last; menu orderId sorts by number and menu orderstate
            // by another key.
            Assert.Equal(new[] { "1003", "1004", "1000" }, OrderNumbers(screen));
            Assert.Equal(new[] { "1000", "1003", "1004" }, OrderNumbers(app.Run("menu orderId")));
            Assert.Equal(new[] { "1003", "1000", "1004" }, OrderNumbers(app.Run("menu orderstate")));

            // An empty search with a dispatcher chosen lists that dispatcher's orders.
            Assert.Equal(new[] { "1004" }, OrderNumbers(app.Run("select searchOrderSpinner 4", "enter searchView")));
            // Spinner index 0 searches by text, and "Fastighet" matches only the customer name of
            // the added order 1000.
            Assert.Equal(new[] { "1000" }, OrderNumbers(app.Run("select searchOrderSpinner 0", "type searchView Fastighet", "enter searchView")));
            // The sort choice is kept for the next list.
            Assert.Equal(new[] { "1003", "1000", "1004" }, OrderNumbers(app.Run("back", "start DeliverySignatureSearchOrdersList")));
        }

        [Fact]
        public void StartOver_ThenChangeAndLeave_KeepsTheNewChange()
        {
            using var app = new AppHarness();
            app.Start("DeliverySignatureSearchOrdersList");
            app.Run("item search_with_customer_listview 0", "item orderLines 1", "type ArtInfoOrderEntryQuantityOrdered 2", "tap ArtInfoOrderEntry_SaveChanges", "back", "dialog negative");

            // Start over, change row 4001 (4 picked) by 1 and leave: the change is offered again next time.
            app.Run("item search_with_customer_listview 0", "dialog negative", "item orderLines 1", "type ArtInfoOrderEntryQuantityOrdered 1", "tap ArtInfoOrderEntry_SaveChanges", "back", "dialog negative");
            var screen = app.Run("item search_with_customer_listview 0");
            Assert.Contains("Order har redan behandlats tidigare av handdator. Fortsätt eller börja om?", screen);
            Assert.Contains("#txtArtnr TextView \"4001\" | #txtLagerplats TextView \"\" | #txtAntalPlockade TextView \"\" | #txtAntalOrdered TextView \"5\"", app.Run("dialog positive"));
        }

        /// <summary>
        /// Each order row is a line with #textViewOrderId, and the text between its first pair of
        /// quotes is the order number.
        /// </summary>
        static string[] OrderNumbers(string screen) => screen.Split('\n')
            .Where(l => l.Contains("#textViewOrderId"))
            .Select(l => l.Split('"')[1]).ToArray();

        [Fact]
        public void FinishWithoutSignatureOrLeaving_DeliversNothing()
        {
            using var app = new AppHarness();
            app.Start("DeliverySignatureSearchOrdersList");
            app.Run("item search_with_customer_listview 0");

            // Finishing without a saved signature is refused with a toast.
            var screen = app.Run("tap sendDeliveryBtn", "dialog positive");
            Assert.Contains("toast: Det finns ingen signatur sparad på enheten...", screen);
            screen = app.Run("dialog negative", "back");
            Assert.Contains("Vill du lämna aktiviteten?", screen);
            screen = app.Run("dialog positive", "item orderLines 1", "type ArtInfoOrderEntryQuantityOrdered 2", "tap ArtInfoOrderEntry_SaveChanges", "back", "dialog negative");
            Assert.Contains("[DeliverySignatureSearchOrdersList]", screen);
            Assert.Equal("ToDeliver", app.Server.Store.Order(1003).Status);
            Assert.Empty(app.Server.Store.Signatures);

            // The changed rows are kept on the handheld: continue with them, or start over.
            screen = app.Run("item search_with_customer_listview 0");
            Assert.Contains("Order har redan behandlats tidigare av handdator. Fortsätt eller börja om?", screen);
            Assert.Contains("#txtArtnr TextView \"4001\" | #txtLagerplats TextView \"\" | #txtAntalPlockade TextView \"\" | #txtAntalOrdered TextView \"6\"", app.Run("dialog positive"));
            app.Run("back", "dialog negative", "item search_with_customer_listview 0");
            Assert.Contains("#txtArtnr TextView \"4001\" | #txtLagerplats TextView \"\" | #txtAntalPlockade TextView \"\" | #txtAntalOrdered TextView \"4\"", app.Run("dialog negative"));
        }
    }
}

/*
 * Drives the Android app through an AppHarness wired to an in-process server whose Store can be
 * changed before or during a test. Scripted steps tap, type, scan and pick menu items, and the
 * returned screen text is matched with regular expressions. The results are checked both on screen
 * and in the server's stored orders, customers and documents, and sometimes in the app's local
 * SQLite tables. Open, IncreaseMode, Rows, NewOrder and AddBySearch are shared helpers: settings
 * go into the store first, the app then enters the server, a customer is chosen, and articles are
 * added by scan or by search.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Servers;
using Xunit;

namespace Logistik.Tests
{
    /// <summary>Order entry creates an order (OrderEntryCreateOrder with its search, article,
    /// head, contacts and printing screens), a new customer, and a grouped order with packages.</summary>
    public class OrderEntryTests
    {
        /// <summary>The app against a server whose store is first changed by <paramref name="data"/>
        /// (the app reads the order-entry settings when it starts).</summary>
        static AppHarness Open(Action<Store> data = null)
        {
            // The harness is created without entering the server so the store can be changed
            // first; entering it afterwards makes the app read the changed order-entry settings.
            var app = new AppHarness(enterServer: false);
            data?.Invoke(app.Server.Store);
            app.EnterServer();
            return app;
        }

        /// <summary>The server's scan increase method: 0 with zero, 1 with one, 2 with the quantity.</summary>
        static Action<Store> IncreaseMode(int mode, int quantity = 1) => store =>
        {
            // The Picklist settings node is edited in place as a JObject, so the cast fails if the
            // store keeps it in another shape.
            var picklist = (JObject)store.OO4Settings["Picklist"];
            picklist["ORDER_ENTRY_INCREASE_MODE"] = mode;
            picklist["ORDER_ENTRY_QTY_TO_INCREASE"] = quantity;
        };

        /// <summary>The order screen's rows as artnr:quantity:row total (text rows as their text).</summary>
        static string Rows(string screen) =>
            string.Join(",", Regex.Matches(screen, "#artNameTxt TextView \"([^\"]*)\" \\| #artNrTxt TextView \"(\\w*)\".*?#Art_price TextView \"([^\"]*)\" \\| #Art_qty TextView \"([^\"]*)\"")
                .Select(m => m.Groups[2].Value.Length == 0 ? m.Groups[1].Value : m.Groups[2].Value + ":" + m.Groups[4].Value + ":" + m.Groups[3].Value));

        /// <summary>From the order entry menu to a new order for the customer the name search finds alone.</summary>
        static string NewOrder(AppHarness app, string customerName)
        {
            app.Start("OrderEntryMainView");
            return app.Run("tap createOrder", "type SearchViewCustomer " + customerName, "enter SearchViewCustomer");
        }

        /// <summary>Article search → article page: quantity, discount type (spinner position) and value → back on the order.</summary>
        static string AddBySearch(AppHarness app, string search, string quantity, int discountType = -1, string discount = null)
        {
            // Always takes the first hit of the article search, so the search text must make the
            // wanted article come first.
            app.Run("menu topmenu_create_order_search_articles", "type scr_oeartsearch_input " + search, "tap scr_oeartsearch_searchbtn", "item scr_oeartsearch_list 0",
                "type quantityOrdered " + quantity);
            // The price-edit panel is opened only when a discount is given. In the discount test,
            // spinner position 0 takes a percentage off the price, 1 subtracts an amount from the
            // row, and 2 sets a new unit price.
            if (discount != null)
                app.Run("tap editPricesBtn", "select discountSpinner " + discountType, "type discountTxt " + discount);
            return app.Run("tap okArtButton", "back");
        }

        // ---------------------------------------------------------------- create an order

        [Fact]
        public void CreateOrder_ScannedSearchedAndCameraRows_HeadContactsAndDocuments_ReachTheServer()
        {
            // Increase method 2 with quantity 5, so every scan adds 5 to its row.
            using var app = Open(IncreaseMode(2, 5));
            // Turns on the delivery module that the final close at the end of this test should
            // open.
            app.Run("start OrderEntrySettings", "check openDeliveryModuleChk", "tap savemodeBtn");
            app.Start("OrderEntryMainView");
            // By customer number (the filter shows when the search view is opened); one hit opens the order.
            var screen = app.Run("tap createOrder", "tap android:search_close_btn", "tap SearchViewCustomer", "select SearchFilter 1",
                "type SearchViewCustomer 100", "enter SearchViewCustomer");
            Assert.Contains("[OrderEntryCreateOrder]", screen);
            Assert.Contains("#edit_customer_name TextView \"Bygg & Montage AB\"", screen);

            // A scan adds the server's increase quantity; the camera scan (another app) does the same.
            app.Run("scan 7310000010019", "tap textViewOrderEntryOrderStarScan");
            Assert.Contains("waiting for another app: com.google.zxing.client.android.SCAN", app.Screen);
            screen = app.Run("scan 7310000090028");
            // The scanned rows show 5 × 1,50 = 7,50 and 5 × 150,00 = 750,00; the camera scan adds
            // the same increase quantity as the scanner.
            Assert.Equal("1001:5:7,50,9002:5:750,00", Rows(screen));
            // Frakt set back to 0: it stays on the screen but is not sent.
            app.Run("item listView 1", "type orderentry_create_order_previewarticle_qty_Txt 0");

            screen = AddBySearch(app, "kabel", "3", 0, "10");
            app.Run("menu topmenu_create_order_entertext", "type orderentry_create_order_qty_dialog_orderline_info_quantity_txt Leverans bakvägen",
                "tap orderentry_create_order_qty_dialog_orderline_info_updatebtn");
            // The searched cable row is 3 × 12 = 36, less 10 %, giving 32,40. The zeroed 9002 row
            // still shows as 0:0,00.
            Assert.Equal("1001:5:7,50,9002:0:0,00,2001:3,0:32,40,Leverans bakvägen", Rows(app.Screen));

            app.Run("tap orderEntry_create_order_editOrder_Btn", "type scr_ohead_varref Anna", "type scr_ohead_ertordernr PO-77",
                "select scr_ohead_seller 2", "select scr_ohead_wayofdelivery 2", "tap scr_ohead_savebtn");
            app.Run("tap orderEntry_create_order_cancelEditLine_Btn", "type OrderEmailTxt inkop@bygg.example", "check orderUpdateCustomerCheck", "tap OrderOkBtn");
            app.Run("tap orderEntry_create_order_printOrder_Btn", "check orderackChk", "check orderackPrintChk",
                "check pickListChk", "check picklistEmailChk", "type picklistEmailAddressTxt lager@bygg.example", "tap orderCreateBtn");
            screen = app.Run("tap orderEntry_create_order_saveOrder_btn");
            Assert.Contains("#ordermessage TextView \"Skapade order 1005\"", screen);
            Assert.Contains("#orderackprintcheckbox CheckBox [x]", screen);
            Assert.Contains("#picklistemailcheckbox CheckBox [x]", screen);

            var store = app.Server.Store;
            var order = store.Order(1005);
            Assert.Equal("100", order.CustomerNo);
            // The zeroed 9002 row is missing on the server. The cable row carries its 10 percent
            // discount, and the text row is kept in place.
            Assert.Equal("1001:5,2001:3:10,Leverans bakvägen",
                string.Join(",", order.Rows.Select(r => r.IsTextRow ? r.Text : r.ArticleNo + ":" + r.QuantityOrdered + (r.DiscountPercent != null ? ":" + r.DiscountPercent : ""))));
            Assert.Equal(("Anna", "PO-77", "BL", "HÄMT"), (order.OurReference, order.YourOrderNo, order.Seller, order.WayOfDelivery));
            // Each document once, as it went out: the flags sent with the order are no print.
            Assert.Equal(new[] { "OrderAck printed Lager1", "PickList mailed lager@bygg.example" }, store.PrintedDocuments.Where(d => d.DocumentNo == 1005)
                .Select(d => d.Kind + (d.Printed ? " printed " + d.Printer : "") + (d.Emailed ? " mailed " + d.MailTo : "")).OrderBy(s => s));
            // The update-customer box ticked in the contacts dialog makes the order's email reach
            // the server's customer record.
            Assert.Equal("inkop@bygg.example", store.Customer("100").Email);
            Assert.Contains("#orderNoText TextView \"1005\"", app.Run("tap closeInfoBtn")); // the delivery module, as set
        }

        [Fact]
        public void Contacts_CancelDiscardsEdits_AndAFailedOrUnfinishedCustomerLookupKeepsTheSavedHead()
        {
            using var app = Open();
            NewOrder(app, "Bygg");
            int id = OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId.Value;
            // Reads the saved email straight from the app's local order head, so it shows what was
            // stored rather than what the screen shows.
            string Email() { using var db = Controllers.SQLiteController.GetLogistikDbConn(); return db.Table<Models.OrderEntry.Order.OrderHead>().First(h => h.orderId == id).epost; }
            app.Run("tap orderEntry_create_order_cancelEditLine_Btn", "type OrderEmailTxt inkop@bygg.example", "tap OrderOkBtn");
            app.Run("tap orderEntry_create_order_cancelEditLine_Btn", "type OrderEmailTxt fel@bygg.example", "tap OrderCancelBtn");
            // OK saved the first address; Cancel on the second edit left the stored head
            // unchanged.
            Assert.Equal("inkop@bygg.example", Email());

            // No customer cached (as after a restart), so the screen looks it up: the server no longer has it.
            var store = app.Server.Store;
            var customer = store.Customer("100");
            store.Customers.Remove(customer);
            // Clearing the cached customer forces the contacts screen to ask the server, which now
            // answers that the customer does not exist.
            OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer = null;
            var screen = app.Run("tap orderEntry_create_order_cancelEditLine_Btn");
            Assert.Contains("toast: Kunde inte hämta kunddata - Kunden finns inte: 100", screen);
            Assert.Contains("#OrderEmailTxt EditText \"inkop@bygg.example\"", screen);
            app.Run("back");

            // Back while the lookup is still running.
            store.Customers.Add(customer);
            using var gate = new System.Threading.ManualResetEventSlim();
            // The GetCustomer handler blocks for up to 10 seconds on the gate, so the lookup is
            // still pending when back is pressed.
            app.Server.Post<OO4Service.GetCustomerRequest, OO4Service.GetCustomerResponse>("OO4Svc", "GetCustomer", req => { gate.Wait(10000); return new OO4Service.GetCustomerResponse { Nr = req.Nr }; });
            // A short idle timeout lets the steps return without waiting for the blocked lookup;
            // it is restored once the gate is released.
            app.Device.IdleTimeoutMs = 500;
            app.Run("tap orderEntry_create_order_cancelEditLine_Btn", "back");
            gate.Set();
            app.Device.IdleTimeoutMs = 30000;
            // Runs one more step after the lookup completes, so its late result has landed before
            // the saved email is checked.
            app.Run("screen");
            Assert.Equal("inkop@bygg.example", Email());

            // The Logistik service's customer lookup asks for the customer given.
            Assert.Equal("Bygg & Montage AB", System.Threading.Tasks.Task.Run(() => Controllers.ApplicationController.GetCustomerLog("100")).Result.Name);
        }

        [Fact]
        public void ARowRemovedInThePreview_LeavesThePreviewAndTheOrder()
        {
            // With increase method 1, each of the three scans adds one of its article.
            using var app = Open(IncreaseMode(1));
            NewOrder(app, "Bygg");
            app.Run("scan 7310000010019", "scan 7310000090028", "scan 7310000020018");
            app.Run("item listView 1", "type orderentry_create_order_previewarticle_qty_Txt 0", "back");
            // The 9002 row, set to 0, is left out of the preview, which shows only rows with a
            // quantity.
            Assert.Equal("1001:1:1,50,2001:1,0:12,00", Rows(app.Run("menu topmenu_preoreview_order")));

            // A long press on the first row and remove: the preview keeps showing only the rows with a quantity.
            var screen = app.Run("longitem listView 0", "tap order_entry_create_layout_updatebutton");
            // The long-pressed first row (1001) is removed and the preview closes up around the
            // remaining row.
            Assert.Equal("2001:1,0:12,00", Rows(screen));
            // Back in the full list: the removed row is gone, the zero row is still there.
            Assert.Equal("9002:0:0,00,2001:1,0:12,00", Rows(app.Run("menu topmenu_preoreview_order")));
        }

        // ---------------------------------------------------------------- new customer

        [Fact]
        public void NewCustomer_WithoutNameSendsNothing_ElseCreateCustomerStoresIt()
        {
            using var app = Open();
            app.Start("OrderEntryMainView");
            // The customer count is kept so the empty-name save can be shown to have sent nothing.
            var customers = app.Server.Store.Customers.Count;

            var screen = app.Run("tap addnewcustomer", "tap saveCustomerBtn");
            Assert.Contains("toast: Kundnamn fältet är tomt", screen);
            Assert.Equal(customers, app.Server.Store.Customers.Count);

            screen = app.Run("type custNameTxt Nya Kunden AB", "type emailTxt info@nya.example", "type adress1Txt Storgatan 1",
                "type zipCodeTxt 11122", "type cityTxt Stockholm", "menu savemenu");
            // The server gives the new customer the next free number, and the app shows it.
            Assert.Contains("Ny kund skapades med nr 103", screen);
            var customer = app.Server.Store.Customer("103");
            Assert.Equal(("Nya Kunden AB", "info@nya.example", "Storgatan 1", "Stockholm"),
                (customer.Name, customer.Email, customer.Address.Address1, customer.Address.City));
        }

        // ---------------------------------------------------------------- grouped order with packages

        [Fact]
        public void GroupedOrder_QuantitiesPerGroupAndPackages_ReachTheServer()
        {
            using var app = Open();
            // Grouped mode with packages set by hand; the next order then opens the grouped
            // articles screen.
            app.Run("start OrderEntrySettings", "check radioBtn_groupedMode", "check radioBtn_useKolliManually", "tap savemodeBtn");
            var screen = NewOrder(app, "Bygg");
            Assert.Contains("[OrderEntryCreateOrderGroupedArticles]", screen);

            // The groups of GetArticlesAndGroups; a group shows its articles.
            screen = app.Run("menu menu_preview_order");
            // Group names are cut short with ".." on screen, so the expected text uses the cut
            // forms.
            Assert.Equal("Fästeleme..,El,Kemproduk..,Övrigt", string.Join(",", Regex.Matches(screen, "#tvGroupName TextView \"([^\"]*)\"").Select(m => m.Groups[1].Value)));
            app.Run("item to_from_article_table_articleGroup 0", "item to_from_article_table_artListGrouped 0", "type to_from_article_table_artQtyPopUpTxtGrouped 4");
            // A new package; the next quantity goes into it.
            screen = app.Run("tap to_from_article_table_artPlusBtnGrouped", "item to_from_article_table_artListGrouped 1", "type to_from_article_table_artQtyPopUpTxtGrouped 6");
            Assert.Contains("#to_from_article_table_artTotalQtyGrouped TextView \"10\"", screen);
            Assert.Contains("#to_from_article_table_artQtyTotalTxtGrouped Button \"Kolli 2/Antal 6\"", screen);

            screen = app.Run("tap to_from_article_table_artQtyTotalTxtGrouped");
            Assert.Contains("KolliButton \"Kolli 1\\nAntal: 4\"", screen);
            Assert.Contains("KolliButton \"Kolli 2\\nAntal: 6\"", screen);
            screen = app.Run("menu menu_saveandsend_kolli", "back", "tap to_from_article_table_saveOrder");
            Assert.Contains("#ordermessage TextView \"Skapade order 1005\"", screen);

            var order = app.Server.Store.Order(1005);
            Assert.Equal("1001:4,1002:6", string.Join(",", order.Rows.Select(r => r.ArticleNo + ":" + r.QuantityOrdered)));
            // Each package is written as number:article x quantity, with lines joined by "+".
            Assert.Equal("1:1001x4,2:1002x6", string.Join(",", order.Packages.Select(p => p.Number + ":" + string.Join("+", p.Lines.Select(l => l.ArticleNo + "x" + l.Quantity)))));
        }

        // ---------------------------------------------------------------- rules

        [Fact]
        public void Discounts_PercentOnThePrice_CurrencyOffTheRow_NewPriceReplacingIt_GiveRowTotalsAndServerPrices()
        {
            using var app = Open();
            NewOrder(app, "Bygg");
            // Percent discount: 3 × 12 = 36, less 10 %, is 32,40.
            AddBySearch(app, "kabel", "3", 0, "10");        // 3 × 12 − 10 %
            // Amount discount: 2 × 95 = 190, less 15, is 175,00.
            AddBySearch(app, "smörj", "2", 1, "15");        // 2 × 95 − 15
            var screen = AddBySearch(app, "arbets", "2", 2, "120"); // 2 × 120 instead of 149
            // The rows add to 32,40 + 175,00 + 240,00 = 447,40, and the order total shows this as
            // 447,4.
            Assert.Equal("2001:3,0:32,40,3001:2,00:175,00,4001:2:240,00", Rows(screen));
            Assert.Contains("#orderentry_create_order_ordersTotalPrice_Txt TextView \"447,4\"", screen);

            app.Run("tap orderEntry_create_order_saveOrder_btn");
            var order = app.Server.Store.Order(1005);
            // The server keeps each list price (12 and 95) with the discounted row amount. Only
            // the new-price row carries 120 as its price and is marked as an own price.
            Assert.Equal("2001:12:32.4,3001:95:175,4001:120:240",
                string.Join(",", order.Rows.Select(r => r.ArticleNo + ":" + r.Price + ":" + r.LineAmount.ToString(System.Globalization.CultureInfo.InvariantCulture))));
            Assert.True(order.Rows.Single(r => r.ArticleNo == "4001").OwnPrice);
        }

        [Fact]
        public void ScanQuantity_FollowsTheIncreaseMethod_ARescanAddsToItsRow_AndOnlyZeroRowsAreNotSaved()
        {
            using (var app = Open(IncreaseMode(1)))
            {
                NewOrder(app, "Bygg");
                var screen = app.Run("scan 7310000010019", "scan 7310000010019");
                // Two scans with increase method 1 give one row of 2, at 2 × 1,50 = 3,00, rather
                // than two rows.
                Assert.Equal("1001:2:3,00", Rows(screen));
            }
            using (var app = Open(IncreaseMode(0)))
            {
                NewOrder(app, "Bygg");
                var screen = app.Run("scan 7310000010019");
                // Increase method 0 adds the row with quantity 0, so the save below is refused and
                // no order reaches the server.
                Assert.Equal("1001:0:0,00", Rows(screen));
                var orders = app.Server.Store.Orders.Count;
                screen = app.Run("tap orderEntry_create_order_saveOrder_btn");
                Assert.Contains("toast: Välj antal för artiklar innan du väljer att spara ordern", screen);
                Assert.Equal(orders, app.Server.Store.Orders.Count);
            }
        }

        [Fact]
        public void AScanWithSeveralMatches_KeepsTheLabelsQuantityForTheChosenArticle_AndTurnsAwayScansWhileChoosing()
        {
            // A GS1 label (GTIN, count 12) whose GTIN both screws and nuts carry.
            using var app = Open(store =>
            {
                IncreaseMode(1)(store);
                // Both articles get the same barcode, so the label's scan matches two articles and
                // the app asks which one.
                store.Article("1001").Barcode = store.Article("1002").Barcode = "07310000010019";
            });
            NewOrder(app, "Bygg");
            var screen = app.Run("scan 0107310000010019" + "3712");
            Assert.Contains("Välj artikel", screen);

            screen = app.Run("scan 7310000020018");
            // A scan while the choice dialog is open is turned away with a toast and adds no row.
            Assert.Contains("toast: Aktiv scanning", screen);
            screen = app.Run("dialog item 1");
            // Item 1 is the second article. It takes the label's quantity of 12 rather than the
            // increase of 1: 12 × 0,80 = 9,60.
            Assert.Equal("1002:12:9,60", Rows(screen));
            // Scanning works again once the article is chosen.
            Assert.Equal("1002:12:9,60,2001:1,0:12,00", Rows(app.Run("scan 7310000020018")));
        }

        [Fact]
        public void ARefusedSave_ShowsTheServersReason_KeepsTheOrder_AndTheSaveButtonWorksAgain()
        {
            using var app = Open(IncreaseMode(1));
            NewOrder(app, "Bygg");
            app.Run("scan 7310000010019");
            var store = app.Server.Store;
            var article = store.Article("1001");
            // Removing the article from the server makes the save fail with the server's own
            // reason.
            store.Articles.Remove(article);

            var screen = app.Run("tap orderEntry_create_order_saveOrder_btn");
            Assert.Contains("Något gick fel,kunde inte spara order- Artikeln finns inte: 1001", screen);
            Assert.Null(store.Order(1005));

            store.Articles.Add(article);
            // Dismissing the error dialog leaves the order on screen; once the article is back,
            // the same save button creates order 1005.
            screen = app.Run("dialog positive", "tap orderEntry_create_order_saveOrder_btn");
            Assert.Contains("#ordermessage TextView \"Skapade order 1005\"", screen);
            Assert.Equal("1001:1", string.Join(",", store.Order(1005).Rows.Select(r => r.ArticleNo + ":" + r.QuantityOrdered)));
        }

        /// <summary>Grouped mode with packages set by hand: 4 of the first article in package 1, 6 of the second in package 2,
        /// then the package screen.</summary>
        static string GroupedOrderWithTwoPackages(AppHarness app)
        {
            app.Run("start OrderEntrySettings", "check radioBtn_groupedMode", "check radioBtn_useKolliManually", "tap savemodeBtn");
            NewOrder(app, "Bygg");
            app.Run("menu menu_preview_order", "item to_from_article_table_articleGroup 0", "item to_from_article_table_artListGrouped 0", "type to_from_article_table_artQtyPopUpTxtGrouped 4",
                "tap to_from_article_table_artPlusBtnGrouped", "item to_from_article_table_artListGrouped 1", "type to_from_article_table_artQtyPopUpTxtGrouped 6");
            // Returns the package screen that the plus button and the quantity button lead to.
            return app.Run("tap to_from_article_table_artQtyTotalTxtGrouped");
        }

        [Fact]
        public void Packages_AResumeKeepsThemOnce_AndAnEmptyMergeChangesNothing()
        {
            using var app = Open();
            GroupedOrderWithTwoPackages(app);

            // Another screen on top and back again: the packages are not added a second time.
            var screen = app.Run("start About", "back");
            Assert.Contains("[OrderEntryKolliMain]", screen);
            // Coming back from another screen must not add the packages a second time, so there
            // are still two.
            Assert.Equal(2, Regex.Matches(screen, "KolliButton \"").Count);

            // The merge panel confirmed with its field emptied.
            screen = app.Run("tap KolliButton[0]", "tap addKolliBtn", "type chooseKolliBtnTxt", "tap chooseKolliOkBtn");
            Assert.DoesNotContain("!! app crashed", screen);
            Assert.Contains("[OrderEntryKolliMain]", screen);
            Assert.Contains("KolliButton \"Kolli 1\\nAntal: 4\"", screen);
            Assert.Contains("KolliButton \"Kolli 2\\nAntal: 6\"", screen);

            screen = app.Run("menu menu_saveandsend_kolli", "back", "tap to_from_article_table_saveOrder");
            Assert.Contains("#ordermessage TextView \"Skapade order 1005\"", screen);
            Assert.Equal("1:1001x4,2:1002x6", string.Join(",", app.Server.Store.Order(1005).Packages.Select(p => p.Number + ":" + string.Join("+", p.Lines.Select(l => l.ArticleNo + "x" + l.Quantity)))));
        }

        [Fact]
        public void Packages_SplitByWeight_AndASplitLargerThanTheQuantity_LeaveTheQuantityAsItIs()
        {
            using var app = Open();
            app.Run("start OrderEntrySettings", "check radioBtn_groupedMode", "check radioBtn_useKolliManually", "tap savemodeBtn", "start OrderEntryMainView");
            // Order 1001 loaded: its lines carry the articles' weights; 100 Skruv M6x20 (0,01 each) in a new package.
            app.Run("tap searchOrderButton", "select orderentrySearchOrderSpinner 0", "type ooMainSearchView 1001", "enter ooMainSearchView",
                "tap to_from_article_table_artQtyTotalTxtGrouped", "menu menu_add_kolli_Addkolli", "item gridview1 0", "tap AddKolliOKBtn");
            static string Packages(string screen) => string.Join(",", Regex.Matches(screen, "KolliButton \"Kolli \\d+\\\\nAntal: ([^\"]*)\"").Select(m => m.Groups[1].Value));

            // A split of 150 per package is larger than the 100 pieces, so the single package
            // keeps 100.0.
            var screen = app.Run("tap ArticleButton[0]", "tap splitArticleBtn", "type artQtyPerKolliTxt 150", "tap splitArticleBtn");
            Assert.Equal("100.0", Packages(screen));
            // By weight: 100 pieces at 0,01 weigh 1,0. A limit of 0,4 per package holds 0,4 / 0,01
            // = 40 pieces, so the packages hold 40, 40 and the remaining 20.
            screen = app.Run("tap ArticleButton[0]", "tap splitArticleByWeightBtn", "type artWeightPerKolliTxt 0,4", "tap splitArticleBtn");
            Assert.Equal("40,40,20", Packages(screen));
            Assert.DoesNotContain("-- dialog", screen);
        }

        [Fact]
        public void GroupedOrder_SavedAfterOpeningAGroupWithoutQuantities_AndAPackageRowTakenOutIsNotKeptOnLeaving()
        {
            using (var app = Open())
            {
                app.Run("start OrderEntrySettings", "check radioBtn_groupedMode", "tap savemodeBtn");
                NewOrder(app, "Bygg");
                app.Run("menu menu_preview_order", "item to_from_article_table_articleGroup 0", "item to_from_article_table_artListGrouped 0",
                    "type to_from_article_table_artQtyPopUpTxtGrouped 4", "tap to_from_article_table_backBtnGrouped");
                var screen = app.Run("item to_from_article_table_articleGroup 1", "tap to_from_article_table_backBtnGrouped", "tap to_from_article_table_saveOrder");
                Assert.Contains("#ordermessage TextView \"Skapade order 1005\"", screen);
                // Opening a group without entering quantities adds no rows, so only 1001:4 is
                // saved.
                Assert.Equal("1001:4", string.Join(",", app.Server.Store.Order(1005).Rows.Select(r => r.ArticleNo + ":" + r.QuantityOrdered)));
            }
            using (var app = Open())
            {
                GroupedOrderWithTwoPackages(app);
                int id = OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId.Value;
                // Typing with no text clears both quantities that had been put into packages 1 and
                // 2.
                app.Run("back", "item to_from_article_table_articleGroup 0", "item to_from_article_table_artListGrouped 1", "type to_from_article_table_artQtyPopUpTxtGrouped",
                    "item to_from_article_table_artListGrouped 0", "type to_from_article_table_artQtyPopUpTxtGrouped");
                // The neutral button of the dialog shown on leaving exits the grouped order
                // screen.
                var screen = app.Run("back", "back", "dialog neutral");
                Assert.DoesNotContain("[OrderEntryCreateOrderGroupedArticles]", screen);
                using var db = Controllers.SQLiteController.GetLogistikDbConn();
                // After leaving, no package rows for that order remain in the app's local
                // database.
                Assert.Empty(db.Table<Models.KolliRowModel>().Where(r => r.OrderId == id).ToList());
            }
        }

        [Fact]
        public void AFailureAfterTheOrderWasCreated_ClosesTheProgress_AndASecondTapSendsNoDuplicate()
        {
            using var app = Open(IncreaseMode(1));
            NewOrder(app, "Bygg");
            app.Run("scan 7310000010019", "tap orderEntry_create_order_cancelEditLine_Btn", "check orderUpdateCustomerCheck", "tap OrderCancelBtn");
            // The customer update after the order answers nothing, so the app fails after the order was made.
            app.Server.Post<OO4Service.UpdateCustomerRequest, OO4Service.UpdateCustomerResponse>("OO4Svc", "UpdateCustomer", req => null);
            var store = app.Server.Store;
            var orders = store.Orders.Count;

            var screen = app.Run("tap orderEntry_create_order_saveOrder_btn");
            Assert.NotNull(store.Order(1005));
            // The progress dialog must be closed even though the save failed part way.
            Assert.DoesNotContain("dialog ProgressDialog", screen);
            screen = app.Run("tap orderEntry_create_order_saveOrder_btn");
            Assert.DoesNotContain("no view orderEntry_create_order_saveOrder_btn", screen);
            // The save button is still there after the failure, and the second tap creates no
            // further order: the count rose by exactly one.
            Assert.Equal(orders + 1, store.Orders.Count);
        }
    }
}

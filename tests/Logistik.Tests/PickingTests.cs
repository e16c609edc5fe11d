/*
 * End-to-end tests of picking: choosing orders in OrderList, the rows in OrderDetails, entering
 * picked quantities in OrderProduct and the picking pager, and finishing with packages in
 * KolliActivity or OrderDetailsKolli. Open seeds the fake server's Store before the app connects.
 * It adds order 1005 for customer 100, applies any test-specific change, enters the server, and
 * copies the picking settings into Globals. Regex helpers pull order numbers, row article numbers
 * and picked quantities out of screen dumps in screen order. Tests then check the server's locks,
 * statuses, picked quantities, packages and stock transactions, and the app's local SQLite tables.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Logistik.Controllers;
using Logistik.Models;
using Servers;
using Xunit;

namespace Logistik.Tests
{
    /// <summary>Pick an order from the picklist (OrderList, OrderDetails, OrderProduct, the picking
    /// pager) and finish it with packages (KolliActivity, OrderDetailsKolli).</summary>
    public class PickingTests
    {
        /// <summary>The app against a server whose store is first changed by <paramref name="data"/>; an order
        /// 1005 of customer 100 is added, so that customer has two orders to pick.</summary>
        static AppHarness Open(Action<Store> data = null)
        {
            // The harness starts without entering the server, so the store changes below are in
            // place before the app first reads from it.
            var app = new AppHarness(enterServer: false);
            var store = app.Server.Store;
            // With this order, customer 100 has two orders in the order list, 1005 and 1001.
            store.Orders.Add(new Order
            {
                OrderNo = 1005, CustomerNo = "100", CustomerName = "Bygg & Montage AB", Dispatcher = "SCH", WayOfDelivery = "BIL",
                DeliveryDate = new DateTime(2025, 3, 4),
                Rows = { new OrderRow { RowNo = 1, ArticleNo = "1002", QuantityOrdered = 5, Price = 0.8, Unit = "st" } }
            });
            // The callback runs after order 1005 is added, so it may change that order as well as
            // the settings.
            data?.Invoke(store);
            app.EnterServer();
            // The licence server refuses every module, so Loading leaves out the picking module's settings;
            // they are loaded here as Loading does for a licensed picking module.
            var settings = Globals.Instance.ServerGeneralSettings;
            // The settings are read from the server as it stands after the data callback, so a
            // test's change such as PicklistMode or IsEnabledBatchNo reaches the app.
            var response = WS.SettingsHelper.GetLogistikSettingsSync();
            settings.LogistikSettings = response;
            settings.DeliveryModuleSettings = response.Delivery;
            settings.KolliDefaultSettings = response.Kolli;
            settings.DeliveryNoteSettings = response.DeliveryNote;
            return app;
        }

        /// <summary>
        /// Captures the number after each #tvOrdernr in dump order, so a comparison also checks the
        /// list's sort.
        /// </summary>
        static string Orders(string screen) =>
            string.Join(",", Regex.Matches(screen, "#tvOrdernr TextView \"(\\d+)\"").Select(m => m.Groups[1].Value));

        /// <summary>
        /// The "] " anchor matches an #articleHeader only at the start of a dumped list row, so
        /// article numbers come out in row order.
        /// </summary>
        static string Rows(string screen) =>
            string.Join(",", Regex.Matches(screen, "\\] #articleHeader TextView \"(\\w+)\"").Select(m => m.Groups[1].Value));

        /// <summary>
        /// The character class keeps comma decimals whole. Picked values 0, 0 and 25,5 therefore
        /// join to "0,0,25,5", and 5 and 2,00 join to "5,2,00".
        /// </summary>
        static string Picked(string screen) =>
            string.Join(",", Regex.Matches(screen, "#pickedHeader TextView \"([\\d,]+)\"").Select(m => m.Groups[1].Value));

        /// <summary>
        /// Ticks one option in the picklist settings and saves them before the order list is
        /// opened.
        /// </summary>
        static void Picklist(AppHarness app, string mode) =>
            app.Run("start PicklistSettings", "check " + mode, "tap modalbtn");

        // ---------------------------------------------------------------- OrderList

        [Fact]
        public void OrderList_SearchesAndSortsOrders_AndAScannedOrderNumberOpensThatOrder()
        {
            using var app = Open();
            var screen = app.Start("OrderList");
            // The unsorted list shows 1005 first, then 1001 and 1002.
            Assert.Equal("1005,1001,1002", Orders(screen));

            // Spinner index 3 searches by customer number, so "100" keeps only that customer's two
            // orders.
            screen = app.Run("select spinnerOrderSearch 3", "type searchValueTxt 100", "tap btnGetOrders");
            Assert.Equal("1005,1001", Orders(screen));
            Assert.Contains("#textViewAmount TextView \"Antal order:2\"", screen);

            // A new sort is ascending; choosing the same sort again flips it.
            screen = app.Run("tap sortButton", "select spinnerSort 1");
            // A newly chosen sort orders them ascending.
            Assert.Equal("1001,1005", Orders(screen));
            screen = app.Run("tap sortButton", "select spinnerSort 1");
            Assert.Equal("1005,1001", Orders(screen));
            // Selecting the same sort again, even without the sort button, flips it back.
            screen = app.Run("select spinnerSort 1");
            Assert.Equal("1001,1005", Orders(screen));

            // Spinner index 4 matches the customer name regardless of case, so "väst" finds
            // Fastighetsservice Väst AB's order 1002.
            screen = app.Run("select spinnerOrderSearch 4", "type searchValueTxt väst", "enter searchValueTxt");
            Assert.Equal("1002", Orders(screen));

            // Scanning an order number opens that order directly.
            screen = app.Run("scan 1002");
            Assert.Contains("[OrderDetails]", screen);
            Assert.Contains("#scr_orderdetails_head TextView \"Order: 1002\"", screen);
            Assert.Equal("3001,4001,9001", Rows(screen));
            // Opening the order locks it on the server under the harness user, while other orders
            // stay unlocked.
            Assert.Equal("användare 0", app.Server.Store.Order(1002).LockedBy);
            Assert.Null(app.Server.Store.Order(1001).LockedBy);
        }

        [Fact]
        public void OrderList_InMultiOrderMode_OnlyOneCustomersOrdersArePickedTogether()
        {
            // PicklistMode 1 turns on picking several orders together.
            using var app = Open(store => store.LogistikSettings["Picklist"]["PicklistMode"] = 1);
            app.Start("OrderList");

            // Choosing 1005 (customer 100) hides customer 101's order 1002.
            var screen = app.Run("item customRecyclerView 0");
            // After 1005 is chosen, only orders of its customer remain, and 1002 of customer 101
            // is hidden.
            Assert.Equal("1005,1001", Orders(screen));
            screen = app.Run("item customRecyclerView 1", "tap btnNextMultiplePicking");
            Assert.Contains("#scr_orderdetails_head TextView \"Order: 1005, 1001\"", screen);
            // The rows of both orders are shown: 1002 from 1005, then 1001, 1002 and 2001 from
            // 1001.
            Assert.Equal("1002,1001,1002,2001", Rows(screen));
            Assert.NotNull(app.Server.Store.Order(1005).LockedBy);
            Assert.NotNull(app.Server.Store.Order(1001).LockedBy);
            // Only the two chosen orders are locked.
            Assert.Null(app.Server.Store.Order(1002).LockedBy);

            // Leaving the unfinished orders releases them on the server.
            screen = app.Run("back", "dialog negative");
            Assert.Contains("[OrderList]", screen);
            Assert.Null(app.Server.Store.Order(1005).LockedBy);
            Assert.Null(app.Server.Store.Order(1001).LockedBy);
        }

        // ---------------------------------------------------------------- OrderDetails

        [Fact]
        public void OrderDetails_SortsRowsAsThePicklistSortSettingsSay()
        {
            using var app = Open();
            app.Start("OrderList");
            // List item 1 is order 1001.
            var screen = app.Run("item customRecyclerView 1");
            // Rows start in ascending article order.
            Assert.Equal("1001,1002,2001", Rows(screen));

            screen = app.Run("tap scr_orderdetails_sortbtn", "check sortyByArtnrDescending_chk", "tap okBtn");
            Assert.Equal("2001,1002,1001", Rows(screen));

            // Fully picked rows last, then by article number.
            app.Run("item scr_orderdetails_list 0", "type PickValue 25,5", "tap SaveBtn");
            screen = app.Run("tap scr_orderdetails_sortbtn", "check sortByArtnrLast_chk", "tap okBtn");
            // With fully picked rows last, 2001 moves to the end and the others stay in article
            // order.
            Assert.Equal("1001,1002,2001", Rows(screen));
            Assert.Equal("0,0,25,5", Picked(screen));

            // By stock place; the article's own stock place decides (A-01-01, A-01-02, B-02-01).
            screen = app.Run("tap scr_orderdetails_sortbtn", "check sortByStockPlace_chk", "tap okBtn");
            Assert.Equal("1001,1002,2001", Rows(screen));
            // Nothing picked has reached the server yet; picks stay local until the order is
            // reported.
            Assert.Equal(0, app.Server.Store.Order(1001).Rows.Sum(r => r.QuantityPicked + r.PickedNow));
        }

        // ---------------------------------------------------------------- OrderProduct, picking pager

        [Fact]
        public void OrderProduct_AddsWhatIsPicked_WarnsOnOverPick_AndDeleteSetsItBackToZero()
        {
            using var app = Open();
            app.Start("OrderList");
            // Order 1005 has one row, article 1002 with 5 ordered.
            app.Run("scan 1005");
            var screen = app.Run("item scr_orderdetails_list 0", "type PickValue 3", "tap SaveBtn");
            // Saving 3 sets the picked quantity to 3.
            Assert.Equal("3", Picked(screen));

            screen = app.Run("item scr_orderdetails_list 0", "type PickValue 4", "enter PickValue");
            // A second entry of 4 is added to the 3 already picked, making 7. That exceeds the 5
            // ordered, so a warning is shown.
            Assert.Equal("7", Picked(screen));
            Assert.Contains("toast: Plockat mer än beställt.", screen);

            // Each scan adds one to what is about to be saved.
            screen = app.Run("item scr_orderdetails_list 0", "scan 7310000010026", "scan 7310000010026");
            // Two scans of the article's barcode give 2 in the field waiting to be saved.
            Assert.Contains("#PickValue EditText \"2\"", screen);
            screen = app.Run("tap DeletePickedBtn", "back");
            // Delete sets the row's picked quantity back to 0.
            Assert.Equal("0", Picked(screen));

            using var db = SQLiteController.GetLogistikDbConn();
            var line = db.Table<OrderLineModel>().Single(x => x.OrderNo == "1005");
            // The local line keeps its row number, has 0 picked, and is flagged as changed.
            Assert.Equal((1, 0m, true), (line.OrderLineNo, line.PickedItems, line.ChangesMade));
            // The server row is not touched until the order is reported.
            Assert.Equal(0, app.Server.Store.Order(1005).Rows[0].QuantityPicked);
        }

        [Fact]
        public void PickingPager_KeepsBatchSubRows_AndTheirSumIsReportedPerBatch()
        {
            // IsEnabledBatchNo makes the picking pager ask for a batch number per entry.
            using var app = Open(store => store.LogistikSettings["Picklist"]["IsEnabledBatchNo"] = 1);
            app.Start("OrderList");
            app.Run("item customRecyclerView 1");
            // Three batch entries for row 0 add up to 3 + 2 + 1 = 6.
            var screen = app.Run("item scr_orderdetails_list 0", "type et_batchnr B1", "type et_picked 3", "tap btnPickMoreItems",
                "type et_batchnr B2", "type et_picked 2", "tap btnPickMoreItems", "type et_batchnr B1", "type et_picked 1", "tap btnSaveTicket");
            Assert.Equal("6,0,0,0", Picked(screen));
            // Each entry is stored as its own sub-row, even when B1 appears twice.
            using (var db = SQLiteController.GetLogistikDbConn())
                Assert.Equal("B1 3,B2 2,B1 1", string.Join(",", db.Table<OrderSubModule>().ToList().Select(x => x.BatchNumber + " " + x.PickedItems)));
            // The list on tab 2 sums per batch: B1 is 3 + 1 = 4 and B2 is 2.
            Assert.Equal("4 B1,2 B2", string.Join(",", Regex.Matches(app.Run("item scr_orderdetails_list 0", "tab 2"),
                "#pickedItemsPickList TextView \"(\\d+)\".*#batchNoPickList TextView \"(\\w+)\"").Select(m => m.Groups[1] + " " + m.Groups[2])));

            // Finishing and saving reports the order to the server.
            screen = app.Run("back", "tap scr_orderdetails_finishbtn", "tap saveButton");
            Assert.Contains("toast: Lyckades att \u0081återrapportera order 1001", screen);
            var order = app.Server.Store.Order(1001);
            // The reported order is ready to deliver, with the 6 picked on its first row.
            Assert.Equal((OrderStatus.ToDeliver, 6d), (order.Status, order.Rows[0].QuantityPicked));
            // One stock transaction of kind Picked takes the 6 out of article 1001's stock.
            var t = app.Server.Store.StockTransactions.Single(x => x.Kind == "Picked");
            Assert.Equal(("1001", -6d), (t.ArticleNo, t.Quantity));
        }

        [Fact]
        public void OrderProduct_WithoutAnOrderLine_ShowsTheErrorInsteadOfCrashing()
        {
            using var app = Open();
            // Starting OrderProduct directly gives it no order line to show.
            var screen = app.Start("OrderProduct");
            Assert.Contains("[OrderProduct]", screen);
            // The failure appears as a toast, and the dump shows no crash.
            Assert.Contains("toast: Misslyckades visa dialog:", screen);
            Assert.DoesNotContain("!! app crashed", screen);
        }

        [Fact]
        public void PickingPager_BackOnThePickTab_ShowsWhatTheLineHasPicked()
        {
            using var app = Open(store => store.LogistikSettings["Picklist"]["IsEnabledBatchNo"] = 1);
            app.Start("OrderList");
            // Three of batch B1 are saved for row 0 of order 1001.
            app.Run("item customRecyclerView 1", "item scr_orderdetails_list 0", "type et_batchnr B1", "type et_picked 3", "tap btnSaveTicket");
            Assert.Contains("#quantityPicked TextView \"3\"", app.Run("item scr_orderdetails_list 0"));
            // Moving to tab 2 and back to the pick tab still shows the 3 already picked.
            Assert.Contains("#quantityPicked TextView \"3\"", app.Run("tab 2", "tab 0"));
        }

        [Fact]
        public void PickingPager_BatchTab_KeepsWhatIsTypedWithoutAQuantity_TakesOnlyWholeScanCounts_AndCountsPackageCodesOn()
        {
            // The pager sets a page's visible hint before it makes the page's view.
            new Logistik.Fragments.ArticlePickingBatchAndSerialFragment().UserVisibleHint = true;

            using var app = Open(store => store.LogistikSettings["Picklist"]["IsEnabledBatchNo"] = 1);
            // Writing to package rows and creating packages automatically makes the batch tab show
            // a package code field.
            app.Run("start PicklistSettings", "check writeToKolliRowsCheck", "check createAutomaticalyKolli", "tap modalbtn");
            app.Start("OrderList");
            // Adding a batch entry without a quantity is refused. The typed batch number stays,
            // and the package code field shows 1.
            var screen = app.Run("item customRecyclerView 1", "item scr_orderdetails_list 0", "tab 1", "type et_batchnr B1", "tap btnPickMoreItems");
            Assert.Contains("toast: Tomt plockat antal", screen);
            Assert.Contains("#et_batchnr EditText \"B1\"", screen);
            Assert.Contains("#etSSCC EditText \"1\"", screen);

            // Long-tapping the scanner image asks for a scan count. Neither 2,5 nor an empty entry
            // is a whole number, so the count stays 0 and nothing crashes.
            screen = app.Run("longtap ivScannerImage", "type EditText 2,5", "dialog positive", "longtap ivScannerImage", "type EditText", "dialog positive");
            Assert.DoesNotContain("!! app crashed", screen);
            Assert.Contains("#tvscannedNumberOfTimes TextView \"0\"", screen);
            // A whole count of 3 is taken.
            Assert.Contains("#tvscannedNumberOfTimes TextView \"3\"", app.Run("longtap ivScannerImage", "type EditText 3", "dialog positive"));

            screen = app.Run("type etSSCC 735000000000000017", "type et_picked 1", "tap btnPickMoreItems");
            // After an entry with a typed package code, the field moves on to the next code, one
            // higher.
            Assert.Contains("#etSSCC EditText \"735000000000000018\"", screen);
            // A package row deleted: the others are numbered on from the lowest code.
            screen = app.Run("type et_picked 1", "tap btnPickMoreItems", "type et_picked 1", "tap btnPickMoreItems", "tab 2", "tap deleteItemPickList[1]");
            // Three entries got codes ending 17, 18 and 19. Once one is deleted, the two left are
            // renumbered from the lowest, 17.
            Assert.Equal("735000000000000017,735000000000000018", string.Join(",", Regex.Matches(screen, "#SSCCPickList TextView \"(\\d+)\"").Select(m => m.Groups[1].Value)));
        }

        // ---------------------------------------------------------------- finish with packages

        [Fact]
        public void KolliActivity_WriteToOrderRows_ReportsRowsAndPackages_AndDeletesTheLocalCopy()
        {
            using var app = Open();
            app.Start("OrderList");
            // All 5 ordered of order 1005's one row are picked.
            app.Run("scan 1005", "item scr_orderdetails_list 0", "type PickValue 5", "tap SaveBtn");
            // An article that is not on the order is added as a new row (the server allows new rows).
            var screen = app.Run("tap scr_orderdetails_newrowbtn", "type myInput 3002", "enter myInput",
                "type ArtInfoOrderEntryQuantityOrdered 2", "tap ArtInfoOrderEntry_SaveChanges");
            // Article 3002, with 2 entered, becomes a new row after 1002.
            Assert.Equal("1002,3002", Rows(screen));
            // The rows show 5 and "2,00" picked, so the new row counts as fully picked.
            Assert.Equal("5,2,00", Picked(screen));
            screen = app.Run("tap scr_orderdetails_finishbtn");
            Assert.Contains("[KolliActivity]", screen);
            // Finishing opens KolliActivity with the first package type preselected.
            Assert.Contains("#packageType Spinner = \"Kartong 60x40x40\"", screen);

            // The first package gets 2,5 kg, and the dialog's positive answer adds a second
            // package.
            app.Run("type bWeight 2,5", "tap addNewPackageButton", "dialog positive");
            // The second package holds a quantity of 2 of package type 1 weighing 30 kg, and save
            // reports the order.
            screen = app.Run("type packageQty 2", "select packageType 1", "type bWeight 30", "tap saveButton");
            Assert.Contains("[OrderList]", screen);
            Assert.Contains("toast: Lyckades att \u0081återrapportera order 1005", screen);

            var order = app.Server.Store.Order(1005);
            // The reported order is ready to deliver and its lock is released.
            Assert.Equal((OrderStatus.ToDeliver, (string)null), (order.Status, order.LockedBy));
            // Both rows are reported fully picked, including the added row.
            Assert.Equal("1 1002 5/5,2 3002 2/2", string.Join(",", order.Rows.Select(r => $"{r.RowNo} {r.ArticleNo} {r.QuantityPicked}/{r.QuantityOrdered}")));
            // The two packages reach the server with quantity, package code and invariant gross
            // weight: 1 KRT at 2.5 and 2 PALL at 30.
            Assert.Equal("1 KRT 2.5,2 PALL 30", string.Join(",", order.Packages.Select(p =>
                FormattableString.Invariant($"{p.Quantity} {p.PackageCode} {p.GrossWeight}"))));
            using var db = SQLiteController.GetLogistikDbConn();
            // After reporting, the local order lines and packages are deleted.
            Assert.Empty(db.Table<OrderLineModel>().Where(x => x.OrderNo == "1005").ToList());
            Assert.Empty(db.Table<KolliModel>().ToList());
        }

        [Fact]
        public void OrderDetailsKolli_MovesAndSplitsArticles_RefusesAPackageWithoutAntalKolli_AndReportsThePackages()
        {
            using var app = Open();
            // Picks are also written to package rows, so finishing opens OrderDetailsKolli instead
            // of KolliActivity.
            Picklist(app, "writeToKolliRowsCheck");
            app.Start("OrderList");
            // Scanning row 0's barcode opens the quantity dialog with 100 filled in.
            Assert.Contains("#orderPickingNewQTY EditText \"100\"", app.Run("item customRecyclerView 1", "scan 7310000010019"));
            // The 100 is saved, then 50 is picked on row 1.
            app.Run("tap saveBtn", "item scr_orderdetails_list 1", "type orderPickingNewQTY 50", "tap saveBtn");
            // At first, all picked articles sit in one package.
            var screen = app.Run("tap scr_orderdetails_finishbtn");
            Assert.Contains("[OrderDetailsKolli]", screen);
            Assert.Contains("#TxtTotalKolli TextView \"1\"", screen);

            // Mutter to a new package; the screws split by 40 a package (2 x 40 + 20), then one of the
            // 40 by weight, 0,1 kg a package (0,01 kg each: 4 x 10).
            app.Run("tap ArticleButton[1]", "tap OpenDialogMoveArticleToKolli", "tap moveartOkbtn");
            // A split larger than the quantity leaves the package as it is.
            Assert.Contains("#TxtTotalKolli TextView \"2\"", app.Run("tap ArticleButton[1]", "tap OpenDialogCreateBranch", "type NrOfArtPerKolli 60", "tap startprocessBtn"));
            // The screws, 100 in all, split by 40 into 40, 40 and 20. That adds two packages to
            // the nut's, making 4.
            screen = app.Run("tap ArticleButton[0]", "tap OpenDialogCreateBranch", "type NrOfArtPerKolli 40", "tap startprocessBtn");
            Assert.Contains("#TxtTotalKolli TextView \"4\"", screen);
            // One 40-screw package is split by weight at 0,1 kg a package. At 0,01 kg each that is
            // 10 screws a package, so 4 packages replace 1 and the total grows from 4 to 7.
            screen = app.Run("tap ArticleButton[1]", "tap OpenDialogSplitWeight", "type LayoutSplitWeight_weight 0,1", "tap startprocessBtn");
            Assert.Contains("#TxtTotalKolli TextView \"7\"", screen);
            // Every picked article is now in some package.
            Assert.Contains("#TxtTotalArticlesNotPicked TextView \"0,0\"", screen);

            // Clearing the package quantity on the edit screen and reporting is refused, so the
            // order stays ToPick.
            screen = app.Run("menu popupmenu2_item2", "type txtEditPackageQty ", "menu orderpickmoduleitem2");
            Assert.Contains("toast: Antal kolli är tomt för kollinr:", screen);
            Assert.Equal(OrderStatus.ToPick, app.Server.Store.Order(1001).Status);

            // With the package quantity set to 1, the report goes through.
            screen = app.Run("type txtEditPackageQty 1", "menu orderpickmoduleitem2");
            Assert.Contains("Återrapporterade order:\n  1001", screen);
            var order = app.Server.Store.Order(1001);
            // Both rows are reported with their picked 100 and 50.
            Assert.Equal((OrderStatus.ToDeliver, 100d, 50d), (order.Status, order.Rows[0].QuantityPicked, order.Rows[1].QuantityPicked));
            // All seven packages reach the server with the default package code KRT.
            Assert.Equal(7, order.Packages.Count);
            Assert.All(order.Packages, p => Assert.Equal("KRT", p.PackageCode));
            // Package contents are compared as sorted lists, so the order in which packages are
            // reported does not matter.
            Assert.Equal("1001:10,1001:10,1001:10,1001:10,1001:20,1001:40,1002:50".Split(',').OrderBy(x => x),
                order.Packages.SelectMany(p => p.Lines).Select(l => l.ArticleNo + ":" + l.Quantity).OrderBy(x => x));
        }

        [Fact]
        public void OrderDetailsKolli_MergesMarkedPackages_AndMergesNothingWhenOnlyTheFirstOrNoneIsMarked()
        {
            using var app = Open();
            Picklist(app, "writeToKolliRowsCheck");
            app.Start("OrderList");
            // Row 0 is picked in full by scan and row 1 gets 50, as in the previous test.
            app.Run("item customRecyclerView 1", "scan 7310000010019", "tap saveBtn", "item scr_orderdetails_list 1", "type orderPickingNewQTY 50", "tap saveBtn");
            // Packages 1: Mutter 50, 2: Skruv 40, 3: Skruv 40, 4: Skruv 20.
            app.Run("tap scr_orderdetails_finishbtn", "tap ArticleButton[1]", "tap OpenDialogMoveArticleToKolli", "tap moveartOkbtn",
                "tap ArticleButton[0]", "tap OpenDialogCreateBranch", "type NrOfArtPerKolli 40", "tap startprocessBtn");

            // The first package marked twice, or the numbers cleared, merges nothing.
            app.Run("tap KolliButton[0]", "tap OpenDialogMerge", "tap KolliButton[0]", "tap btnMergeKolliOk");
            // Opening the merge dialog with the numbers field cleared merges nothing and does not
            // crash.
            var screen = app.Run("tap KolliButton[0]", "tap OpenDialogMerge", "type txtKolliNrsToBeMerged ", "tap btnMergeKolliOk");
            Assert.DoesNotContain("!! app crashed", screen);
            // Both attempts leave all four packages.
            Assert.Contains("#TxtTotalKolli TextView \"4\"", screen);
            // Package 0 plus the marked packages 1 and 2 are merged into one, leaving 4 - 2 = 2.
            screen = app.Run("tap KolliButton[0]", "tap OpenDialogMerge", "tap KolliButton[1]", "tap KolliButton[2]", "tap btnMergeKolliOk");
            Assert.Contains("#TxtTotalKolli TextView \"2\"", screen);

            // The merged packages are reported to the server.
            Assert.Contains("Återrapporterade order:\n  1001", app.Run("menu orderpickmoduleitem2"));
            // One package keeps the 20 screws, and the merged one holds the nut's 50 with two lots
            // of 40 screws.
            Assert.Equal(new[] { "1001:20", "1001:40,1001:40,1002:50" }, app.Server.Store.Order(1001).Packages
                .Select(p => string.Join(",", p.Lines.Select(l => l.ArticleNo + ":" + l.Quantity).OrderBy(x => x))).OrderBy(x => x));
        }
    }
}

/*
 * End-to-end tests of the order-entry screens for existing orders. AppHarness takes text commands
 * (start, tap, type, select, item, menu, dialog, back) and returns a text dump of the screen they
 * leave. A fake server's Store holds the orders, articles and favourites, which tests seed
 * beforehand and inspect afterwards. Each Run continues from the screen the previous one left, so
 * the order of calls inside a test is part of what it checks. Some tests also read the app's local
 * SQLite tables, through SQLiteController and the active order id in OOApplicationData, to check
 * what the app keeps between screens. The Rows, Kolli and Favourites helpers reduce orders or
 * dumps to one compact string, so a single Assert.Equal checks both content and order.
 */
using System;
using System.Linq;
using Xunit;

namespace Logistik.Tests
{
    /// <summary>Existing orders (search, load, update, copy), their packages, saved orders and favourites.</summary>
    public class OrdersTests
    {
        static string Rows(Servers.Order o) =>
            string.Join(" | ", o.Rows.Select(r => r.IsTextRow ? r.RowNo + " text"
                : FormattableString.Invariant($"{r.RowNo} {r.ArticleNo} x{r.QuantityOrdered} @{r.Price}") + (r.OwnPrice ? " own" : "")));

        /// <summary>Main view → search orders → open the order (one hit opens it directly).</summary>
        static string OpenOrder(AppHarness app, string orderNo)
        {
            // Starting the main view first lets the helper run from whatever screen a test has
            // reached. Spinner index 0 is the field searched with an order number here. Because a
            // single hit opens the order, the returned dump is the order screen, not a hit list.
            app.Start("OrderEntryMainView");
            return app.Run("tap searchOrderButton", "select orderentrySearchOrderSpinner 0", "type ooMainSearchView " + orderNo, "enter ooMainSearchView");
        }

        // ---------------------------------------------------------------- search, load, update, copy

        [Fact]
        public void ExistingOrder_SearchedChangedAndSaved_UpdatesTheServerOrder_AndACopyBecomesANewOrder()
        {
            using var app = new AppHarness();
            app.Start("OrderEntryMainView");
            // Spinner index 1 is the customer-number field, as the later search test shows.
            // Customer 100 matches two orders, so a list of two rows appears instead of an order
            // opening directly.
            var screen = app.Run("tap searchOrderButton", "select orderentrySearchOrderSpinner 1", "type ooMainSearchView 100", "enter ooMainSearchView");
            Assert.Contains("#orderentrySearchOrderListView ListView (2 rows)", screen);
            Assert.Contains("[1] #textViewOrderId TextView \"1001\" | #textView4 TextView \"100\" | #textView2 TextView \"Bygg & Montage AB\"", screen);

            // List row 1 is the 1001 hit asserted just above.
            screen = app.Run("item orderentrySearchOrderListView 1");
            Assert.Contains("[OrderEntryLoadOrderDetail]", screen);
            Assert.Contains("#orderNrsText TextView \"1001\"", screen);
            Assert.Contains("#OrderEntryOrderLinesListView ListView (4 rows)", screen);

            // Row 0's quantity is typed into the popup and back closes it. The create-order button
            // then saves, and for a loaded order it updates the server order instead of creating
            // one.
            screen = app.Run("item OrderEntryOrderLinesListView 0", "type artCountTxt_popup 120", "back", "tap buttonOrderEntryOrderCreateOrder");
            Assert.Contains("#ordermessage TextView \"Order 1001 är uppdaterad \"", screen);
            // Only row 1's quantity changed, from the typed 120. The text row keeps its place as
            // row 3 and the other prices are unchanged.
            Assert.Equal("1 1001 x120 @1.5 | 2 1002 x100 @0.8 | 3 text | 4 2001 x25.5 @12", Rows(app.Server.Store.Order(1001)));

            // Copy to the same customer, prices read again; saving it creates the copy.
            app.Run("tap closeInfoBtn");
            OpenOrder(app, "1001");
            // A positive answer to the copy dialog keeps the order's customer. Saving from the
            // copy's screen then creates a new server order.
            screen = app.Run("menu action_createOrder_copy_order", "dialog positive", "tap orderEntry_create_order_saveOrder_btn");
            // The copy gets the server's next order number, 1005, while 1001 stays as it was.
            Assert.Contains("#ordermessage TextView \"Skapade order 1005\"", screen);
            var copy = app.Server.Store.Order(1005);
            Assert.Equal("100", copy.CustomerNo);
            // The rows match the updated 1001 because the prices read again equal the stored ones
            // in an unchanged store.
            Assert.Equal("1 1001 x120 @1.5 | 2 1002 x100 @0.8 | 3 text | 4 2001 x25.5 @12", Rows(copy));
        }

        [Fact]
        public void GroupedMode_ALoadedOrderKeepsItsRowsOutsideTheArticleGroups()
        {
            using var app = new AppHarness();
            // Grouped mode is saved in the settings screen before any order screen opens, so the
            // loaded order goes to the grouped screen.
            app.Run("start OrderEntrySettings", "check radioBtn_groupedMode", "tap savemodeBtn");
            // A grouped order for the customer first: the screen fetches the article groups.
            app.Start("OrderEntryMainView");
            // Searching "Bygg" picks customer 100, Bygg & Montage AB, which is also order 1001's
            // customer.
            app.Run("tap createOrder", "type SearchViewCustomer Bygg", "enter SearchViewCustomer");
            Assert.Contains("[OrderEntryCreateOrderGroupedArticles]", OpenOrder(app, "1001"));
            // ActiveOrderId is the local id of the order now open, and it is used to pick that
            // order's lines from the local table.
            int id = OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId.Value;
            using var db = Controllers.SQLiteController.GetLogistikDbConn();
            // Lines come back in table order. The assertion therefore also checks that the order's
            // own rows are stored before the group articles added after them.
            var lines = db.Table<Models.OrderEntry.Order.OrderLine>().Where(l => l.OrderId == id).ToList();
            // The order's rows, the text row among them, then the group articles it lacks.
            Assert.Equal("1001,1002,Packas i samma kartong,2001,3001,3002,4001,9001,9002", string.Join(",", lines.Select(l => l.RowType == Defs.TypeOfRow.Text ? l.Description : l.ArtNr)));
        }

        [Fact]
        public void ExistingOrder_AQuantityEditedBeforeTappingAnotherRow_IsKeptAfterTheScreenReloads()
        {
            using var app = new AppHarness();
            // The order opened here is the one whose first row gets the new quantity.
            OpenOrder(app, "1001");
            // The edited row is written when another row is tapped, so the reload on return from
            // the article search still shows it.
            app.Run("item OrderEntryOrderLinesListView 0", "type artCountTxt_popup 120", "item OrderEntryOrderLinesListView 1",
                "menu search_orderArticles_ordersmenu", "back");
            // Saving after the round trip through the article search must still send the quantity
            // typed before the other row was tapped.
            var screen = app.Run("tap buttonOrderEntryOrderCreateOrder");
            Assert.Contains("#ordermessage TextView \"Order 1001 är uppdaterad \"", screen);
            Assert.Equal("1 1001 x120 @1.5 | 2 1002 x100 @0.8 | 3 text | 4 2001 x25.5 @12", Rows(app.Server.Store.Order(1001)));
        }

        [Fact]
        public void SearchOrder_KeepsOnlyOrdersWhoseDeliveredStateIsAsTicked_AndOneHitOpensIt()
        {
            using var app = new AppHarness();
            // Order 1003 is marked delivered in the store before the app starts, so a search with
            // the delivered box unticked leaves customer 100 only 1001, which opens directly.
            app.Server.Store.Order(1003).Status = Servers.OrderStatus.Delivered;
            app.Start("OrderEntryMainView");
            var screen = app.Run("tap searchOrderButton", "select orderentrySearchOrderSpinner 1", "type ooMainSearchView 100", "enter ooMainSearchView");
            Assert.Contains("#orderNrsText TextView \"1001\"", screen);

            // The field used last is chosen again.
            app.Start("OrderEntryMainView");
            screen = app.Run("tap searchOrderButton");
            // The spinner shows the customer-number field picked in the previous search without
            // being selected again.
            Assert.Contains("#orderentrySearchOrderSpinner Spinner = \"Kundnr\"", screen);
            // Ticking the delivered box turns the filter round, so only the delivered 1003 matches
            // customer 100 and opens directly.
            screen = app.Run("check orderEntry_searchOrder_chkDelivered", "type ooMainSearchView 100", "enter ooMainSearchView");
            Assert.Contains("#orderNrsText TextView \"1003\"", screen);

            app.Start("OrderEntryMainView");
            // An order number with no hits leaves the user on the search screen with a toast
            // instead of opening anything.
            screen = app.Run("tap searchOrderButton", "type ooMainSearchView 999", "enter ooMainSearchView");
            Assert.Contains("[OrderEntrySearchOrders]", screen);
            Assert.Contains("toast: Hittade ingen order", screen);
        }

        [Fact]
        public void UpdateOrder_RefusesAnOrderWithoutQuantities_AndErasesARowSetToZero()
        {
            using var app = new AppHarness();
            OpenOrder(app, "1002");
            // All three rows of order 1002 are set to zero, each popup closed with back, before
            // the save is tried.
            var screen = app.Run("item OrderEntryOrderLinesListView 0", "type artCountTxt_popup 0", "back",
                "item OrderEntryOrderLinesListView 1", "type artCountTxt_popup 0", "back",
                "item OrderEntryOrderLinesListView 2", "type artCountTxt_popup 0", "back", "tap buttonOrderEntryOrderCreateOrder");
            Assert.Contains("toast: Välj antal för artiklar innan du väljer att spara order.", screen);
            // The refused save leaves the server order untouched.
            Assert.Equal("1 3001 x2.5 @95 | 2 4001 x3 @149 | 3 9001 x2 @650", Rows(app.Server.Store.Order(1002)));

            // Rows 0 and 1 get quantities again, with "2,5" typed as a comma decimal. Row 2 stays
            // at zero.
            screen = app.Run("item OrderEntryOrderLinesListView 0", "type artCountTxt_popup 2,5", "back",
                "item OrderEntryOrderLinesListView 1", "type artCountTxt_popup 4", "back", "tap buttonOrderEntryOrderCreateOrder");
            Assert.Contains("#ordermessage TextView \"Order 1002 är uppdaterad \"", screen);
            var order = app.Server.Store.Order(1002);
            // The row left at zero is erased from the server order on save.
            Assert.Equal("1 3001 x2.5 @95 | 2 4001 x4 @149", Rows(order));
            // Row 2 keeps its 10 percent discount through the update.
            Assert.Equal(10, order.Rows[1].DiscountPercent);
        }

        [Fact]
        public void CopyOrder_KeepsTheOrdersPricesOnlyWhenAsked_AndGoesToTheChosenCustomer()
        {
            using var app = new AppHarness();
            // Article 3001 costs 99 on the server while order 1002 holds it at 95. This shows
            // whether a copy keeps the order's price or reads the price again.
            app.Server.Store.Article("3001").Price = 99;

            OpenOrder(app, "1002");
            // Ticking the dialog's checkbox keeps the order's prices, and a positive answer keeps
            // the customer, 101 for order 1002.
            var screen = app.Run("menu action_createOrder_copy_order", "check CheckBox", "dialog positive", "tap orderEntry_create_order_saveOrder_btn");
            Assert.Contains("#ordermessage TextView \"Skapade order 1005\"", screen);
            Assert.Equal("101", app.Server.Store.Order(1005).CustomerNo);
            // Row 2 is 149 with 10 % off: the kept price is its net price.
            Assert.Equal("1 3001 x2.5 @95 own | 2 4001 x3 @134.1 own | 3 9001 x2 @650 own", Rows(app.Server.Store.Order(1005)));

            app.Run("tap closeInfoBtn");
            OpenOrder(app, "1002");
            // A negative answer to the copy dialog goes to a customer search, and "Nordisk" picks
            // customer 102.
            screen = app.Run("menu action_createOrder_copy_order", "dialog negative", "type SearchViewCustomer Nordisk", "enter SearchViewCustomer");
            Assert.Contains("#edit_customer_name TextView \"Nordisk Verkstad Oy\"", screen);
            screen = app.Run("tap orderEntry_create_order_saveOrder_btn");
            Assert.Contains("#ordermessage TextView \"Skapade order 1006\"", screen);
            Assert.Equal("102", app.Server.Store.Order(1006).CustomerNo);
            // Without the box ticked, prices are read again: 3001 is now 99 and the rows carry no
            // own mark.
            Assert.Equal("1 3001 x2.5 @99 | 2 4001 x3 @149 | 3 9001 x2 @650", Rows(app.Server.Store.Order(1006)));
        }

        [Fact]
        public void LoadOrder_InGroupedModeOpensTheGroupedScreenAndKeepsThePackagesOfTheOrder()
        {
            using var app = new AppHarness();
            // Grouped mode is set first, so loading 1003 opens the grouped screen.
            app.Start("OrderEntrySettings");
            app.Run("check radioBtn_groupedMode", "tap savemodeBtn");

            var screen = OpenOrder(app, "1003");
            Assert.Contains("[OrderEntryCreateOrderGroupedArticles]", screen);
            Assert.Contains("#to_from_article_table_artOrderNrNrText TextView \"1003\"", screen);
            Assert.Contains("#to_from_article_table_intCustomer TextView \"Bygg & Montage AB\"", screen);
            // The local id of the opened order, used to find the package and package rows copied
            // from the server.
            int id = OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId.Value;
            using (var db = Controllers.SQLiteController.GetLogistikDbConn())
            {
                // Order 1003 brings exactly one package, and Single fails if there are none or
                // more than one.
                Assert.Equal("373100000000000011", db.Table<Models.KolliModel>().Where(k => k.OrderId == id).ToList().Single().PackageIdentity);
                // Quantities are cast to double and printed invariantly, so 10 reads "10" and the
                // check does not depend on the quantity's type or culture.
                Assert.Equal(new[] { "3002 10", "4001 4" },
                    db.Table<Models.KolliRowModel>().Where(r => r.OrderId == id).ToList().Select(r => FormattableString.Invariant($"{r.Articlenr} {(double)r.Quantity}")));
            }
        }

        // ---------------------------------------------------------------- packages of a loaded order

        static string Kolli(string screen) =>
            string.Join(" | ", screen.Split('\n').Where(l => l.Contains("KolliButton \"") || l.Contains("ArticleButton \"")).Select(l => l.Trim().Replace("\\n", " ")));

        [Fact]
        public void Packages_OfALoadedOrderAreShownAndRegrouped()
        {
            using var app = new AppHarness();
            OpenOrder(app, "1003");
            // Order 1003 has packages, so this menu opens the package screen.
            var screen = app.Run("menu action_getKolliorder_createOrder");
            Assert.Contains("[OrderEntryKolli]", screen);
            // One package holds 10 of one article and 4 of another, 14 in all. Article buttons
            // print comma decimals, while the package button prints a point.
            Assert.Equal("ArticleButton \"Kylarvätska Antal: 10,0\" | ArticleButton \"Arbetshand.. Antal: 4,0\" | KolliButton \"Kolli 1 Antal: 14.0\"", Kolli(screen));
            // Two units of the order are still in no package.
            Assert.Contains("#textViewTotalRestKvant TextView \"2,0\"", screen);

            // A new package with what is left, then the gloves moved into it.
            screen = app.Run("menu action_addKolli", "item gridview 0", "item gridview 1", "tap OkBtn",
                "tap ArticleButton[1]", "tap movearticleBtn", "select spinnerMoveArtToKolli 1", "tap moveartOkBtn");
            // The new package holds the two remaining units, one from each gridview pick, plus the
            // 4 gloves moved in: 1 + 1 + 4 = 6. Package 1 keeps only the 10.
            Assert.Equal("ArticleButton \"Kylarvätska Antal: 10,0\" | KolliButton \"Kolli 1 Antal: 10.0\" | "
                + "ArticleButton \"Arbetshand.. Antal: 1,0\" | ArticleButton \"Frakt Antal: 1\" | ArticleButton \"Arbetshand.. Antal: 4,0\" | KolliButton \"Kolli 2 Antal: 6.0\"", Kolli(screen));
            // Two packages now exist, and nothing is left unpacked.
            Assert.Contains("#textViewTotalQty TextView \"2\"", screen);
            Assert.Contains("#textViewTotalRestKvant TextView \"0,0\"", screen);

            app.Run("menu action_savekolli");
            // Saving writes one entry per article per package into Globals.ListOfArticlesPerKOlli,
            // with the moved gloves listed separately from the unit added to the same package.
            Assert.Equal(new[] { "1 3002 10", "2 4001 1", "2 9002 1", "2 4001 4" },
                Globals.Instance.ListOfArticlesPerKOlli.Select(l => FormattableString.Invariant($"{l.KolliNr} {l.ArtNr} {(double)l.QuantityOrdered}")));
            // The regrouping stays in the app: the server's packages are as they were.
            Assert.Equal(2, app.Server.Store.Order(1003).Packages.Single().Lines.Count);
        }

        [Fact]
        public void Packages_AnOrderWithoutThemSaysSo_AndOnlyAnArticleAloneInItsPackageIsSplit()
        {
            using var app = new AppHarness();
            OpenOrder(app, "1001");
            // Order 1001 has no packages, so the menu gives a toast instead of the package screen.
            Assert.Contains("toast: Det finns ingen kolli för order1001", app.Run("menu action_getKolliorder_createOrder"));
            OpenOrder(app, "1003");
            app.Run("menu action_getKolliorder_createOrder");

            // Article 0 shares its package with another article, so the split is refused.
            var screen = app.Run("tap ArticleButton[0]", "tap QtyPerKolliBtn", "type ArticleQtyPerKolli 4", "tap splitOk");
            Assert.Contains("toast: Det går inte att dela när kolli har flera artiklar", screen);
            // The refused split leaves the package at 14.
            Assert.Contains("KolliButton \"Kolli 1\\nAntal: 14.0\"", screen);

            // Deleting article 1 leaves the coolant alone in its package, so a split is allowed.
            app.Run("tap ArticleButton[1]", "tap deleteBtn");
            // A split size of 12 exceeds the 10 present, so the package stays as it was.
            screen = app.Run("tap ArticleButton[0]", "tap QtyPerKolliBtn", "type ArticleQtyPerKolli 12", "tap splitOk");
            Assert.Equal("ArticleButton \"Kylarvätska Antal: 10,0\" | KolliButton \"Kolli 1 Antal: 10.0\"", Kolli(screen));

            // Splitting 10 by 4 makes packages of 4, 4 and the remaining 2, one package each.
            screen = app.Run("tap ArticleButton[0]", "tap QtyPerKolliBtn", "type ArticleQtyPerKolli 4", "tap splitOk");
            Assert.Equal("ArticleButton \"Kylarvätska Antal: 4\" | KolliButton \"Kolli 1 Antal: 4\" | ArticleButton \"Kylarvätska Antal: 4\" | KolliButton \"Kolli 2 Antal: 4\" | "
                + "ArticleButton \"Kylarvätska Antal: 2\" | KolliButton \"Kolli 3 Antal: 2\"", Kolli(screen));
            Assert.Contains("#textViewTotalQty TextView \"3\"", screen);
        }

        // ---------------------------------------------------------------- saved orders

        [Fact]
        public void SavedOrders_AnOrderLeftUnsavedIsListedReopenedAndDeletedAfterConfirming()
        {
            using var app = new AppHarness();
            OpenOrder(app, "1002");
            // The copy is made to the same customer, and back leaves its screen unsaved, which
            // brings up the leave question.
            var screen = app.Run("menu action_createOrder_copy_order", "dialog positive", "back");
            Assert.Contains("Vill du lämna order?", screen);
            // The neutral answer leaves the screen with the copy kept as a saved order, as the
            // list below shows.
            app.Run("dialog neutral");

            app.Start("OrderEntryMainView");
            // Opens the list of saved local orders.
            screen = app.Run("tap searchsaveorder");
            // Only the order left unsaved is listed; the loaded order 1002 is not one.
            Assert.Contains("#onlineOrdersListView ListView (1 rows)", screen);
            // The listed order is the copy, with order 1002's customer 101.
            Assert.Contains("#rowCustomerNr TextView \"101\" | #rowCustomerName TextView \"Fastighetsservice Väst AB\"", screen);

            // Opening the saved order shows its three rows, copied from 1002.
            screen = app.Run("item onlineOrdersListView 0");
            Assert.Contains("[OrderEntryCreateOrder]", screen);
            Assert.Contains("#listView ListView (3 rows)", screen);
            Assert.Contains("#artNameTxt TextView \"Montagetjänst\" | #artNrTxt TextView \"9001\"", screen);

            // Back and the neutral answer leave again. The negative answer to the delete-all
            // question keeps the list at one row.
            screen = app.Run("back", "dialog neutral", "tap DeleteallOrdersButton", "dialog negative");
            Assert.Contains("#onlineOrdersListView ListView (1 rows)", screen);
            // The saved order's id is read before the delete, to check afterwards that its lines
            // are gone too.
            int parked = Controllers.SQLiteController.Get_All_SavedOrders_OrderEntry().Single().Id;
            // The positive answer deletes every saved order.
            screen = app.Run("tap DeleteallOrdersButton", "dialog positive");
            Assert.Contains("#onlineOrdersListView ListView (0 rows)", screen);
            Assert.Contains("toast: Det finns inga sparade order", screen);
            using (var db = Controllers.SQLiteController.GetLogistikDbConn())
            {
                // Both the order and its lines are removed from the local tables.
                Assert.Equal(0, db.Table<Models.OrderEntry.Order>().Count());
                Assert.Equal(0, db.Table<Models.OrderEntry.Order.OrderLine>().Count(l => l.OrderId == parked));
            }
            // Nothing of it went to the server.
            Assert.Equal(4, app.Server.Store.Orders.Count);
        }

        // ---------------------------------------------------------------- favourites

        static string Favourites(string screen) =>
            string.Join(" | ", screen.Split('\n').Where(l => l.Contains("#artNrTxt")).Select(l => l.Substring(l.IndexOf("#artNrTxt TextView \"") + 20, 4)));

        /// <summary>
        /// Reads the server's favourites of template 1 in SortId order and joins the article
        /// numbers in the same form as the screen helper, so both can be compared directly.
        /// </summary>
        static string ServerFavourites(AppHarness app) =>
            string.Join(" | ", app.Server.Store.Favorites.Single(f => f.Template == 1).Items.OrderBy(i => i.SortId).Select(i => i.ArtNr));

        [Fact]
        public void Favourites_FetchedSortedAddedRemovedAndSavedToTheServer()
        {
            using var app = new AppHarness();
            app.Start("OrderEntryMainView");
            // Fetching favourites from the server needs the dialog's positive answer.
            var screen = app.Run("menu menusort", "menu menu_getfavetoserver", "dialog positive");
            Assert.Contains("[OrderEntrySortarticles]", screen);
            // The server list arrives in article-number order here.
            Assert.Equal("1001 | 1002 | 4001", Favourites(screen));

            // Sorting by article name and saving reverses the order for these three articles.
            screen = app.Run("menu menu_sortnow", "menu menu_sortby_artname", "menu menu_saveSort");
            Assert.Equal("4001 | 1002 | 1001", Favourites(screen));
            // List item 2, article 1001, is moved up one place above 1002.
            screen = app.Run("menu menu_sortnow", "item orderEntrySortarticlesList 2", "tap upButton", "menu menu_saveSort");
            Assert.Equal("4001 | 1001 | 1002", Favourites(screen));

            // The article search adds the first hit for "Kabel", article 2001, to the favourites.
            screen = app.Run("menu menu_search", "type scr_oeartsearch_input Kabel", "tap scr_oeartsearch_searchbtn", "item scr_oeartsearch_list 0", "back");
            Assert.Contains("2001", Favourites(screen));
            // In delete mode the fourth checkbox is ticked. The assertions show that the removed
            // entry is 1002, leaving three.
            screen = app.Run("menu menu_deletenow", "check SelectedCheckBox[3]", "menu menu_saveSort");
            Assert.Equal(3, Favourites(screen).Split('|').Length);
            Assert.DoesNotContain("1002", Favourites(screen));

            // Saving to the server needs the dialog's positive answer.
            screen = app.Run("menu menu_savetoserver", "dialog positive");
            Assert.Contains("toast: Lyckades att dela favoriter med tjänsten", screen);
            // The server list ends up in the same order as the screen.
            Assert.Equal(Favourites(screen), ServerFavourites(app));
        }

        [Fact]
        public void Favourites_UnsavedSortingIsDroppedOnNo_AndAnEmptyServerListChangesNothing()
        {
            using var app = new AppHarness();
            app.Start("OrderEntryMainView");
            // Favourites are fetched from the server first, in their original order.
            app.Run("menu menusort", "menu menu_getfavetoserver", "dialog positive");

            // Back from sort mode with an unsaved sort asks whether to keep it.
            var screen = app.Run("menu menu_sortnow", "menu menu_sortby_artname", "back");
            Assert.Contains("Vill du spara dem?", screen);
            // The negative answer drops the sort and restores the fetched order.
            screen = app.Run("dialog negative");
            Assert.Equal("1001 | 1002 | 4001", Favourites(screen));

            // Delete mode with nothing ticked leaves without asking.
            screen = app.Run("menu menu_deletenow", "back");
            Assert.DoesNotContain("-- dialog", screen);
            Assert.Equal("1001 | 1002 | 4001", Favourites(screen));

            // With the server's favourites emptied, fetching again asks nothing and leaves the
            // local list as it was.
            app.Server.Store.Favorites.Clear();
            screen = app.Run("menu menu_getfavetoserver");
            Assert.DoesNotContain("-- dialog", screen);
            Assert.Equal("1001 | 1002 | 4001", Favourites(screen));
        }

        [Fact]
        public void Favourites_SortedAgainAfterLeavingSortModeByBack_KeepTheirGroup()
        {
            using var app = new AppHarness();
            app.Start("OrderEntryMainView");
            // The favourites fetched here are the local articles given groups below.
            app.Run("menu menusort", "menu menu_getfavetoserver", "dialog positive");
            using (var db = Controllers.SQLiteController.GetLogistikDbConn())
                foreach (var f in db.Table<Models.OrderEntry.Article>().ToList())
                {
                    // Each article gets its own group number and name derived from its article
                    // number, so any mixing or clearing of groups shows in the check after
                    // sorting.
                    f.GroupNr = "G" + f.artNr;
                    f.GroupName = "Grupp " + f.artNr;
                    db.Update(f);
                }

            // Sort mode is entered, left by back and entered again before sorting by name and
            // saving.
            var screen = app.Run("menu menu_sortnow", "back", "menu menu_sortnow", "menu menu_sortby_artname", "menu menu_saveSort");
            Assert.Equal("4001 | 1002 | 1001", Favourites(screen));
            using (var db = Controllers.SQLiteController.GetLogistikDbConn())
                Assert.All(db.Table<Models.OrderEntry.Article>().ToList(), f =>
                {
                    // Every article still has the group built from its own number.
                    Assert.Equal("G" + f.artNr, f.GroupNr);
                    Assert.Equal("Grupp " + f.artNr, f.GroupName);
                });
        }
    }
}

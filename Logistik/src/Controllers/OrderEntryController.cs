/*
 * Moves orders, order lines and favorite template articles between the view models used by the
 * order-entry screens and the stored models kept in SQLite, passing most storage work to
 * SQLiteController. Reading methods fetch a stored order and copy header and line fields into a
 * new view order, and each loader copies a slightly different set of fields. Writing methods turn
 * view lines back into stored lines with CreateOrderLineFromView, derive a LineSaveState from the
 * quantity, and hand the result to SQLiteController. Copying an order changes the source lines in
 * place before they are stored as a new loaded order. Template articles are written straight
 * through a SQLite connection, CombineLoadedOrderWithFavoritesGrouped merges the article-group
 * template into a loaded order, and a few static helpers convert article lists to and from JSON
 * with Newtonsoft.Json.
 */
using Android;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using System;
using Android.Content;
using Logistik.Models;
using System.Net.Http;
using Logistik.Models.OrderEntry;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using SQLite;
using System.Linq;
using Android.Provider;
using Android.Graphics;
using Android.Hardware;
using System.Threading.Tasks;
using Android.Content.Res;
using static Logistik.Models.OrderEntry.Order;
using Logistik.Helpers;
using static Logistik.Helpers.OrderHelper;
using Android.Graphics.Drawables;
using static Logistik.OOApplication;
using Android.Content.PM;

namespace Logistik.Controllers
{
    /// <summary>
    /// Holds no fields of its own. Every method works through SQLiteController, OrderHelper,
    /// ApplicationController or the Globals and OOApplicationData singletons, so results depend on
    /// their current state and not on the controller instance.
    /// </summary>
    public class OrderEntryController
    {
        /// <summary>
        /// The values start at 1, so a default-initialized ScreenOrientation (0) matches neither
        /// named member.
        /// </summary>
        public enum ScreenOrientation
        {
            Portrait = 1,
            Landscape = 2
        }

        /// <summary>
        /// The numeric values serve as template numbers: CombineLoadedOrderWithFavoritesGrouped
        /// casts ArticleGroupsTemplate to 4 and passes it to GetTemplatearticles.
        /// </summary>
        public enum OrderFavoritesTemplate
        {
            NONE = 0,
            DefaultTemplate = 1,
            Paper1 = 2,
            Paper2 = 3,
            /// <summary>
            /// This is the template whose articles give their GroupNr and GroupName to matching
            /// order lines in CombineLoadedOrderWithFavoritesGrouped.
            /// </summary>
            ArticleGroupsTemplate = 4,
           
        }

       

        /// <summary>
        /// Builds an order from the customer through OrderHelper's strategy and stores it. The
        /// return value is whatever SQLiteController.CreateOrder returns for that order.
        /// </summary>
        public int CreateOrderInDatabaseUsingStrategy(Models.OrderEntry.View.Customer cust)
        {
            return SQLiteController.CreateOrder(OrderHelper.GeneraterOrderUsingStrategy(cust));
            

        }
        /// <summary>
        /// Copies an existing order for the customer held in ordToCopy and stores it as a loaded
        /// order, returning the result of Create_Loaded_Order. Both modes change the source lines
        /// in place. After the call, the caller's CopyOrder may no longer hold its original prices,
        /// and in the Copy_ClosedOrOpenOrder mode it also loses its row numbers.
        /// </summary>
        public async Task<int> CreateOrder_From_Copying_OrderGalbemex(CopyOrder ordToCopy)
        {

            var order = new Logistik.Models.OrderEntry.Order();


            Logistik.Models.OrderEntry.View.Order.OrderLine row;


            // In this mode a new order is generated from the customer, and each source line is
            // converted into it one by one. The other mode adjusts prices and then hands the whole
            // CopyOrder to SQLiteController.
            if (ordToCopy.CopyOrderMode == OrderHelper.CopyOrderMode.Copy_ClosedOrOpenOrder)
            {
                order = OrderHelper.CopyOrder_ByUsingStrategy_NewCustomer(ordToCopy.CurrentCustomer);


                // Zeroing GalbemexRowNumber on every source line makes the copies count as new rows
                // rather than references to rows of the order being copied. This mutates the
                // caller's CopyOrder lines as well.
                ordToCopy.OrderToCopy.OrderLines.ForEach(x => { x.GalbemexRowNumber = 0; });





                // row is the same object as r, not a copy, so every assignment below changes the
                // caller's source line before CreateFrom converts it.
                foreach (var r in ordToCopy.OrderToCopy.OrderLines)
                {
                    row = r;

                    // Without CopyPrices, each line is repriced from the article register and
                    // loses its discount. With CopyPrices, the line keeps the price it had, marked
                    // with the NewPrice discount type.
                    if (!ordToCopy.CopyPrices)
                    {

                        // Each line makes one awaited article lookup, and the lookups run in
                        // sequence, so copying an order of n lines waits for n lookups.
                        var art = await ApplicationController.GetArticle(row.ArtNr);

                        row.Price = art.Price;


                        row.Discount = 0;
                        // The total is recomputed from the fresh price with no discount. For
                        // example, a price of 12.50 and a quantity of 4 give 50.
                        row.TotalSumma = row.Price * row.QuantityOrdered;
                        row.DiscountType = Logistik.Helpers.OrderHelper.DiscountModel.DiscountType.None;

                    }
                    else
                    {
                        row.DiscountType = Logistik.Helpers.OrderHelper.DiscountModel.DiscountType.NewPrice;
                        // CalculatedPrice wins when it has a value, and a null CalculatedPrice
                        // leaves Price unchanged. For example, CalculatedPrice 9.90 over Price
                        // 12.50 stores 9.90, while null keeps 12.50.
                        row.Price = row.CalculatedPrice ?? row.Price;
                    }

                    // CreateFrom turns the view line into a stored line, which is added to the
                    // order generated from the customer, not to the source order.
                    order.OrderLines.Add(Logistik.Models.OrderEntry.Order.OrderLine.CreateFrom(row));
                }








            }



            else
            {


                // In this mode only Price is replaced from the article register. The line's
                // Discount, DiscountType and TotalSumma stay as they were.
                if (!ordToCopy.CopyPrices)
                {
                    foreach (var r in ordToCopy.OrderToCopy.OrderLines)
                    {

                        row = r;

                        var art = await ApplicationController.GetArticle(row.ArtNr);

                        row.Price = art.Price;

                    }
                }
                else
                {
                    // Applies the same NewPrice rule as the first mode to every line in a single
                    // pass.
                    ordToCopy.OrderToCopy.OrderLines.ForEach(x => { x.DiscountType = Logistik.Helpers.OrderHelper.DiscountModel.DiscountType.NewPrice; x.Price = x.CalculatedPrice ?? x.Price; });
                }

                

                // The whole CopyOrder, with the line changes made above, becomes a stored order
                // through SQLiteController. GalbemexRowNumber is not reset in this mode.
                order = SQLiteController.Copy_Loaded_Order_FromGalbemex_To_Sqlite(ordToCopy);
            }

            // Both modes end here, so the copied order is always created through
            // Create_Loaded_Order.
            return SQLiteController.Create_Loaded_Order(order);
        }
       
        /// <summary>
        /// Converts the view order into a stored order and creates it as a loaded order, returning
        /// the result of Create_Loaded_Order. Line fields are not changed here.
        /// </summary>
        public int SaveLoadedOrderInDatabaseUsingStrategy(Logistik.Models.OrderEntry.View.Order orderModel)

        {

            var orderEntryOrder = SQLiteController.Save_Loaded_Order_FromGalbemex_To_Sqlite(orderModel);

            return SQLiteController.Create_Loaded_Order(orderEntryOrder);


        }
        /// <summary>
        /// Maps only customer name, number, Id and GalbemexDocumentNumber from the header; unlike the
        /// other loaders it copies neither TotalSumma nor GalbemexRowNumber per line. The cust
        /// argument is not used.
        /// </summary>
        internal Models.OrderEntry.View.Order GetOrderDBByCustomer(int ordId, Models.OrderEntry.View.Customer cust)
        {
            var o = SQLiteController.GetOrder(ordId);


            Models.OrderEntry.View.Order order = new Models.OrderEntry.View.Order()
            {
                CustomerName = o.orderHead.kundnamn,
                CustomerNumber = o.orderHead.kundnr,
                Id = o.Id,
                GalbemexDocumentNumber = o.GalbemexDocumentNumber
            };


            foreach (var r in o.OrderLines)
            {
                order.OrderLines.Add(new Models.OrderEntry.View.Order.OrderLine
                {
                    ArtNr = r.ArtNr,
                    Description = r.Description,
                    Id = r.Id,
                    OrderId = r.OrderId,
                    QuantityOrdered = r.QuantityOrdered,
                    RowNumber = r.RowNumber,
                    RowType = r.RowType,
                    Unit = r.Unit,
                    Price = r.Price,
                    GalbemexPrice = r.GalbemexPrice,
                    CalculatedPrice = r.CalculatedPrice,
                    TextRow = r.TextRow,
                    Discount = r.Discount,
                    DiscountType = r.DiscountType,
                    Currency = r.Currency,
                    GroupNr = r.GroupNr,
                    GroupName = r.GroupName,
                    Weight = r.Weight,
                    KolliNr = r.KolliNr
                });
            }
            return order;
        }
        /// <summary>
        /// Returns null when no order exists for the id. GalbemexRowNumber is not carried over to the
        /// view lines.
        /// </summary>
        internal Models.OrderEntry.View.Order GetOrderFromDatabase(int orderId)
        {
            // The view order built below carries OrderNr and DeliveryDate but no OrderHead. Use
            // Get_Last_Unsaved_Order or Get_Loaded_Order_FromDatabase when header fields are
            // needed.
            var order = SQLiteController.GetOrder(orderId);

            if (order != null)
            {
                Models.OrderEntry.View.Order orderModel = new Models.OrderEntry.View.Order()
                {
                    CustomerName = order.orderHead.kundnamn,
                    CustomerNumber = order.orderHead.kundnr,
                    Id = order.Id,
                    OrderNr = order.OrderNr,
                    GalbemexDocumentNumber = order.GalbemexDocumentNumber,
                    DeliveryDate = order.DeliveryDate,

                };

                foreach (var r in order.OrderLines)
                {
                    orderModel.OrderLines.Add(new Models.OrderEntry.View.Order.OrderLine
                    {
                        ArtNr = r.ArtNr,
                        Description = r.Description,
                        Id = r.Id,
                        OrderId = r.OrderId,
                        QuantityOrdered = r.QuantityOrdered,
                        RowNumber = r.RowNumber,
                        RowType = r.RowType,
                        Unit = r.Unit,
                        Price = r.Price,
                        GalbemexPrice = r.GalbemexPrice,
                        CalculatedPrice = r.CalculatedPrice,
                        Discount = r.Discount,
                        DiscountType = r.DiscountType,
                        TotalSumma = r.TotalSumma,
                        TextRow = r.TextRow,
                        Currency = r.Currency,
                        GroupNr = r.GroupNr,
                        GroupName = r.GroupName,
                        Weight = r.Weight,
                        KolliNr = r.KolliNr
                    });
                }
                return orderModel;
            }
            return null;
        }
      
       

        /// <summary>
        /// Reads the order returned by SQLiteController.Get_Last_Order and builds a full view order
        /// from it, header included, or returns null when there is none. Unlike
        /// GetOrderFromDatabase, it also copies GalbemexRowNumber on each line.
        /// </summary>
        public static Models.OrderEntry.View.Order Get_Last_Unsaved_Order(Context context)
        {
            var order = SQLiteController.Get_Last_Order();

            if (order == null)
                return null;


            Models.OrderEntry.View.Order orderModel = new Models.OrderEntry.View.Order()
            {
                CustomerName = order.orderHead.kundnamn,
                CustomerNumber = order.orderHead.kundnr,
                Id = order.Id,
                OrderNr = order.OrderNr,
                GalbemexDocumentNumber = order.GalbemexDocumentNumber,
                DeliveryDate = order.DeliveryDate,

            };



            // Copies the header field by field from the stored head. ordernr is parsed from
            // OrderNr: null or empty gives 0, "10234" gives 10234, and text that is not an int
            // makes Convert.ToInt32 throw, uncaught in this method. orgNr is not copied here,
            // unlike in Get_Loaded_Order_FromDatabase.
            Models.OrderEntry.View.OrderHead oh = new Models.OrderEntry.View.OrderHead() {adress =  order.orderHead.adress, adress2 = order.orderHead.adress2, anteckning = order.orderHead.anteckning, bcc = order.orderHead.bcc, betalvillkor = order.orderHead.betalvillkor, ej_klar = order.orderHead.ej_klar, epost = order.orderHead.epost, erelektronisk_referenskod = order.orderHead.erelektronisk_referenskod, erref = order.orderHead.erref, ertordernr = order.orderHead.ertordernr, extradokument = order.orderHead.extradokument, fakturanr = order.orderHead.fakturanr, fakturerad = order.orderHead.fakturerad, fax = order.orderHead.fax, foljesedel = order.orderHead.foljesedel, kundnamn = order.orderHead.kundnamn, kundnr = order.orderHead.kundnr, land = order.orderHead.land, landkod = order.orderHead.landkod, levadress = order.orderHead.levadress, levadress2 = order.orderHead.levadress2, levdatum = order.orderHead.levdatum, leveranssatt = order.orderHead.leveranssatt, leveransvillkor = order.orderHead.leveransvillkor, levererad = order.orderHead.levererad, levland = order.orderHead.levland, levlandkod = order.orderHead.levlandkod, levnamn = order.orderHead.levnamn, levort = order.orderHead.levort, levpostnr = order.orderHead.levpostnr, levsatt = order.orderHead.levsatt, makulerad = order.orderHead.makulerad, mobil = order.orderHead.mobil, offertnr = order.orderHead.offertnr, ordererkannande = order.orderHead.ordererkannande, orderId = order.Id, ordernr = string.IsNullOrEmpty(order.OrderNr) ? 0 : Convert.ToInt32(order.OrderNr), ort = order.orderHead.ort, plocklista = order.orderHead.plocklista, postnr = order.orderHead.postnr, prislista = order.orderHead.prislista, projekt = order.orderHead.projekt, rating = order.orderHead.rating, restordernr = order.orderHead .restordernr, resultatenhet = order.orderHead.resultatenhet, saljare = order.orderHead.saljare, saljare_kod = order.orderHead.saljare_kod, ursrprorder = order.orderHead.ursrprorder, telefon1 = order.orderHead.telefon1, telefon2 = order.orderHead.telefon2, valuta = order.orderHead.valuta, varref = order.orderHead.varref, ordererkannande_skicka_epost = order.orderHead.ordererkannande_skicka_epost, ordererkannande_epost_adress = order.orderHead.ordererkannande_epost_adress, ordererkannande_bcc = order.orderHead.ordererkannande_bcc, ordererkannande_skriv_ut = order.orderHead.ordererkannande_skriv_ut, ordererkannande_skrivare = order.orderHead.ordererkannande_skrivare, foljesedel_skicka_epost = order.orderHead.foljesedel_skicka_epost, foljesedel_bcc = order.orderHead.foljesedel_bcc, foljesedel_epost_adress = order.orderHead.foljesedel_epost_adress, foljesedel_skriv_ut = order.orderHead.foljesedel_skriv_ut, foljesedel_skrivare = order.orderHead.foljesedel_skrivare, plocklista_bcc = order.orderHead.plocklista_bcc, plocklista_epost_adress = order.orderHead.plocklista_epost_adress, plocklista_skicka_epost = order.orderHead.plocklista_skicka_epost, plocklista_skrivare = order.orderHead.plocklista_skrivare, plocklista_skriv_ut = order.orderHead.plocklista_skriv_ut };
         
            orderModel.OrderHead = oh;

            // Each stored line becomes a new view line. LineSaveState is not part of what is
            // copied.
            foreach (var r in order.OrderLines)
            {
                orderModel.OrderLines.Add(new Models.OrderEntry.View.Order.OrderLine
                {
                    ArtNr = r.ArtNr,
                    Description = r.Description,
                    Id = r.Id,
                    OrderId = r.OrderId,
                    QuantityOrdered = r.QuantityOrdered,
                    RowNumber = r.RowNumber,
                    RowType = r.RowType,
                    Unit = r.Unit,
                    Price = r.Price,
                    GalbemexPrice = r.GalbemexPrice,
                    CalculatedPrice = r.CalculatedPrice,
                    Discount = r.Discount,
                    DiscountType = r.DiscountType,
                    TotalSumma = r.TotalSumma,
                    TextRow = r.TextRow,
                    GalbemexRowNumber = r.GalbemexRowNumber,
                    Currency = r.Currency,
                    GroupNr = r.GroupNr,
                    GroupName = r.GroupName,
                    Weight = r.Weight,
                    KolliNr = r.KolliNr
                });
            }






            return orderModel;
        }
        /// <summary>
        /// Merges the article-group template (ArticleGroupsTemplate, 4) into a loaded order and
        /// returns the same object it was given. Lines matching template articles take the
        /// template's group, and template articles the order lacks are appended with quantity 0.
        /// For example, lines A (row 1), B (row 2) and C (row 3) with template articles B and D
        /// give A, B with the template group, C, then a new D line with quantity 0.
        /// </summary>
        internal Models.OrderEntry.View.Order CombineLoadedOrderWithFavoritesGrouped(Models.OrderEntry.View.Order data)
        {
            // uppdatedData and data are one object, so lines added through uppdatedData below land
            // in data.OrderLines, including the list built by the reordering.
            var uppdatedData = data;
            try
            {
                var favarts = GetTemplatearticles((int)OrderFavoritesTemplate.ArticleGroupsTemplate);

                var favartslst = new List<Models.OrderEntry.Article>();


                // ToList runs before the null check. A null template result therefore throws
                // ArgumentNullException here and goes to the catch block, leaving data as it was.
                favartslst = favarts.ToList();

                if (favarts != null && favarts.Count() > 0)
                {

                    // Cross join of order lines against template articles, kept only where ArtNr
                    // matches artNr; GroupNr and GroupName come from the template, every other
                    // field, the line's Id and OrderId among them, from the order line. A line
                    // matching two template entries with the same artNr appears twice.
                    var ctfavarts = data.OrderLines.SelectMany(x => favarts,
                    (x, y) => new { x, y }).Where(c => c.x.ArtNr == c.y.artNr).Select(c => new Models.OrderEntry.View.Order.OrderLine()
                    {
                        ArtNr = c.x.ArtNr,
                        Id = c.x.Id,
                        OrderId = c.x.OrderId,
                        CalculatedPrice = c.x.CalculatedPrice,
                        QuantityOrdered = c.x.QuantityOrdered,
                        Currency = OOApplicationData.Instance.OrderData.CurrentOOCustomer.Currency,
                        Description = c.x.Description,
                        Discount = c.x.Discount,
                        DiscountType = c.x.DiscountType,
                        KolliNr = c.x.KolliNr,
                        Price = c.x.Price,
                        RowNumber = c.x.RowNumber,
                        GalbemexRowNumber = c.x.GalbemexRowNumber,
                        GalbemexPrice = c.x.GalbemexPrice,
                        Weight = c.x.Weight,
                        Unit = c.x.Unit,
                        TotalSumma = c.x.TotalSumma,
                        TextRow = c.x.TextRow,
                        RowType = c.x.RowType,
                        GroupName = c.y.GroupName,
                        GroupNr = c.y.GroupNr
                    });


                    // Collects the lines whose ArtNr matches no template article, which are kept
                    // unchanged.
                    var otherLines = data.OrderLines.Where(l => !favarts.Any(f => f.artNr == l.ArtNr)).ToList();

                    // When no line matches a template article, the original lines are kept
                    // unchanged; when at least one matches, the matched lines are replaced by
                    // their grouped copies and the other lines are kept, in row order.
                    if (ctfavarts.Any())
                    {
                        // ctfavarts is a deferred query over the list object read when it was
                        // created, so replacing data.OrderLines here does not empty its source.
                        // The following assignment runs the query again, which builds new line
                        // objects and reads Currency from the current customer at that moment.
                        data.OrderLines = new List<Models.OrderEntry.View.Order.OrderLine>();

                        // OrderBy is stable, so for equal RowNumber values the grouped copies come
                        // before the other lines.
                        data.OrderLines = ctfavarts.Concat(otherLines).OrderBy(l => l.RowNumber).ToList();
                    }

                    //This part removes art lines if it matches a favourite tempalte article so that no duplicates are present
                    foreach (var item in data.OrderLines)
                    {
                        // This loop removes from favartslst every template article already
                        // present on the order, leaving only the ones the order does not contain
                        // yet.
                        var remAr = favarts.Where(x => x.artNr == item.ArtNr).FirstOrDefault();
                        // Only the first template entry matching each order line is looked up, so
                        // each matching line removes at most one entry from favartslst.
                        if (remAr != null)
                        {
                            favartslst.Remove(remAr);
                        }
                    }






                    //this starts to add artlines to the order if they match template ID

                    foreach (var item in favartslst)
                    {
                        // The added lines go to the end, after the sort. Each has quantity 0 and
                        // the template price, with no Id, OrderId or RowNumber set.
                        uppdatedData.OrderLines.Add(new Models.OrderEntry.View.Order.OrderLine()
                        {
                            ArtNr = item.artNr,
                            Description = item.Description,
                            QuantityOrdered = 0,
                            RowType = Defs.TypeOfRow.art,
                            Unit = item.Unit,
                            Price = item.Price,
                            GroupNr = item.GroupNr,
                            GroupName = item.GroupName,
                            Currency = OOApplicationData.Instance.OrderData.CurrentOOCustomer.Currency
                        });



                    }


                }
            }
            catch (Exception m)
            {
                // A failure is only logged, under this method's name. Changes already made to data
                // stay, and the same object is returned.
                Android.Util.Log.Error(nameof(CombineLoadedOrderWithFavoritesGrouped), m.Message);
            }


            return uppdatedData;

        }
        /// <summary>
        /// Builds a full view order from SQLiteController.Get_Loaded_Order, with the header
        /// (including orgNr) and lines that include GalbemexRowNumber. Returns null when nothing is
        /// stored for the id, or when an exception occurs before orderModel is assigned.
        /// </summary>
        internal Models.OrderEntry.View.Order Get_Loaded_Order_FromDatabase(int orderId)
        {
            Models.OrderEntry.View.Order orderModel = null;
            try
            {

                var order = SQLiteController.Get_Loaded_Order(orderId);


                if (order == null)
                {
                    Android.Util.Log.Debug("LoadOrder", "No order was loaded for id " + orderId);
                    return null;
                }

                // Once assigned, orderModel is returned even if a later step throws. A caller can
                // therefore receive a view order with no OrderHead, or with only some of its
                // lines.
                orderModel = new Models.OrderEntry.View.Order()
                {
                    CustomerName = order.orderHead.kundnamn,
                    CustomerNumber = order.orderHead.kundnr,
                    Id = order.Id,
                    OrderNr = order.OrderNr,
                    GalbemexDocumentNumber = order.GalbemexDocumentNumber,
                    DeliveryDate = order.DeliveryDate,
                    OrderLines = new List<Models.OrderEntry.View.Order.OrderLine>()
                };



                // Parses ordernr the same way as Get_Last_Unsaved_Order: empty gives 0, and
                // non-numeric text throws, which here lands in the catch below.
                Models.OrderEntry.View.OrderHead oh = new Models.OrderEntry.View.OrderHead() { adress = order.orderHead.adress, adress2 = order.orderHead.adress2, anteckning = order.orderHead.anteckning, bcc = order.orderHead.bcc, betalvillkor = order.orderHead.betalvillkor, ej_klar = order.orderHead.ej_klar, epost = order.orderHead.epost, erelektronisk_referenskod = order.orderHead.erelektronisk_referenskod, erref = order.orderHead.erref, ertordernr = order.orderHead.ertordernr, extradokument = order.orderHead.extradokument, fakturanr = order.orderHead.fakturanr, fakturerad = order.orderHead.fakturerad, fax = order.orderHead.fax, foljesedel = order.orderHead.foljesedel, kundnamn = order.orderHead.kundnamn, kundnr = order.orderHead.kundnr, land = order.orderHead.land, landkod = order.orderHead.landkod, levadress = order.orderHead.levadress, levadress2 = order.orderHead.levadress2, levdatum = order.orderHead.levdatum, leveranssatt = order.orderHead.leveranssatt, leveransvillkor = order.orderHead.leveransvillkor, levererad = order.orderHead.levererad, levland = order.orderHead.levland, levlandkod = order.orderHead.levlandkod, levnamn = order.orderHead.levnamn, levort = order.orderHead.levort, levpostnr = order.orderHead.levpostnr, levsatt = order.orderHead.levsatt, makulerad = order.orderHead.makulerad, mobil = order.orderHead.mobil, offertnr = order.orderHead.offertnr, ordererkannande = order.orderHead.ordererkannande, orderId = order.Id, ordernr = string.IsNullOrEmpty(order.OrderNr) ? 0 : Convert.ToInt32(order.OrderNr), ort = order.orderHead.ort, plocklista = order.orderHead.plocklista, postnr = order.orderHead.postnr, prislista = order.orderHead.prislista, projekt = order.orderHead.projekt, rating = order.orderHead.rating, restordernr = order.orderHead.restordernr, resultatenhet = order.orderHead.resultatenhet, saljare = order.orderHead.saljare, saljare_kod = order.orderHead.saljare_kod, ursrprorder = order.orderHead.ursrprorder, telefon1 = order.orderHead.telefon1, telefon2 = order.orderHead.telefon2, valuta = order.orderHead.valuta, varref = order.orderHead.varref, ordererkannande_skicka_epost = order.orderHead.ordererkannande_skicka_epost, ordererkannande_epost_adress = order.orderHead.ordererkannande_epost_adress, ordererkannande_bcc = order.orderHead.ordererkannande_bcc, ordererkannande_skriv_ut = order.orderHead.ordererkannande_skriv_ut, ordererkannande_skrivare = order.orderHead.ordererkannande_skrivare, foljesedel_skicka_epost = order.orderHead.foljesedel_skicka_epost, foljesedel_bcc = order.orderHead.foljesedel_bcc, foljesedel_epost_adress = order.orderHead.foljesedel_epost_adress, foljesedel_skriv_ut = order.orderHead.foljesedel_skriv_ut, foljesedel_skrivare = order.orderHead.foljesedel_skrivare, plocklista_bcc = order.orderHead.plocklista_bcc, plocklista_epost_adress = order.orderHead.plocklista_epost_adress, plocklista_skicka_epost = order.orderHead.plocklista_skicka_epost, plocklista_skrivare = order.orderHead.plocklista_skrivare, plocklista_skriv_ut = order.orderHead.plocklista_skriv_ut, orgNr = order.orderHead.orgNr };



                orderModel.OrderHead = oh;


                foreach (var r in order.OrderLines)
                {
                    orderModel.OrderLines.Add(new Models.OrderEntry.View.Order.OrderLine
                    {
                        ArtNr = r.ArtNr,
                        Description = r.Description,
                        Id = r.Id,
                        OrderId = r.OrderId,
                        QuantityOrdered = r.QuantityOrdered,
                        RowNumber = r.RowNumber,
                        RowType = r.RowType,
                        Unit = r.Unit,
                        Price = r.Price,
                        GalbemexPrice = r.GalbemexPrice,
                        CalculatedPrice = r.CalculatedPrice,
                        Discount = r.Discount,
                        DiscountType = r.DiscountType,
                        TotalSumma = r.TotalSumma,
                        TextRow = r.TextRow,
                        GalbemexRowNumber = r.GalbemexRowNumber,
                        Currency = r.Currency,
                        GroupNr = r.GroupNr,
                        GroupName = r.GroupName,
                        Weight = r.Weight,
                        KolliNr = r.KolliNr
                    });
                }





            }
            catch (Exception v)
            {
                // Only the exception message is logged, not the stack trace, and the method then
                // returns whatever orderModel holds.
                Android.Util.Log.Error("Get_Loaded_Order_FromDatabase", v.Message);

            }
            return orderModel;
        }

        /// <summary>
        /// Passes the id straight to SQLiteController.RemoveOrderLine, which decides what removal
        /// does.
        /// </summary>
        internal void SoftRemoveOrderLineFromDatabase(int orderLineId)
        {
            SQLiteController.RemoveOrderLine(orderLineId);
        }

        /// <summary>
        /// Returns the stored line model as SQLiteController gives it, without converting it to a
        /// view line.
        /// </summary>
        internal Models.OrderEntry.Order.OrderLine GetOrderLineFromDatabase(int orderLineId)
        {
            return SQLiteController.GetOrderLine(orderLineId);
        }


        /// <summary>
        /// Converts the view line twice. CreateOrderLineFromView gives the row to store, and
        /// CreateFrom gives a copy used only by GetLineSaveStateBasedOnQty to derive the save state
        /// from the quantity. Returns what AddOrderLineToOrder returns.
        /// </summary>
        internal int AddOrderLineToOrderInDatabase(Models.OrderEntry.View.Order.OrderLine line)
        {
            var OrderLineFromView = CreateOrderLineFromView(line);
            OrderLineFromView.LineSaveState = GetLineSaveStateBasedOnQty(Models.OrderEntry.Order.OrderLine.CreateFrom(line));

            return SQLiteController.AddOrderLineToOrder(OrderLineFromView);
        }

        /// <summary>
        /// Applies the same conversion and save-state rule as AddOrderLineToOrderInDatabase, then
        /// hands the line to SQLiteController.UpdateOrderLine.
        /// </summary>
        internal void UpdateOrderLineInDatabase(Models.OrderEntry.View.Order.OrderLine line)
        {
            var OrderLineFromView = CreateOrderLineFromView(line);
            OrderLineFromView.LineSaveState = GetLineSaveStateBasedOnQty(Models.OrderEntry.Order.OrderLine.CreateFrom(line));
            SQLiteController.UpdateOrderLine(OrderLineFromView);
        }
        /// <summary>
        /// Batch form of UpdateOrderLineInDatabase. Each line gets its save state first, then all
        /// are handed to SQLiteController.UpdateOrderLine in one call. An empty input passes an
        /// empty array.
        /// </summary>
        internal void UpdateOrderLineInDatabases(IEnumerable<Models.OrderEntry.View.Order.OrderLine> lines)
        {
            List<Models.OrderEntry.Order.OrderLine> orderOrderLineModels = new List<Models.OrderEntry.Order.OrderLine>();
            foreach (var item in lines)
            {
                var OrderLineFromView = CreateOrderLineFromView(item);
                OrderLineFromView.LineSaveState = GetLineSaveStateBasedOnQty(Models.OrderEntry.Order.OrderLine.CreateFrom(item));
                orderOrderLineModels.Add(OrderLineFromView);
            }

            SQLiteController.UpdateOrderLine(orderOrderLineModels.ToArray());
        }

        /// <summary>
        /// Copies the view line field by field. LineSaveState and SetRest are left at their
        /// defaults, which is why the callers above set LineSaveState right after.
        /// </summary>
        private static Models.OrderEntry.Order.OrderLine CreateOrderLineFromView(Models.OrderEntry.View.Order.OrderLine line)
        {
            return new Models.OrderEntry.Order.OrderLine()
            {
                Unit = line.Unit,
                RowType = line.RowType,
                RowNumber = line.RowNumber,
                QuantityOrdered = line.QuantityOrdered,
                ArtNr = line.ArtNr,
                OrderId = line.OrderId,
                Id = line.Id,
                Description = line.Description,
                Price = line.Price,
                GalbemexPrice = line.GalbemexPrice,
                CalculatedPrice = line.CalculatedPrice,
                Discount = line.Discount,
                DiscountType = line.DiscountType,
                TotalSumma = line.TotalSumma,
                TextRow = line.TextRow,
                GalbemexRowNumber = line.GalbemexRowNumber,
                Currency = line.Currency,
                GroupNr = line.GroupNr,
                GroupName = line.GroupName,
                Weight = line.Weight,
                KolliNr = line.KolliNr

            };
        }

        /// <summary>
        /// Inserts or updates a favorite article for the template in
        /// Globals.Instance.CurrentOrderTemplate, keyed by article number and template. An existing
        /// row is updated and stamped with ModifiedTimestamp; otherwise a new row is inserted. The
        /// connection is opened on each call and disposed by the using block.
        /// </summary>
        internal void AddorUpdateFavoriteToSqlite(Models.OrderEntry.View.Article item)
        {
            var currentTemplate = (int)Globals.Instance.CurrentOrderTemplate;
            Models.OrderEntry.Article favoritearticle;
            using (SQLiteConnection db = SQLiteController.GetLogistikDbConn())
            {
                



                // sqlite-net's CreateTable creates the Article table when it is missing, so the
                // lookup below also works on a fresh database.
                db.CreateTable<Models.OrderEntry.Article>();
                 // Only the first match is updated. Other rows with the same artNr and template
                 // are left untouched.
                 favoritearticle = db.Table<Models.OrderEntry.Article>().Where(x => x.artNr == item.ArtNr).Where(x=>x.Template == (int)Globals.Instance.CurrentOrderTemplate).FirstOrDefault();
                if (favoritearticle != null)
                {
                    // modify
                    favoritearticle.Description = item.Description;
                    favoritearticle.Template = currentTemplate;
                    favoritearticle.Unit = item.Unit;
                    favoritearticle.Weigth = item.Weight;
                    favoritearticle.Price = item.Price;
                    favoritearticle.Quantity = item.Quantity;
                    favoritearticle.Favorite = true;
                    favoritearticle.SortId = item.SortId;
                    favoritearticle.GroupNr = item.GroupNr;
                    favoritearticle.GroupName = item.GroupName;
                    favoritearticle.ModifiedTimestamp = DateTime.Now;
                    db.Update(favoritearticle);

                }
                else
                {
                    // The new SortId is one more than the Id of the last row this query returns
                    // for the template. With no rows, LastOrDefault gives 0 and SortId becomes 1;
                    // with a last Id of 17, SortId becomes 18. The inserted row gets no
                    // ModifiedTimestamp.
                    var lastSortId = db.Table<Models.OrderEntry.Article>().Where(x => x.artNr != null).Where(x => x.Template == (int)Globals.Instance.CurrentOrderTemplate)
                    .Select(x => x.Id).LastOrDefault();


                    var d = new Models.OrderEntry.Article()
                    {
                        artNr = item.ArtNr,
                        Description = item.Description,
                        Template = currentTemplate,
                        Weigth = item.Weight,
                        Unit = item.Unit,
                        Price = item.Price,
                        Quantity = item.Quantity,
                        Favorite = true,
                        SortId = lastSortId + 1,
                        GroupNr = item.GroupNr,
                        GroupName = item.GroupName,
                    };
                    db.Insert(d);
                }
            }
        }

        /// <summary>
        /// Passes p straight through as the template number, matching the OrderFavoritesTemplate
        /// values.
        /// </summary>
        internal Models.OrderEntry.Article[] GetTemplatearticles(int p)

        {
            return SQLiteController.GetTemplatearticles(p);
        }

        /// <summary>
        /// Deletes the order row, then its lines, then its head, each by order id, through three
        /// separate SQLiteController calls.
        /// </summary>
        internal void RemoveOrderFromDatabase(int orderId)
        {
            var order = new Models.OrderEntry.Order() { Id = orderId };
            order.Removed = true;
            SQLiteController.DeleteOrder_OrderEntrySqlite(orderId);
            SQLiteController.DeleteOrderLinesByOrderId(orderId);
            SQLiteController.DeleteOrderHeadByOrderId(orderId);
        }

        /// <summary>
        /// Creates a stored line from an article with SaveToGalbemex state and returns the new line
        /// id.
        /// </summary>
        internal int AddToOrderLineInDatabase(Models.OrderEntry.View.Article art, int orderId, decimal qty)
        {
            // The TotalSumma set in this initializer is replaced right after it, so the stored
            // total comes from the second CalcRowTotalAfterChanged call.
            var orderLine = new Models.OrderEntry.Order.OrderLine()
            {
                ArtNr = art.ArtNr,
                Description = art.Description,
                LineSaveState = Defs.LineSaveStates.SaveToGalbemex,
                OrderId = orderId,
                QuantityOrdered = qty,
                Unit = art.Unit,
                Weight = art.Weight,
                Price = art.Price,
                SetRest = art.SetAsRest,
                GroupNr = art.GroupNr,
                GroupName = art.GroupName,
                TotalSumma = OrderHelper.CalcRowTotalAfterChanged(Globals.Instance.CurrentOrder_OOrderEntry, qty)


            };

            // Computes the total from a view copy of the new line and qty through
            // OrderHelper.CalcRowTotalAfterChanged, then stores the line and returns what
            // AddOrderLineToOrder returns.
            orderLine.TotalSumma = OrderHelper.CalcRowTotalAfterChanged(Models.OrderEntry.View.Order.OrderLine.CreateFrom(orderLine), qty);
            return SQLiteController.AddOrderLineToOrder(orderLine);
        }

        internal void UpdateOrderLineInDatabase(Models.OrderEntry.View.Article art, int orderId, decimal qty)
        {


            // Only QuantityOrdered and Id are sent. art.Id is used as the order-line id, so art
            // must carry the id of the line to change.
            SQLiteController.UpdateQuantityToOrderLine(new Models.OrderEntry.Order.OrderLine() { QuantityOrdered = qty, Id = art.Id });

        }

        /// <summary>
        /// Builds a minimal Article (Id, SortId, artNr, Description) for each item and deletes them
        /// one call at a time. An empty list deletes nothing.
        /// </summary>
        internal void RemoveFavoritesFromSqlite(List<Models.OrderEntry.View.Article> items)
        {
            List<Models.OrderEntry.Article> arts = new List<Models.OrderEntry.Article>();
            foreach (var art in items)
            {
                arts.Add(new Models.OrderEntry.Article() { Id = art.Id, SortId = art.SortId, artNr = art.ArtNr, Description = art.Description });
            }
            foreach (var art in arts)
            {
                SQLiteController.DeletearticleFavorites(art);
            }

        }

        public static String SerializeListOfarticles(List<Models.OrderEntry.View.Article> myList)
        {
            // SerializeObject already returns a string, so ToString returns that same string.
            return JsonConvert.SerializeObject(myList).ToString();
        }

        public static List<Models.OrderEntry.View.Article> DeserializeStringToarticles(String jsonstring)
        {

            List<Models.OrderEntry.View.Article> myDeserializedclass = new List<Models.OrderEntry.View.Article>();

            // A JSON literal null gives null rather than an empty list, and a null jsonstring
            // makes JsonConvert throw ArgumentNullException.
            return JsonConvert.DeserializeObject<List<Models.OrderEntry.View.Article>>(jsonstring);


        }

        public static String SerializeMyObjects(IEnumerable<Object> myList)
        {
            return JsonConvert.SerializeObject(myList).ToString();
        }

        public static IEnumerable<Object> DeserializeStringToMyObjects(String jsonstring)
        {

            // With Object as the element type, JSON objects come back as JObject instances and
            // plain values as primitives such as long, double or string, not as the types that
            // SerializeMyObjects wrote.
            return JsonConvert.DeserializeObject<IEnumerable<Object>>(jsonstring);

        }

       
    }

}

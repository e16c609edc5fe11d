using Android.Util;
using Logistik.Helpers;
using static Logistik.Helpers.OrderHelper;
using Logistik.Models;
using Logistik.Models.OrderEntry;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using OrderEntry = Logistik.Models.OrderEntry;
using View = Logistik.Models.OrderEntry.View;


namespace Logistik.Controllers
{
    /// <summary>
    /// The class declares no instance fields, so its instance methods behave like the static ones
    /// and any instance can be used to call them.
    /// </summary>
    public class SQLiteController
    {
        /// <summary>
        /// Cap on the delivery history rows kept per direction by GetDeliveryInHistory and
        /// GetDeliveryOutHistory; with the value 50 and 53 stored rows of one direction, the newest
        /// 50 are returned and the other 3 are deleted. It is public and not readonly, so a change
        /// made anywhere applies to both getters from then on.
        /// </summary>
        public static int MaxHistory = 50;

        #region Printers
        /// <summary>
        /// Inserts one printer and returns its Id, which sqlite-net fills in on Insert when the key
        /// is auto-increment; any failure is logged and gives -1, so callers can tell a failed save
        /// from a stored one.
        /// </summary>
        public static int SavePrinter(PrintersModel printer)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    // Creates the PrintersModel table on first use; sqlite-net leaves an existing
                    // table in place, so calling it before every query is how each method here
                    // copes with a fresh database.
                    conn.CreateTable<PrintersModel>();
                    conn.Insert(printer);
                    return printer.Id;
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Saving server addresses", e.Message);
            }
            return -1;
        }
        /// <summary>
        /// Replaces the stored printer list: every row with a non-null PrinterName is deleted, then
        /// each item of myList is inserted in list order. Rows whose PrinterName is null are left
        /// in place. Deletes and inserts run one at a time without a transaction, so an exception
        /// midway leaves the table partly replaced and is only logged.
        /// </summary>
        public static void SaveAllPrinters(List<PrintersModel> myList)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<PrintersModel>();

                    var list = conn.Table<PrintersModel>()
                     .Where(v => v.PrinterName != null).ToList();
                    // ToList returns an empty list rather than null, so this test always passes
                    // and the loop just does nothing when no named printers are stored.
                    if (list != null)
                    {
                        foreach (var it in list)
                        {
                            conn.Delete<PrintersModel>(it.Id);
                        }
                    }

                    foreach (var item in myList)
                    {
                        // Each item is inserted as given, so the Id values sqlite-net assigns here
                        // replace whatever Ids the items carried before.
                        conn.Insert(item);
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Saving printers sqlite", e.Message);
            }
        }

        /// <summary>
        /// Returns the printers with a non-null PrinterName, or the empty list created above when
        /// none are stored or the query fails, so callers never receive null.
        /// </summary>
        public static List<PrintersModel> GetPrinters()
        {
            var returnList = new List<PrintersModel>();
            try
            {
                using (var conn = GetLogistikDbConn())
                {

                    conn.CreateTable<PrintersModel>();

                    var list = conn.Table<PrintersModel>()
                        .Where(v => v.PrinterName != null).ToList();
                    if (list.Any())
                    {
                        returnList = list;
                        return returnList;
                    }

                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetPrinterssSqlite", e.Message);
            }
            return returnList;
        }
        /// <summary>
        /// Returns the first row flagged DefaultPrinter, or null when none is flagged or the query
        /// fails. Nothing here keeps the flag on a single row, so with several flagged rows the
        /// first one the query yields wins.
        /// </summary>
        public static PrintersModel GetDefaultPrinter()
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<PrintersModel>();

                    var list = conn.Table<PrintersModel>()
                        .Where(v => v.DefaultPrinter).ToList();
                    if (list.Any())
                    {
                        return list.FirstOrDefault();
                    }

                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetserversSqlite", e.Message);
            }
            return null;
        }
        #endregion


        /// <summary>
        /// Delete all orderlines that has been picked for a particular order
        /// </summary>
        public static void DeleteOrderItemsForOrder(string orderNo)
        {
            try
            {
                // No CreateTable call comes before this query, so on a database without the
                // OrderLineModel table the query throws and the catch only logs it.
                using (var conn = GetLogistikDbConn())
                {
                    var items = conn.Table<OrderLineModel>().Where(v => v.OrderNo == orderNo).ToList();
                    if (items.Any())
                    {
                        foreach (var item in items)
                        {
                            // Deletes by primary key one row at a time; DeleteOrderFromSqlite does
                            // the same work starting from an OrderModel, and
                            // DeleteOrdersSQLiteByOrderNo also clears the order's OrderSubModule
                            // rows.
                            conn.Delete<OrderLineModel>(item.Id);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("RaderaOrderRadSQLite", e.Message);
            }
        }

        /// <summary>
        /// Save a picked product on the order
        /// </summary>
        public static double SaveOrderLineModelSqlite_SimpleView(double pickedBefore, double pickedNow,
            string qtyAlreadyPicked, OrderLineModel prod)
        {
            // Holds the new picked total, which is both stored on the inserted row and returned.
            double test;
            // Base quantity the new pick is added to; it stays 0 when no stored row exists, so a
            // first pick stores just pickedNow and pickedBefore is ignored.
            double qtyBeforereload = 0;
            // There is no try block in this method, so any SQLite error reaches the caller and no
            // row is written after the failing step.
            using (var conn = GetLogistikDbConn())
            {
                // Index over the three business-key columns the lookup below filters on.
                // sqlite-net creates it non-unique by default, so it does not stop two rows from
                // sharing the same OrderNo, OrderLineNo and ProductNo.
                conn.CreateIndex("OrderLineNo", "OrderLineModel", new List<string>()
                {
                    "OrderNo", "OrderLineNo", "ProductNo"
                }.ToArray());

                // All three keys must match; FirstOrDefault takes only one row even if several
                // share the key.
                var existingRow = conn.Table<OrderLineModel>()
                .Where(v => v.OrderNo == prod.OrderNo)
                .Where(v => v.OrderLineNo == prod.OrderLineNo)
                .Where(v => v.ProductNo == prod.ProductNo)
                .FirstOrDefault();

                if (existingRow != null)
                {
                    decimal qtyBack = 0;
                    // qtyAlreadyPicked arrives as text; a value that does not parse under the
                    // current culture leaves qtyBack at 0, which then only matches a stored
                    // PickedItems of 0.
                    decimal.TryParse(qtyAlreadyPicked, out qtyBack);
                    // Chooses the base: when the stored PickedItems equals the parsed text, the
                    // stored total is used, otherwise the caller's pickedBefore. Example: stored
                    // 3, text "3", pickedNow 2 gives 5; stored 3, text "4", pickedBefore 4,
                    // pickedNow 2 gives 6.
                    if (existingRow.PickedItems == qtyBack)
                    {
                        qtyBeforereload = Convert.ToDouble(existingRow.PickedItems);
                    }
                    else
                    {
                        qtyBeforereload = pickedBefore;
                    }
                    // The old row is deleted and a new one inserted below, so the line gets a new
                    // Id and any Id held from an earlier read no longer refers to it.
                    conn.Delete<OrderLineModel>(existingRow.Id);
                }
                // Example: base 3 plus pickedNow 2 gives 5; with QuantityOrdered 10 the inserted
                // row gets PickedItems 5 and QuantityLeftToPick 5.
                test = qtyBeforereload + pickedNow;
                // Copies the listed fields from prod into a fresh row with ChangesMade forced to
                // true and the two quantities taken from the computed total; OrderLineModel fields
                // not listed here, such as ActivityCall, take their default values.
                conn.Insert(new OrderLineModel()
                {
                    OrderNo = prod.OrderNo,
                    OrderLineNo = prod.OrderLineNo,
                    ProductNo = prod.ProductNo,
                    ProductName = prod.ProductName,
                    ProductName_X = prod.ProductName_X,
                    PickedItems = Convert.ToDecimal(test),
                    QuantityLeftToPick = prod.QuantityOrdered - test,
                    QuantityOrdered = prod.QuantityOrdered,
                    BarCode = prod.BarCode,
                    ChangesMade = true,
                    StockPlace = prod.StockPlace,
                    QtyOrderedOriginal = prod.QtyOrderedOriginal,
                    QtyDeliveredOriginal = prod.QtyDeliveredOriginal,
                    MyTexts = prod.MyTexts,
                    Unit = prod.Unit,
                    Weight = prod.Weight,
                    IsEmptyRows = prod.IsEmptyRows
                });
            }
            return test;
        }


        /// <summary>
        /// Stores prod as the only replacement for the row with its OrderNo, OrderLineNo and
        /// ProductNo: the first matching row is deleted and a copy of prod inserted with
        /// ChangesMade forced true and QuantityLeftToPick recomputed. Example: QuantityOrdered 10
        /// and PickedItems 4 give QuantityLeftToPick 6. There is no try block, so errors reach the
        /// caller, and the reinserted row gets a new Id.
        /// </summary>
        public static void SaveOrderLineInSqlite(OrderLineModel prod)
        {
            using (var conn = GetLogistikDbConn())
            {

                conn.CreateIndex("OrderLineNo", "OrderLineModel", new List<string>()
                { "OrderNo", "OrderLineNo", "ProductNo" }
                .ToArray());

                var existingRow = conn.Table<OrderLineModel>()
                .Where(v => v.OrderNo == prod.OrderNo)
                .Where(v => v.OrderLineNo == prod.OrderLineNo)
                .Where(v => v.ProductNo == prod.ProductNo)
                .FirstOrDefault();

                if (existingRow != null)
                {
                    conn.Delete<OrderLineModel>(existingRow.Id);
                }
                conn.Insert(new OrderLineModel()
                {
                    OrderNo = prod.OrderNo,
                    OrderLineNo = prod.OrderLineNo,
                    ProductNo = prod.ProductNo,
                    ProductName = prod.ProductName,
                    ProductName_X = prod.ProductName_X,
                    PickedItems = prod.PickedItems,
                    QuantityLeftToPick = prod.QuantityOrdered - Convert.ToDouble(prod.PickedItems),
                    QuantityOrdered = prod.QuantityOrdered,
                    BarCode = prod.BarCode,
                    ChangesMade = true,
                    StockPlace = prod.StockPlace,
                    QtyOrderedOriginal = prod.QtyOrderedOriginal,
                    QtyDeliveredOriginal = prod.QtyDeliveredOriginal,
                    MyTexts = prod.MyTexts,
                    Unit = prod.Unit,
                    Weight = prod.Weight,
                    IsEmptyRows = prod.IsEmptyRows
                });
            }
        }

        /// <summary>
        /// Bulk-inserts the given lines exactly as they are, one Insert per item, without looking
        /// for stored rows with the same key, so calling it twice for the same order stores each
        /// line twice. Errors are logged with the exception attached and not rethrown; lines
        /// inserted before the failure stay in the table.
        /// </summary>
        public static void SaveOrderLineItemsSQLite(List<OrderLineModel> orderitems)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderLineModel>();

                    conn.CreateIndex("OrderLineNo", "OrderLineModel", new List<string>()
                    { "OrderNo", "OrderLineNo", "ProductNo" }
                    .ToArray());

                    foreach (var item in orderitems)
                    {
                        conn.Insert(item);
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("SparaSQLiteOrderLInes", e.Message, e);
            }
        }

        /// <summary>
        /// Inserts one line without checking for an existing key match; unlike most methods here,
        /// any exception reaches the caller because the catch only rethrows it.
        /// </summary>
        public static void AddNewOrderLineSqlite(OrderLineModel line)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderLineModel>();

                    conn.CreateIndex("OrderLineNo", "OrderLineModel", new List<string>()
                    { "OrderNo", "OrderLineNo", "ProductNo" }
                    .ToArray());

                    conn.Insert(line);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Read-modify-write on the stored line matching the model's OrderNo, OrderLineNo and
        /// ProductNo: PickedItems becomes quantity, ChangesMade takes the flag and ActivityCall is
        /// copied from the model. QuantityLeftToPick is not recomputed here, unlike
        /// SaveOrderLineInSqlite. When no row matches nothing is written, and errors are only
        /// logged.
        /// </summary>
        public static void Update_OrderLine_Quantity(decimal quantity, OrderLineModel model, bool changesMade)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderLineModel>();

                    conn.CreateIndex("OrderLineNo", "OrderLineModel", new List<string>()
                    { "OrderNo", "OrderLineNo", "ProductNo" }
                    .ToArray());
                    var dbmodel = conn.Table<OrderLineModel>()
                        .Where(v => v.OrderNo == model.OrderNo)
                        .Where(v => v.OrderLineNo == model.OrderLineNo)
                        .Where(v => v.ProductNo == model.ProductNo)
                        .FirstOrDefault();

                    if (dbmodel != null)
                    {
                        dbmodel.PickedItems = quantity;
                        dbmodel.ChangesMade = changesMade;
                        dbmodel.ActivityCall = model.ActivityCall;

                        // Update writes the whole loaded row by its primary key, so the other
                        // fields are saved back with the values just read.
                        conn.Update(dbmodel);
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("DeleteOrder", e.Message);
            }
        }
        /// <summary>
        /// Same lookup and update as Update_OrderLine_Quantity, but quantity is also written to
        /// QtyDeliveredOriginal and QtyOrderedOriginal; for example quantity 7 leaves PickedItems,
        /// QtyDeliveredOriginal and QtyOrderedOriginal all at 7, whatever they held before.
        /// </summary>
        internal static void Update_OrderLine_Quantity_QtyDeliveredOriginal(decimal quantity, OrderLineModel model, bool changesMade)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderLineModel>();

                    conn.CreateIndex("OrderLineNo", "OrderLineModel", new List<string>()
                    { "OrderNo", "OrderLineNo", "ProductNo" }
                    .ToArray());
                    var dbmodel = conn.Table<OrderLineModel>()
                        .Where(v => v.OrderNo == model.OrderNo)
                        .Where(v => v.OrderLineNo == model.OrderLineNo)
                        .Where(v => v.ProductNo == model.ProductNo)
                        .FirstOrDefault();

                    if (dbmodel != null)
                    {
                        dbmodel.PickedItems = quantity;
                        dbmodel.QtyDeliveredOriginal = quantity;
                        dbmodel.QtyOrderedOriginal = quantity;
                        dbmodel.ChangesMade = changesMade;
                        dbmodel.ActivityCall = model.ActivityCall;
                        conn.Update(dbmodel);
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("DeleteOrder", e.Message);
            }
        }
        /// <summary>
        /// Deleta an order with all order lines from sqlite
        /// </summary>
        public static void DeleteOrderFromSqlite(OrderModel order)
        {   
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    // Creating the table first lets this run on a fresh database, where the query
                    // then simply returns no rows.
                    conn.CreateTable<OrderLineModel>();

                    // Only OrderLineModel rows with this order number are removed; the order's
                    // OrderSubModule rows stay, which DeleteOrdersSQLiteByOrderNo also clears.
                    var orderlines = conn.Table<OrderLineModel>().Where(v => v.OrderNo == order.OrderNo).ToList();
                    if (orderlines.Any())
                    {
                        foreach (var item in orderlines)
                        {
                            conn.Delete<OrderLineModel>(item.Id);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("DeleteOrder", e.Message);
            }
        }

        /// <summary>
        /// Returns all stored OrderLineModel rows whose OrderNo equals the order's OrderNo, or an
        /// empty list when none exist or the query fails; a null order throws inside the try and
        /// also ends with the empty list.
        /// </summary>
        public List<OrderLineModel> GetOrderSqlite(OrderModel order)
        {
            var returnList = new List<OrderLineModel>();
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderLineModel>();
                    var list = conn.Table<OrderLineModel>()
                        .Where(v => v.OrderNo == order.OrderNo)
                        .ToList();
                    if (list.Any())
                    {
                        returnList = list;
                        return returnList;
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetOrderInfoSqlite", e.Message);
            }
            return returnList;
        }


        /// <summary>
        /// Clears what is stored for one order number in two tables: its OrderLineModel rows, then
        /// its OrderSubModule rows matched on Ordernr by exact comparison. No CreateTable is
        /// called, so a missing table throws, the error is logged and the deletes not yet run are
        /// skipped.
        /// </summary>
        public static void DeleteOrdersSQLiteByOrderNo(string orderNo)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    var list = conn.Table<OrderLineModel>()
                                .Where(v => v.OrderNo == orderNo)
                                .ToList();
                    if (list != null && list.Count() > 0)
                    {
                        foreach (var order in list)
                        {
                            conn.Delete<OrderLineModel>(order.Id);
                        }
                    }

                    var list1 = conn.Table<OrderSubModule>()
                                .Where(v => v.Ordernr == orderNo)
                                .ToList();
                    if (list1 != null && list1.Count() > 0)
                    {
                        foreach (var product1 in list1)
                        {
                            conn.Delete<OrderSubModule>(product1.Id);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetOrdersByNrEX", e.Message);
            }
        }

        /// <summary>
        /// Inserts a copy of kolli with the listed fields, then reloads every KolliModel row for
        /// the same OrderNo and stores that list in OrderController.Instance.ListKolli, so the
        /// shared list matches the table after each save. The copy does not take kolli's Id, so the
        /// stored row gets its own key.
        /// </summary>
        public static void SaveKolliInSQLite(KolliModel kolli)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<KolliModel>();

                    conn.Insert(new KolliModel()
                    {
                        NrOfPackages=kolli.NrOfPackages,
                        PackageType=kolli.PackageType,
                        BruttoWeight=kolli.BruttoWeight,                   
                        BruttoVolume=kolli.BruttoVolume,
                        NettoWeight=kolli.NettoWeight,
                        NettoVolume=kolli.NettoVolume,
                        PackageIdentity=kolli.PackageIdentity,
                        BatchNumber=kolli.BatchNumber,
                        BestBefore=kolli.BestBefore,
                        OrderNo=kolli.OrderNo,
                        flakmeter=kolli.flakmeter,
                        Length=kolli.Length,
                        Width=kolli.Width,
                        Height=kolli.Height,
                        SendingDate=kolli.SendingDate,
                        OrderId=kolli.OrderId,
                        KolliNr=kolli.KolliNr
                    });

                    // The reload runs after the insert on the same connection, so the new row is
                    // part of the list.
                    var list = conn.Table<KolliModel>()
                        .Where(v => v.OrderNo == kolli.OrderNo)
                        .ToList();
                    if (list != null)
                    {
                        // The shared list object is replaced rather than extended; code still
                        // holding the old list reference will not see the new row.
                        OrderController.Instance.ListKolli = list;
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("ErrorSavingPackage", e.Message);
            }
        }

        /// <summary>
        /// Returns the KolliModel rows for orderNo, an empty list when there are none, or null when
        /// the query throws; the empty catch records nothing, so callers must handle both an empty
        /// list and null.
        /// </summary>
        internal static List<KolliModel> GetKolliByOrderNo(string orderNo)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<KolliModel>();

                    var list = conn.Table<KolliModel>()
                        .Where(v => v.OrderNo == orderNo)
                        .ToList();
                    if (list != null)
                    {
                        return list;
                    }
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
        /// <summary>
        /// Deletes every KolliModel row for orderNo; there is no try block, so errors reach the
        /// caller, and rows deleted before a failure stay deleted.
        /// </summary>
        public static void DeleteKolliForOrder(string orderNo)
        {
            using (var conn = GetLogistikDbConn())
            {
                conn.CreateTable<KolliModel>();

                var list = conn.Table<KolliModel>()
                    .Where(v => v.OrderNo == orderNo)
                    .ToList();
                if (list != null)
                {
                    foreach (var kol in list)
                    {
                        conn.Delete<KolliModel>(kol.Id);
                    }

                }
            }
        }

        /// <summary>
        /// Replaces all KolliRowModel rows of one order with the given list. The OrderId is read
        /// from the first row and used for the delete, so every row in the list is expected to
        /// carry that same OrderId; existing rows with it are deleted, then each given row is
        /// inserted.
        /// </summary>
        internal static void SaveKolliRowsInSqlite(List<KolliRowModel> kolliRows)
        {
            try
            {
                // An empty list makes FirstOrDefault return null and this line throw; the catch
                // logs it and nothing is deleted or inserted.
                var orderId = kolliRows.FirstOrDefault().OrderId;
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<KolliRowModel>();


                    var list = conn.Table<KolliRowModel>()
                        .Where(v => v.OrderId == orderId)
                        .ToList();
                    if (list.Any())
                    {
                        foreach (var item in list)
                        {
                            // KolliRowModel's key property is the lower-case id, unlike the Id
                            // used by most other models in this class.
                            conn.Delete<KolliRowModel>(item.id);
                        }
                    }
                    foreach (var row in kolliRows)
                    {
                        conn.Insert(row);
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("save kollirows in sqlite", e.Message);
            }
        }
        /// <summary>
        /// Upsert keyed on OrderId, KolliNr and Articlenr: the first matching row takes Quantity,
        /// Serial, GalbemexRowNumber, OrderNo, Weight, DueDate and Unit from model and is updated;
        /// with no match, model itself is inserted as a new row.
        /// </summary>
        internal static void SaveUpdateKolliRowInSqlite(KolliRowModel model)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<KolliRowModel>();


                    var kollirow = conn.Table<KolliRowModel>()
                        .Where(v => v.OrderId == model.OrderId)
                        .Where(v => v.KolliNr == model.KolliNr)
                        .Where(v => v.Articlenr == model.Articlenr)
                        .FirstOrDefault();
                    if (kollirow != null)
                    {
                        kollirow.Quantity = model.Quantity;
                        kollirow.Serial = model.Serial;
                        kollirow.GalbemexRowNumber = model.GalbemexRowNumber;
                        kollirow.OrderNo = model.OrderNo;
                        kollirow.Weight = model.Weight;
                        kollirow.DueDate = model.DueDate;
                        kollirow.Unit = model.Unit;
                        conn.Update(kollirow);
                    }
                    else
                    {
                        conn.Insert(model);
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("save/update kollirow in sqlite", e.Message);
            }
        }
        /// <summary>
        /// Deletes the row matching model's OrderId, KolliNr and Articlenr, then also deletes one
        /// row of the same OrderId and KolliNr whose Articlenr equals string.Empty. The second
        /// delete runs even when the first found nothing, and a row whose Articlenr is null does
        /// not match the empty-string test.
        /// </summary>
        internal static void DeleteKolliRowSqlite(KolliRowModel model)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<KolliRowModel>();


                    var row = conn.Table<KolliRowModel>()
                        .Where(v => v.OrderId == model.OrderId)
                        .Where(v => v.KolliNr == model.KolliNr)
                        .Where(v => v.Articlenr == model.Articlenr)
                        .FirstOrDefault();

                    if (row != null)
                    {
                        conn.Delete<KolliRowModel>(row.id);

                    }

                    var emptyrow = conn.Table<KolliRowModel>()
                        .Where(v => v.OrderId == model.OrderId)
                        .Where(v => v.KolliNr == model.KolliNr)
                        .Where(v => v.Articlenr == string.Empty)
                        .FirstOrDefault();

                    if (emptyrow != null)
                    {
                        conn.Delete<KolliRowModel>(emptyrow.id);

                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("delete kollirow from sqlite", e.Message);
            }
        }
        /// <summary>
        /// Deletes every KolliRowModel row whose OrderId equals orderid;
        /// DeleteAllKolliRowsByOrderNo below does the same keyed on the OrderNo column.
        /// </summary>
        internal static void DeleteAllKolliRowsSqlite(int orderid)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<KolliRowModel>();


                    var kollirows = conn.Table<KolliRowModel>()
                        .Where(v => v.OrderId == orderid)
                        .ToList();

                    if (kollirows != null)
                    {
                        foreach (var row in kollirows)
                        {
                            conn.Delete<KolliRowModel>(row.id);

                        }

                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("delete kollirow from sqlite", e.Message);
            }
        }

        /// <summary>
        /// orderno is an int here because KolliRowModel.OrderNo is compared with an int, unlike the
        /// string order numbers used for OrderLineModel.
        /// </summary>
        internal static void DeleteAllKolliRowsByOrderNo(int orderno)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<KolliRowModel>();
                    var kolrows = conn.Table<KolliRowModel>()
                                .Where(v => v.OrderNo == orderno).ToList();
                    if (kolrows != null)
                    {
                        foreach (var row in kolrows)
                        {
                            conn.Delete<KolliRowModel>(row.id);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("delete kollirow from sqlite", e.Message);
            }

        }

        /// <summary>
        /// Returns the rows for orderid, possibly empty, or null when the query throws, so an empty
        /// result and a failure can be told apart.
        /// </summary>
        internal static List<KolliRowModel> GetKolliRowsByOrderId(int orderid)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<KolliRowModel>();
                    return conn.Table<KolliRowModel>()
                        .Where(v => v.OrderId == orderid).ToList();
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("get kollirows from sqlite", e.Message);
            }
            return null;
        }

        /// <summary>
        /// Same as GetKolliRowsByOrderId but filtered on the integer OrderNo column.
        /// </summary>
        internal static List<KolliRowModel> GetKolliRowsByOrderNo(int orderno)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<KolliRowModel>();
                    return conn.Table<KolliRowModel>()
                        .Where(v => v.OrderNo == orderno).ToList();
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("get kollirows from sqlite", e.Message);
            }
            return null;
        }

        /// <summary>
        /// Inserts each OrderSubModule as given, with no duplicate check and no try block, so
        /// errors reach the caller. The non-unique index covers Ordernr, OrderLineNr and ArtNr, the
        /// columns that GetOrderSubModule, DeleteOrderSubModules and UpdateOrAddSubModule filter
        /// on.
        /// </summary>
        public static void SaveOrderSubModule(List<OrderSubModule> modules)
        {
            using (var conn = GetLogistikDbConn())
            {
                conn.CreateTable<OrderSubModule>();

                conn.CreateIndex("OrderSubModuleLineNo", "OrderSubModule", new List<string>()
                { "Ordernr", "OrderLineNr", "ArtNr" }
                .ToArray());
                foreach (var module in modules)
                {
                    conn.Insert(module);
                }
            }
        }
        /// <summary>
        /// Returns the highest SSCC among the order's sub rows that parses as an int, with Ordernr
        /// matched case-insensitively. Results: 0 when the order has no sub rows, the maximum when
        /// at least one SSCC parses, and -1 when none parse or the query fails. Example: SSCC
        /// values "3", "10" and "x" give 10; only "x" gives -1.
        /// </summary>
        public static int GetOrderSubModule_Max_SSCC(string ordernr)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderSubModule>();

                    var list = conn.Table<OrderSubModule>()
                        .Where(v => v.Ordernr.ToUpper() == ordernr.ToUpper())
                        .OrderBy(v => v.SSCC)
                        .ToList();
                    if (list.Any())
                    {
                        // Each SSCC becomes an int? through TryParse, null when it does not parse;
                        // LINQ's Max over int? skips nulls and is null only when every value is
                        // null.
                        var max = list.Max(x => { int n; return int.TryParse(x.SSCC, out n) ? (int?)n : null; });
                        if (max.HasValue)
                        return max.Value;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetOrderSubModule", e.Message);
            }
            return -1;
        }
        /// <summary>
        /// Returns the sub rows of one order line and article, with Ordernr and OrderLineNr
        /// compared exactly and ArtNr case-insensitively, or null when the query throws.
        /// </summary>
        public static List<OrderSubModule> GetOrderSubModule(string ordernr ,string orderLinenr, string artnr)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderSubModule>();

                    conn.CreateIndex("OrderSubModuleLineNo", "OrderSubModule", new List<string>()
                    { "Ordernr", "OrderLineNr", "ArtNr" }
                    .ToArray());
                    return conn.Table<OrderSubModule>()
                        .Where(v => v.Ordernr == ordernr)
                        .Where(v => v.OrderLineNr == orderLinenr)
                        .Where(v=>v.ArtNr.ToUpper()==artnr.ToUpper())
                        .ToList();
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetOrderSubModule", e.Message);
            }
            return null;
        }
        /// <summary>
        /// Deletes every sub row of one order line and article, using the same match as
        /// GetOrderSubModule; errors are only logged.
        /// </summary>
        public static void DeleteOrderSubModules(string ordernr, string orderlinenr, string productnr)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderSubModule>();

                    conn.CreateIndex("OrderSubModuleLineNo", "OrderSubModule", new List<string>()
                    { "Ordernr", "OrderLineNr", "ArtNr" }
                    .ToArray());
                    var modules = conn.Table<OrderSubModule>()
                        .Where(v => v.Ordernr == ordernr)
                        .Where(v => v.OrderLineNr == orderlinenr)
                        .Where(v => v.ArtNr.ToUpper() == productnr.ToUpper())
                        .ToList();
                    if (modules != null)
                    {
                        foreach (var module in modules)
                        {
                            conn.Delete(module);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetOrderSubModule", e.Message);
            }
        }
        /// <summary>
        /// Upsert on Ordernr, OrderLineNr and ArtNr, with ArtNr case-insensitive. Every matching
        /// row, not just the first, takes BatchNumber, SerialNumber, PickedItems, BestBefore and
        /// Unit from module; fields such as SSCC keep their stored values. When none match, module
        /// is inserted as a new row.
        /// </summary>
        public static void UpdateOrAddSubModule(OrderSubModule module)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderSubModule>();

                    conn.CreateIndex("OrderSubModuleLineNo", "OrderSubModule", new List<string>()
                    { "Ordernr", "OrderLineNr", "ArtNr" }
                    .ToArray());
                    var modules = conn.Table<OrderSubModule>()
                        .Where(v => v.Ordernr == module.Ordernr)
                        .Where(v => v.OrderLineNr == module.OrderLineNr)
                        .Where(v => v.ArtNr.ToUpper() == module.ArtNr.ToUpper())
                        .ToList();
                    if(modules != null && modules.Count > 0)
                    {
                        foreach (var item in modules)
                        {
                            item.BatchNumber = module.BatchNumber;
                            item.SerialNumber = module.SerialNumber;
                            item.PickedItems = module.PickedItems;
                            item.BestBefore = module.BestBefore;
                            item.Unit = module.Unit;
                            conn.Update(item);
                        }
                    }
                    else
                    {
                        conn.Insert(module);
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetOrderSubModule", e.Message);
            }
        }

        /// <summary>
        /// Overload that deletes all sub rows of one order regardless of line or article, with
        /// Ordernr compared exactly.
        /// </summary>
        internal static void DeleteOrderSubModules(string orderNo)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderSubModule>();

                    var modules = conn.Table<OrderSubModule>()
                        .Where(v => v.Ordernr == orderNo)
                        .ToList();
                    if (modules != null)
                    {
                        foreach (var module in modules)
                        {
                            conn.Delete(module);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetOrderSubModule", e.Message);
            }
        }

        #region GetSave Delivery In -Out
        /// <summary>
        /// Returns the newest rows flagged DeliveryIn, at most MaxHistory of them, and trims the
        /// rest from the table. Rows are sorted by DateDelivery descending with ties broken by the
        /// higher Id first; the empty list made above comes back only when the query fails.
        /// </summary>
        public List<ProductDeliveryModel> GetDeliveryInHistory()
        {
            var returnList = new List<ProductDeliveryModel>();
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<ProductDeliveryModel>();

                    var list = conn
                        .Table<ProductDeliveryModel>()
                        .Where(v => v.DeliveryIn == true)
                        .OrderByDescending(v => v.DateDelivery)
                        .ThenByDescending(q => q.Id)
                        .ToList();


                    if (list != null)
                    {
                        // Example with MaxHistory 50 and 53 rows: the first 50 after sorting are
                        // returned and the other 3 are passed to ReduceHistoryToMax.
                        if (list.Count() > MaxHistory)
                        {
                            var listtodel = list.Take(MaxHistory).ToList();
                            var toremove = list.Except(listtodel).ToList();
                            // The deletion runs in the background, so this method returns before
                            // the surplus rows are gone and a read right after can still see them.
                            ReduceHistoryToMax(toremove);
                            return listtodel;
                        }
                        else
                        {
                            return list;
                        }
                    }

                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GettingHistoryDelInEx", e.Message);
            }
            return returnList;
        }

        /// <summary>
        /// Deletes the given history rows by Id on a thread-pool task that is not awaited, opening
        /// its own connection because the caller's connection is disposed once the caller returns.
        /// Any exception inside the task is not seen by the caller and is not logged.
        /// </summary>
        private static void ReduceHistoryToMax(List<ProductDeliveryModel> toremove)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                using (var conn = GetLogistikDbConn())
                {
                    toremove.ForEach(q =>
                    {
                        conn.Delete<ProductDeliveryModel>(q.Id);
                    });
                }
            });
        }

        /// <summary>
        /// Deletes every row flagged DeliveryIn; rows flagged DeliveryOut are untouched and cleared
        /// by DeleteDeliveryOutHistory.
        /// </summary>
        public static void DeleteDeliveryInHistory()
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<ProductDeliveryModel>();

                    var delineall = conn.Table<ProductDeliveryModel>().Where(v => v.DeliveryIn == true).ToList();
                    if (delineall != null)
                    {
                        foreach (var item in delineall)
                            conn.Delete<ProductDeliveryModel>(item.Id);
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("DeleteHistoryDelInEx", e.Message);
            }
        }
       
        /// <summary>
        /// Appends one history row copied from productToReport with DeliveryIn true and DeliveryOut
        /// false. Id is not copied, so each call adds a new row; trimming to MaxHistory happens
        /// only when the history is read.
        /// </summary>
        public static void ReportDeliveryInSQLite(ProductDeliveryModel productToReport)
        {
            try
            {

                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<ProductDeliveryModel>();

                    conn.Insert(new ProductDeliveryModel()
                    {
                        ProdNo = productToReport.ProdNo,
                        ProdName = productToReport.ProdName,
                        DeliveryIn = true,
                        DeliveryOut = false,
                        Quantity = productToReport.Quantity,
                        DateDelivery = productToReport.DateDelivery
                    });
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("ErrorSavingPackage", e.Message);
            }
        }

        /// <summary>
        /// Outgoing counterpart of ReportDeliveryInSQLite: the same copied fields with DeliveryIn
        /// false and DeliveryOut true.
        /// </summary>
        public static void ReporDeliveryOutSQLite(ProductDeliveryModel productToReport)
        {
            try
            {

                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<ProductDeliveryModel>();

                    conn.Insert(new ProductDeliveryModel()
                    {
                        ProdNo = productToReport.ProdNo,
                        ProdName = productToReport.ProdName,
                        DeliveryIn = false,
                        DeliveryOut = true,
                        Quantity = productToReport.Quantity,
                        DateDelivery = productToReport.DateDelivery
                    });
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("ReportDelInSQLiteEX", e.Message);
            }
        }
        /// <summary>
        /// Mirror of GetDeliveryInHistory for rows flagged DeliveryOut, with the same sort, the
        /// same MaxHistory cap and the same background trim of the surplus rows.
        /// </summary>
        public List<ProductDeliveryModel> GetDeliveryOutHistory()
        {
            var returnList = new List<ProductDeliveryModel>();
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<ProductDeliveryModel>();

                    var list = conn.Table<ProductDeliveryModel>()
                        .Where(v => v.DeliveryOut == true)
                       .OrderByDescending(v => v.DateDelivery)
                        .ThenByDescending(q => q.Id)
                        .ToList();

                    if (list != null)
                    {
                        if (list.Count() > MaxHistory)
                        {
                            var listtodel = list.Take(MaxHistory).ToList();
                            var toremove = list.Except(listtodel).ToList();
                            ReduceHistoryToMax(toremove);
                            return listtodel;
                        }
                        else
                        {
                            return list;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GettingHistoryDelOutEx", e.Message);
            }
            return returnList;
        }
        /// <summary>
        /// Deletes every row flagged DeliveryOut. It builds its connection directly from
        /// SqliteConnectionString, without the second argument GetLogistikDbConn passes, but opens
        /// the same database file.
        /// </summary>
        public static void DeleteDeliveryOutHistory()
        {
            try
            {
                var conn = new SQLiteConnection(SqliteConnectionString());

                using (conn)
                {
                    conn.CreateTable<ProductDeliveryModel>();

                    var delOut = conn.Table<ProductDeliveryModel>().Where(v => v.DeliveryOut == true).ToList();
                    if (delOut != null)
                    {
                        foreach (var item in delOut)
                            conn.Delete<ProductDeliveryModel>(item.Id);
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("DeleteHistoryDelOutEx", e.Message);
            }
        }
        #endregion


        #region Purchase
        /// <summary>
        /// Inserts a purchase line with only ProductNo, ProductName, QuantityPicked and Rest set;
        /// PurchaseNo, RowNr and the other fields keep their default values.
        /// </summary>
        public void SavePuchase(PurchaseLineModel purchaseModel)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<PurchaseLineModel>();

                    conn.Insert(new PurchaseLineModel()
                    {
                        ProductNo = purchaseModel.ProductNo,
                        ProductName = purchaseModel.ProductName,
                        QuantityPicked = purchaseModel.QuantityPicked,
                        Rest = purchaseModel.Rest,
                    });
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("ErrorSavingPackage", e.Message);
            }
        }

        //Save purchaselines
        public static void SavePurchaseItemsInSqlite(List<PurchaseLineModel> list)
        {
            // Upserts each line of list over one connection, choosing per line between an in-place
            // update, collapsing duplicates, and a plain insert, depending on how many stored rows
            // share its key. Lines are written one at a time without a transaction, so an error
            // stops the loop, keeps the earlier writes and is only logged.
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<PurchaseLineModel>();
                    foreach (var purchaseModel in list)
                    {
                        // Business key of a purchase line: ProductNo, PurchaseNo and RowNr, all
                        // compared exactly.
                        var existingItem = conn.Table<PurchaseLineModel>()
                            .Where(v => v.ProductNo == purchaseModel.ProductNo)
                            .Where(v => v.PurchaseNo == purchaseModel.PurchaseNo)
                            .Where(v => v.RowNr == purchaseModel.RowNr)
                            .ToList();

                        if (existingItem != null && existingItem.Any())
                        {
                            // Exactly one match: the stored row is updated in place with the
                            // picked quantities, Rest, the flags, RowNr, batch, serial and
                            // best-before values; ProductName, Barcode, ExtraName and ExpectedNo
                            // keep their stored values.
                            if (existingItem.Count == 1)
                            {
                                existingItem.FirstOrDefault().QuantityPicked = purchaseModel.QuantityPicked;
                                existingItem.FirstOrDefault().QuantityAlreadyPicked = purchaseModel.QuantityAlreadyPicked;
                                existingItem.FirstOrDefault().Rest = purchaseModel.Rest;
                                existingItem.FirstOrDefault().RestFlagIsSet = purchaseModel.RestFlagIsSet;
                                existingItem.FirstOrDefault().ChangesMade = purchaseModel.ChangesMade;
                                existingItem.FirstOrDefault().RowNr = purchaseModel.RowNr;
                                existingItem.FirstOrDefault().BatchNr = purchaseModel.BatchNr;
                                existingItem.FirstOrDefault().SerialNr = purchaseModel.SerialNr;
                                existingItem.FirstOrDefault().BestBefore = purchaseModel.BestBefore;
                                conn.Update(existingItem.FirstOrDefault());
                            }
                            else if (existingItem.Count > 1)
                            {
                                // Several rows share the key: all of them are deleted and a single
                                // fresh row is inserted, so afterwards the key has one row. This
                                // insert does not copy RestFlagIsSet, so that flag takes its
                                // default.
                                foreach (var item in existingItem)
                                {
                                    conn.Delete<PurchaseLineModel>(item.id);
                                }
                                conn.Insert(new PurchaseLineModel()
                                {
                                    ProductNo = purchaseModel.ProductNo,
                                    ProductName = purchaseModel.ProductName,
                                    QuantityPicked = purchaseModel.QuantityPicked,
                                    QuantityAlreadyPicked = purchaseModel.QuantityAlreadyPicked,
                                    Rest = purchaseModel.Rest,
                                    Barcode = purchaseModel.Barcode,
                                    PurchaseNo = purchaseModel.PurchaseNo,
                                    ExtraName = purchaseModel.ExtraName,
                                    ExpectedNo = purchaseModel.ExpectedNo,
                                    RowNr = purchaseModel.RowNr,
                                    ChangesMade = purchaseModel.ChangesMade,
                                    BatchNr = purchaseModel.BatchNr,
                                    SerialNr = purchaseModel.SerialNr,
                                    BestBefore = purchaseModel.BestBefore,
                                });
                            }
                        }
                        else
                        {
                            // No stored row yet: insert a copy with the same field set as the
                            // duplicate path, again without RestFlagIsSet.
                            conn.Insert(new PurchaseLineModel()
                            {
                                ProductNo = purchaseModel.ProductNo,
                                ProductName = purchaseModel.ProductName,
                                QuantityPicked = purchaseModel.QuantityPicked,
                                QuantityAlreadyPicked = purchaseModel.QuantityAlreadyPicked,
                                Rest = purchaseModel.Rest,
                                Barcode = purchaseModel.Barcode,
                                PurchaseNo = purchaseModel.PurchaseNo,
                                ExtraName = purchaseModel.ExtraName,
                                ExpectedNo = purchaseModel.ExpectedNo,
                                RowNr = purchaseModel.RowNr,
                                ChangesMade = purchaseModel.ChangesMade,
                                BatchNr = purchaseModel.BatchNr,
                                SerialNr = purchaseModel.SerialNr,
                                BestBefore = purchaseModel.BestBefore,
                            });
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("ErrorSavingPackage", e.Message);
            }
        }
        /// <summary>
        /// Opens no connection despite its name: it creates a PurchaseController and returns
        /// ApplyLogicalStuffForQuantityAndRest called with PurchaseSort.PurchaseNo, that
        /// controller's PurchaseItemsGalbemexOriginal and the given list. Any exception is logged
        /// and the result is null.
        /// </summary>
        public List<PurchaseLineModel> GetOriginalSavedPurchaseSQLite(List<PurchaseLineModel> list)
        {
            try
            {
                var purchaseController = new PurchaseController();
                return purchaseController.ApplyLogicalStuffForQuantityAndRest(
                    PurchaseController.PurchaseSort.PurchaseNo, purchaseController.PurchaseItemsGalbemexOriginal, list);
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GettingPurchasesByProdNo", e.Message);
            }
            return null;
        }

        /// <summary>
        /// Collects the stored lines of every purchase number in bestnrs. Each string is parsed as
        /// a double because PurchaseNo is compared as a double, and strings that do not parse are
        /// skipped; for example "1045" matches PurchaseNo 1045 while "A1" is ignored. No
        /// CreateTable is called, so on a missing table the query throws and the lines collected so
        /// far are returned.
        /// </summary>
        public static List<PurchaseLineModel> GetPurchaseLines_AlreadySaved(List<string> bestnrs)
        {
            var returnlist = new List<PurchaseLineModel>();
            try
            {
                using (var conn = GetLogistikDbConn())
                {

                    foreach (var item in bestnrs)
                    {
                        double purchaseNr = 0;
                        if (double.TryParse(item, out purchaseNr))
                        {
                            var list = conn.Table<PurchaseLineModel>().Where(v => v.PurchaseNo == purchaseNr).ToList();
                            if (list != null && list.Any())
                            {
                                returnlist.AddRange(list);
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GettingPurchasesByProdNo", e.Message);
            }
            return returnlist;
        }

        /// <summary>
        /// Deletes all stored lines of each purchase number in the list, parsing the strings as
        /// GetPurchaseLines_AlreadySaved does and skipping ones that do not parse.
        /// </summary>
        public static void DeleteExistingPurchaseItems(List<string> purchases)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<PurchaseLineModel>();

                    foreach (var item in purchases)
                    {
                        double purchaseNr = 0;
                        if (double.TryParse(item, out purchaseNr))
                        {
                            var list = conn.Table<PurchaseLineModel>().Where(v => v.PurchaseNo == purchaseNr).ToList();
                            if (list != null && list.Any())
                            {
                                foreach (var row in list)
                                {
                                    conn.Delete(row);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("DeleteOldPurchasesSQliteEx", e.Message);
            }
        }
        /// <summary>
        /// Overload that takes the purchase numbers already as doubles, so there is no parsing step
        /// and no number is skipped.
        /// </summary>
        public static void DeleteExistingPurchaseItems(List<double> purchases)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<PurchaseLineModel>();

                    foreach (var purchase in purchases)
                    {

                        var list = conn.Table<PurchaseLineModel>().Where(v => v.PurchaseNo == purchase).ToList();
                        if (list != null && list.Any())
                        {
                            foreach (var row in list)
                            {
                                conn.Delete(row);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("DeleteOldPurchasesSQliteEx", e.Message);
            }
        }

        /// <summary>
        /// Finds the line by PurchaseNo, RowNr and ProductNo, the last compared case-insensitively,
        /// and sets QuantityPicked and QuantityAlreadyPicked both to quantity plus ChangesMade; for
        /// example quantity 3 leaves both fields at 3 whatever they held. No match means no write.
        /// </summary>
        public static void Update_PurchaseLine(PurchaseLineModel model, double quantity, bool changesMade)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<PurchaseLineModel>();


                    var dbmodel = conn.Table<PurchaseLineModel>()
                        .Where(v => v.PurchaseNo == model.PurchaseNo)
                        .Where(v => v.RowNr == model.RowNr)
                        .Where(v => v.ProductNo.ToUpper() == model.ProductNo.ToUpper())
                        .FirstOrDefault();

                    if (dbmodel != null)
                    {
                        dbmodel.QuantityPicked = quantity;
                        dbmodel.QuantityAlreadyPicked = quantity;
                        dbmodel.ChangesMade = changesMade;
                        conn.Update(dbmodel);
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("DeleteOrder", e.Message);
            }
        }



        #endregion


        /// <summary>
        /// Persists a new order-entry order in three tables in a fixed sequence: the Order row
        /// first, whose Insert fills order.Id that the lines and head then take as their order id;
        /// then each line, stamped with the current time as created and modified; then the head.
        /// Returns the new Id. Each insert is separate, so a failure after the first leaves a
        /// partly stored order; the exception is logged and rethrown.
        /// </summary>
        internal static int CreateOrder(OrderEntry.Order order)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order>();
                    conn.Insert(order);                 

                    conn.CreateTable<OrderEntry.Order.OrderLine>();
                    foreach (var line in order.OrderLines)
                    {
                        line.OrderId = order.Id;
                        line.CreatedTimestamp = DateTime.Now;
                        line.ModifiedTimestamp = DateTime.Now;
                        conn.Insert(line);
                    }

                    conn.CreateTable<OrderEntry.Order.OrderHead>();
                    // A null orderHead throws here, after the order and its lines have already
                    // been inserted.
                    order.orderHead.orderId = order.Id;
                    conn.Insert(order.orderHead);
                    return order.Id;
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLiteController.CreateOrder", e.Message);
                throw;
            }
        }

        /// <summary>
        /// Same three inserts as CreateOrder, but the head is stored before the lines, so a null
        /// orderHead throws before any line is inserted and only the Order row remains. The return
        /// value and the logging and rethrowing on failure match CreateOrder.
        /// </summary>
        internal static int Create_Loaded_Order(OrderEntry.Order order)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order>();
                    conn.Insert(order);

                    order.orderHead.orderId = order.Id;
                    conn.CreateTable<OrderEntry.Order.OrderHead>();
                    conn.Insert(order.orderHead);

                    conn.CreateTable<OrderEntry.Order.OrderLine>();
                    foreach (var line in order.OrderLines)
                    {
                        line.OrderId = order.Id;
                        line.CreatedTimestamp = DateTime.Now;
                        line.ModifiedTimestamp = DateTime.Now;
                        conn.Insert(line);
                    }
                    return order.Id;
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLiteController.CreateOrder", e.Message);
                throw;
            }
        }
        /// <summary>
        /// Converts view orders into OrderEntry.Order objects in memory without touching the
        /// database. Entries that are null or lack an OrderHead are skipped, so the result can be
        /// shorter than the input. Each order takes its number, customer and delivery date from the
        /// head, gets a full OrderHead copy and one OrderLine per view line, all marked
        /// LineSaveStates.SaveToGalbemex. Any exception is logged and rethrown.
        /// </summary>
        public static List<OrderEntry.Order> LoadingFromJson(List<View.Order> orders)
        {
            try
            {
                var orderList = new List<Order>();
                foreach(var jsonOrder in orders)
                {
                    if (jsonOrder != null && jsonOrder.OrderHead != null)
                    {
                        // OrderNr is the view head's ordernr turned into text with ToString.
                        var order = new Order()
                        {
                            OrderNr = jsonOrder.OrderHead.ordernr.ToString(),
                            CustomerName = jsonOrder.OrderHead.kundnamn,
                            CustomerNumber = jsonOrder.OrderHead.kundnr,
                            DeliveryDate = jsonOrder.OrderHead.levdatum,
                            OrderLines = new List<Order.OrderLine>()

                        };

                        // order.Id still holds its default here because nothing has been inserted,
                        // so orderId below receives that default; CreateOrder and
                        // Create_Loaded_Order overwrite it with the real key when the order is
                        // stored.
                        order.orderHead = new Order.OrderHead()
                        {
                            adress = jsonOrder.OrderHead.adress,
                            adress2 = jsonOrder.OrderHead.adress2,
                            orgNr  = jsonOrder.OrderHead.orgNr,
                            anteckning = jsonOrder.OrderHead.anteckning,
                            bcc = jsonOrder.OrderHead.bcc,
                            betalvillkor = jsonOrder.OrderHead.betalvillkor,
                            ej_klar = jsonOrder.OrderHead.ej_klar,
                            epost = jsonOrder.OrderHead.epost,
                            erelektronisk_referenskod = jsonOrder.OrderHead.erelektronisk_referenskod,
                            erref = jsonOrder.OrderHead.erref,
                            ertordernr = jsonOrder.OrderHead.ertordernr,
                            extradokument = jsonOrder.OrderHead.extradokument,
                            fakturanr = jsonOrder.OrderHead.fakturanr,
                            fakturerad = jsonOrder.OrderHead.fakturerad,
                            fax = jsonOrder.OrderHead.fax,
                            foljesedel = jsonOrder.OrderHead.foljesedel,
                            kundnamn = jsonOrder.OrderHead.kundnamn,
                            kundnr = jsonOrder.OrderHead.kundnr,
                            land = jsonOrder.OrderHead.land,
                            landkod = jsonOrder.OrderHead.landkod,
                            levadress = jsonOrder.OrderHead.levadress,
                            levadress2 = jsonOrder.OrderHead.levadress2,
                            levdatum = jsonOrder.OrderHead.levdatum,
                            leveranssatt = jsonOrder.OrderHead.leveranssatt,
                            leveransvillkor = jsonOrder.OrderHead.leveransvillkor,
                            levererad = jsonOrder.OrderHead.levererad,
                            levland = jsonOrder.OrderHead.levland,
                            levlandkod = jsonOrder.OrderHead.levlandkod,
                            levnamn= jsonOrder.OrderHead.levnamn,
                            levort = jsonOrder.OrderHead.levort,
                            levpostnr = jsonOrder.OrderHead.levpostnr,
                            levsatt = jsonOrder.OrderHead.levsatt,
                            makulerad = jsonOrder.OrderHead.makulerad,
                            mobil = jsonOrder.OrderHead.mobil,
                            offertnr = jsonOrder.OrderHead.offertnr,
                            ordererkannande = jsonOrder.OrderHead.ordererkannande,
                            orderId = order.Id,
                            ordernr = jsonOrder.OrderHead.ordernr,
                            ort = jsonOrder.OrderHead.ort,
                            plocklista = jsonOrder.OrderHead.plocklista,
                            postnr = jsonOrder.OrderHead.postnr,
                            prislista = jsonOrder.OrderHead.prislista,
                            projekt = jsonOrder.OrderHead.projekt,
                            rating = jsonOrder.OrderHead.rating,
                            restordernr = jsonOrder.OrderHead.restordernr,
                            resultatenhet = jsonOrder.OrderHead.resultatenhet,
                            saljare = jsonOrder.OrderHead.saljare,
                            saljare_kod = jsonOrder.OrderHead.saljare_kod,
                            ursrprorder = jsonOrder.OrderHead.ursrprorder,
                            telefon1 = jsonOrder.OrderHead.telefon1,
                            telefon2 = jsonOrder.OrderHead.telefon2,
                            valuta = jsonOrder.OrderHead.valuta,
                            varref = jsonOrder.OrderHead.varref,
                            ordererkannande_bcc = jsonOrder.OrderHead.ordererkannande_bcc,
                            ordererkannande_epost_adress = jsonOrder.OrderHead.ordererkannande_epost_adress,
                            ordererkannande_skicka_epost = jsonOrder.OrderHead.ordererkannande_skicka_epost ?? false,
                            ordererkannande_skrivare = jsonOrder.OrderHead.ordererkannande_skrivare,
                            ordererkannande_skriv_ut = jsonOrder.OrderHead.ordererkannande_skriv_ut,
                            plocklista_bcc = jsonOrder.OrderHead.plocklista_bcc,
                            plocklista_epost_adress = jsonOrder.OrderHead.plocklista_epost_adress,
                            plocklista_skicka_epost = jsonOrder.OrderHead.plocklista_skicka_epost,
                            plocklista_skrivare = jsonOrder.OrderHead.plocklista_skrivare,
                            plocklista_skriv_ut = jsonOrder.OrderHead.plocklista_skriv_ut ?? false,
                            foljesedel_bcc = jsonOrder.OrderHead.foljesedel_bcc,
                            foljesedel_epost_adress = jsonOrder.OrderHead.foljesedel_epost_adress,
                            foljesedel_skicka_epost = jsonOrder.OrderHead.foljesedel_skicka_epost,
                            foljesedel_skrivare = jsonOrder.OrderHead.foljesedel_skrivare,
                            foljesedel_skriv_ut = jsonOrder.OrderHead.foljesedel_skriv_ut,
                        };

                        // A null OrderLines on a view order throws here and aborts the conversion
                        // of the whole list.
                        foreach (var jsonLine in jsonOrder.OrderLines)
                        {
                            var line = new Order.OrderLine()
                            {
                                ArtNr = jsonLine.ArtNr,
                                Description = jsonLine.Description,
                                RowType = jsonLine.RowType,
                                Unit = jsonLine.Unit,
                                Price = jsonLine.Price,
                                Discount = jsonLine.Discount,
                                DiscountType = jsonLine.DiscountType,
                                TotalSumma = jsonLine.TotalSumma,
                                QuantityOrdered = jsonLine.QuantityOrdered,
                                RowNumber = jsonLine.RowNumber,
                                TextRow = jsonLine.TextRow,
                                OrderId = jsonLine.OrderId,
                                LineSaveState = Defs.LineSaveStates.SaveToGalbemex,
                                Currency = jsonLine.Currency,
                                GroupNr = jsonLine.GroupNr,
                                GroupName = jsonLine.GroupName,
                                CalculatedPrice = jsonLine.CalculatedPrice,
                                Weight = jsonLine.Weight,
                                KolliNr = jsonLine.KolliNr,
                                GalbemexRowNumber=jsonLine.GalbemexRowNumber
                            };
                            order.OrderLines.Add(line);
                        }
                        orderList.Add(order);
                    }
                }
                return orderList;
            }
            catch (Exception e)
            {
                Log.Error("LoadingFromJson", e.Message);
                throw;
            }
        }

        /// <summary>
        /// Builds one OrderEntry.Order from a view order with the same field mapping as
        /// LoadingFromJson. It writes nothing to SQLite, so the result has no Id until it is passed
        /// to a method such as Create_Loaded_Order. Unlike LoadingFromJson, a null order or
        /// OrderHead is not skipped but throws, and the exception is logged and rethrown.
        /// </summary>
        public static OrderEntry.Order Save_Loaded_Order_FromGalbemex_To_Sqlite(View.Order order)
        {
            try
            {

                var ordernew = new Order()
                {
                    OrderNr = order.OrderHead.ordernr.ToString(),
                    CustomerName = order.OrderHead.kundnamn,
                    CustomerNumber = order.OrderHead.kundnr,
                    DeliveryDate = order.OrderHead.levdatum,
                    OrderLines = new List<Order.OrderLine>()
                };

                ordernew.orderHead = new Order.OrderHead()
                {
                    adress = order.OrderHead.adress,
                    adress2 = order.OrderHead.adress2,
                    anteckning = order.OrderHead.anteckning,
                    bcc = order.OrderHead.bcc,
                    betalvillkor = order.OrderHead.betalvillkor,
                    ej_klar = order.OrderHead.ej_klar,
                    epost = order.OrderHead.epost,
                    orgNr = order.OrderHead.orgNr,
                    erelektronisk_referenskod = order.OrderHead.erelektronisk_referenskod,
                    erref = order.OrderHead.erref,
                    ertordernr = order.OrderHead.ertordernr,
                    extradokument = order.OrderHead.extradokument,
                    fakturanr = order.OrderHead.fakturanr,
                    fakturerad = order.OrderHead.fakturerad,
                    fax = order.OrderHead.fax,
                    foljesedel = order.OrderHead.foljesedel,
                    kundnamn = order.OrderHead.kundnamn,
                    kundnr = order.OrderHead.kundnr,
                    land = order.OrderHead.land,
                    landkod = order.OrderHead.landkod,
                    levadress = order.OrderHead.levadress,
                    levadress2 = order.OrderHead.levadress2,
                    levdatum = order.OrderHead.levdatum,
                    leveranssatt = order.OrderHead.leveranssatt,
                    leveransvillkor = order.OrderHead.leveransvillkor,
                    levererad = order.OrderHead.levererad,
                    levland = order.OrderHead.levland,
                    levlandkod = order.OrderHead.levlandkod,
                    levnamn = order.OrderHead.levnamn,
                    levort = order.OrderHead.levort,
                    levpostnr = order.OrderHead.levpostnr,
                    levsatt = order.OrderHead.levsatt,
                    makulerad = order.OrderHead.makulerad,
                    mobil = order.OrderHead.mobil,
                    offertnr = order.OrderHead.offertnr,
                    ordererkannande = order.OrderHead.ordererkannande,
                    orderId = ordernew.Id,
                    ordernr = order.OrderHead.ordernr,
                    ort = order.OrderHead.ort,
                    plocklista = order.OrderHead.plocklista,
                    postnr = order.OrderHead.postnr,
                    prislista = order.OrderHead.prislista,
                    projekt = order.OrderHead.projekt,
                    rating = order.OrderHead.rating,
                    restordernr = order.OrderHead.restordernr,
                    resultatenhet = order.OrderHead.resultatenhet,
                    saljare = order.OrderHead.saljare,
                    saljare_kod = order.OrderHead.saljare_kod,
                    ursrprorder = order.OrderHead.ursrprorder,
                    telefon1 = order.OrderHead.telefon1,
                    telefon2 = order.OrderHead.telefon2,
                    valuta = order.OrderHead.valuta,
                    varref = order.OrderHead.varref,
                    ordererkannande_bcc = order.OrderHead.ordererkannande_bcc,
                    ordererkannande_epost_adress = order.OrderHead.ordererkannande_epost_adress,
                    ordererkannande_skicka_epost = order.OrderHead.ordererkannande_skicka_epost ?? false,
                    ordererkannande_skrivare = order.OrderHead.ordererkannande_skrivare,
                    ordererkannande_skriv_ut = order.OrderHead.ordererkannande_skriv_ut,
                    plocklista_bcc = order.OrderHead.plocklista_bcc,
                    plocklista_epost_adress = order.OrderHead.plocklista_epost_adress,
                    plocklista_skicka_epost = order.OrderHead.plocklista_skicka_epost,
                    plocklista_skrivare = order.OrderHead.plocklista_skrivare,
                    plocklista_skriv_ut = order.OrderHead.plocklista_skriv_ut ?? false,
                    foljesedel_bcc = order.OrderHead.foljesedel_bcc,
                    foljesedel_epost_adress = order.OrderHead.foljesedel_epost_adress,
                    foljesedel_skicka_epost = order.OrderHead.foljesedel_skicka_epost,
                    foljesedel_skrivare = order.OrderHead.foljesedel_skrivare,
                    foljesedel_skriv_ut = order.OrderHead.foljesedel_skriv_ut,
                    

                };
                // Every view line is copied, with LineSaveState set to SaveToGalbemex whatever the
                // view line held.
                foreach (var row in order.OrderLines)
                {
                    ordernew.OrderLines.Add(new Order.OrderLine()
                    {
                        ArtNr = row.ArtNr,
                        Description = row.Description,
                        RowType = row.RowType,
                        Unit = row.Unit,
                        Price = row.Price,
                        Discount = row.Discount,
                        DiscountType = row.DiscountType,
                        TotalSumma = row.TotalSumma,
                        QuantityOrdered = row.QuantityOrdered,
                        RowNumber = row.RowNumber,
                        TextRow = row.TextRow,
                        OrderId = row.OrderId,
                        LineSaveState = Defs.LineSaveStates.SaveToGalbemex,
                        GalbemexRowNumber=row.GalbemexRowNumber,
                        Currency = row.Currency,
                        GroupNr = row.GroupNr,
                        GroupName = row.GroupName,
                        CalculatedPrice = row.CalculatedPrice,
                        Weight = row.Weight,
                        KolliNr = row.KolliNr
                    });
                }

                return ordernew;
            }
            catch (Exception e)
            {
                Log.Error("OrderHelper.CreateOrderAccordingToStrategy", e.Message);
                throw;
            }
        }
        /// <summary>
        /// Builds a new unsaved order from orderToCopySettings.OrderToCopy: OrderNr, DeliveryDate,
        /// the head's ordernr and each line's GalbemexRowNumber are not copied and keep their
        /// defaults, while the customer, the other head fields and the lines are. Nothing is
        /// written to SQLite; errors are logged and rethrown.
        /// </summary>
        public static OrderEntry.Order Copy_Loaded_Order_FromGalbemex_To_Sqlite(CopyOrder orderToCopySettings)
        {
            try
            {
                var order = orderToCopySettings.OrderToCopy;
                var ordernew = new Order()
                {
                    CustomerName = order.OrderHead.kundnamn,
                    CustomerNumber = order.OrderHead.kundnr,                   
                    OrderLines = new List<Order.OrderLine>()
                };

                ordernew.orderHead = new Order.OrderHead()
                {
                    adress = order.OrderHead.adress,
                    adress2 = order.OrderHead.adress2,
                    anteckning = order.OrderHead.anteckning,
                    bcc = order.OrderHead.bcc,
                    betalvillkor = order.OrderHead.betalvillkor,
                    ej_klar = order.OrderHead.ej_klar,
                    epost = order.OrderHead.epost,
                    orgNr = order.OrderHead.orgNr,
                    erelektronisk_referenskod = order.OrderHead.erelektronisk_referenskod,
                    erref = order.OrderHead.erref,
                    ertordernr = order.OrderHead.ertordernr,
                    extradokument = order.OrderHead.extradokument,
                    fakturanr = order.OrderHead.fakturanr,
                    fakturerad = order.OrderHead.fakturerad,
                    fax = order.OrderHead.fax,
                    foljesedel = order.OrderHead.foljesedel,
                    kundnamn = order.OrderHead.kundnamn,
                    kundnr = order.OrderHead.kundnr,
                    land = order.OrderHead.land,
                    landkod = order.OrderHead.landkod,
                    levadress = order.OrderHead.levadress,
                    levadress2 = order.OrderHead.levadress2,
                    levdatum = order.OrderHead.levdatum,
                    leveranssatt = order.OrderHead.leveranssatt,
                    leveransvillkor = order.OrderHead.leveransvillkor,
                    levererad = order.OrderHead.levererad,
                    levland = order.OrderHead.levland,
                    levlandkod = order.OrderHead.levlandkod,
                    levnamn = order.OrderHead.levnamn,
                    levort = order.OrderHead.levort,
                    levpostnr = order.OrderHead.levpostnr,
                    levsatt = order.OrderHead.levsatt,
                    makulerad = order.OrderHead.makulerad,
                    mobil = order.OrderHead.mobil,
                    offertnr = order.OrderHead.offertnr,
                    ordererkannande = order.OrderHead.ordererkannande,
                    orderId = ordernew.Id,
                    ort = order.OrderHead.ort,
                    plocklista = order.OrderHead.plocklista,
                    postnr = order.OrderHead.postnr,
                    prislista = order.OrderHead.prislista,
                    projekt = order.OrderHead.projekt,
                    rating = order.OrderHead.rating,
                    restordernr = order.OrderHead.restordernr,
                    resultatenhet = order.OrderHead.resultatenhet,
                    saljare = order.OrderHead.saljare,
                    saljare_kod = order.OrderHead.saljare_kod,
                    ursrprorder = order.OrderHead.ursrprorder,
                    telefon1 = order.OrderHead.telefon1,
                    telefon2 = order.OrderHead.telefon2,
                    valuta = order.OrderHead.valuta,
                    varref = order.OrderHead.varref,
                    ordererkannande_bcc = order.OrderHead.ordererkannande_bcc,
                    ordererkannande_epost_adress = order.OrderHead.ordererkannande_epost_adress,
                    ordererkannande_skicka_epost = order.OrderHead.ordererkannande_skicka_epost ?? false,
                    ordererkannande_skrivare = order.OrderHead.ordererkannande_skrivare,
                    ordererkannande_skriv_ut = order.OrderHead.ordererkannande_skriv_ut,
                    plocklista_bcc = order.OrderHead.plocklista_bcc,
                    plocklista_epost_adress = order.OrderHead.plocklista_epost_adress,
                    plocklista_skicka_epost = order.OrderHead.plocklista_skicka_epost,
                    plocklista_skrivare = order.OrderHead.plocklista_skrivare,
                    plocklista_skriv_ut = order.OrderHead.plocklista_skriv_ut ?? false,
                    foljesedel_bcc = order.OrderHead.foljesedel_bcc,
                    foljesedel_epost_adress = order.OrderHead.foljesedel_epost_adress,
                    foljesedel_skicka_epost = order.OrderHead.foljesedel_skicka_epost,
                    foljesedel_skrivare = order.OrderHead.foljesedel_skrivare,
                    foljesedel_skriv_ut = order.OrderHead.foljesedel_skriv_ut,


                };
                // With CopyPrices false each line keeps Price and QuantityOrdered but drops its
                // discount: Discount 0, DiscountType Percent, and TotalSumma recomputed as Price
                // times QuantityOrdered. Example: Price 25 and QuantityOrdered 4 give TotalSumma
                // 100 whatever discount the source line had.
                foreach (var row in order.OrderLines)
                {
                    ordernew.OrderLines.Add(new Order.OrderLine()
                    {
                        ArtNr = row.ArtNr,
                        Description = row.Description,
                        RowType = row.RowType,
                        Unit = row.Unit,
                        Price = row.Price,
                        Discount = orderToCopySettings.CopyPrices ? row.Discount : 0,
                        DiscountType = orderToCopySettings.CopyPrices ? row.DiscountType : DiscountModel.DiscountType.Percent,
                        TotalSumma = orderToCopySettings.CopyPrices ? row.TotalSumma : (row.Price * row.QuantityOrdered),
                        QuantityOrdered = row.QuantityOrdered,
                        RowNumber = row.RowNumber,
                        TextRow = row.TextRow,
                        OrderId = row.OrderId,
                        LineSaveState = Defs.LineSaveStates.SaveToGalbemex,
                        Currency = row.Currency,
                        GroupNr = row.GroupNr,
                        GroupName = row.GroupName,
                        CalculatedPrice = row.CalculatedPrice,
                        Weight = row.Weight,
                        KolliNr = row.KolliNr
                    });
                }

                return ordernew;
            }
            catch (Exception e)
            {
                Log.Error("OrderHelper.CreateOrderAccordingToStrategy", e.Message);
                throw;
            }
        }
        /// <summary>
        /// Writes an edited order back in two steps, the Order row and then its OrderHead; lines
        /// are not touched. On the Order row, Removed and GalbemexDocumentNumber are copied only
        /// when not null and ModifiedTimestamp is set to now. The delivery date comes from
        /// orderHead.levdatum when a head is given and that date is not DateTime.MinValue,
        /// otherwise from order.DeliveryDate when not null. Errors are logged and rethrown.
        /// </summary>
        internal static void Update_Loaded_Order(Order order)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order>();

                    OrderEntry.Order dborder = conn.Table<OrderEntry.Order>().Where(
                        x => x.Id.Equals(order.Id)).FirstOrDefault();

                    if (dborder != null)
                    {
                        if (order.orderHead != null)
                        {

                            if (order.Removed != null)
                            {
                                dborder.Removed = order.Removed;
                            }
                            if (order.GalbemexDocumentNumber != null)
                            {
                                dborder.GalbemexDocumentNumber = order.GalbemexDocumentNumber;
                            }

                            dborder.ModifiedTimestamp = DateTime.Now;
                            // DateTime.MinValue is treated as no date given, so an unset levdatum
                            // keeps the stored DeliveryDate.
                            if (order.orderHead.levdatum != DateTime.MinValue)
                            {
                                dborder.DeliveryDate = order.orderHead.levdatum;
                            }


                        }
                        else
                        {
                            if (order.Removed != null)
                            {
                                dborder.Removed = order.Removed;
                            }
                            if (order.GalbemexDocumentNumber != null)
                            {
                                dborder.GalbemexDocumentNumber = order.GalbemexDocumentNumber;
                            }

                            dborder.ModifiedTimestamp = DateTime.Now;
                            if (order.DeliveryDate != null)
                            {
                                dborder.DeliveryDate = order.DeliveryDate;
                            }
                        }
                        conn.Update(dborder);
                    }

                    // Head step: a stored head found by orderId is updated field by field; when
                    // none is stored but one is given, order.orderHead is inserted as is, keeping
                    // whatever orderId it already holds.
                    conn.CreateTable<OrderEntry.Order.OrderHead>();
                    var dbHead = conn.Table<OrderEntry.Order.OrderHead>().Where(x => x.orderId.Equals(order.Id)).FirstOrDefault();
                    if (dbHead != null && order.orderHead != null)
                    {

                        // Customer name and number keep their stored values when the incoming ones
                        // are empty, while the other head fields below are overwritten even with
                        // null or empty values.
                        if (!string.IsNullOrEmpty(order.orderHead.kundnamn))
                        {
                            dbHead.kundnamn = order.orderHead.kundnamn;

                        }
                        if (!string.IsNullOrEmpty(order.orderHead.kundnr))
                        {
                            dbHead.kundnr = order.orderHead.kundnr;

                        }
                        dbHead.orgNr = order.orderHead.orgNr;
                        dbHead.varref = order.orderHead.varref;
                        dbHead.saljare = order.orderHead.saljare;
                        dbHead.saljare_kod = order.orderHead.saljare_kod;
                        dbHead.ertordernr = order.orderHead.ertordernr;
                        dbHead.erelektronisk_referenskod = order.orderHead.erelektronisk_referenskod;
                        dbHead.erref = order.orderHead.erref;
                        dbHead.levdatum = order.orderHead.levdatum;
                        dbHead.levsatt = order.orderHead.levsatt;
                        dbHead.epost = order.orderHead.epost;
                        dbHead.telefon1 = order.orderHead.telefon1;
                        dbHead.telefon2 = order.orderHead.telefon2;
                        dbHead.mobil = order.orderHead.mobil;
                        dbHead.fax = order.orderHead.fax;
                        dbHead.adress = order.orderHead.adress;
                        dbHead.adress2 = order.orderHead.adress2;
                        dbHead.postnr = order.orderHead.postnr;
                        dbHead.ort = order.orderHead.ort;
                        dbHead.landkod = order.orderHead.landkod;
                        dbHead.land = order.orderHead.land;
                        dbHead.levnamn = order.orderHead.levnamn;
                        dbHead.levadress = order.orderHead.levadress;
                        dbHead.levadress2 = order.orderHead.levadress2;
                        dbHead.levpostnr = order.orderHead.levpostnr;
                        dbHead.levort = order.orderHead.levort;
                        dbHead.levlandkod = order.orderHead.levlandkod;
                        dbHead.levland = order.orderHead.levland;
                        dbHead.projekt = order.orderHead.projekt;
                        dbHead.resultatenhet = order.orderHead.resultatenhet;
                        dbHead.ordererkannande = order.orderHead.ordererkannande;
                        dbHead.foljesedel = order.orderHead.foljesedel;
                        dbHead.plocklista = order.orderHead.plocklista;
                        dbHead.extradokument = order.orderHead.extradokument;
                        // Nullable flags are stored with null turned into false.
                        dbHead.ordererkannande_skicka_epost = order.orderHead.ordererkannande_skicka_epost ?? false;
                        dbHead.ordererkannande_epost_adress = order.orderHead.ordererkannande_epost_adress;
                        dbHead.ordererkannande_bcc = order.orderHead.ordererkannande_bcc;
                        dbHead.ordererkannande_skriv_ut = order.orderHead.ordererkannande_skriv_ut ?? false;
                        dbHead.ordererkannande_skrivare = order.orderHead.ordererkannande_skrivare;
                        dbHead.foljesedel_skicka_epost = order.orderHead.foljesedel_skicka_epost ?? false;
                        dbHead.foljesedel_epost_adress = order.orderHead.foljesedel_epost_adress;
                        dbHead.foljesedel_bcc = order.orderHead.foljesedel_bcc;
                        dbHead.foljesedel_skriv_ut = order.orderHead.foljesedel_skriv_ut;
                        dbHead.foljesedel_skrivare = order.orderHead.foljesedel_skrivare;
                        dbHead.plocklista_skicka_epost = order.orderHead.plocklista_skicka_epost ?? false;
                        dbHead.plocklista_epost_adress = order.orderHead.plocklista_epost_adress;
                        dbHead.plocklista_bcc = order.orderHead.plocklista_bcc;
                        dbHead.plocklista_skriv_ut = order.orderHead.plocklista_skriv_ut ?? false;
                        dbHead.plocklista_skrivare = order.orderHead.plocklista_skrivare;
                        dbHead.levererad = order.orderHead.levererad;
                        dbHead.ej_klar = order.orderHead.ej_klar;
                        dbHead.fakturerad = order.orderHead.fakturerad;
                        dbHead.makulerad = order.orderHead.makulerad;

                        conn.Update(dbHead);
                    }
                    else if (order.orderHead != null)
                    {
                        conn.Insert(order.orderHead);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLiteController.UpdateOrder", e.Message);
                throw;
            }
        }
        /// <summary>
        /// Updates only the Order row, with the same null-guarded copy of Removed,
        /// GalbemexDocumentNumber and DeliveryDate as the headless branch of Update_Loaded_Order
        /// and a fresh ModifiedTimestamp; head and lines are untouched, and a missing row means no
        /// write.
        /// </summary>
        internal static void UpdateOrder(Order order)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order>();

                    OrderEntry.Order dborder = conn.Table<OrderEntry.Order>().Where(
                        x => x.Id.Equals(order.Id)).FirstOrDefault();

                    if (dborder != null)
                    {
                        if (order.Removed != null)
                        {
                            dborder.Removed = order.Removed;
                        }
                        if (order.GalbemexDocumentNumber != null)
                        {
                            dborder.GalbemexDocumentNumber = order.GalbemexDocumentNumber;
                        }

                        dborder.ModifiedTimestamp = DateTime.Now;
                        if (order.DeliveryDate != null)
                        {
                            dborder.DeliveryDate = order.DeliveryDate;
                        }
                        conn.Update(dborder);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLiteController.UpdateOrder", e.Message);
                throw;
            }
        }

        /// <summary>
        /// Loads an order by Id together with its lines whose Removed flag is false; the head is
        /// not loaded, which Get_Loaded_Order adds. Returns null when no order has that Id; errors
        /// are logged and rethrown.
        /// </summary>
        internal static OrderEntry.Order GetOrder( int orderId)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order>();

                    OrderEntry.Order dborder = conn.Table<OrderEntry.Order>().Where(
                        x => x.Id.Equals(orderId)).FirstOrDefault();

                    if (dborder != null)
                    {
                        // Lines flagged Removed stay in the table but are left out of the loaded
                        // order.
                        List<OrderEntry.Order.OrderLine> lines = conn.Table<OrderEntry.Order.OrderLine>().Where(
                        x => x.OrderId.Equals(orderId) && x.Removed == false).ToList(); ;
                        dborder.OrderLines = lines;
                    }
                    return dborder;
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLLiteController.GetOrder", e.Message);
                throw;
            }
        }
        /// <summary>
        /// Like GetOrder, but also attaches the OrderHead whose orderId equals orderid, which is
        /// null when no head is stored.
        /// </summary>
        internal static OrderEntry.Order Get_Loaded_Order(int orderid)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order>();

                    OrderEntry.Order dborder = conn.Table<OrderEntry.Order>().Where(
                        x => x.Id.Equals(orderid)).FirstOrDefault();

                    if (dborder != null)
                    {
                        var head = conn.Table<OrderEntry.Order.OrderHead>().Where(x => x.orderId.Equals(orderid)).FirstOrDefault();

                        List<OrderEntry.Order.OrderLine> lines = conn.Table<OrderEntry.Order.OrderLine>().Where(
                        x => x.OrderId.Equals(orderid) && x.Removed == false).ToList(); ;
                        dborder.OrderLines = lines;
                        dborder.orderHead = head;
                    }
                    return dborder;
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLLiteController.GetOrder", e.Message);
                throw;
            }
        }

        /// <summary>
        /// Reads with a side effect: every Order row with a non-empty OrderNr is deleted first,
        /// then the orders whose OrderNr is null or empty are returned, so after a call only those
        /// remain in the Order table. Heads and lines are neither deleted here nor attached to the
        /// returned orders. On an error the empty list is returned.
        /// </summary>
        public static List<OrderEntry.Order> Get_All_SavedOrders_OrderEntry()
        {
            var tempOrders = new List<OrderEntry.Order>();
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order>();
                    var orderWithOrdernr = conn.Table<OrderEntry.Order>().Where(x => x.OrderNr != null).Where(x=>x.OrderNr !=string.Empty).ToList();
                    if (orderWithOrdernr != null)
                    {
                        foreach (var order in orderWithOrdernr)
                        {
                            conn.Delete(order);
                        }
                    }
                    tempOrders = conn.Table<OrderEntry.Order>().Where(x => x.OrderNr == null || x.OrderNr==string.Empty).ToList(); 
                    return tempOrders;
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLLiteController.GetOrder", e.Message);
            }
            return tempOrders;
        }
        /// <summary>
        /// Returns that last Order row with its head and its non-removed lines attached, or null
        /// when the table is empty; errors are logged and rethrown.
        /// </summary>
        internal static OrderEntry.Order Get_Last_Order()
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order>();
                    // LastOrDefault on the table query reads every row and takes the last one
                    // returned, in whatever order SQLite yields without an ORDER BY.
                    var dborder = conn.Table<OrderEntry.Order>().LastOrDefault();
                    if (dborder != null)
                    {
                        var head = conn.Table<OrderEntry.Order.OrderHead>().Where(x => x.orderId.Equals(dborder.Id)).FirstOrDefault();
                        List<OrderEntry.Order.OrderLine> lines = conn.Table<OrderEntry.Order.OrderLine>()
                            .Where(x => x.OrderId.Equals(dborder.Id) && x.Removed == false).ToList(); ;
                        dborder.OrderLines = lines;
                        dborder.orderHead = head;
                    }
                    return dborder;
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLLiteController.GetOrder", e.Message);
                throw;
            }
        }
        /// <summary>
        /// Deletes only the Order row for orderId after checking it exists; its lines and head stay
        /// until DeleteOrderLinesByOrderId and DeleteOrderHeadByOrderId are called. Errors are
        /// logged, not rethrown.
        /// </summary>
        internal static void DeleteOrder_OrderEntrySqlite(int orderId)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order>();

                    OrderEntry.Order dborder = conn.Table<OrderEntry.Order>().Where(
                        x => x.Id.Equals(orderId)).FirstOrDefault();
                    if (dborder != null)
                    {
                        conn.Delete<OrderEntry.Order>(orderId);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error("Error deleting ordernr:" + orderId, e.Message);
            }
        }

        /// <summary>
        /// Hard-deletes every line of the order, including lines flagged Removed; errors are
        /// logged, not rethrown.
        /// </summary>
        internal static void DeleteOrderLinesByOrderId(int orderId)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order.OrderLine>();

                    List<OrderEntry.Order.OrderLine> orderlines =
                             conn.Table<OrderEntry.Order.OrderLine>().Where(
                        x => x.OrderId.Equals(orderId)).ToList();
                    if (orderlines.Any())
                    {
                        foreach (var line in orderlines)
                        {
                            conn.Delete<OrderEntry.Order.OrderLine>(line.Id);
                        }
                    }

                }
            }
            catch (Exception e)
            {
                Log.Error("Error deleting orderlines by orderId:" + orderId, e.Message);
            }
        }     
        /// <summary>
        /// Deletes every OrderHead whose orderId matches, however many there are; errors are
        /// logged, not rethrown.
        /// </summary>
        internal static void DeleteOrderHeadByOrderId(int orderId)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order.OrderHead>();

                    List<OrderEntry.Order.OrderHead> ordHeads =
                             conn.Table<OrderEntry.Order.OrderHead>().Where(
                        x => x.orderId.Equals(orderId)).ToList();
                    if (ordHeads.Any())
                    {
                        foreach (var line in ordHeads)
                        {
                            conn.Delete(line);
                        }
                    }

                }
            }
            catch (Exception e)
            {
                Log.Error("Error deleting orderlines by orderId:" + orderId, e.Message);
            }
        }
        /// <summary>
        /// Hard-deletes the line with the given Id when exactly one row has it; with no match the
        /// else branch writes its log entry and nothing is deleted. Exceptions are logged and
        /// rethrown.
        /// </summary>
        internal static void RemoveOrderLine(int orderLineId)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order.OrderLine>();

                    OrderEntry.Order.OrderLine[] whichToRemove =
                            conn.Table<OrderEntry.Order.OrderLine>().Where(
                        x => x.Id.Equals(orderLineId)).ToArray();
                    if (whichToRemove != null && whichToRemove.Count() == 1)
                    {
                        OrderEntry.Order.OrderLine toRemove = whichToRemove.First();
                        conn.Delete(toRemove);
                    }
                    else
                    {
                        Log.Error("SQLLiteController.RemoveOrderLine", "Mutliple rows with same id, should not happen");
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLLiteController.SoftRemoveOrderLine", e.Message);
                throw;
            }
        }
        /// <summary>
        /// Returns the line with the given Id. Zero matches as well as several reach the else
        /// branch, which throws, so an unknown Id gives an exception rather than null.
        /// </summary>
        internal static OrderEntry.Order.OrderLine GetOrderLine(int orderLineId)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order.OrderLine>();

                    OrderEntry.Order.OrderLine[] lines =
                            conn.Table<OrderEntry.Order.OrderLine>().Where(
                        x => x.Id.Equals(orderLineId)).ToArray();
                    if (lines != null && lines.Count() == 1)
                    {
                        return lines.First();
                    }
                    else
                    {
                        Log.Error("SQLLiteController.GetOrderLine", "Mutliple rows with same id, should not happen");
                        throw new Exception("Mutliple rows with same id, should not happen");
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLLiteController.GetOrderLine", e.Message);
                throw;
            }
        }

        /// <summary>
        /// Finds the first line of one order with the given article number. ordernr is converted
        /// with Convert.ToInt32 and compared with OrderId, so it must hold the local order Id as
        /// text, e.g. "12" for order 12; a non-numeric string throws a FormatException that is
        /// logged and rethrown. Returns null when no line matches.
        /// </summary>
        internal static OrderEntry.Order.OrderLine GetOrderLineByartNr(string artnr, string ordernr)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order.OrderLine>();
                    var queryTable = conn.Table<OrderEntry.Order.OrderLine>();
                    var ordid = Convert.ToInt32(ordernr);
                    var line = queryTable.Where(
                        x => x.ArtNr.Equals(artnr))
                        .Where(v=>v.OrderId==ordid)
                        .FirstOrDefault();
                    if (line != null)
                    {
                        return line;
                    }                    
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLLiteController.GetOrderLine", e.Message);
                throw;
            }
            return null;
        }

        /// <summary>
        /// Adds a line to a stored order and returns the line's new Id. It throws before opening a
        /// connection when OrderId is 0 or less, and throws when no Order row has that Id. A
        /// negative RowNumber means the number is assigned here from OrderHelper.GetNextRowNumber,
        /// given the highest RowNumber already on the order or 0 when it has none; any other
        /// RowNumber is kept.
        /// </summary>
        internal static int AddOrderLineToOrder(OrderEntry.Order.OrderLine line)
        {
            if (line.OrderId <= 0)
            {
                Log.Error("SQLiteController.AddOrderLineToOrder", "Unable to add order row due to missing order id");
                throw new Exception("Order number not set");
            }
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order>();
                    conn.CreateTable<OrderEntry.Order.OrderLine>();
                    var dbOrders = conn.Table<OrderEntry.Order>();
                    if (!dbOrders.Any(x => x.Id == line.OrderId))
                    {
                        Log.Error("SQLiteController.AddOrderLineToOrder", "Unable to add order row due to order not found in database");
                        throw new Exception("Order does not exist in database");
                    }

                    var queryTable = conn.Table<OrderEntry.Order.OrderLine>();
                    if (line.RowNumber < 0)
                    {
                        // The maximum also counts lines flagged Removed, since this query does not
                        // filter on that flag.
                        var linesForOrder = queryTable.Where(x => x.OrderId == line.OrderId).ToArray();
                        int maxRowNumber = linesForOrder.Count() == 0 ? 0 : linesForOrder
                            .Max(x => x.RowNumber);
                        int rowNumber = Helpers.OrderHelper.GetNextRowNumber(maxRowNumber);
                        line.RowNumber = rowNumber;
                    }
                    line.CreatedTimestamp = DateTime.Now;
                    line.ModifiedTimestamp = DateTime.Now;

                    // Inserting with the explicit type stores the row in the OrderLine table and
                    // lets sqlite-net fill line.Id, which is returned.
                    conn.Insert(line, typeof(OrderEntry.Order.OrderLine));
                    return line.Id;
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLLiteController.AddOrderLineToOrder", e.Message);

                throw;
            }
        }

        /// <summary>
        /// Updates only QuantityOrdered, when it is not null, and ModifiedTimestamp on the line
        /// with uLine.Id. When the Id matches no row or several rows it only logs and returns
        /// without writing, whereas UpdateSingleLine throws in that case.
        /// </summary>
        internal static void UpdateQuantityToOrderLine(OrderEntry.Order.OrderLine uLine)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order.OrderLine>();

                    var queryTable = conn.Table<OrderEntry.Order.OrderLine>()
                        .Where(x => x.Id == uLine.Id);
                    if (queryTable.Count() == 1)
                    {
                        var dbItem = queryTable.First();
                        dbItem.ModifiedTimestamp = DateTime.Now;


                        // Check if any values that can be updated has been set
                        if (uLine.QuantityOrdered != null)
                            dbItem.QuantityOrdered = uLine.QuantityOrdered;

                        conn.Update(dbItem);
                    }
                    else
                    {
                        Log.Error("SQLLiteController.UpdateQtyForOrderLine", "More than one orderline with the same id. Not updated.");
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLLiteController.UpdateQtyForOrderLine", e.Message);
                throw;
            }
        }

        /// <summary>
        /// Updates one line through UpdateSingleLine on a new connection; errors, including an
        /// unknown Id, are logged and rethrown.
        /// </summary>
        internal static void UpdateOrderLine(OrderEntry.Order.OrderLine uLine)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order.OrderLine>();

                    UpdateSingleLine(uLine, conn);

                }
            }
            catch (Exception e)
            {
                Log.Error("SQLLiteController.UpdateQtyForOrderLine", e.Message);
                throw;
            }
        }
        /// <summary>
        /// Updates several lines over one shared connection. Each line is written on its own, so
        /// when one fails the earlier ones stay updated, the remaining ones are skipped, and the
        /// exception is logged and rethrown.
        /// </summary>
        internal static void UpdateOrderLine(IEnumerable<OrderEntry.Order.OrderLine> uLines)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<OrderEntry.Order.OrderLine>();
                    foreach (var uLine in uLines)
                    {
                        UpdateSingleLine(uLine, conn);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLLiteController.UpdateQtyForOrderLine", e.Message);
                throw e;
            }
        }

        /// <summary>
        /// Copies the editable fields of uLine onto the stored line with the same Id and saves it
        /// through the caller's connection, which the caller keeps open and disposes. ArtNr,
        /// Description, Unit and TextRow are copied only when not empty, so this path cannot clear
        /// them; the other listed fields, such as Price, Discount, Removed and KolliNr, are
        /// overwritten even with null or default values. A missing or duplicated Id throws.
        /// </summary>
        private static void UpdateSingleLine(OrderEntry.Order.OrderLine uLine, SQLiteConnection conn)
        {
            try
            {

                var queryTable = conn.Table<OrderEntry.Order.OrderLine>()
                       .Where(x => x.Id == uLine.Id);
                //Find the onbject orderline form table Orderline with the id
                if (queryTable.Count() == 1)
                {

                    var dbItem = queryTable.First();
                    dbItem.ModifiedTimestamp = DateTime.Now;


                    // Check if any values that can be updated has been set
                    if (uLine.QuantityOrdered != null)
                        dbItem.QuantityOrdered = uLine.QuantityOrdered;
                    if (!string.IsNullOrEmpty(uLine.ArtNr))
                        dbItem.ArtNr = uLine.ArtNr;
                    if (!string.IsNullOrEmpty(uLine.Description))
                        dbItem.Description = uLine.Description;
                    dbItem.LineSaveState = uLine.LineSaveState;
                    dbItem.Removed = uLine.Removed;
                    dbItem.RowNumber = uLine.RowNumber;
                    dbItem.RowType = uLine.RowType;
                    if (!string.IsNullOrEmpty(uLine.Unit))
                        dbItem.Unit = uLine.Unit;
                    if (!string.IsNullOrEmpty(uLine.TextRow))
                        dbItem.TextRow = uLine.TextRow;
                    dbItem.Price = uLine.Price;
                    dbItem.GalbemexPrice = uLine.GalbemexPrice;
                    dbItem.CalculatedPrice = uLine.CalculatedPrice;
                    dbItem.Currency = uLine.Currency;
                    dbItem.Discount = uLine.Discount;
                    dbItem.DiscountType = uLine.DiscountType;
                    dbItem.TotalSumma = uLine.TotalSumma;
                    dbItem.GalbemexRowNumber = uLine.GalbemexRowNumber;
                    dbItem.GroupNr = uLine.GroupNr;
                    dbItem.GroupName = uLine.GroupName;
                    dbItem.KolliNr = uLine.KolliNr;

                    conn.Update(dbItem);
                }
                else
                {
                    throw new Exception("SQLLite Update - More than one orderline with the same id. Not updated.");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the first Article with this artNr whose Template equals
        /// Globals.Instance.CurrentOrderTemplate cast to int, or null when none matches; errors are
        /// logged and rethrown.
        /// </summary>
        internal static Article Getarticle(string artNr)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<Article>();

                    return conn.Table<Article>().Where(
                            x => x.artNr.Equals(artNr))
                            .Where(x => x.Template == (int)Globals.Instance.CurrentOrderTemplate).FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLLiteController.Getarticle", e.Message);
                throw;
            }
        }

        /// <summary>
        /// Copies item onto the stored Article with the same Id and returns the number of rows
        /// updated, 1 on success. artNr, Description and Unit are copied only when not empty,
        /// Removed and Template only when not null, while Favorite, Price, SortId, GroupName and
        /// GroupNr are always overwritten. The Id must exist: otherwise oldTableArticle is null, an
        /// assignment below throws, and the exception is logged and rethrown.
        /// </summary>
        internal static int Updatearticle(Article item)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<Article>();

                    var oldTableArticle = conn.Table<Article>().Where(x => x.Id == item.Id).FirstOrDefault();


                    if (!String.IsNullOrEmpty(item.artNr))
                        oldTableArticle.artNr = item.artNr;

                    if (!String.IsNullOrEmpty(item.Description))
                        oldTableArticle.Description = item.Description;

                    if (!String.IsNullOrEmpty(item.Unit))
                        oldTableArticle.Unit = item.Unit;

                    if (item.Removed != null)
                        oldTableArticle.Removed = item.Removed;

                    if (item.Template != null)
                        oldTableArticle.Template = item.Template;

                    oldTableArticle.Favorite = item.Favorite;
                    oldTableArticle.Price = item.Price;
                    oldTableArticle.SortId = item.SortId;
                    oldTableArticle.GroupName = item.GroupName;
                    oldTableArticle.GroupNr = item.GroupNr;
                    return conn.Update(oldTableArticle);
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLiteController.Updatearticle", e.Message);
                throw;
            }
        }
      
        /// <summary>
        /// Inserts item and returns sqlite-net's Insert result, which is the number of rows added
        /// (1) rather than the new Id; a failure is logged and gives 0.
        /// </summary>
        internal static int Createarticle(Article item)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<Article>();
                    return conn.Insert(item);
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLiteController.Getarticle", e.Message);
            }
            return 0;
        }
        /// <summary>
        /// Returns the favourite articles of template p sorted by SortId ascending, an empty array
        /// when there are none, or null when the query fails.
        /// </summary>
        internal static Article[] GetTemplatearticles(int p)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<Article>();

                    return conn.Table<Article>().Where(
                            x => x.Template.Equals(p)).Where(y=>y.Favorite == true).OrderBy(v=>v.SortId).ToArray();
                }
            }
            catch (Exception e)
            {
                Log.Error("SQLiteController.GetTemplatearticles", e.Message);
            }
            return null;
        }

        /// <summary>
        /// Returns the article with artnr that is a favourite in template p, or null when it is not
        /// a favourite there, is not stored, or the query fails.
        /// </summary>
        public static Article SearchIfFavorite(string artnr,int p)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<Article>();

                    return conn.Table<Article>()
                        .Where(y => y.Template == p)
                        .Where(y => y.Favorite == true)
                        .Where(y => y.artNr == artnr)
                        .FirstOrDefault();
                      
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("SQLiteController.SearchIfFavorite", e.Message);
            }
            return null;
        }

        /// <summary>
        /// Returns the Id of the last Article row with a non-null artNr, found by reading every row
        /// in the order SQLite yields them; 0 when there is none or the query fails.
        /// </summary>
        internal static int GetlastId()
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<Article>();
                    
                    var graderingIds = conn.Table<Article>().Where(x => x.artNr != null).LastOrDefault();
                    if (graderingIds != null)
                        return graderingIds.Id;
                }
            }
            catch (Exception e)
            {
                Log.Error("GetlastId article sqlite", e.Message);
            }
            return 0;
        }

        /// <summary>
        /// Deletes the article rows matching both article.Id and article.artNr; Id is the primary
        /// key passed to Delete, so at most one row goes, and none when the stored artNr differs.
        /// There is no try block, so errors reach the caller.
        /// </summary>
        internal static void DeletearticleFavorites(Article article)
        {
            using (var conn = GetLogistikDbConn())
            {
                conn.CreateTable<Article>();

                var dborder = conn.Table<Article>().Where(
                    v => v.Id.Equals(article.Id)).Where(x=>x.artNr == article.artNr).ToList();
                if (dborder.Any())
                {
                    foreach (var item in dborder)
                    {
                        conn.Delete<Article>(item.Id);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every Article of template tempnr, favourite or not, since the query filters only
        /// on Template; errors reach the caller.
        /// </summary>
        internal static void DeleteAllFavoritesByTemplateId(int tempnr)
        {
            using (var conn = GetLogistikDbConn())
            {
                conn.CreateTable<Article>();

                var dborder = conn.Table<Article>().Where(
                    v => v.Template.Equals(tempnr)).ToList();
                if (dborder.Any())
                {
                    foreach (var item in dborder)
                    {
                        conn.Delete<Article>(item.Id);
                    }
                }
            }
        }

        #region User & login & LoggOut
        /// <summary>
        /// Keeps at most one login row: all stored LoginModel rows are deleted, then one row built
        /// from user is inserted, so GetCurrentUser and GetRememberedUser both read this row. It
        /// also sets LastTimeLoggedIn on the caller's user object to now. On failure a short toast
        /// with the error text is shown on the UI thread, so context must be an Activity.
        /// </summary>
        internal static void SaveLoginUser(UserData user,string pass,Android.Content.Context context)
        {
            try
            {

                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<LoginModel>();


                    // DeleteAll and Insert run as separate statements; if the insert fails, the
                    // previous login row is already gone.
                    conn.DeleteAll<LoginModel>();
                    user.LastTimeLoggedIn = DateTime.Now;
                    conn.Insert(new LoginModel()
                    {
                        Username = user.Username,
                        // Kept only for a remembered user, whose password Login fills in again.
                        Password = user.RememberMe ? pass : null,
                        LoginDate = user.LastTimeLoggedIn.Value,
                        SalesMan = user.Salesman_User,
                        Email = user.Email,
                        OurRef = user.Ourreference_User,
                        RememberMe = user.RememberMe,
                        UserId = user.UserId,
                        PrintServiceStandardTemplate = user.PrintServiceStandardTemplate,
                        ShipmentStandardPrinter = user.ShipmentStandardPrinter,
                        HandheldId = user.HandheldId,
                        IsCurrentUser = user.IsCurrentUser
                    });
                }
            }
            catch (Exception ex)
            {
                ((Android.App.Activity)context).RunOnUiThread(() => {
                    Android.Widget.Toast.MakeText(context,
                        "Fel att spara användare till sqlite:" + ex.Message, Android.Widget.ToastLength.Short)
                        .Show();
                });
            }
        }
        /// <summary>
        /// Logs out by deleting every LoginModel row, so afterwards GetCurrentUser and
        /// GetRememberedUser both return a UserData with default fields. Errors show a toast on the
        /// UI thread, which requires context to be an Activity.
        /// </summary>
        internal static void LoggOutUser(Android.Content.Context context)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<LoginModel>();
                    conn.DeleteAll<LoginModel>();
                }
            }
            catch (Exception ex)
            {
                ((Android.App.Activity)context).RunOnUiThread(() => {
                    Android.Widget.Toast.MakeText(context,
                        "Fel att logga ut användare från sqlite:" + ex.Message, Android.Widget.ToastLength.Short)
                        .Show();
                });
            }
        }

        /// <summary>
        /// Reads the first login row with a non-empty Username and IsCurrentUser true into a new
        /// UserData. When none exists it returns that fresh UserData with default fields, not null.
        /// There is no try block, so database errors reach the caller.
        /// </summary>
        internal static UserData GetCurrentUser()
        {
            UserData user = new UserData();
            using (var conn = GetLogistikDbConn())
            {
                conn.CreateTable<LoginModel>();

                var list = conn.Table<LoginModel>()
                .Where(v => v.Username != null && v.Username != string.Empty)
                .Where(x=>x.IsCurrentUser==true)
                .ToList();
                if (list.Count > 0)
                {
                    var dbuser = list.First();
                    user.Username = dbuser.Username;
                    user.Email = dbuser.Email;
                    user.Salesman_User = dbuser.SalesMan;
                    user.Ourreference_User = dbuser.OurRef;
                    user.Password = dbuser.Password;
                    user.HandheldId = dbuser.HandheldId;
                    user.UserId = dbuser.UserId;
                    user.PrintServiceStandardTemplate = dbuser.PrintServiceStandardTemplate;
                    user.ShipmentStandardPrinter = dbuser.ShipmentStandardPrinter;
                    user.IsCurrentUser = dbuser.IsCurrentUser;
                    user.RememberMe = dbuser.RememberMe;
                    user.LastTimeLoggedIn = dbuser.LoginDate;
                    return user;
                }
            }
            return user;
        }
        /// <summary>
        /// Same as GetCurrentUser but filters on RememberMe instead of IsCurrentUser and copies
        /// fewer fields: IsCurrentUser, RememberMe and LastTimeLoggedIn keep their defaults on the
        /// result. Password is set only when SaveLoginUser stored one, which it does for a
        /// remembered user.
        /// </summary>
        internal static UserData GetRememberedUser()
        {
            UserData user = new UserData();
            using (var conn = GetLogistikDbConn())
            {
                conn.CreateTable<LoginModel>();

                var list = conn.Table<LoginModel>()
                .Where(v => v.Username != null && v.Username != string.Empty)
                .Where(x=>x.RememberMe==true)
                .ToList();
                if (list.Count > 0)
                {
                    var dbuser = list.First();
                    user.Username = dbuser.Username;
                    user.Email = dbuser.Email;
                    user.Salesman_User = dbuser.SalesMan;
                    user.Ourreference_User = dbuser.OurRef;
                    user.Password = dbuser.Password;
                    user.HandheldId = dbuser.HandheldId;
                    user.UserId = dbuser.UserId;
                    user.PrintServiceStandardTemplate = dbuser.PrintServiceStandardTemplate;
                    user.ShipmentStandardPrinter = dbuser.ShipmentStandardPrinter;
                    return user;
                }
            }
            return user;
        }
        #endregion

        #region PurchaseModel
        /// <summary>
        /// Returns the sub rows of one purchase line. RowNr and PurchaseNo are turned into strings
        /// because BestLineNr and Bestnr are compared as text, so both must be formatted the same
        /// way: a PurchaseNo of 1045.0 becomes "1045" and matches only that exact text. ArtNr is
        /// compared case-insensitively. Returns an empty list on no match or on error.
        /// </summary>
        internal static List<PurchaseLineSubModule> GetPurchaseLines_Submodule(PurchaseLineModel purchaseModel)
        {
            List<PurchaseLineSubModule> returnList = new List<PurchaseLineSubModule>();
            try
            {
                string bestlinenr = purchaseModel.RowNr.ToString();
                string bestnr = purchaseModel.PurchaseNo.ToString();
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<PurchaseLineSubModule>();
                    var list = conn.Table<PurchaseLineSubModule>()
                        .Where(v => v.ArtNr.ToUpper() == purchaseModel.ProductNo.ToUpper())
                        .Where(v => v.BestLineNr == bestlinenr)
                        .Where(v => v.Bestnr == bestnr)
                        .ToList();
                    if(list != null && list.Count > 0)
                    {
                        returnList = list;
                    }
                }
                return returnList;
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Logistik-GetPurchaseLines_Submodule_Sqlite", e.Message);
            }
            return returnList;
        }
        /// <summary>
        /// Inserts the whole list in one transaction through InsertAll's second argument, so a
        /// failure stores none of the rows; the error is only logged, and no duplicate check is
        /// made.
        /// </summary>
        internal static void SavePurchaseLines_Submodules(List<PurchaseLineSubModule> list)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<PurchaseLineSubModule>();
                    conn.InsertAll(list, true);
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Logistik-SavePurchaseLines_Submodules_Sqlite", e.Message);
            }
        }

        /// <summary>
        /// Upsert keyed on Bestnr, BestLineNr and ArtNr, the last case-insensitive: every matching
        /// row takes BatchNumber, SerialNumber, PickedItems, BestBefore, Unit and Rest from module;
        /// without a match, module is inserted as a new row.
        /// </summary>
        public static void UpdateOrAddPurchase_SubModule(PurchaseLineSubModule module)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<PurchaseLineSubModule>();

                    var modules = conn.Table<PurchaseLineSubModule>()
                        .Where(v => v.Bestnr == module.Bestnr)
                        .Where(v => v.BestLineNr == module.BestLineNr)
                        .Where(v => v.ArtNr.ToUpper() == module.ArtNr.ToUpper())
                        .ToList();
                    if (modules != null && modules.Count > 0)
                    {
                        foreach (var item in modules)
                        {
                            item.BatchNumber = module.BatchNumber;
                            item.SerialNumber = module.SerialNumber;
                            item.PickedItems = module.PickedItems;
                            item.BestBefore = module.BestBefore;
                            item.Unit = module.Unit;
                            item.Rest = module.Rest;
                            conn.Update(item);
                        }
                    }
                    else
                    {
                        conn.Insert(module);
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetOrderSubModule", e.Message);
            }
        }

        /// <summary>
        /// Deletes the sub rows of one purchase line and product, using the same match as
        /// UpdateOrAddPurchase_SubModule; errors are only logged.
        /// </summary>
        public static void DeletePurchaseSubModules(string purchNo, string purchLineNo, string productNo)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<PurchaseLineSubModule>();

                    var modules = conn.Table<PurchaseLineSubModule>()
                        .Where(v => v.Bestnr == purchNo)
                        .Where(v => v.BestLineNr == purchLineNo)
                        .Where(v => v.ArtNr.ToUpper() == productNo.ToUpper())
                        .ToList();
                    if (modules != null)
                    {
                        foreach (var module in modules)
                        {
                            conn.Delete(module);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetOrderSubModule", e.Message);
            }
        }

        /// <summary>
        /// Deletes all sub rows of each purchase number in the list, matched exactly on Bestnr.
        /// Unlike the other delete methods an error is logged and then rethrown, and purchases
        /// handled before it stay deleted.
        /// </summary>
        public static void DeletePurchaseSubModules(List<string> purchases)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<PurchaseLineSubModule>();

                    foreach (var item in purchases)
                    {
                        var modules = conn.Table<PurchaseLineSubModule>()
                        .Where(v => v.Bestnr == item)
                        .ToList();
                        if (modules != null)
                        {
                            foreach (var module in modules)
                            {
                                conn.Delete(module);
                            }
                        }
                    }

                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetOrderSubModule", e.Message);
                throw e;
            }
        }
        #endregion

        /// <summary>
        /// Opens a new connection to the app database on each call; the caller owns it and disposes
        /// it with using. The second argument is sqlite-net's storeDateTimeAsTicks flag, so
        /// DateTime columns are written as ticks.
        /// </summary>
        public static SQLiteConnection GetLogistikDbConn()
        {
            return new SQLiteConnection(SqliteConnectionString(), true);
        }

        /// <summary>
        /// Returns a file path rather than a connection string: the database file named by
        /// Defs.Logistik_sqlite_db_name inside the folder for Environment.SpecialFolder.Personal.
        /// </summary>
        public static string SqliteConnectionString()
        {

            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            return System.IO.Path.Combine(folder, Defs.Logistik_sqlite_db_name);
        }



        #region Inventory
        /// <summary>
        /// Marks the history rows matching the model's ProdNo, QuantityToReport and DateInventory
        /// as reported: ReportedToGalbemex true and FailedToReport false. All three must match
        /// exactly, so the model must carry the stored values, including DateInventory in the
        /// yyyy-MM-dd form SaveReportedProd_InventoryHistory writes.
        /// </summary>
        public void ResetFlagHistoryTableInventory(InventoryModel invModel)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<InventoryModel>();
                    var list = conn.Table<InventoryModel>()
                        .Where(v => v.ProdNo == invModel.ProdNo)
                        .Where(v => v.QuantityToReport == invModel.QuantityToReport)
                        .Where(v => v.DateInventory == invModel.DateInventory)
                        .ToList();
                    if (list != null)
                    {
                        foreach (var item in list)
                        {
                            item.ReportedToGalbemex = true;
                            item.FailedToReport = false;
                            conn.Update(item);
                        }

                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("DeleteHistoryInventoryEx", e.Message);
            }
        }
        /// <summary>
        /// Deletes the history rows stored under the label of the given mode. The switch yields the
        /// same two labels SaveReportedProd_InventoryHistory writes; any other enum value leaves
        /// states empty, so only rows with an empty ModeInventory are deleted.
        /// </summary>
        public static void DeleteHistoryWhenInventoryModesChanged(Defs.InventoryModeStates invState)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<InventoryModel>();
                    string states = string.Empty;
                    switch (invState)
                    {
                        case Defs.InventoryModeStates.NormalState:
                            states = "Onlineläge";
                            break;
                        case Defs.InventoryModeStates.OfflineState:
                            states = "Offlineläge";
                            break;
                    }

                    var delineall = conn
                        .Table<InventoryModel>()
                        .Where(v => v.ModeInventory == states)
                        .ToList();
                    if (delineall != null)

                    {
                        foreach (var item in delineall)
                            conn.Delete<InventoryModel>(item.Id);
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Delete_History_Inventory_ByInv_Modes", e.Message);
            }
        }

        /// <summary>
        /// Counterpart of ResetFlagHistoryTableInventory with the same three-field match: the rows
        /// become ReportedToGalbemex false and FailedToReport true.
        /// </summary>
        public void ResetFlagHistoryTableFailedToReport(InventoryModel invModel)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<InventoryModel>();
                    var list = conn.Table<InventoryModel>()
                        .Where(v => v.ProdNo == invModel.ProdNo)
                        .Where(v => v.QuantityToReport == invModel.QuantityToReport)
                        .Where(v => v.DateInventory == invModel.DateInventory)
                        .ToList();
                    if (list != null)
                    {
                        foreach (var item in list)
                        {
                            item.ReportedToGalbemex = false;
                            item.FailedToReport = true;
                            conn.Update(item);
                        }

                    }
                }
            }

            catch (Exception e)
            {
                Android.Util.Log.Error("Reset_Flag_HistoryTable_FailedToReport", e.Message);
            }
        }
        /// <summary>
        /// Deletes only history rows already reported; rows still pending or marked failed stay and
        /// keep showing in GetInventoryHistory.
        /// </summary>
        public static void DeleteInventoryHistory()
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<InventoryModel>();

                    var delineall = conn.Table<InventoryModel>().
                        Where(v => v.ProdNo != null).
                        Where(v => v.ReportedToGalbemex).ToList();
                    if (delineall != null)
                    {
                        foreach (var item in delineall)
                            conn.Delete<InventoryModel>(item.Id);
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("DeleteHistoryInventoryEx", e.Message);
            }

        }

        /// <summary>
        /// Returns every history row with a ProdNo, newest first. DateInventory is a yyyy-MM-dd
        /// string, so descending text order is also date order; rows of the same day have no
        /// defined order among themselves.
        /// </summary>
        public List<InventoryModel> GetInventoryHistory()
        {
            var returnList = new List<InventoryModel>();
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<InventoryModel>();

                    var list = conn.Table<InventoryModel>().Where(v => v.ProdNo != null)
                        .OrderByDescending(v => v.DateInventory)
                        .ToList();
                    if (list.Any())
                    {
                        returnList = list;
                        return returnList;
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("InsertInventorySQLiteEx", e.Message);
            }
            return returnList;
        }

        /// <summary>
        /// Adds one history row for a reported product. The mode comes from the static
        /// Logistik.Activities.Inventory.inventoryModeState: the normal state stores its label with
        /// ReportedToGalbemex true, the offline state its label with false, and any other state an
        /// empty label with false. The date is today as yyyy-MM-dd, the form the history lookups
        /// compare against.
        /// </summary>
        public static void SaveReportedProd_InventoryHistory(InventoryModel model)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    string mode = string.Empty;
                    var reportedToVi = false;
                    switch (Logistik.Activities.Inventory.inventoryModeState)
                    {
                        case Defs.InventoryModeStates.NormalState:
                            mode = "Onlineläge";
                            reportedToVi = true;
                            break;
                        case Defs.InventoryModeStates.OfflineState:
                            mode = "Offlineläge";
                            reportedToVi = false;
                            break;
                    }
                    conn.CreateTable<InventoryModel>();
                    conn.Insert(new InventoryModel()
                    {
                        ProdNo = model.ProdNo,
                        DateInventory = DateTime.Now.ToString("yyyy-MM-dd"),
                        QuantityToReport = model.QuantityToReport,
                        ModeInventory = mode,
                        ReportedToGalbemex = reportedToVi
                    });
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("InsertInventorySQLiteEx", e.Message);
            }
        }
        /// <summary>
        /// Replaces the offline product catalogue: all InventoryOfflineModel rows are deleted, then
        /// the new list is inserted in one transaction. Returns true on success and false on any
        /// failure. The DeleteAll runs outside the insert's transaction, so a failed insert returns
        /// false with the table already emptied.
        /// </summary>
        public static bool SaveOfflineInventoryProductsSqlite(List<InventoryOfflineModel> offlineProducts)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<InventoryOfflineModel>();
                    conn.DeleteAll<InventoryOfflineModel>();
                    try
                    {
                        conn.InsertAll(offlineProducts, true);

                        return true;
                    }
                    catch (System.Exception e)
                    {
                        Android.Util.Log.Error("SQLITE", e.Message);
                        return false;
                    }
                }

            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Save_Offline_Products_Inventory_Offline_Table", e.Message);
            }
            return false;
        }

        /// <summary>
        /// Searches the offline catalogue and returns the matches as InventoryModel items carrying
        /// the quantity already counted offline. By field: streckkod matches Barcode exactly and
        /// falls back to an exact ProdNo match when no barcode matches; artnr_fuzzy matches ProdNo
        /// by prefix; ben matches ProdName by prefix; any other value finds nothing. Returns an
        /// empty list for no match and null only when the outer query fails.
        /// </summary>
        public List<InventoryModel> GetProductsInventoryOfflineMode(string searchValue, TLogArtikelsokFalt tartikelsokFalt)
        {
            List<InventoryOfflineModel> foundProducts = new List<InventoryOfflineModel>();
            List<InventoryModel> modelCollection = new List<InventoryModel>();
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<InventoryOfflineModel>();
                    switch (tartikelsokFalt)
                    {
                        case TLogArtikelsokFalt.streckkod:
                            foundProducts = conn.Table<InventoryOfflineModel>().
                            Where(v => v.Barcode == searchValue).ToList();
                            if (foundProducts.Count == 0)
                            {
                                foundProducts = conn.Table<InventoryOfflineModel>().
                                Where(v => v.ProdNo == searchValue).ToList();

                            }
                            break;
                        case TLogArtikelsokFalt.artnr_fuzzy:
                            foundProducts = conn.Table<InventoryOfflineModel>().
                           Where(v => v.ProdNo.StartsWith(searchValue)).ToList();
                            break;

                        case TLogArtikelsokFalt.ben:
                            foundProducts = conn.Table<InventoryOfflineModel>().
                          Where(v => v.ProdName.StartsWith(searchValue)).ToList();
                            break;
                    }

                    if (foundProducts != null && foundProducts.Count > 0)
                    {
                        try
                        {
                            // An error while building the items is swallowed by the inner catch,
                            // and the items made before it are still returned.
                            foreach (var item in foundProducts)
                            {
                                // GetAlreadyOfflineInventoriedQuantityByProd opens a further
                                // connection for each match while this one is still open.
                                var quantity = GetAlreadyOfflineInventoriedQuantityByProd(item.ProdNo);
                                modelCollection.Add(new InventoryModel()
                                {
                                    ProdNo = item.ProdNo,
                                    ProdName = item.ProdName,
                                    Barcode = item.Barcode,
                                    OfflineAlreadyInventoried = quantity.ToString(),
                                    IsStockGoods = true
                                });
                            }
                        }
                        catch (System.Exception)
                        {

                        }
                    }

                    return modelCollection;

                }

            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Save_Offline_Products_Inventory_Offline_Table", e.Message);
            }
            return null;
        }
        /// <summary>
        /// Empties the offline catalogue and returns how many rows DeleteAll removed, or 0 on
        /// failure, so 0 can also mean the table was already empty.
        /// </summary>
        public static int DeleteAllOfflineSyncedarticles()
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<InventoryOfflineModel>();
                    return conn.DeleteAll<InventoryOfflineModel>();
                }

            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Delete_All_Offline_Products_Inventory_Offline_Table", e.Message);
            }
            return 0;
        }
        /// <summary>
        /// Tells whether the offline catalogue needs a new sync: true when it holds no product, or
        /// when the first stored product's SyncDate is at least Defs.offlineInventoryTimeSync ago;
        /// false when that date is newer or when reading or parsing fails. Only the first row
        /// returned is checked.
        /// </summary>
        public bool VerifyInventoryLastOfflineSync()
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<InventoryOfflineModel>();
                    var prod = conn.Table<InventoryOfflineModel>().
                        Where(v => v.ProdNo != null)
                        .FirstOrDefault();
                    if (prod != null)
                    {
                        // Convert.ToDateTime parses with the current culture; a value it cannot
                        // read throws, and the method then returns false.
                        var prodDate = Convert.ToDateTime(prod.SyncDate);
                        var elapsedTime = DateTime.Now - prodDate;
                        if (Defs.offlineInventoryTimeSync <= elapsedTime)
                        {
                            return true;
                        }
                    }

                    if (prod == null)
                    {
                        return true;
                    }

                }

            }
            catch (Exception e)
            {
                Android.Util.Log.Error("VerifyInventoryLastOfflineSync", e.Message);
            }
            return false;
        }

        /// <summary>
        /// Counts catalogue rows with a ProdNo; 0 stands both for an empty table and for an error.
        /// </summary>
        public int GetAllOfflineSavedarticles()
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<InventoryOfflineModel>();
                    return conn.Table<InventoryOfflineModel>().
                        Where(v => v.ProdNo != null).Count();

                }

            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Save_Offline_Products_Inventory_Offline_Table", e.Message);
            }
            return 0;
        }

        //Offline Report

        public static bool SaveOfflineInventoriedProduct(InventoryModel product)
        {
            // Queues one offline count for later reporting: a row with ProdNo, today's date as
            // yyyy-MM-dd and QuantityToReport, leaving ProdName and FailedToReport at their
            // defaults. Returns true when inserted and false on error.
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<InventoryOfflineToReport>();
                    conn.Insert(new InventoryOfflineToReport()
                    {
                        ProdNo = product.ProdNo,
                        DateInventory = DateTime.Now.ToString("yyyy-MM-dd"),
                        QuantityToReport = product.QuantityToReport
                    });
                    return true;
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("SaveOfflineInventoriedProduct", e.Message);
            }

            return false;
        }

        /// <summary>
        /// Returns every queued offline count with a ProdNo as an InventoryModel with name,
        /// quantity and date; ProdName is whatever is stored, which SaveOfflineInventoriedProduct
        /// does not set. Empty list when nothing is queued or on error.
        /// </summary>
        public List<InventoryModel> GetAllProductsOfflineInventoryToReport()
        {
            var returnList = new List<InventoryModel>();
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<InventoryOfflineToReport>();

                    var list = conn.Table<InventoryOfflineToReport>().
                        Where(v => v.ProdNo != null).ToList();

                    if (list != null)
                    {
                        foreach (var item in list)
                        {
                            returnList.Add(new InventoryModel()
                            {
                                ProdNo = item.ProdNo,
                                ProdName = item.ProdName,
                                QuantityToReport = item.QuantityToReport,
                                DateInventory = item.DateInventory,                              
                            });
                        }
                        return returnList;
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Get_All_Products_Offline_Inventory_ToReport", e.Message);
            }
            return returnList;
        }

        /// <summary>
        /// Empties the to-report queue and returns the number of rows deleted, or 0 on failure. The
        /// earlier query result is never null, so DeleteAll always runs and also removes rows
        /// without a ProdNo.
        /// </summary>
        public static int DeleteAllOfflineInventoriedarticlesToReport()
        {
            try
            {
                var list = 0;
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<InventoryOfflineToReport>();

                    var dataList = conn.Table<InventoryOfflineToReport>().
                        Where(v => v.ProdNo != null).ToList();

                    if (dataList != null)
                    {
                        list = conn.DeleteAll<InventoryOfflineToReport>();
                    }
                    return list;
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Delete_All_Products_Offline_Inventory_ToReport", e.Message);
            }
            return 0;
        }

        /// <summary>
        /// Deletes every queued count for the product's ProdNo, whatever its date or quantity. The
        /// result is that of the last Delete, 1 when at least one row was removed and 0 when none
        /// matched, not the total; three queued rows still return 1.
        /// </summary>
        public int DeleteReportedOfflineProduct(InventoryModel product)
        {
            var result = 0;
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<InventoryOfflineToReport>();

                    var list = conn.Table<InventoryOfflineToReport>().
                        Where(v => v.ProdNo == product.ProdNo).ToList();

                    if (list != null)
                    {
                        foreach (var item in list)
                        {
                            result = conn.Delete<InventoryOfflineToReport>(item.Id);
                        }
                    }
                    return result;
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Delete_Product_Offline_Inventory_ToReport", e.Message);
            }
            return result;
        }

        /// <summary>
        /// Sums QuantityToReport, stored as text, over all queued rows of prodNo after converting
        /// each with ConvertToDecimalCultureInfo; returns 0 when nothing is queued or on error.
        /// </summary>
        public decimal GetAlreadyOfflineInventoriedQuantityByProd(string prodNo)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<InventoryOfflineToReport>();

                    var list = conn.Table<InventoryOfflineToReport>().
                        Where(v => v.ProdNo == prodNo).ToList();

                    if (list != null)
                    {
                        return list.Select(x => x.QuantityToReport.ConvertToDecimalCultureInfo()).Sum();
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Get_Already_Inventoried_Quantity_Offline_Inventory", e.Message);
            }
            return 0;
        }

        /// <summary>
        /// Sets FailedToReport on queued rows matching ProdNo, QuantityToReport and DateInventory
        /// exactly, so the model must carry the stored text values;
        /// ResetFlagHistoryTableFailedToReport does the same for the history table.
        /// </summary>
        internal void ResetFlagInventoryModelToReportToFailed(InventoryModel invModel)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<InventoryOfflineToReport>();

                    var list = conn.Table<InventoryOfflineToReport>().
                        Where(v => v.ProdNo == invModel.ProdNo).
                        Where(v => v.QuantityToReport == invModel.QuantityToReport).
                        Where(v => v.DateInventory == invModel.DateInventory).ToList();

                    if (list != null)
                    {
                        foreach (var item in list)
                        {
                            item.FailedToReport= true;
                            conn.Update(item);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Reset_Flag_Inventory_Model_To_Report_To_Failed", e.Message);
            }
        }
        /// <summary>
        /// Counts queued rows with a ProdNo that are marked FailedToReport; a successful call gives
        /// 0 or more, and -1 only when the query fails.
        /// </summary>
        public int GetAllFailedToReportOfflineInventory()
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<InventoryOfflineToReport>();

                    var list = conn.Table<InventoryOfflineToReport>().
                        Where(v => v.ProdNo != null).
                        Where(v=>v.FailedToReport== true).ToList();

                    if (list != null && list.Count >= 0)
                    {
                        return list.Count;
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetAllFailedToReportOfflineInventory", e.Message);
            }
            return -1;
        }
        #endregion

        #region Settings ServerAddress
        /// <summary>
        /// Inserts settings as a new row and returns its Id as filled in by the insert, or -1 on
        /// failure.
        /// </summary>
        public static int SaveServerAddress(SettingsServerModel settings)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<SettingsServerModel>();
                    conn.Insert(settings);
                    return settings.Id;
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Saving server addresses", e.Message);
            }
            return -1;
        }
        /// <summary>
        /// Replaces the stored servers with myList: rows whose ServerAddress is non-empty are
        /// deleted, then every item is inserted, while rows with a null or empty address are kept.
        /// Nothing here sets ActiveOne, so the active server afterwards is whichever inserted items
        /// carry the flag.
        /// </summary>
        public static void SaveAllServerAddresses(List<SettingsServerModel> myList)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<SettingsServerModel>();

                    var serverlist = conn.Table<SettingsServerModel>()
                     .Where(v => v.ServerAddress != null && v.ServerAddress != string.Empty).ToList();
                    if (serverlist != null)
                    {
                        foreach (var item in serverlist)
                        {
                            conn.Delete<SettingsServerModel>(item.Id);
                        }
                    }

                    foreach (var item in myList)
                    {
                        conn.Insert(item);
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Saving server addresses", e.Message);
            }
        }

        /// <summary>
        /// Returns the server rows with a non-null ServersFullAddress, or null when there are none
        /// or the query fails, so callers get null rather than an empty list.
        /// </summary>
        public List<SettingsServerModel> GetServers()
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {

                    conn.CreateTable<SettingsServerModel>();
                   
                    var list = conn.Table<SettingsServerModel>()
                        .Where(v => v.ServersFullAddress != null).ToList();
                    if (list.Any())
                    {
                        return list;
                    }

                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetserversSqlite", e.Message);
            }
            return null;
        }

        /// <summary>
        /// Returns the first active row whose OurServer equals servername exactly, or null when
        /// none matches or the query fails.
        /// </summary>
        public static SettingsServerModel GetActiveServerByAppName(string servername)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<SettingsServerModel>();

                    var list = conn.Table<SettingsServerModel>().Where(v => v.OurServer==servername)
                        .Where(v => v.ActiveOne == true).ToList();
                    if (list.Any())
                    {
                        return list.FirstOrDefault();
                    }

                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetserversSqlite", e.Message);
            }
            return null;
        }
        
        /// <summary>
        /// Deletes every server row. The query result is never null, so DeleteAll always runs,
        /// including on rows whose NewAddress is true.
        /// </summary>
        internal static void DeleteAllServerAddresses()
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<SettingsServerModel>();

                    var list = conn.Table<SettingsServerModel>()
                        .Where(v => v.NewAddress == false).ToList();
                    if(list != null)
                    {
                        conn.DeleteAll<SettingsServerModel>();
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Deleting all servers addresses", e.Message);
            }
        }

        /// <summary>
        /// Returns the first active server row with Suffix and ServersFullAddress rebuilt in memory
        /// for one service; the row is not saved back, so the stored values stay as they were. The
        /// new suffix is the stored Suffix, a slash if it lacks one, the service name and a final
        /// slash, so a stored api with Logistik gives api/Logistik/. Returns null when no server is
        /// active, on an unsupported service, or on any error.
        /// </summary>
        public static SettingsServerModel GetActiveServer(ServerStaticPrefix serverName)
        {
            SettingsServerModel settings = new SettingsServerModel();
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<SettingsServerModel>();

                    var list = conn.Table<SettingsServerModel>().Where(v => v.ActiveOne == true).ToList();
                    if (list.Any())
                    {
                        settings = list.FirstOrDefault();

                        //Building suffix
                        var sb = new System.Text.StringBuilder();
                        sb.Append(settings.Suffix);
                        // A null Suffix throws here, and the catch turns that into a null result.
                        if (!settings.Suffix.EndsWith("/"))
                        {
                            sb.Append("/");
                        }
                        switch (serverName)
                        {
                            case ServerStaticPrefix.Logistik:
                                sb.Append(ServerStaticPrefix.Logistik.ToString());
                                break;
                            case ServerStaticPrefix.LogistikRO:
                                // LogistikRO swaps in Port1 as the port and restarts the builder,
                                // so its suffix is only Defs.ServerSuffixJson plus the final
                                // slash, without the stored Suffix.
                                settings.Port = settings.Port1;
                                sb = new System.Text.StringBuilder();
                                sb.Append(Defs.ServerSuffixJson);
                                break;
                            case ServerStaticPrefix.OO4Svc:
                                sb.Append(ServerStaticPrefix.OO4Svc.ToString());
                                break;
                            case ServerStaticPrefix.AuthService:
                                sb.Append(ServerStaticPrefix.AuthService.ToString());
                                break;
                            case ServerStaticPrefix.PrintService:
                                sb.Append(ServerStaticPrefix.PrintService.ToString());
                                break;
                            case ServerStaticPrefix.FraktExport:
                                sb.Append(ServerStaticPrefix.FraktExport.ToString());
                                break;
                            case ServerStaticPrefix.MainService:
                                sb.Append(ServerStaticPrefix.MainService.ToString());
                                break;
                            // An unsupported service throws NotSupportedException, which the catch
                            // below logs, so the caller sees null rather than the exception.
                            default:
                                throw new NotSupportedException("Okänd tjänst");
                        }
                        sb.Append("/");
                        settings.Suffix = sb.ToString();


                        //Building fulladdress
                        sb = new System.Text.StringBuilder();
                        // The full address joins Protocol, ://, ServerAddress, :, Port, a slash
                        // and the new suffix; with suffix api/Logistik/ it ends in /api/Logistik/.
                        sb.Append(settings.Protocol);
                        sb.Append("://");
                        sb.Append(settings.ServerAddress);
                        sb.Append(":");
                        sb.Append(settings.Port);
                        sb.Append("/");

                        sb.Append(settings.Suffix);
                        settings.ServersFullAddress = sb.ToString();

                        return settings;
                    }

                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetserversSqlite", e.Message);
            }
            return null;
        }

        /// <summary>
        /// Rewrites and saves the active server row: when its Suffix starts with
        /// Defs.Old_ServiceSuffix, that text is replaced by Defs.ServiceSuffix in the stored
        /// Suffix, and ServersFullAddress is rebuilt for OO4Svc the same way GetActiveServer builds
        /// it. The saved Suffix does not include the service name; only the full address does.
        /// Errors are only logged.
        /// </summary>
        internal static void ReplaceOO4Addresses(ServerStaticPrefix serverName)
        {
            string suffix = string.Empty;
            SettingsServerModel settings = new SettingsServerModel();
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<SettingsServerModel>();

                    var list = conn.Table<SettingsServerModel>().Where(v => v.ActiveOne == true).ToList();
                    if (list.Any())
                    {
                        settings = list.FirstOrDefault();
                        if(settings.Suffix.StartsWith(Defs.Old_ServiceSuffix))
                        {
                            // String.Replace swaps every occurrence of the old text, not only the
                            // leading one checked above.
                            settings.Suffix = settings.Suffix.Replace(Defs.Old_ServiceSuffix, Defs.ServiceSuffix);
                        }
                        

                        //Building suffix
                        var sb = new System.Text.StringBuilder();
                        sb.Append(settings.Suffix);
                        if (!settings.Suffix.EndsWith("/"))
                        {
                            sb.Append("/");
                        }
                        sb.Append(ServerStaticPrefix.OO4Svc.ToString());
                        sb.Append("/");
                        suffix = sb.ToString();


                        //Building fulladdress
                        sb = new System.Text.StringBuilder();
                        sb.Append(settings.Protocol);
                        sb.Append("://");
                        sb.Append(settings.ServerAddress);
                        sb.Append(":");
                        sb.Append(settings.Port);
                        sb.Append("/");

                        sb.Append(suffix);
                        settings.ServersFullAddress = sb.ToString();

                        // Unlike GetActiveServer, the changed row is written back, so later reads
                        // of Suffix and ServersFullAddress see the new values.
                        conn.Update(settings);
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetserversSqlite", e.Message);
            }
        }
        /// <summary>
        /// Returns the first active server row as stored, without rebuilding any address, or null
        /// when none is active or the query fails.
        /// </summary>
        public static SettingsServerModel GetActiveServer1()
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<SettingsServerModel>();

                    var list = conn.Table<SettingsServerModel>().Where(v => v.ActiveOne == true).ToList();
                    if (list.Any())
                    {
                        return list.FirstOrDefault();
                    }

                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("GetserversSqlite", e.Message);
            }
            return null;
        }
        /// <summary>
        /// Deletes the row with the server's Id; an unknown Id deletes nothing and raises no error.
        /// </summary>
        public static void DeleteServerFromList(SettingsServerModel server)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<SettingsServerModel>();

                    var list = conn.Table<SettingsServerModel>().Where(x => x.Id == server.Id).ToList();
                    if (list != null)
                    {
                        foreach (var item in list)
                        {
                            conn.Delete<SettingsServerModel>(item.Id);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Saving server addresses", e.Message);
            }
        }

        /// <summary>
        /// Returns the first active server row as stored, or null when none is active or the query
        /// fails; it gives the same result as GetActiveServer1 as an instance method.
        /// </summary>
        public SettingsServerModel GetActiveServerAddress()
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<SettingsServerModel>();
                    var toreturn = conn.Table<SettingsServerModel>().
                        Where(v => v.ActiveOne == true).FirstOrDefault();

                    if (toreturn != null)
                        return toreturn;
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Saving server addresses", e.Message);
            }
            return null;
        }

        /// <summary>
        /// Saves server by Id: when a row with that Id exists, server itself is written over it and
        /// the number of updated rows, 1, is returned; otherwise server is inserted as a new row.
        /// The insert path and errors both end at the final return, so both give -1.
        /// </summary>
        public static int UpdateServerInfo(SettingsServerModel server)
        {

            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<SettingsServerModel>();
                    var itemUpdate = conn.Table<SettingsServerModel>().Where(x => x.Id == server.Id).FirstOrDefault();
                    if (itemUpdate != null)
                    {
                        // Reassigning the variable means the passed object, not the loaded row, is
                        // what Update writes, so every column takes its value from server.
                        itemUpdate = server;
                        return conn.Update(itemUpdate);

                    }
                    else
                    {
                        conn.Insert(server);
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Saving server addresses", e.Message);
            }
            return -1;
        }

        /// <summary>
        /// Makes serverActive the only active server: all currently active rows are set inactive
        /// and saved in one UpdateAll, then the row with serverActive.Id is read again and saved
        /// with ActiveOne and NewAddress true. Because clearing runs first, the chosen row ends
        /// active even if it was active before. An unknown Id leaves no server active.
        /// </summary>
        public static void SetActiveServer(SettingsServerModel serverActive)
        {
            try
            {
                using (var conn = GetLogistikDbConn())
                {
                    conn.CreateTable<SettingsServerModel>();
                    var servList = conn.Table<SettingsServerModel>().
                        Where(v => v.ActiveOne == true).ToList();
                    if (servList != null)
                    {
                        foreach (var item in servList)
                        {
                            item.ActiveOne = false;
                        }
                        conn.UpdateAll(servList);
                    }


                    // Re-reading after UpdateAll picks up the cleared flag, so the row saved below
                    // starts from the stored state rather than the caller's copy.
                    var activeServer = conn.Table<SettingsServerModel>().
                        Where(v => v.Id == serverActive.Id).FirstOrDefault();

                    if (activeServer != null)
                    {
                        activeServer.ActiveOne = true;
                        activeServer.NewAddress = true;
                        conn.Update(activeServer);
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Saving server addresses", e.Message);
            }
        }

        #endregion
    }
}

/*
 * Turns purchase rows fetched from a server into per-product totals, then spreads quantities the
 * user picked and any rest back over the purchase rows, and builds delivery notes from batch and
 * serial lines. GetGroupedPuchaseRowsGalbemex fetches the rows, keeps them on the shared Instance,
 * saves them through SQLiteController and returns one summed row per product. The user's
 * per-product figures then go back to the rows through the ApplyLogic and SetCorrectRest methods,
 * which fill rows in PurchaseNo order and put any leftover on the last row. Batch lines come from
 * DistributeAutomatically or SQLite, and MergePurchaseSubModules_With_PurchaseLines packs them
 * into delivery notes. UpdateDeliveryNotes_Comment then links the notes through their comments.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Logistik.Helpers;
using Logistik.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Logistik.Controllers
{
    /// <summary>
    /// Most methods change the PurchaseLineModel objects they are given in place, so the rows a
    /// caller passes in are the same objects it gets back.
    /// </summary>
    public class PurchaseController
    {
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read or assigned.
        /// </summary>
        private static PurchaseController instance;

        /// <summary>
        /// Chooses the order in which ApplyLogicalStuffForQuantityAndRest fills purchase rows.
        /// </summary>
        public enum PurchaseSort { PurchaseNo, PuchaseDate }
        public enum PurchaseProductMode { SimpleMode, ComplexModeBatch }
        /// <summary>
        /// The members have the explicit values 1 and 2, so zero is not a named member; a default
        /// SaveRestOption holds zero.
        /// </summary>
        public enum SaveRestOption { AlwaysRest = 1, NeverRest = 2 }

   
        /// <summary>
        /// One row per product, as built by GetGroupedPuchaseRowsGalbemex, with ExpectedNo summed
        /// over all of that product's purchase rows.
        /// </summary>
        public List<PurchaseLineModel> PurchaseItemsGrouped { get; set; }

        /// <summary>
        /// The ungrouped server rows from the last GetGroupedPuchaseRowsGalbemex call; the
        /// constructor does not set it, so it is null until that call runs.
        /// </summary>
        public List<PurchaseLineModel> PurchaseItemsGalbemexOriginal { get; set; }

        /// <summary>
        /// The product currently being handled; the constructor starts it as an empty model.
        /// </summary>
        public PurchaseLineModel PurchaseProduct { get; set; }
        public List<string> SelectedPurchasesInList { get; set; }
        public TBookingSettings PurchaseSettings { get; set; }
        public bool AskRestIsSet { get; set; }
        /// <summary>
        /// Kept as shared settings on the instance; none of this controller's methods read
        /// AskRestIsSet or RestIsSavedAs.
        /// </summary>
        public SaveRestOption RestIsSavedAs { get; set; }

        public PurchaseProductMode PurchaseMode { get; set; }

        /// <summary>
        /// Creates the lists and models that callers fill later; only PurchaseItemsGalbemexOriginal
        /// is left null.
        /// </summary>
        public PurchaseController()
        {
            PurchaseItemsGrouped = new List<PurchaseLineModel>();
            PurchaseProduct = new PurchaseLineModel();
            SelectedPurchasesInList = new List<string>();
            PurchaseSettings = new TBookingSettings();
        }
        /// <summary>
        /// Created lazily on first read, so all callers that go through Instance share one
        /// controller and its lists.
        /// </summary>
        public static PurchaseController Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new PurchaseController();
                }
                return instance;
            }
            // Callers can replace or clear the shared controller; setting it to null makes the
            // next read create a fresh one.
            set
            {
                instance = value;
            }
        }

        /// <summary>
        /// Passes the list to SQLiteController.GetOriginalSavedPurchaseSQLite and returns its
        /// result; any exception is logged under the tag GetDefaultDataPurchase and the method
        /// returns null.
        /// </summary>
        public List<PurchaseLineModel> GetDefaultSavedItemsFromGalbemex(List<PurchaseLineModel> list)
        {
            try
            {
                SQLiteController sQLiteController = new SQLiteController();

                return sQLiteController.GetOriginalSavedPurchaseSQLite(list);
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("GetDefaultDataPurchase", ex.Message);
            }
            return null;
        }


        /// <summary>
        /// Fetches the rows for the given purchase numbers and folds them into one row per
        /// ProductNo, ordered by ProductNo; it returns null if the fetch yields null or anything
        /// throws.
        /// </summary>
        public async Task<List<PurchaseLineModel>> GetGroupedPuchaseRowsGalbemex(Context context, List<string> bestnr)
        {
            List<PurchaseLineModel> data = new List<PurchaseLineModel>();
            List<PurchaseLineModel> FinalRows = new List<PurchaseLineModel>();
            try
            {

                ApplicationController applicationController = new ApplicationController();
                // The await lets the server call finish without blocking; later steps run only
                // after the rows have arrived.
                data = await applicationController.GetPurchaseRowsGalbemex_RO(context, bestnr);

                // Stored on the shared Instance rather than on this object, so later steps that
                // read Instance see these rows even if this method was called on another
                // controller.
                Instance.PurchaseItemsGalbemexOriginal = data;

                // The rows are saved before the null check below, so SQLite gets whatever the
                // fetch returned.
                SQLiteController.SavePurchaseItemsInSqlite(data);

                if (data!=null)
                {
                    // Groups rows by ProductNo and sorts the groups by key, so the result is in
                    // product order whatever order the server used.
                    var GroupedData = from x in data
                                      group x by x.ProductNo into NewGroup
                                      orderby NewGroup.Key
                                      select NewGroup;

                    var r = new PurchaseLineModel();

                    foreach (var rowGroup in GroupedData)
                    {
                        r = new PurchaseLineModel();
                        r.ProductNo = rowGroup.Key;
                        // Every field except ExpectedNo is overwritten on each pass, so the
                        // grouped row keeps the name, barcode, unit, PurchaseNo and RowNr of the
                        // last row in its group.
                        foreach (var rx in rowGroup)
                        {
                            r.ProductName = rx.ProductName;
                            r.Barcode = rx.Barcode;
                            r.ExtraName = rx.ExtraName;
                            // Sums the whole group, so the value is the same on every pass; for
                            // rows of one product expecting 3 and 5, the grouped row expects 8.
                            r.ExpectedNo = rowGroup.Sum(w => w.ExpectedNo);
                            r.Unit = rx.Unit;
                            r.PurchaseNo = rx.PurchaseNo;
                            r.RowNr = rx.RowNr;
                        }
                        FinalRows.Add(r);
                    }

                    return FinalRows;
                }
              
            }
            catch (Exception ex)
            {

                Android.Util.Log.Error("PurchaserowsEx",ex.Message);

            }

            // Reached on exceptions and when data is null; the exception is logged under the tag
            // PurchaserowsEx.
            return null;
        }

        /// <summary>
        /// Spreads each grouped row's QuantityPicked and Rest over the original rows of the same
        /// product in the chosen order, filling each row up to its ExpectedNo and putting any
        /// leftover on the row with the highest PurchaseNo. The grouped rows are used up along the
        /// way: their QuantityPicked and Rest drop as they are handed out.
        /// </summary>
        internal List<PurchaseLineModel> ApplyLogicalStuffForQuantityAndRest(PurchaseSort purchaseSort, List<PurchaseLineModel> galbemexInitialList, List<PurchaseLineModel> groupedList)
        {
            List<PurchaseLineModel> FinalData = new List<PurchaseLineModel>();

            try
            {
                // Reorders into a new list so the fill order below is either by PurchaseNo or by
                // PurchaseDate; the row objects are the same ones the caller passed in.
                switch (purchaseSort)
                {
                    case PurchaseSort.PurchaseNo:
                        galbemexInitialList = galbemexInitialList.OrderBy(o => o.PurchaseNo).ToList();
                        break;
                    case PurchaseSort.PuchaseDate:
                        galbemexInitialList = galbemexInitialList.OrderBy(o => o.PurchaseDate).ToList();
                        break;
                }



                // Example with a grouped row of 7 picked and 2 rest, and rows expecting 5 then 4:
                // the first row gets 5 picked, leaving 2; the second gets 2 picked, and since 4 >
                // 2 it gets rest min(4 - 2, 2) = 2, leaving 0 picked and 0 rest to carry over.
                foreach (var groupeditem in groupedList)
                {
                    foreach (var vismaitem in galbemexInitialList)
                    {
                        if (vismaitem.ProductNo == groupeditem.ProductNo)
                        {
                            // Once the grouped quantity is used up, the remaining rows of that
                            // product take the else branch and receive only rest.
                            if (groupeditem.QuantityPicked > 0)
                            {
                                // A row never gets more than it expects; whatever is left stays on
                                // the grouped row for the next matching row.
                                vismaitem.QuantityPicked = Math.Min(vismaitem.ExpectedNo, groupeditem.QuantityPicked);
                                if (vismaitem.ExpectedNo > groupeditem.QuantityPicked)
                                {
                                    // The shortfall is measured against what is still unassigned
                                    // on the grouped row before this row's share is subtracted
                                    // below.
                                    double inleverad = vismaitem.ExpectedNo - groupeditem.QuantityPicked;
                                    vismaitem.Rest = Math.Min(inleverad, groupeditem.Rest);
                                    groupeditem.Rest -= vismaitem.Rest;


                                }
                                groupeditem.QuantityPicked -= vismaitem.QuantityPicked;

                            }
                            else
                            {
                                // With nothing left to pick, QuantityPicked here is zero or less,
                                // so the row's shortfall is its whole ExpectedNo, capped by the
                                // rest still unassigned.
                                double inleveradRest = vismaitem.ExpectedNo - groupeditem.QuantityPicked;
                                vismaitem.Rest = Math.Min(inleveradRest, groupeditem.Rest);
                                groupeditem.Rest -= vismaitem.Rest;
                            }
                        }
                    }
                    // Quantity that no row could hold goes onto the matching row with the highest
                    // PurchaseNo, whatever sort was chosen above.
                    if (groupeditem.QuantityPicked > 0)
                        galbemexInitialList.OrderBy(x => x.PurchaseNo).Where(x => x.ProductNo == groupeditem.ProductNo).LastOrDefault().QuantityPicked += groupeditem.QuantityPicked;

                    // Leftover rest is likewise added to the matching row with the highest
                    // PurchaseNo.
                    if (groupeditem.Rest > 0)
                        galbemexInitialList.OrderBy(x => x.PurchaseNo).Where(x => x.ProductNo == groupeditem.ProductNo).LastOrDefault().Rest += groupeditem.Rest;
                }
                // Only assigned after the loops finish, so on an exception the method returns an
                // empty list, while rows already changed stay changed.
                FinalData = galbemexInitialList;
            }
            catch (Exception ex)
            {

                Android.Util.Log.Error("ApplyingLogisticStuffPurchase",ex.Message);
            }
      

            return FinalData;
        }


        /// <summary>
        /// Fills the model's product rows in PurchaseNo order with picked quantities and rest,
        /// marks them changed, and adds any quantity or rest left on the model to the last of those
        /// rows. It returns only the rows of that product; they are the same objects as in
        /// purchaseLinesToReport, so both lists show the changes.
        /// </summary>
        public static List<PurchaseLineModel> ApplyLogicForQuantityAndRest(List<PurchaseLineModel> purchaseLinesToReport, PurchaseLineModel model)
        {
            // Rows of other products are left out and untouched; if none match, an empty list
            // comes back and the model is not changed.
            var x = purchaseLinesToReport.Where(x => x.ProductNo == model.ProductNo).OrderBy(x => x.PurchaseNo).ToList();


            if (x.Any())
            {
                foreach (var purchaseRow in x)
                {
                    // The guard reads model.QuantityAlreadyPicked, which the loop never changes,
                    // so either every matching row is updated or none is.
                    if (model.QuantityAlreadyPicked > 0)
                    {
                        purchaseRow.ChangesMade = true;
                        purchaseRow.RestFlagIsSet = true;
                        // Each row's share is capped by model.QuantityAlreadyPicked, which is not
                        // lowered between rows, while model.QuantityPicked is lowered by each
                        // share on the next lines.
                        purchaseRow.QuantityPicked = Math.Min(purchaseRow.ExpectedNo, model.QuantityAlreadyPicked);
                        purchaseRow.QuantityAlreadyPicked += purchaseRow.QuantityPicked;
                        // The row's QuantityAlreadyPicked grows by this pass's share rather than
                        // being replaced, so calling the method again on the same rows adds to it.
                        model.QuantityPicked -= purchaseRow.QuantityPicked;

                        // Only rows that did not get their full ExpectedNo take rest, and at most
                        // their shortfall; example: expected 5, picked 3, model rest 4 gives rest
                        // 2, leaving 2 on the model.
                        if (purchaseRow.ExpectedNo > purchaseRow.QuantityPicked)
                        {
                            double available_to_deliver = purchaseRow.ExpectedNo - purchaseRow.QuantityPicked;
                            purchaseRow.Rest = Math.Min(available_to_deliver, model.Rest);
                            model.Rest -= purchaseRow.Rest;

                        }
                    }
                }
                // Whatever quantity is still on the model after all rows goes onto the row with
                // the highest PurchaseNo.
                if (model.QuantityPicked > 0)
                {
                    x.LastOrDefault().QuantityPicked += model.QuantityPicked;

                }
                // Leftover rest is placed the same way, so the total rest handed out matches the
                // model's original rest.
                if (model.Rest > 0)
                {
                    x.LastOrDefault().Rest += model.Rest;

                }
            }
            return x;
        }

        /// <summary>
        /// Works like ApplyLogicForQuantityAndRest for picked quantities; rest is only given out
        /// when model.RestSetByUser is true, and then without capping it at the row's shortfall.
        /// </summary>
        public static List<PurchaseLineModel> ApplyLogicForQuantity_AndRestMax(List<PurchaseLineModel> purchaseLinesToReport, PurchaseLineModel model)
        {
            var x = purchaseLinesToReport.Where(x => x.ProductNo == model.ProductNo).OrderBy(x => x.PurchaseNo).ToList();


            if (x.Any())
            {
                foreach (var purchaseRow in x)
                {
                    if (model.QuantityAlreadyPicked > 0)
                    {
                        purchaseRow.ChangesMade = true;
                        purchaseRow.RestFlagIsSet = true;
                        purchaseRow.QuantityPicked = Math.Min(purchaseRow.ExpectedNo, model.QuantityAlreadyPicked);
                        purchaseRow.QuantityAlreadyPicked += purchaseRow.QuantityPicked;
                        model.QuantityPicked -= purchaseRow.QuantityPicked;

                        // When model.RestSetByUser is false, no row gets rest here and the model's
                        // whole rest ends up on the last row further down.
                        if (purchaseRow.ExpectedNo > purchaseRow.QuantityPicked && model.RestSetByUser)
                        {
                            // The whole remaining model.Rest goes to the first short row and the
                            // next line brings model.Rest to zero, so later short rows get zero.
                            purchaseRow.Rest = model.Rest;
                            model.Rest -= purchaseRow.Rest;

                        }
                    }
                }
                if (model.QuantityPicked > 0)
                {
                    x.LastOrDefault().QuantityPicked += model.QuantityPicked;

                }
                if (model.Rest > 0)
                {
                    x.LastOrDefault().Rest += model.Rest;

                }
            }
            return x;
        }
        /// <summary>
        /// Splits scanned batch and serial entries over the purchase rows of the article, each row
        /// taking up to its ExpectedNo from the front of the batch queue. Every piece becomes a new
        /// entry tied to the purchase row by Bestnr and BestLineNr. Example: rows expecting 5 and
        /// 4, with batches A of 3 and B of 4, give A 3 on row one, B 2 on row one, and B 2 on row
        /// two.
        /// </summary>
        public static List<PurchaseLineSubModule> DistributeAutomatically_ScannedArticle_MultiBatch_Purchases(List<PurchaseLineSubModule> purchaseLineSubModules, List<PurchaseLineModel> purchaseLines)
        {
            List<PurchaseLineSubModule> list_purchaseLineSubModules = new List<PurchaseLineSubModule>();
            try
            {
           
                // Works on copies, so the PickedItems counts used up below do not change the
                // caller's entries.
                List<PurchaseLineSubModule> copy_list_of_subModules = new List<PurchaseLineSubModule>();
                foreach (var item in purchaseLineSubModules)
                {
                    copy_list_of_subModules.Add(new PurchaseLineSubModule
                    {
                        ArtNr = item.ArtNr,
                        ArtName = item.ArtName,
                        ArticlesScanned = item.ArticlesScanned,
                        BatchNumber = item.BatchNumber,
                        BestBefore = item.BestBefore,
                        BestLineNr = item.BestLineNr,
                        Bestnr = item.Bestnr,
                        ExpectedItems = item.ExpectedItems,
                        OriginalBarcode = item.OriginalBarcode,
                        PickedItems = item.PickedItems,
                        Rest = item.Rest,
                        Unit = item.Unit,
                        SerialNumber = item.SerialNumber,
                    });
                }

                // Runs until every copied entry has been used up; each pass goes through the
                // matching purchase rows again.
                while (copy_list_of_subModules.Any())
                {
                    // The article number is taken from the first entry of the caller's list, not
                    // from the shrinking copy.
                    var scannedArticle = purchaseLines.Where(x => x.ProductNo == purchaseLineSubModules.FirstOrDefault().ArtNr);

                    if (scannedArticle.Any())
                    {
                        foreach (var item in scannedArticle)
                        {
                            if (copy_list_of_subModules.Any())
                            {
                                // Each purchase row can take at most its ExpectedNo, converted to
                                // decimal to match PickedItems.
                                decimal ocassionalQuantity = Convert.ToDecimal(item.ExpectedNo);
                                decimal restQuantity = ocassionalQuantity;

                                // Takes from the front entry until this row is full or the queue
                                // is empty.
                                while (ocassionalQuantity > 0 && copy_list_of_subModules.Any())
                                {
                                    PurchaseLineSubModule purchaseLineSubModule = new PurchaseLineSubModule();
                                    purchaseLineSubModule.PickedItems = copy_list_of_subModules.FirstOrDefault().PickedItems;
                                    purchaseLineSubModule.BatchNumber = copy_list_of_subModules.FirstOrDefault().BatchNumber;
                                    purchaseLineSubModule.SerialNumber = copy_list_of_subModules.FirstOrDefault().SerialNumber;
                                    purchaseLineSubModule.ArtNr = copy_list_of_subModules.FirstOrDefault().ArtNr;
                                    purchaseLineSubModule.BestBefore = copy_list_of_subModules.FirstOrDefault().BestBefore;

                                    // Takes the smaller of what the row still needs and what the
                                    // front entry still has; when they are equal the else branch
                                    // takes it all.
                                    if (ocassionalQuantity > purchaseLineSubModule.PickedItems)
                                    {
                                        restQuantity = purchaseLineSubModule.PickedItems;
                                    }
                                    else
                                    {
                                        restQuantity = ocassionalQuantity;
                                    }

                                    ocassionalQuantity -= restQuantity;


                                    // Purchase details come from the purchase row and batch
                                    // details from the queue entry, so one batch can appear under
                                    // several rows with a piece each.
                                    list_purchaseLineSubModules.Add(new PurchaseLineSubModule
                                    {
                                        ArtNr = purchaseLineSubModule.ArtNr,
                                        BestLineNr = item.RowNr.ToString(),
                                        ArtName = item.ProductName,
                                        BatchNumber = purchaseLineSubModule.BatchNumber,
                                        BestBefore = purchaseLineSubModule.BestBefore,
                                        SerialNumber = purchaseLineSubModule.SerialNumber,
                                        Bestnr = item.PurchaseNo.ToString(),
                                        ExpectedItems = Convert.ToDecimal(item.ExpectedNo),
                                        OriginalBarcode = item.Barcode,
                                        PickedItems = restQuantity,
                                        Unit = item.Unit,
                                        ArticlesScanned = purchaseLineSubModule.ArticlesScanned,
                                        Rest = purchaseLineSubModule.Rest,
                                    });

                                    // Lowers the front entry by the amount just handed out; the
                                    // next pass takes from it again or from the next entry.
                                    copy_list_of_subModules.FirstOrDefault().PickedItems = copy_list_of_subModules.FirstOrDefault().PickedItems - restQuantity;

                                    // An entry is dropped once it reaches zero, which moves the
                                    // queue to the next batch.
                                    if (copy_list_of_subModules.FirstOrDefault().PickedItems <= 0)
                                    {
                                        copy_list_of_subModules.Remove(copy_list_of_subModules.FirstOrDefault());
                                    }


                                }

                            }

                        }
                    }


                }
            }
            catch (Exception ex)
            {

                throw ex;
            }

            return list_purchaseLineSubModules;
        }


        /// <summary>
        /// Copies the summed PickedItems of matching entries onto each purchase row and marks the
        /// row changed; rows without matching entries keep their values.
        /// </summary>
        internal static void UpdateQuantityFromSubModulesToPurchaseRows(List<PurchaseLineSubModule> purchaseLineSubModules, List<PurchaseLineModel> purchaseLines)
        {
            try
            {
                foreach (var line in purchaseLines)
                {
                    // Entries match by ArtNr, and by Bestnr and BestLineNr compared as strings
                    // with PurchaseNo and RowNr, the same string forms DistributeAutomatically
                    // writes.
                    var lines_to_filter = purchaseLineSubModules.Where(x => x.ArtNr == line.ProductNo).Where(x => x.Bestnr == line.PurchaseNo.ToString()).Where(x => x.BestLineNr == line.RowNr.ToString()).ToList();

                    if(lines_to_filter!=null && lines_to_filter.Any())
                    {
                        // Sums a row's batch pieces; for pieces of 3 and 2 the row gets 5,
                        // converted from decimal to double.
                        line.QuantityPicked = Convert.ToDouble(lines_to_filter.Sum(x => x.PickedItems));
                        line.QuantityAlreadyPicked= line.QuantityPicked;
                        line.ChangesMade = true;
                        line.RestFlagIsSet = true;

                    }
                }
               
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Sets the rest on each row of the model's product that got less than it expected, taking
        /// the amount from model.Rest; whatever rest is left is added to the last row of the whole
        /// list.
        /// </summary>
        internal static List<PurchaseLineModel> SetCorrectRestOnPurchaseLines(List<PurchaseLineModel> purchaseLinesToReport, PurchaseLineModel model)
        {
            
            try
            {
                // Rows that got at least their ExpectedNo are skipped and do not use up any of
                // model.Rest.
                foreach (var x in purchaseLinesToReport.Where(x=>x.ProductNo== model.ProductNo))
                {
                    if(x.ExpectedNo > x.QuantityPicked)
                    {
                        double x_Rest = x.ExpectedNo - x.QuantityPicked;

                        // A rest the user set goes fully to the first short row; model.Rest then
                        // drops to zero, so later short rows get zero.
                        if(model.RestSetByUser)
                        {
                            x.Rest = model.Rest;

                        }
                        else
                        {
                            // Otherwise the row gets at least its own shortfall; example: model
                            // rest 1 and shortfall 3 give rest 3, leaving model.Rest at -2.
                            x.Rest = Math.Max(model.Rest, x_Rest);

                        }
                        model.Rest -= x.Rest;
                    }    

                    
                }

                // The leftover goes to the last row of purchaseLinesToReport, which need not be of
                // the model's product.
                if(model.Rest>0)
                {
                    purchaseLinesToReport.LastOrDefault().Rest += model.Rest;
                }
          
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return purchaseLinesToReport;
        }

        /// <summary>
        /// Expands each reported row into one row per batch or serial line stored in SQLite and
        /// packs the results into delivery notes with MergeLines. Rows with no stored batch or
        /// serial lines are not included. The notes all get the supplier and delivery note number
        /// of the first purchase head.
        /// </summary>
        internal static List<DeliveryNote_ToCreate> MergePurchaseSubModules_With_PurchaseLines(List<PurchaseLineModel> itemsToReport, List<PurchaseModel> purhcaseHead)
        {
            List<DeliveryNote_ToCreate> deliveryNotesToCreate_List = new List<DeliveryNote_ToCreate>();
            List<PurchaseLineModel> resultatItemsToReport = new List<PurchaseLineModel>();
            DeliveryNote_ToCreate deliveryNote_Create_Obj = new DeliveryNote_ToCreate();

            try
            {
                foreach (var item in itemsToReport)
                {
                    // The lookup is per reported row, so one row can expand into several batch
                    // rows that all share its ProductNo, PurchaseNo and RowNr.
                    var lines = SQLiteController.GetPurchaseLines_Submodule(item);

                    if (lines != null && lines.Any()) //verificam daca exista linii cu BATCH
                    {
                        foreach (var line in lines) //preluam liniile cu BATCH
                        {
                            // BestBefore must be in yyyy-MM-dd form or ParseExact throws and the
                            // whole method fails; an empty value gives null.
                            resultatItemsToReport.Add(new PurchaseLineModel
                            {
                                ProductNo = item.ProductNo,
                                ProductName = item.ProductName,
                                PurchaseNo = item.PurchaseNo,
                                RowNr = item.RowNr,
                                Barcode = item.Barcode,
                                BatchNr = line.BatchNumber,
                                SerialNr = line.SerialNumber,
                                BestBefore = !string.IsNullOrEmpty(line.BestBefore) ? DateTime.ParseExact(line.BestBefore, "yyyy-MM-dd", Defs.LOCALE) : (DateTime?)null,
                                Rest = item.Rest,
                                ChangesMade = true,
                                ExpectedNo = item.ExpectedNo,
                                QuantityPicked = Convert.ToDouble(line.PickedItems),
                                QuantityAlreadyPicked = Convert.ToDouble(line.PickedItems),
                                Unit = item.Unit,
                                RestFlagIsSet = item.RestFlagIsSet,
                            }); ;
                        }
                    }
                }

                // Fills deliveryNotesToCreate_List and empties resultatItemsToReport as it goes.
                MergeLines(purhcaseHead, deliveryNotesToCreate_List, resultatItemsToReport);
           



            }
            catch (Exception ex)
            {

               throw ex;
            }

           



            return deliveryNotesToCreate_List;
        }
        /// <summary>
        /// Takes the rows one key at a time, where a key is ProductNo, PurchaseNo and RowNr, and
        /// places each group into the notes.
        /// </summary>
        private static void MergeLines(List<PurchaseModel> purhcaseHead, List<DeliveryNote_ToCreate> deliveryNotesToCreate_List, List<PurchaseLineModel> resultatItemsToReport)
        {
            try
            {
                while (resultatItemsToReport.Any())
                {
                    // The front row always matches its own key, so each pass removes at least one
                    // row and the loop ends.
                    var item = resultatItemsToReport.FirstOrDefault();

                    // Collects every batch or serial row that belongs to the same purchase row as
                    // the front one.
                    var items_to_Distuingish_article = resultatItemsToReport.Where(x => x.ProductNo == item.ProductNo).Where(x => x.PurchaseNo == item.PurchaseNo).Where(x => x.RowNr == item.RowNr).ToList();

                    if (items_to_Distuingish_article.Count > 1) // daca exita doua linii pe acelasi tip de articol cu BATCH/SERIAL
                    {
                        DistributePurchaseLinesAfterBatchSerial(items_to_Distuingish_article, deliveryNotesToCreate_List, purhcaseHead);
                    }
                    else if (items_to_Distuingish_article.Count == 1) // daca exista 1 linie cu Batch/Serial
                    {
                        DistributePurchaseLineInFirstAdecvate_After_BatchSerial(item, deliveryNotesToCreate_List, purhcaseHead);
                    }

                    // Removes the whole group so the next pass starts with a different key.
                    foreach (var item_to_delete in items_to_Distuingish_article)
                    {
                        resultatItemsToReport.Remove(item_to_delete);
                    }

                }
            }
            catch (Exception ex)
            {

                throw ex;
            }


        }

        /// <summary>
        /// Puts the row into the first note that has no row with its ProductNo, PurchaseNo and
        /// RowNr, so no note holds two rows for the same purchase row. When no such note exists, a
        /// new one is started from the first purchase head with a copy of the row.
        /// </summary>
        private static void DistributePurchaseLineInFirstAdecvate_After_BatchSerial(PurchaseLineModel item, List<DeliveryNote_ToCreate> deliveryNotesToCreate_List, List<PurchaseModel> purhcaseHead)
        {
            try
            {
                bool flag = false;
                // Notes are tried in creation order, so earlier notes fill first.
                foreach (var item1 in deliveryNotesToCreate_List)
                {
                    if (item1.purchaseLines
                          .Where(x => x.ProductNo == item.ProductNo)
                          .Where(x => x.PurchaseNo == item.PurchaseNo)
                          .Where(x => x.RowNr == item.RowNr).FirstOrDefault() == null)
                

                    {
                        item1.purchaseLines.Add(item);
                        flag = true;
                        break;
                    }
                }

                if (!flag)
                {
                    // Throws if purhcaseHead is empty, since FirstOrDefault then returns null.
                    deliveryNotesToCreate_List.Add(new DeliveryNote_ToCreate
                    {
                        SupplierNr = purhcaseHead.FirstOrDefault().SupplierNr,
                        DeliveryNoteNr = purhcaseHead.FirstOrDefault().DeliveryNoteNr,
                        purchaseLines = new List<PurchaseLineModel>
                        {
                            new PurchaseLineModel {
                                ProductNo = item.ProductNo,
                                ProductName = item.ProductName,
                                PurchaseNo = item.PurchaseNo,
                                RowNr = item.RowNr,
                                Barcode = item.Barcode,
                                BatchNr = item.BatchNr,
                                SerialNr = item.SerialNr,
                                BestBefore = item.BestBefore,
                                Rest = item.Rest,
                                ChangesMade = true,
                                ExpectedNo = item.ExpectedNo,
                                QuantityPicked = item.QuantityPicked,
                                QuantityAlreadyPicked = item.QuantityAlreadyPicked,
                                Unit = item.Unit,
                                RestFlagIsSet = item.RestFlagIsSet,
                            }
                        },
                        purchaseHead = purhcaseHead
                    });

                    flag = true;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Places each batch or serial row of one purchase row into a different note, starting new
        /// notes as needed. Example: batches A and B of the same purchase row and no notes yet give
        /// note one with A and note two with B.
        /// </summary>
        private static void DistributePurchaseLinesAfterBatchSerial(List<PurchaseLineModel> PurhcaseLines_With_BatchSerial, List<DeliveryNote_ToCreate> deliveryNotesToCreate_List, List<PurchaseModel> purhcaseHead)
        {
            try
            {
                
                // A separate list, so rows can be removed as they are placed without changing the
                // caller's list.
                List<PurchaseLineModel> articlesBatchSerial_To_Distribute = new List<PurchaseLineModel>();

                foreach (var item in PurhcaseLines_With_BatchSerial)
                {
                    articlesBatchSerial_To_Distribute.Add(item);
                }

                // Shortfalls are worked out per batch only when no row of the group carries any
                // rest yet.
                if (articlesBatchSerial_To_Distribute.Sum(x=>x.Rest)==0)
                {
                    SetCorrectRestOnDeliveryNotesRow(articlesBatchSerial_To_Distribute);
                }


                // The front row is removed on both paths below, so the loop ends once every row is
                // placed.
                while (articlesBatchSerial_To_Distribute.Any())
                {


                    bool flag = false;
                    var first_item = articlesBatchSerial_To_Distribute.FirstOrDefault();

                    foreach (var item in deliveryNotesToCreate_List)
                    {
                        // The same key check as for single rows: a note that already holds this
                        // purchase row is passed over.
                        if (item.purchaseLines
                             .Where(x => x.ProductNo == first_item.ProductNo)
                             .Where(x => x.PurchaseNo == first_item.PurchaseNo)
                             .Where(x => x.RowNr == first_item.RowNr).FirstOrDefault() == null)
                        {
                            item.purchaseLines.Add(first_item);
                            flag = true;
                            articlesBatchSerial_To_Distribute.Remove(first_item);
                            break;
                        }
                    }

                    if (!flag)
                    {
                        // The new note gets a copy of the row and the whole purchase head list.
                        deliveryNotesToCreate_List.Add(new DeliveryNote_ToCreate
                        {
                            SupplierNr = purhcaseHead.FirstOrDefault().SupplierNr,
                            DeliveryNoteNr = purhcaseHead.FirstOrDefault().DeliveryNoteNr,
                            purchaseLines = new List<PurchaseLineModel>
                            {
                                new PurchaseLineModel {
                                            ProductNo = first_item.ProductNo,
                                            ProductName = first_item.ProductName,
                                            PurchaseNo = first_item.PurchaseNo,
                                            RowNr = first_item.RowNr,
                                            Barcode = first_item.Barcode,
                                            BatchNr = first_item.BatchNr,
                                            SerialNr = first_item.SerialNr,
                                            BestBefore = first_item.BestBefore,
                                            Rest = first_item.Rest,
                                            ChangesMade = true,
                                            ExpectedNo = first_item.ExpectedNo,
                                            QuantityPicked = first_item.QuantityPicked,
                                            QuantityAlreadyPicked = first_item.QuantityAlreadyPicked,
                                            Unit = first_item.Unit,
                                            RestFlagIsSet = first_item.RestFlagIsSet,
                                        }
                            },
                            purchaseHead = purhcaseHead
                        });

                        flag = true;
                        articlesBatchSerial_To_Distribute.Remove(first_item);
                    }


                }
            }
            catch (Exception ex)
            {
                throw new Exception("DistributePurchaseLinesAfterBatchSerial :" +ex.Message);
            }
        }

        /// <summary>
        /// Works through the batch rows in order and treats each one's shortfall as the next one's
        /// ExpectedNo. Example: rows expecting 10 with picks of 4 and 3 give rest 6 on the first,
        /// then ExpectedNo 6 and rest 3 on the second.
        /// </summary>
        private static void SetCorrectRestOnDeliveryNotesRow(List<PurchaseLineModel> articlesBatchSerial_To_Distribute)
        {
            try
            {
                var total= articlesBatchSerial_To_Distribute.Count;
                for (int i = 0; i < total; i++)
                {
                   
                    // A row that got all it expected keeps its current rest.
                    if(articlesBatchSerial_To_Distribute[i].ExpectedNo>articlesBatchSerial_To_Distribute[i].QuantityPicked)
                    {
                        articlesBatchSerial_To_Distribute[i].Rest= articlesBatchSerial_To_Distribute[i].ExpectedNo - articlesBatchSerial_To_Distribute[i].QuantityPicked;
                    }
                    // The last row has no next row, so only its own rest is set.
                    if (i + 1 < total)
                    {
                        var restOk = articlesBatchSerial_To_Distribute[i].ExpectedNo - articlesBatchSerial_To_Distribute[i].QuantityPicked;
                        // A negative shortfall is stored as 0, so a later batch is never expected
                        // to take a negative amount.
                        articlesBatchSerial_To_Distribute[i + 1].ExpectedNo = (restOk > 0) ? restOk : 0;
                    }
                    
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Writes comments linking a group of delivery notes: the first note number in results is
        /// the main note and each other note points back to it. The request uses the access key and
        /// address of the active Logistik server stored in SQLite, and the response is deserialized
        /// from the server's reply.
        /// </summary>
        internal static async Task<LogistikService.UpdateDeliveryNoteCommentResponse> UpdateDeliveryNotes_Comment(List<string> results)
        {
            try
            {
                // The main note's comment starts with Defs.CommentOnMainDeliveryNote and then
                // lists the other note numbers.
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                stringBuilder.Append(Defs.CommentOnMainDeliveryNote);


                // Index 0 is skipped so the main note does not list itself; each other number is
                // followed by a comma, so for 100, 101, 102 the text ends in 101,102, after the
                // prefix.
                for (int i = 0; i < results.Count; i++)
                {
                    if (i != 0)
                    {
                        stringBuilder.Append(results[i]);
                        stringBuilder.Append(",");
                    }
                }

                LogistikService.UpdateDeliveryNoteCommentRequest updateDeliveryNoteCommentRequest = new LogistikService.UpdateDeliveryNoteCommentRequest();
                
                List< LogistikService.DeliveryNoteCommentItem> commentItems = new List<LogistikService.DeliveryNoteCommentItem> ();
                // Each entry must convert to a long, or Convert.ToInt64 throws and the whole
                // update fails.
                foreach (var item in results)
                {

                    // The check compares values, so any later entry equal to the first also gets
                    // the main comment.
                    if (item == results.First())
                        commentItems.Add(new LogistikService.DeliveryNoteCommentItem
                        {
                            DeliveryNoteNr = Convert.ToInt64(item),
                            Comment = stringBuilder.ToString()
                        });
                    else
                        commentItems.Add(new LogistikService.DeliveryNoteCommentItem
                        {
                            DeliveryNoteNr = Convert.ToInt64(item),
                            Comment = Defs.CommentOnConnectedDeliveryNotes + " " + results[0]
                        });
                }

                // The key and address come from whichever server SQLite marks as active for the
                // Logistik prefix.
                SettingsServerModel setting = SQLiteController.GetActiveServer(ServerStaticPrefix.Logistik);

                updateDeliveryNoteCommentRequest.AccessKey = setting.AccessKey;
                updateDeliveryNoteCommentRequest.DeliveryNoteComments = commentItems.ToArray();

                JsonSerializerSettings jsonSettings = new JsonSerializerSettings();
                // Dates are written in the Microsoft JSON date format.
                jsonSettings.DateFormatHandling = DateFormatHandling.MicrosoftDateFormat;

                string reqMsg = JsonConvert.SerializeObject(updateDeliveryNoteCommentRequest, jsonSettings);

                // Posts to the UpdateDeliveryNoteComment URL built from the server address and
                // turns the reply text back into a response object.
                return JsonConvert.DeserializeObject<LogistikService.UpdateDeliveryNoteCommentResponse>((await ServiceHelper.PostRequestAsync(ServiceHelper.GetMethodUrl(LogistikMethods.UpdateDeliveryNoteComment, setting.ServersFullAddress), reqMsg)).ToString());
             
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
      
    }
}

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Logistik.Controllers;
using Logistik.Models;

namespace Logistik.Controllers
{
    public class InventoryOfflineController
    {
        #region Methods
        /// <param name="context"> Context </param>
        ///<summary>
        ///Vad: Hämta ej återrapporterade offline inventerade artiklar från lokal databas och reraportera i galbemex bakom kulisserna
        ///</summary>
        public static async Task<int> ReportToGalbemexOfflineInventoriedProducts(Context context)
        {
            try
            {
                List<InventoryModel> productsToReport = new List<InventoryModel>();
                var sqlitecontroller = new SQLiteController();
                // get all products to report
                productsToReport = sqlitecontroller.GetAllProductsOfflineInventoryToReport();

                if (productsToReport.Count > 0)
                {
                    var appController = new ApplicationController();
                    foreach (var product in productsToReport)
                    {
                        // Products are reported one at a time, awaiting each call, so a failure on
                        // one product does not stop the rest.
                        if (await appController.ReportProductInventoryToGalbemex(product, context))
                        {
                            // Success reporting product
                            sqlitecontroller.ResetFlagHistoryTableInventory(product);
                            // The history flag is reset before the local row is deleted, which
                            // keeps the history entry for a product already sent.
                            sqlitecontroller.DeleteReportedOfflineProduct(product);
                        }
                        else
                        {
                            //Failed to reports product
                            sqlitecontroller.ResetFlagHistoryTableFailedToReport(product);
                            // A failed product stays in the local table, marked as failed, so it
                            // is counted in the return value below.
                            sqlitecontroller.ResetFlagInventoryModelToReportToFailed(product);
                        }
                    }
                    //Get number of failed to report products
                    return sqlitecontroller.GetAllFailedToReportOfflineInventory();
                }
                else
                {
                    //Toast message user that theres not products to report
                    Android.Widget.Toast.MakeText(context, "Det finns ingen artikel att återrapportera", Android.Widget.ToastLength.Short).Show();
                    // -2 means nothing was pending, which callers can tell apart from a failure
                    // count of zero or more and from -1.
                    return -2;
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("Report_To_Galbemex_Offline_Inventoried_articles", e.Message);
            }
            // Reached only after an exception; -1 signals that the run did not finish, so some
            // products may be left unreported.
            return -1;
        }
        #endregion
    }
}

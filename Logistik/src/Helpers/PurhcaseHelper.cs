/*
 * Helpers for purchase and delivery-note handling. They convert a purchase type name to its enum
 * and read three delivery-note feature flags from the global server settings. They also merge
 * purchase sub-lines that share a batch and serial pair. The flag readers assume
 * Globals.Instance.ServerGeneralSettings is already loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Logistik.Models;
using static Logistik.Defs;

namespace Logistik.Helpers
{
    public static class PurhcaseHelper
    {
        /// <summary>
        /// Matching is exact and case-sensitive. Unknown names and null fall to the default and map
        /// to PurchaseTypes.None.
        /// </summary>
        public static PurchaseTypes GetPurchaseType(string purchaseT)
        {
            switch (purchaseT)
            {
                case "None":
                    return PurchaseTypes.None;
                case "DispatchNote":
                    return PurchaseTypes.DispatchNote;
                case "NewPurchase":
                    return PurchaseTypes.NewPurchase;
                case "NewPurchase_MainSupplier":
                    return PurchaseTypes.NewPurchase_MainSupplier;
                default:
                    return PurchaseTypes.None;
            }
        }
        /// <summary>
        /// True only when delivery-note settings exist and IsEnabledBatchNo is exactly 1; any other
        /// value, such as 2, gives false. ServerGeneralSettings itself must be non-null, or the
        /// property access throws.
        /// </summary>
        internal static bool getServerSettingsBatch()
        {
            if (Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings != null)
            {
                if (Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings.IsEnabledBatchNo == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same rule as the batch flag, applied to IsEnabledSerialNo.
        /// </summary>
        internal static bool getServerSettingsSerial()
        {
            if (Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings != null)
            {
                if (Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings.IsEnabledSerialNo == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same rule again, applied to IsEnabledBestBefore.
        /// </summary>
        internal static bool getServerSettingsBestBefore()
        {
            if (Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings != null)
            {
                if (Globals.Instance.ServerGeneralSettings.DeliveryNoteSettings.IsEnabledBestBefore == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Lines are grouped by their (BatchNumber, SerialNumber) pair, with PickedItems and
        /// ArticlesScanned summed. Every other field is copied from the first line in the group.
        /// For example, (B1,S1,2 picked), (B1,S1,3) and (B2,S1,1) become two lines with 5 and 1
        /// picked. Groups keep the order in which each pair first appears. A null list throws.
        /// </summary>
        internal static List<PurchaseLineSubModule>  GetUniqueCombinationsForOrderLine(List<PurchaseLineSubModule> submoduleList)
        {
            try
            {
                return submoduleList.GroupBy(t => new { t.BatchNumber, t.SerialNumber }).Select(grp => new PurchaseLineSubModule
                {
                    BatchNumber = grp.Key.BatchNumber,
                    SerialNumber = grp.Key.SerialNumber,
                    PickedItems = grp.Sum(t => t.PickedItems),
                    ArtNr = grp.Select(t => t.ArtNr).FirstOrDefault(),
                    ArtName = grp.Select(t => t.ArtName).FirstOrDefault(),
                    BestLineNr = grp.Select(t => t.BestLineNr).FirstOrDefault(),
                    BestBefore = grp.Select(t => t.BestBefore).FirstOrDefault(),
                    Bestnr = grp.Select(t => t.Bestnr).FirstOrDefault(),
                    Unit = grp.Select(t => t.Unit).FirstOrDefault(),
                    ArticlesScanned = grp.Sum(t => t.ArticlesScanned)
                }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

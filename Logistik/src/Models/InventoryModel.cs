/*
 * SQLite table row for one product's inventory entry, recording the quantity to report, the
 * quantity already reported, and whether reporting to Galbemex succeeded or failed.
 */
using System;
using SQLite;
namespace Logistik.Models
{
    public class InventoryModel
    {
        [AutoIncrement, PrimaryKey, NotNull]
        public int Id { get; set; }

        [MaxLength(50), Indexed]
        public string ProdNo { get; set; }

        [MaxLength(50)]
        public string ProdName { get; set; }

        /// <summary>
        /// Quantities are stored as text of at most 50 characters, not as numbers.
        /// </summary>
        [MaxLength(50)]
        public string QuantityToReport { get; set; }

        [MaxLength(50)]
        public string QuantityAlreadyReported { get; set; }

        public string Barcode { get; set; }

        [MaxLength(50)]
        public string StockPlace { get; set; }

        [MaxLength(50)]
        public string ModeInventory { get; set; }

        [MaxLength(50)]
        public string DateInventory { get; set; }

        [MaxLength(30)]
        public string OfflineAlreadyInventoried { get; set; }

        public string Unit { get; set; }

        public bool ReportedToGalbemex { get; set; }

        public bool IsStockGoods { get; set; }

        public bool FailedToReport { get; set; }

        /// <summary>
        /// Both dates are nullable, so null means no date has been recorded.
        /// </summary>
        public DateTime? LastInventoryDate { get; set; }

        public DateTime? InventoryDateOld { get; set; }

        public InventoryModel()
        {
        }
    }
}

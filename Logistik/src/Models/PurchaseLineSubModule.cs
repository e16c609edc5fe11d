/*
 * Describes one purchase line for SQLite storage, with article, serial, batch and best-before data
 * and the picked quantity, plus expected amount, unit, scan count and remainder grouped
 * separately.
 */
using SQLite;


namespace Logistik.Models
{
    public class PurchaseLineSubModule
    {
        #region Table-Columns
        /// <summary>
        /// SQLite assigns the key on insert because of AutoIncrement.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [NotNull]
        public int Id { get; set; }
        public string Bestnr { get; set; }
        public string BestLineNr { get; set; }
        public string ArtNr { get; set; }
        public string ArtName { get; set; }
        public string SerialNumber { get; set; }
        public string BatchNumber { get; set; }
        public string BestBefore { get; set; }
        /// <summary>
        /// Decimal, so fractional picked quantities are possible.
        /// </summary>
        public decimal PickedItems { get; set; }
        #endregion
        #region Non-Table-Columns
        public string OriginalBarcode { get; set; }
        public decimal ExpectedItems { get; set; }
        public string Unit { get; set; }
        public int ArticlesScanned { get; set; }
        public decimal Rest { get; set; }
        #endregion
        
    }
}

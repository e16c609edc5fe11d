/*
 * A SQLite row for items picked against an order line, with serial, batch, best-before and SSCC
 * data. The constructor sets every string field except OriginalBarcode to empty and PickedItems to
 * zero.
 */
using System;
using SQLite;

namespace Logistik.Models
{


    public class OrderSubModule
    {
        [AutoIncrement, PrimaryKey, NotNull]
        public int Id { get; set; }

        [Indexed]
        public string Ordernr { get; set; }
        public string OrderLineNr { get; set; }
        public string ArtNr { get; set; }
        public string ArtName { get; set; }
        public string SerialNumber { get; set; }
        public string BatchNumber { get; set; }
        public string BestBefore { get; set; }
        public decimal PickedItems { get; set; }
        public string OriginalBarcode { get; set; }
        public string SSCC { get; set; }
        public string Unit { get; set; }

        public int ArticlesScanned { get; set; }

        public OrderSubModule()
        {
            Ordernr = string.Empty;
            OrderLineNr = string.Empty;
            ArtNr = string.Empty;
            SerialNumber = string.Empty;
            BatchNumber = string.Empty;
            BestBefore = string.Empty;
            SSCC = string.Empty;
            PickedItems = decimal.Zero;
            ArtName = string.Empty;
            Unit = string.Empty;
        }

        public static string GetCorrectDateFormat(string date)
        {

            if (!string.IsNullOrEmpty(date))
            {
                // Parses the text with the current culture and reformats it as a four-digit year,
                // two-digit month and two-digit day joined by hyphens. Unparseable text throws
                // FormatException, while null or empty input returns an empty string.
                return Convert.ToDateTime(date).ToString("yyyy-MM-dd");
            }
            return string.Empty;
        }
    }
}

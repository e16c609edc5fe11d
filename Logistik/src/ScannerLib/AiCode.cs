using System;
using System.Globalization;

namespace SE.DPAB.ScannerLib
{
    /// <summary>
    /// The values of one GS1 barcode, one property per application identifier (AI) that the app
    /// reads. Dates stay in the barcode's own "yyMMdd" form; a day of "00" (end of month in GS1)
    /// is given as the last day of that month so the value parses as a date.
    /// Measures (AI 310n, 311n, 315n, 316n) are kept as invariant decimal strings, e.g. "1.250".
    /// </summary>
    public class AiCode
    {
        /// <summary>AI 00: serial shipping container code (18 digits).</summary>
        public string SSCC { get; set; }

        /// <summary>AI 01: GTIN of the trade item (14 digits).</summary>
        public string GTIN { get; set; }

        /// <summary>AI 02: GTIN of the trade items contained in a logistic unit (14 digits).</summary>
        public string GTINorContent { get; set; }

        /// <summary>AI 10: batch or lot number.</summary>
        public string Batchnr { get; set; }

        /// <summary>AI 21: serial number.</summary>
        public string Serial { get; set; }

        /// <summary>AI 17: expiration date, yyMMdd.</summary>
        public string ExpireDate { get; set; }

        /// <summary>AI 15: best before date, yyMMdd.</summary>
        public string BestByDate { get; set; }

        /// <summary>AI 37 (count of trade items contained), or AI 30 (variable count) when 37 is missing.</summary>
        public int ItemCount { get; set; }

        /// <summary>AI 310n: net weight in kg.</summary>
        public string NetWeightKg { get; set; }

        /// <summary>AI 311n: length or first dimension in metres.</summary>
        public string LengthMeters { get; set; }

        /// <summary>AI 316n: net volume in cubic metres (or AI 315n, litres, given in cubic metres).</summary>
        public string NetVolumeM3 { get; set; }

        /// <summary>
        /// The net weight in kg, or null when the barcode carries none.
        /// </summary>
        public decimal? GetNetWeight()
        {
            return ToDecimal(NetWeightKg);
        }

        /// <summary>
        /// The length in metres, or null when the barcode carries none.
        /// </summary>
        public decimal? GetLengthMeters()
        {
            return ToDecimal(LengthMeters);
        }

        private static decimal? ToDecimal(string value)
        {
            decimal result;
            if (!string.IsNullOrEmpty(value) && decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                return result;
            return null;
        }
    }
}

using System;
using System.Globalization;

namespace SE.DPAB.ScannerLib
{
    /// <summary>
    /// Recognises EAN-13, EAN-8 and UPC-A barcodes by length and check digit and classifies them
    /// (see EanBarcode for the in-store weight and price codes).
    /// </summary>
    public class EANParser
    {
        /// <summary>
        /// True when the barcode is 8, 12 or 13 digits with a valid check digit.
        /// </summary>
        public bool Match(string barcode)
        {
            string digits = Clean(barcode);
            if (digits == null)
                return false;
            if (digits.Length != 8 && digits.Length != 12 && digits.Length != 13)
                return false;
            return CheckDigitIsValid(digits);
        }

        /// <summary>
        /// Classifies a barcode that Match accepted.
        /// </summary>
        public EanBarcode GetBarcode(string barcode)
        {
            string digits = Clean(barcode) ?? string.Empty;
            var result = new EanBarcode
            {
                Barcode = barcode,
                CompositeArtno = digits,
                Quantity = 0m,
                TypeOfBarcode = digits.Length == 8 ? EanBarcode.BarcodeType.Ean8Code : EanBarcode.BarcodeType.Ean13Code
            };

            if (digits.Length == 12)
            {
                result.TypeOfBarcode = EanBarcode.BarcodeType.UpcACode;
            }
            else if (digits.Length == 13 && digits[0] == '2')
            {
                int prefix = digits[1] - '0';
                decimal value = decimal.Parse(digits.Substring(7, 5), CultureInfo.InvariantCulture);
                result.CompositeArtno = digits.Substring(2, 5);
                if (prefix <= 4)
                {
                    result.TypeOfBarcode = EanBarcode.BarcodeType.WeightCode;
                    result.Quantity = value / 1000m;
                }
                else
                {
                    result.TypeOfBarcode = EanBarcode.BarcodeType.PriceCode;
                    result.Quantity = value / 100m;
                }
            }
            return result;
        }

        /// <summary>
        /// GS1 check digit (modulo 10, weights 3 and 1 from the right) of EAN-8/12/13, GTIN-14 and SSCC.
        /// </summary>
        internal static bool CheckDigitIsValid(string digits)
        {
            if (string.IsNullOrEmpty(digits) || digits.Length < 2)
                return false;
            int sum = 0;
            int weight = 3;
            for (int i = digits.Length - 2; i >= 0; i--)
            {
                int d = digits[i] - '0';
                if (d < 0 || d > 9)
                    return false;
                sum += d * weight;
                weight = weight == 3 ? 1 : 3;
            }
            int check = (10 - sum % 10) % 10;
            return digits[digits.Length - 1] - '0' == check;
        }

        /// <summary>
        /// The digits of the barcode without an EAN/UPC symbology identifier ("]E0", "]E4"),
        /// or null when anything else than digits is left.
        /// </summary>
        private static string Clean(string barcode)
        {
            if (string.IsNullOrEmpty(barcode))
                return null;
            string digits = barcode.Trim();
            if (digits.StartsWith("]E", StringComparison.Ordinal) && digits.Length > 3)
                digits = digits.Substring(3);
            foreach (char c in digits)
                if (c < '0' || c > '9')
                    return null;
            return digits;
        }
    }
}

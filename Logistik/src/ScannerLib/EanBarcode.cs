using System;

namespace SE.DPAB.ScannerLib
{
    /// <summary>
    /// An EAN-13, EAN-8 or UPC-A barcode as classified by EANParser.
    /// In-store codes are EAN-13 with prefix 20-29: "PP AAAAA VVVVV C" with PP the prefix,
    /// AAAAA the article part (CompositeArtno), VVVVV the value and C the check digit.
    /// Prefixes 20-24 carry a weight in grams (Quantity in kg, 3 decimals), prefixes 25-29 a
    /// price in hundredths (Quantity in currency units, 2 decimals).
    /// </summary>
    public class EanBarcode
    {
        /// <summary>
        /// What kind of barcode this is. The names overlap: a value names a set of kinds, and two
        /// values are equal when their sets meet, so a weight code equals Weight, EAN13_WEIGHT,
        /// ItemNo_WEIGHT, WEIGHT, EANwithKvantitet, InStoreBarcode, EAN13 and EAN, but not Normal.
        /// </summary>
        public struct BarcodeType : IEquatable<BarcodeType>
        {
            private const int KindNormal13 = 1;
            private const int KindEan8 = 2;
            private const int KindUpcA = 4;
            private const int KindWeight = 8;
            private const int KindPrice = 16;
            private const int KindSscc = 32;

            private readonly int kinds;
            private readonly string name;

            private BarcodeType(int kinds, string name)
            {
                this.kinds = kinds;
                this.name = name;
            }

            /// <summary>An ordinary article code: EAN-13 outside the in-store range, EAN-8 or UPC-A.</summary>
            public static readonly BarcodeType Normal = new BarcodeType(KindNormal13 | KindEan8 | KindUpcA, "Normal");
            public static readonly BarcodeType Article = new BarcodeType(KindNormal13 | KindEan8 | KindUpcA, "Article");
            public static readonly BarcodeType GENERAL_GOODS = new BarcodeType(KindNormal13 | KindEan8 | KindUpcA, "GENERAL_GOODS");

            /// <summary>Any barcode the EAN parser accepts.</summary>
            public static readonly BarcodeType EAN = new BarcodeType(KindNormal13 | KindEan8 | KindUpcA | KindWeight | KindPrice, "EAN");
            /// <summary>Any 13-digit code (UPC-A is an EAN-13 with a leading 0), in-store codes included.</summary>
            public static readonly BarcodeType EAN13 = new BarcodeType(KindNormal13 | KindUpcA | KindWeight | KindPrice, "EAN13");
            public static readonly BarcodeType UPCA = new BarcodeType(KindUpcA, "UPCA");

            /// <summary>In-store code with a weight.</summary>
            public static readonly BarcodeType Weight = new BarcodeType(KindWeight, "Weight");
            public static readonly BarcodeType WEIGHT = new BarcodeType(KindWeight, "WEIGHT");
            public static readonly BarcodeType EAN13_WEIGHT = new BarcodeType(KindWeight, "EAN13_WEIGHT");
            public static readonly BarcodeType ItemNo_WEIGHT = new BarcodeType(KindWeight, "ItemNo_WEIGHT");
            public static readonly BarcodeType EANwithKvantitet = new BarcodeType(KindWeight, "EANwithKvantitet");

            /// <summary>In-store code with a price.</summary>
            public static readonly BarcodeType Price = new BarcodeType(KindPrice, "Price");
            public static readonly BarcodeType PRICE = new BarcodeType(KindPrice, "PRICE");
            public static readonly BarcodeType EAN13_PRICE = new BarcodeType(KindPrice, "EAN13_PRICE");

            /// <summary>Any in-store code (prefix 20-29).</summary>
            public static readonly BarcodeType InStoreBarcode = new BarcodeType(KindWeight | KindPrice, "InStoreBarcode");

            /// <summary>Serial shipping container code; EANParser does not accept these, AiParser reads them.</summary>
            public static readonly BarcodeType EAN128_SSCC = new BarcodeType(KindSscc, "EAN128_SSCC");

            // The kind of one parsed barcode, as EANParser sets TypeOfBarcode.
            internal static readonly BarcodeType Ean13Code = new BarcodeType(KindNormal13, "EAN13");
            internal static readonly BarcodeType Ean8Code = new BarcodeType(KindEan8, "EAN8");
            internal static readonly BarcodeType UpcACode = new BarcodeType(KindUpcA, "UPCA");
            internal static readonly BarcodeType WeightCode = new BarcodeType(KindWeight, "EAN13_WEIGHT");
            internal static readonly BarcodeType PriceCode = new BarcodeType(KindPrice, "EAN13_PRICE");

            public bool Equals(BarcodeType other)
            {
                return (kinds & other.kinds) != 0;
            }

            public override bool Equals(object obj)
            {
                return obj is BarcodeType && Equals((BarcodeType)obj);
            }

            public override int GetHashCode()
            {
                return 0;
            }

            public static bool operator ==(BarcodeType a, BarcodeType b)
            {
                return a.Equals(b);
            }

            public static bool operator !=(BarcodeType a, BarcodeType b)
            {
                return !a.Equals(b);
            }

            public override string ToString()
            {
                return name ?? string.Empty;
            }
        }

        /// <summary>The barcode as scanned.</summary>
        public string Barcode { get; set; }

        public BarcodeType TypeOfBarcode { get; set; }

        /// <summary>The article part of an in-store code (5 digits); the whole code otherwise.</summary>
        public string CompositeArtno { get; set; }

        /// <summary>Weight in kg or price of an in-store code; 0 for other codes.</summary>
        public decimal Quantity { get; set; }
    }
}

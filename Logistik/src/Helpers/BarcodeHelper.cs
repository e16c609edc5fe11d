/*
 * Turns raw scanner input into product search queries and scanner buffers for the three barcode
 * families handled here: GS1 strings, EAN/UPC codes and plain barcodes. Callers first verify a
 * barcode with AiParserVerifyBarcode or EANParserVerifyBarcode, which hand back the parser through
 * an out parameter. They then pass that parser to the matching Read_Create_SearchQuery method.
 * Every query built here searches the barcode field and keeps the raw scan in the buffer's
 * FullScannedBarcode. The file also decodes a JSON QR code into a server URL and works out how
 * many pieces one scanned line counts for.
 */
using Logistik.Barcode;
using SE.DPAB.ScannerLib;
using System;
using System.Linq;
using System.Text;
using static Logistik.Defs;

namespace Logistik.Helpers
{
    public class BarcodeHelper
    {
        /// <summary>
        /// Returns everything after the first "]C1" marker. If the marker is absent, the split
        /// yields a single element and indexing [1] throws IndexOutOfRangeException.
        /// </summary>
        public static string ExtractBarcode128(string p)
        {
            return p.Split(new string[] { "]C1" }, 2, StringSplitOptions.None)[1];
        }
        public static QRCodeInfoData PopulateQRCodeServerInfo(string BarcodeData)
        {
            try
            {
                string encString = BarcodeData.Replace("\\", string.Empty);
                QRCodeInfoData itm = new QRCodeInfoData();
                itm = Newtonsoft.Json.JsonConvert.DeserializeObject<QRCodeInfoData>(encString);
                if (itm != null)
                {
                    StringBuilder url = new StringBuilder();
                    if (itm.HostName.StartsWith("http://"))
                    {
                        url.Append(itm.HostName);
                    }
                    else
                    {
                        url.Append("http://");
                        url.Append(itm.HostName);
                    }
                    url.Append(":");
                    url.Append(itm.Port);
                    url.Append("/");
                    url.Append(itm.Message);
                    itm.FullURL = url.ToString();
                    return itm;
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("Decoding QRCode", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// verifies that the barcode is a valid GS1 barcode.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="ai"></param>
        /// <returns></returns>
        public static bool AiParserVerifyBarcode(BarcodeEventArgs e, out AiParser ai)
        {
            // Init must run before Match. The parser is returned through ai so that
            // GS1_Read_Create_SearchQuery can read the parsed AI codes from it.
            ai = new AiParser();
            ai.Init();
            return ai.Match(e.Barcode);
        }

        /// <summary>
        /// verifies that the barcode is a valid EAN barcode.
        /// </summary>
        /// <param name="barcode"></param>
        /// <param name="ep"></param>
        /// <returns></returns>
        public static bool EANParserVerifyBarcode(string barcode, out EANParser ep)
        {
            ep = new EANParser();
            return ep.Match(barcode);
        }

        /// <summary>
        /// Translates an EAN value and populates barcode scanner buffer and a webservice oriented search query
        /// </summary>
        /// <param name="ep">An instance of the EANParser class</param>
        /// <param name="Barcode">The barcode value</param>
        /// <returns>The populated search query</returns>
        public static SearchQueryProducts EAN_Read_Create_SearchQuery(EANParser ep, string Barcode, Defs.Activity_Request_ScannerBuffer_Settings appName)
        {
            SearchQueryProducts SearchQuery;
            // The branch is chosen by the EAN type the parser detects. Only the weight type
            // changes the search value; the other types search for the scanned barcode itself, and
            // UPC-A is tagged as an EAN13 buffer.
            EanBarcode e = ep.GetBarcode(Barcode);
            if (e.TypeOfBarcode == EanBarcode.BarcodeType.UPCA)
            {
                SearchQuery = new SearchQueryProducts();
                SearchQuery.SearchName = Barcode;
                SearchQuery.SearchField = TLogArtikelsokFalt.streckkod;
                SearchQuery.buffer = ScannerBuffer.newInstance(BCType.EAN13, appName);
                SearchQuery.buffer.OriginalParsedBarcode = Barcode;
                SearchQuery.buffer.FullScannedBarcode = Barcode;
            }
            else if (e.TypeOfBarcode == EanBarcode.BarcodeType.EAN13_WEIGHT)
            {
                SearchQuery = new SearchQueryProducts();
                // The weight variant is searched under a rebuilt code: "20", then the article
                // number part, then "00000". With CompositeArtno "12345" this gives
                // "201234500000". The weight taken from the barcode goes into the QUANTITY item
                // instead.
                SearchQuery.SearchName = "20" + e.CompositeArtno + "00" + "000"; 
                SearchQuery.SearchField = TLogArtikelsokFalt.streckkod;

                SearchQuery.buffer = ScannerBuffer.newInstance(BCType.EAN_WEIGHT, appName);
                // fix correct barcode..
                SearchQuery.buffer.OriginalParsedBarcode = "20" + e.CompositeArtno + "00" + "000";

                // fix correct quantity
                SearchQuery.buffer.Items[DataType.QUANTITY].Value = SVCultureInvaraint.ToString_With_Predefinied_Decimals(Convert.ToDecimal(e.Quantity));
                SearchQuery.buffer.FullScannedBarcode = Barcode;
            }
            else if (e.TypeOfBarcode == EanBarcode.BarcodeType.EAN13_PRICE)
            {
                SearchQuery = new SearchQueryProducts();
                SearchQuery.SearchName = Barcode;
                SearchQuery.SearchField = TLogArtikelsokFalt.streckkod;
                SearchQuery.buffer = ScannerBuffer.newInstance(BCType.EAN_PRICE, appName);
                SearchQuery.buffer.OriginalParsedBarcode = Barcode;
                SearchQuery.buffer.FullScannedBarcode = Barcode;
            }
            else
            {
                // Any other EAN type falls back to a plain search with an untyped (NONE) buffer.
                SearchQuery = new SearchQueryProducts();
                SearchQuery.SearchName = Barcode;
                SearchQuery.SearchField = TLogArtikelsokFalt.streckkod;
                SearchQuery.buffer = ScannerBuffer.newInstance(BCType.NONE, appName);
                SearchQuery.buffer.OriginalParsedBarcode = Barcode;
                SearchQuery.buffer.FullScannedBarcode = Barcode;
            }
            return SearchQuery;
        }


        /// <summary>
        /// Translates GS1 values and populates barcode scanner buffer and a webservice oriented search query
        /// </summary>
        /// <param name="ai">The AiParser previously initiliazed and verified as valid barcode</param>
        /// <param name="appName">The asked requested function enum</param>
        /// <returns>The populated search query</returns>
        public static SearchQueryProducts GS1_Read_Create_SearchQuery(BarcodeEventArgs e, AiParser ai, Defs.Activity_Request_ScannerBuffer_Settings appName)
        {
            try
            {
                SearchQueryProducts SearchQuery = new SearchQueryProducts();

                // Always search by this field only.
                SearchQuery.SearchField = TLogArtikelsokFalt.streckkod;

                // GS1-128
                SearchQuery.buffer = ScannerBuffer.newInstance(BCType.GS1, appName);

                // Store the original barcode scanned in the scan buffer
                SearchQuery.buffer.OriginalParsedBarcode = e.Barcode;
                SearchQuery.buffer.FullScannedBarcode = e.Barcode;

                // Reads the AI codes that ai.Match collected, so ai must already have matched
                // e.Barcode.
                AiCode aicodes = ai.GetAiCode();

                // Try GTIN
                if (!string.IsNullOrEmpty(aicodes.GTIN) || !string.IsNullOrEmpty(aicodes.GTINorContent))
                {
                    // GTIN takes precedence; GTINorContent is used only when GTIN is empty.
                    string barcodevalue = string.IsNullOrEmpty(aicodes.GTIN) ? aicodes.GTINorContent : aicodes.GTIN;
                    SearchQuery.SearchName = barcodevalue;
                    SearchQuery.buffer.OriginalParsedBarcode = barcodevalue;
                    PopulateGS1_SacnnerBuffer(SearchQuery.buffer, aicodes);
                }
                else
                {
                    // Without any GTIN, the GS1 buffer is replaced by an untyped one, and the
                    // whole scan becomes the search value.
                    SearchQuery.buffer = ScannerBuffer.newInstance(BCType.NONE, appName);
                    SearchQuery.buffer.OriginalParsedBarcode = e.Barcode;
                    SearchQuery.buffer.FullScannedBarcode = e.Barcode;
                    // Just search input string.
                    SearchQuery.SearchName = e.Barcode;
                }
                return SearchQuery;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Copies batch, serial and date AIs into the buffer, writing only the fields whose AI
        /// value is non-empty, so buffer items for absent AIs keep their prior values. BestByDate
        /// wins over ExpireDate; either one is converted by GetDateByFormat before it is stored as
        /// BESTBEFORE.
        /// </summary>
        private static void PopulateGS1_SacnnerBuffer(ScannerBuffer buffer, AiCode aicodes)
        {
            try
            {
                if (!string.IsNullOrEmpty(aicodes.Batchnr))
                {
                    buffer.Items[DataType.BATCHNR].Value = aicodes.Batchnr;
                }
                if (!string.IsNullOrEmpty(aicodes.Serial))
                {
                    buffer.Items[DataType.SERIALNR].Value = aicodes.Serial;
                }

                if (!string.IsNullOrEmpty(aicodes.BestByDate))
                {
                    buffer.Items[DataType.BESTBEFORE].Value = Helpers.DatePickerFragment.GetDateByFormat(aicodes.BestByDate);
                }
                else if (!string.IsNullOrEmpty(aicodes.ExpireDate))
                {
                    buffer.Items[DataType.BESTBEFORE].Value = Helpers.DatePickerFragment.GetDateByFormat(aicodes.ExpireDate);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Just assing the barcode on the ScannerBuffer.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="appName"></param>
        /// <returns></returns>
        public static SearchQueryProducts SimpleBarcodes_Read_CreateSearchQuery(BarcodeEventArgs e, Defs.Activity_Request_ScannerBuffer_Settings appName)
        {
            // Same result as the final fallback branch in the EAN and GS1 builders: the raw
            // barcode is the search value, with an untyped buffer.
            SearchQueryProducts SearchQuery = new SearchQueryProducts();
            SearchQuery.SearchName = e.Barcode;
            SearchQuery.SearchField = TLogArtikelsokFalt.streckkod;
            SearchQuery.buffer = ScannerBuffer.newInstance(BCType.NONE, appName);
            SearchQuery.buffer.OriginalParsedBarcode = e.Barcode;
            SearchQuery.buffer.FullScannedBarcode = e.Barcode;
            return SearchQuery;
        }

        /// <summary>
        /// Set Correct value for number of pieces of 1 line, based on the unit.
        /// </summary>
        /// <param name="unit"></param>
        /// <param name="scannerBuffer"></param>
        /// <returns></returns>
        internal static int SetCorrectArticlesScannedBasedByUnit(string unit, ScannerBuffer scannerBuffer)
        {
            try
            {
                // For some cases(with Quantity 1), when scanning  each barcode the ArticlesScanned app. globals variable 
                // becomes 2, 3,4,5.... with each new scanned barcode. So we make sure that when in the new barcokde detect 
                // the volume or quantity of the item to be 1, the it should skip the ArticlesScanned increas.
                if (!string.IsNullOrEmpty(unit) && scannerBuffer != null)
                {
                    if (scannerBuffer.BCType != BCType.GS1 && scannerBuffer.BCType != BCType.EAN_WEIGHT)
                    {
                        if (scannerBuffer.ArticlesScanned == 0 || Convert.ToDouble(scannerBuffer.ArticlesScanned) !=
                            Convert.ToDouble(scannerBuffer.Items[DataType.QUANTITY].Value))
                        {
                            // Membership in peaceUnits is tested on the lower-cased unit, so the
                            // list is matched in lower case.
                            if (Defs.peaceUnits.Contains(unit.ToLower()))
                            {
                                int quantity = 1;
                                Int32.TryParse(scannerBuffer.Items[DataType.QUANTITY].Value, out quantity);
                                return quantity == 0 ? 1 : quantity;
                            }
                            else
                            {
                                return scannerBuffer.ArticlesScanned == 0 ? 1 : scannerBuffer.ArticlesScanned;
                            }
                        }
                        else
                        {
                            return scannerBuffer.ArticlesScanned == 0 ? 1 : scannerBuffer.ArticlesScanned;
                        }
                    }
                    else
                    {
                        return scannerBuffer.ArticlesScanned;
                    }
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception)
            {
            }
            return 1;
        }
    }

    /// <summary>
    /// Holds the JSON fields read from a server QR code. FullURL is overwritten by
    /// PopulateQRCodeServerInfo after parsing.
    /// </summary>
    public class QRCodeInfoData
    {
        public string HostName { get; set; }
        public string Port { get; set; }

        public string Message { get; set; }
        public string AccessKey { get; set; }
        public string FullURL { get; set; }
    }
}

/*
 * Prints a delivery receipt for an order on the default printer stored in SQLite. PrintReceipt
 * connects and opens an ESC/POS mobile job. It then prints the blocks built by the private helpers
 * in a fixed order: company and order head, dash rule, column header, order rows, rule, approval
 * caption, saved signature image, closing rule. Row and header widths add up to the 32-character
 * rule. Messages appear as toasts on the UI thread of the activity passed as context.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using Com.Example.Starmicronicslibrary;
using Logistik.Helpers;
using static Logistik.OOApplication;
using System.IO;
using System.Linq;
using System.Text;

namespace Logistik.Controllers
{
    public class PrinterController
    {
        /// <summary>
        /// Returns true whenever no exception escapes, including when the default printer has no
        /// name and nothing is printed. The context must be an Activity because the toasts cast it.
        /// </summary>
        public static bool PrintReceipt(Models.OrderModel order, Context context)
        {
            try
            {
                var pad = ' ';
                var printLib = new PrintLibrary();
                StringBuilder strPrint = null;
                var printer = Controllers.SQLiteController.GetDefaultPrinter();
                var printerModel = printer.PrinterName;
                if (!string.IsNullOrEmpty(printerModel))
                {
                    // A failed connection only shows a toast; the print steps below still run
                    // after it.
                    try
                    {
                        printLib.ConnectPrinter(printerModel);
                    }
                    catch (Exception ex)
                    {
                        ((Android.App.Activity)context).RunOnUiThread(() => Toast.MakeText(context, "Det går inte att koppla med skrivaren,\n kolla i bluetooth inställningar\n" + ex.Message, ToastLength.Long).Show());
                    }

                    printLib.BeginPrint(printerModel, PrintLibrary.SMEmulation.EscPosMobile);
                    printLib.LineFeed();
                    printLib.LineFeed();
                    printLib.LineFeed();
                    strPrint = PrintOrderHead(order);
                    printLib.PrintText(strPrint.ToString());
                    strPrint = PrintLine();
                    printLib.PrintText(strPrint.ToString());
                    strPrint = PrintOrderLineHeader();
                    printLib.PrintText(strPrint.ToString());
                    strPrint = PrintOrderRow(order, pad);
                    printLib.PrintText(strPrint.ToString());
                    strPrint = PrintLine();
                    printLib.PrintText(strPrint.ToString());
                    printLib.PrintText("Leverans godkänd av");
                    printLib.LineFeed();

                    // The signature is read from external storage under the delivery image name.
                    // When the file is missing, a toast tells the user and three blank lines are
                    // fed in its place.
                    var imagePath = ShellHelper.GetExternalStorageImagePath(Defs.deliveryImageName);
                    if (File.Exists(imagePath))
                    {
                        var bmp = BitmapFactory.DecodeFile(imagePath);
                        printLib.PrintBitmap(bmp, 300);
                        printLib.LineFeed();
                        printLib.LineFeed();
                    }
                    else
                    {
                        ((Android.App.Activity)context).RunOnUiThread(() => Toast
                        .MakeText(context, "Skriva ut kvittot: signaturen är inte sparat.", ToastLength.Long)
                        .Show());
                        printLib.LineFeed();
                        printLib.LineFeed();
                        printLib.LineFeed();
                    }
                    strPrint = PrintLine();
                    printLib.PrintText(strPrint.ToString());
                    printLib.EndPrint();
                    printLib.Disconnect();
                }
                return true;
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Company lines are written only when company info has been loaded; the driver, customer
        /// and order lines and the timestamp always follow.
        /// </summary>
        private static StringBuilder PrintOrderHead(Models.OrderModel order)
        {
            try
            {
                var strPrint = new StringBuilder();
                if (OOApplicationData.Instance.CompanyInfo != null)
                {
                    strPrint.AppendLine(OOApplicationData.Instance.CompanyInfo.CompanyName);
                    strPrint.AppendLine("Orgnr: " + OOApplicationData.Instance.CompanyInfo.Orgnr);
                    strPrint.AppendLine("Tel: " + OOApplicationData.Instance.CompanyInfo.TelephoneNr);
                }
                strPrint.AppendLine("Chaufför: " + order.Dispatcher);
                strPrint.AppendLine("Kundnr: " + order.CustomerNo);
                strPrint.AppendLine("Ordernr: " + order.OrderNo);
                // The timestamp is the device's local time at printing.
                strPrint.AppendLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                return strPrint;
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Aligned with PrintOrderRow: "Artnr" plus 5 spaces spans 10 characters, like the
        /// 7-character number plus 3 spaces. "Benämning" plus 8 spans 17, like the 15-character
        /// name plus 2.
        /// </summary>
        private static StringBuilder PrintOrderLineHeader()
        {
            var strPrint = new StringBuilder();
            strPrint.Append("Artnr");
            strPrint.Append(PrintWhiteSpaces(5));
            strPrint.Append("Benämning");
            strPrint.Append(PrintWhiteSpaces(8));
            strPrint.Append("Antal\n");
            return strPrint;
        }

        /// <summary>
        /// Builds a string of v spaces; returns empty when v is zero or negative.
        /// </summary>
        private static string PrintWhiteSpaces(int v)
        {
            var ret = string.Empty;
            for (int i = 0; i < v; i++) { ret += " "; }
            return ret;
        }

        /// <summary>
        /// Each row writes fixed-width fields: the product number cut or padded to 7, then 3
        /// spaces, the name cut or padded to 15, 2 spaces, and the quantity text cut or padded to
        /// 5, giving 7+3+15+2+5 = 32 characters to match the rule. Errors are logged before being
        /// rethrown.
        /// </summary>
        private static StringBuilder PrintOrderRow(Models.OrderModel order, char pad)
        {
            var strPrint = new StringBuilder();
            try
            {
                foreach (var oh in order.OrderRows)
                {
                    if (oh.ProductNo.Length > 7)
                        strPrint.Append(oh.ProductNo.Substring(0, 7));
                    else
                        strPrint.Append(oh.ProductNo.PadRight(7, pad));
                    strPrint.Append(PrintWhiteSpaces(3));

                    if (oh.ProductName.Length > 15)
                        strPrint.Append(oh.ProductName.Substring(0, 15));
                    else
                        strPrint.Append(oh.ProductName.PadRight(15, pad));
                    strPrint.Append(PrintWhiteSpaces(2));

                    // The quantity text is cut rather than rounded, so text 123456 prints as
                    // 12345, while 12 becomes 12 followed by three padding spaces.
                    if (oh.QtyDeliveredOriginal.ToString().Length > 5)
                        strPrint.Append(oh.QtyDeliveredOriginal.ToString().Substring(0, 5));
                    else
                        strPrint.Append(oh.QtyDeliveredOriginal.ToString().PadRight(5, pad));
                }
            }
            catch (Exception ex)
            {
                Log.Error("PrintOrderRow", ex.Message);
                throw;
            }
            return strPrint;
        }

        /// <summary>
        /// The loop runs for i from 0 through 31, so the rule is 32 dashes with no line break.
        /// </summary>
        private static StringBuilder PrintLine()
        {
            var strPrint = new StringBuilder();
            for (int i = 0; i <= 31; i++)
            {
                strPrint.Append("-");
            }
            return strPrint;
        }
    }
}

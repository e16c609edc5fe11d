/*
 * Holds three Honeywell scanner enums for the scanner library, the barcode symbology and the scan
 * sound. Each one starts with Unknown or Disabled, which is its zero default.
 */
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Logistik.Helpers;
using Java.Text;
using Logistik.Controllers;

namespace Logistik.Barcode
{
    public enum ScannerLibHoneywell
    {
        Unknown,
        Honeywell
    }

    public enum SymbologyHoneywell
    {
        Unknown,
        EAN8,
        EAN13,
        GS1128,
        Cod39,
        QRCode
    }

    public enum ScanSoundHoneywell
    {
        Disabled,
        Start,
        Complete,
        Failed
    }
}

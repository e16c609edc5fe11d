/*
 * Holds the barcode plumbing: a broadcast receiver that turns a scanner intent into a string and
 * hands it to BarcodeActivity, several event argument types, and a singleton that raises OnScan
 * for subscribers. When sd is set, the receiver stops the scan device after each broadcast.
 * TriggerScan passes the given arguments to OnScan unchanged.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Device;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Logistik;
using Logistik.Models;
using Exception = System.Exception;

namespace Logistik.Barcode
{
    public class CaribeScannerReceiver:BroadcastReceiver
    {
        public ScanDevice sd;
        /// <summary>
        /// The receiving context must be a BarcodeActivity, since the as cast gives null otherwise,
        /// and the byte array extra must be present for decoding to succeed.
        /// </summary>
        public override void OnReceive(Context context, Intent intent)
        {
            byte[] barcode = intent.GetByteArrayExtra("barocode");
            intent.GetIntExtra("length", 0);
            var barcodeType = intent.GetByteExtra("barcodeType", 0);
            barcodeType.ToString();

            // The bytes are read as UTF-8. An empty payload gives an empty string, and BarcodeRead
            // is then not called.
            String scanResult = System.Text.Encoding.UTF8.GetString(barcode);
            
            if (!String.IsNullOrEmpty(scanResult))
            {
                var act = context as BarcodeActivity;
                act.BarcodeRead(scanResult, String.Empty);
            }

            // Runs whether or not a barcode was read, so each broadcast ends the current scan.
            if (sd != null)
                sd.StopScan();
        }
    }

    public class ScanResultHoneywell
    {
        public string Barcode { get; set; }
        public SymbologyHoneywell Symbology { get; set; }
        public string CheckCharacter { get; set; }
    }

    public class BarcodeEventArgs : EventArgs
    {
        public string Barcode { get; set; }
        public string Symbology { get; set; }

    }

    public class OnReceiveProductsEventArgs : EventArgs
    {
        public int NrOfarticles { get; set; }
    }

    public class OnKeyPressedEventArgs : EventArgs
    {
        public bool EnterKeyPressed { get; set; }
    }

    public class HandheldScannerHelper
    {
        public delegate void OnHandheldBarcodeHandler(object sender, BarcodeEventArgs e);

        public event OnHandheldBarcodeHandler OnScan;

        private static HandheldScannerHelper instance;
        /// <summary>
        /// Created on first read. The setter lets another instance replace it, after which handlers
        /// subscribed to the old instance no longer receive scans.
        /// </summary>
        public static HandheldScannerHelper Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new HandheldScannerHelper();
                }
                return instance;
            }
            set { instance = value; }
        }
        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        internal void TriggerScan(BarcodeActivity.ScanResultReceiver scanResultReceiver, BarcodeEventArgs barcodeEventArgs)
        {
            if (OnScan != null)
            {
                OnScan(this, barcodeEventArgs);
            }
        }
    }

    public class ScanResultLANRAREN
    {
        public string Barcode { get; set; }
    }

    
}

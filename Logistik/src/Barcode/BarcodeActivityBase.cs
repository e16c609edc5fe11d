using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;

namespace Logistik.Barcode
{
    /// <summary>
    /// Base of every screen that takes scans. A scan reaches the screen through BarcodeRead, which
    /// raises OnBarcode on the UI thread. Scans arrive from the scanner broadcast (read by
    /// CaribeScannerReceiver, registered while the screen is in front) and from
    /// HandheldScannerHelper.
    /// The vendor scanner SDKs (Honeywell, Intermec, Zebra, Talvavel) cannot be had here, so they
    /// stay out: InitIntermec and InitLANRAREN only note the device kind, and the broadcast
    /// receiver is the one way in for scans.
    /// </summary>
    public class BarcodeActivity : AndroidX.Fragment.App.FragmentActivity
    {
        /// <summary>
        /// Action of the scanner broadcast; its extras are "barocode" (byte[]), "length" (int) and
        /// "barcodeType" (byte), as CaribeScannerReceiver reads them.
        /// </summary>
        public const string ScanBroadcastAction = "scan.rcv.message";

        public delegate void OnBarcodeHandler(object sender, BarcodeEventArgs e);

        public event OnBarcodeHandler OnBarcode;

        public static string deviceName = string.Empty;
        public static string deviceManufacturer = string.Empty;
        public static bool IsScanningAlready;

        /// <summary>
        /// Upper-cased manufacturer names, compared with Build.Manufacturer.ToUpper().
        /// </summary>
        public static List<string> CN51Manufacturors = new List<string>() { "INTERMEC", "HONEYWELL" };
        public static List<string> ManufacturorLANRAREN = new List<string>() { "LANRAREN" };
        public static string[] TalvaVelName = new string[] { "RS30" };

        private CaribeScannerReceiver caribeReceiver;
        private bool receiverRegistered;

        protected override void OnResume()
        {
            base.OnResume();
            try
            {
                if (caribeReceiver == null)
                {
                    caribeReceiver = new CaribeScannerReceiver();
                }
                if (!receiverRegistered)
                {
                    RegisterReceiver(caribeReceiver, new IntentFilter(ScanBroadcastAction));
                    receiverRegistered = true;
                }
                HandheldScannerHelper.Instance.OnScan -= HandheldScanner_OnScan;
                HandheldScannerHelper.Instance.OnScan += HandheldScanner_OnScan;
            }
            catch (Exception ex)
            {
                Log.Error("BarcodeActivity", "OnResume: " + ex.Message);
            }
        }

        protected override void OnPause()
        {
            try
            {
                HandheldScannerHelper.Instance.OnScan -= HandheldScanner_OnScan;
                if (receiverRegistered)
                {
                    UnregisterReceiver(caribeReceiver);
                    receiverRegistered = false;
                }
            }
            catch (Exception ex)
            {
                Log.Error("BarcodeActivity", "OnPause: " + ex.Message);
            }
            base.OnPause();
        }

        private void HandheldScanner_OnScan(object sender, BarcodeEventArgs e)
        {
            BarcodeRead(e.Barcode, e.Symbology);
        }

        /// <summary>
        /// A read barcode goes to the screen's OnBarcode handlers on the UI thread. Without
        /// handlers the scan is dropped.
        /// </summary>
        public void BarcodeRead(string barcode, string symbology)
        {
            var args = new BarcodeEventArgs()
            {
                Barcode = barcode ?? string.Empty,
                Symbology = symbology ?? string.Empty
            };
            RunOnUiThread(() =>
            {
                try
                {
                    OnBarcode?.Invoke(this, args);
                }
                catch (Exception ex)
                {
                    Log.Error("BarcodeActivity", "OnBarcode: " + ex.Message);
                }
            });
        }

        /// <summary>
        /// Signals a refused scan. The device's tone generator is not part of the stand-in, so the
        /// refusal is written to the log.
        /// </summary>
        public void PlaySoundFail()
        {
            Log.Warn("BarcodeActivity", "PlaySoundFail");
        }

        /// <summary>
        /// A soft scan button starts a read. The broadcast scanner reads on its own trigger, so
        /// only the state is kept.
        /// </summary>
        public void StartScannersOnButtonClick()
        {
            IsScanningAlready = true;
        }

        /// <summary>
        /// Stops the read that a scan button started; the Caribe receiver stops its device after
        /// each broadcast.
        /// </summary>
        public void StopScannerAfterButtonClick()
        {
            IsScanningAlready = false;
            if (caribeReceiver != null && caribeReceiver.sd != null)
            {
                caribeReceiver.sd.StopScan();
            }
        }

        /// <summary>
        /// The Intermec SDK is not available; its scans would come through the same OnBarcode.
        /// </summary>
        public void InitIntermec()
        {
            Log.Info("BarcodeActivity", "Intermec scanner: " + deviceName);
        }

        /// <summary>
        /// LANRAREN handhelds send their scans as the scanner broadcast, which every screen
        /// registers for in OnResume.
        /// </summary>
        public void InitLANRAREN(Context context)
        {
            Log.Info("BarcodeActivity", "Broadcast scanner: " + deviceName);
        }

        /// <summary>
        /// Receiver for scanners that hand their result as text extras ("Barcode", "Symbology").
        /// The result is passed on through HandheldScannerHelper.
        /// </summary>
        public class ScanResultReceiver : BroadcastReceiver
        {
            public override void OnReceive(Context context, Intent intent)
            {
                string barcode = intent.GetStringExtra("Barcode");
                if (!string.IsNullOrEmpty(barcode))
                {
                    HandheldScannerHelper.Instance.TriggerScan(this, new BarcodeEventArgs()
                    {
                        Barcode = barcode,
                        Symbology = intent.GetStringExtra("Symbology") ?? string.Empty
                    });
                }
            }
        }
    }
}

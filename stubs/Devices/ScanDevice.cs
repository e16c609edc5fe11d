// Stand-in for the Caribe handheld's scanner SDK class android.device.ScanDevice (vendor jar, not
// Mono.Android). The device reports a read barcode as a broadcast; Broadcast sends it the way the
// device does, so the host's scan command reaches the app's CaribeScannerReceiver.
using System;
using System.Text;
using Android.Content;

namespace Android.Device
{
	public class ScanDevice
	{
		/// <summary>Action of the scanner's broadcast.</summary>
		public const string ScanAction = "scan.rcv.message";

		bool scanning = true;

		public bool IsScanning => scanning;

		public bool StopScan ()
		{
			scanning = false;
			return true;
		}

		/// <summary>What the device does when it has read a barcode: broadcast it with the extras
		/// "barocode" (the bytes), "length" and "barcodeType".</summary>
		public static void Broadcast (Context context, string barcode, sbyte barcodeType = 0)
		{
			byte [] data = Encoding.UTF8.GetBytes (barcode ?? string.Empty);
			var intent = new Intent (ScanAction);
			intent.PutExtra ("barocode", data);
			intent.PutExtra ("length", data.Length);
			intent.PutExtra ("barcodeType", barcodeType);
			context.SendBroadcast (intent);
		}
	}
}

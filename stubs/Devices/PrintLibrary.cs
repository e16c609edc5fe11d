// Stand-in for the Star Micronics receipt-printer wrapper library (Com.Example.Starmicronicslibrary,
// PrintLibrary). No printer is attached: the printers it finds are the ones listed in the setting
// STAR_PRINTERS ("name|mac;name|mac", environment variable), and a printer appends what it is sent
// to the text file <data folder>/printers/<name>.txt. The data folder is STAR_PRINTER_DIR if set,
// else the app's data folder (Environment.SpecialFolder.Personal).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.Graphics;

namespace Com.Example.Starmicronicslibrary
{
	public class PrintLibrary : IDisposable
	{
		public enum SMEmulation
		{
			EscPosMobile,
		}

		public class SPrinters
		{
			public string PrinterName { get; set; }
			public string PrinterMacAddress { get; set; }
		}

		string connectedPrinter;
		string printFile;

		/// <summary>The file a printer's output goes to.</summary>
		public static string PrinterFile (string printerName)
		{
			string dataFolder = Environment.GetEnvironmentVariable ("STAR_PRINTER_DIR");
			if (string.IsNullOrEmpty (dataFolder))
				dataFolder = Environment.GetFolderPath (Environment.SpecialFolder.Personal);
			string fileName = new string (printerName.Select (c => char.IsLetterOrDigit (c) || c == '-' || c == '_' ? c : '_').ToArray ());
			return System.IO.Path.Combine (dataFolder, "printers", fileName + ".txt");
		}

		public IList<SPrinters> FindPrinters ()
		{
			string setting = Environment.GetEnvironmentVariable ("STAR_PRINTERS") ?? string.Empty;
			return setting.Split (';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
				.Select (entry => entry.Split ('|'))
				.Select (parts => new SPrinters { PrinterName = parts [0].Trim (), PrinterMacAddress = parts.Length > 1 ? parts [1].Trim () : string.Empty })
				.ToList ();
		}

		public void ConnectPrinter (string printerName)
		{
			SPrinters printer = FindPrinters ().FirstOrDefault (p => p.PrinterName == printerName || p.PrinterMacAddress == printerName);
			if (printer == null)
				throw new IOException ("Printer not found: " + printerName);
			connectedPrinter = printer.PrinterName;
			printFile = PrinterFile (printer.PrinterName);
			Directory.CreateDirectory (System.IO.Path.GetDirectoryName (printFile));
			Write ("=== connected " + DateTime.Now.ToString ("yyyy-MM-dd HH:mm:ss") + " ===\n");
		}

		public void BeginPrint (string printerName, SMEmulation emulation)
		{
			if (connectedPrinter == null || (connectedPrinter != printerName && FindPrinters ().All (p => p.PrinterMacAddress != printerName)))
				ConnectPrinter (printerName);
			Write ("--- begin print (" + emulation + ") ---\n");
		}

		public void PrintText (string text)
		{
			Write (text);
		}

		public void LineFeed ()
		{
			Write ("\n");
		}

		public void PrintBitmap (Bitmap bitmap, int width)
		{
			Write ("[bitmap " + bitmap.Width + "x" + bitmap.Height + ", printed " + width + " dots wide]\n");
		}

		public void EndPrint ()
		{
			Write ("--- end print ---\n");
		}

		public void Disconnect ()
		{
			if (connectedPrinter == null)
				return;
			Write ("=== disconnected ===\n");
			connectedPrinter = null;
			printFile = null;
		}

		public void Dispose ()
		{
			Disconnect ();
		}

		void Write (string text)
		{
			if (connectedPrinter == null)
				throw new IOException ("Printer not connected");
			File.AppendAllText (printFile, text, Encoding.UTF8);
		}
	}
}

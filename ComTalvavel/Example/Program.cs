// Example of ComTalvavel: gets the reader for a context, turns one symbology off and reads it
// back, sets a user preference and reads it back, printing each ClResult on the way.
using System;
using Com.Talvavel.Barcode;
using Com.Talvavel.Barcode.Decoder;
using Com.Talvavel.Barcode.Decoderparams;

namespace ComTalvavel.Example
{
	static class Program
	{
		static void Main ()
		{
			var context = new Android.App.Application ();
			ReaderManagerAPI api = ReaderManagerAPI.GetInstance (context);
			Console.WriteLine ("Reader service: " + api.BarcodeServiceVer + ", active: " + api.Active);

			var decoders = new Decoders ();
			Console.WriteLine ("GetSymbologySwitch: " + api.GetSymbologySwitch (decoders) + ", Code128 = " + decoders.EnableCode128);
			decoders.EnableCode128 = Enable_State.False;
			Console.WriteLine ("SetSymbologySwitch (Code128 = FALSE): " + api.SetSymbologySwitch (decoders));
			var readBack = new Decoders ();
			Console.WriteLine ("GetSymbologySwitch: " + api.GetSymbologySwitch (readBack) + ", Code128 = " + readBack.EnableCode128);

			var preference = new UserPreference ();
			Console.WriteLine ("GetUserPreferences: " + api.GetUserPreferences (preference) + ", TriggerMode = " + preference.TriggerMode);
			preference.TriggerMode = TriggerType.ContinuousMode;
			Console.WriteLine ("SetUserPreferences (TriggerMode = ContinuousMode): " + api.SetUserPreferences (preference));
			var preferenceBack = new UserPreference ();
			Console.WriteLine ("GetUserPreferences: " + api.GetUserPreferences (preferenceBack) + ", TriggerMode = " + preferenceBack.TriggerMode);
		}
	}
}

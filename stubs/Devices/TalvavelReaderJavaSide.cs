// Stand-in for the Java side of the handheld's barcode-reader library (the .jar that ComTalvavel
// binds: com.talvavel.barcode.ReaderManagerAPI and the settings classes it fills). It keeps the
// reader's settings in memory and answers S_OK; the JNI stand-in of stubs/Mono.Android finds it by
// reflection (a JavaSide in the assembly "Devices") and sends it the calls of the binding.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Devices.Talvavel
{
	/// <summary>
	/// Answers the binding's calls with no reader behind them: the reader type is None, and Set
	/// calls store values in memory and return S_OK. A Get or Set call with a single settings
	/// object and a ClResult return copies fields between that object and a dictionary keyed by its
	/// class name, creating an empty one on first use. Reset_Reader_To_Default rebuilds the
	/// defaults. Names it does not handle return false.
	/// </summary>
	public sealed class TalvavelReaderJavaSide : JavaSide
	{
		const string ReaderManagerAPI = "com/talvavel/barcode/ReaderManagerAPI";
		const string Decoder = "com/talvavel/barcode/decoder/";
		const string Decoders = Decoder + "Decoders";
		const string UserPreference = "com/talvavel/barcode/decoderparams/UserPreference";

		static readonly string [] symbologySwitches = {
			"enableAustrailianPostal", "enableAztec", "enableChinese2Of5", "enableCodabar", "enableCode11", "enableCode128",
			"enableCode39", "enableCode93", "enableCompositeCC_AB", "enableCompositeCC_C", "enableCompositeTlc39",
			"enableDataMatrix", "enableDutchPostal", "enableEanJan13", "enableEanJan8", "enableGs1128", "enableGs1DataBar14",
			"enableGs1DataBarExpanded", "enableGs1DataBarLimited", "enableGs1DatabarToUpcEan", "enableIndustrial2Of5",
			"enableInterleaved2Of5", "enableIsbt128", "enableJapanPostal", "enableKorean3Of5", "enableMatrix2Of5",
			"enableMaxiCode", "enableMicroPDF417", "enableMicroQR", "enableMsi", "enablePDF417", "enableQRcode",
			"enableTriopticCode39", "enableUKPostal", "enableUPUFICSPostal", "enableUSPSPostal", "enableUSPlanet",
			"enableUSPostnet", "enableUccCoupon", "enableUpcA", "enableUpcE", "enableUpcE1",
		};

		readonly object sync = new object ();
		// The reader's settings: for each settings class (Decoders, UserPreference, Code128, ...) its fields.
		readonly Dictionary<string, Dictionary<string, object>> settings = new Dictionary<string, Dictionary<string, object>> ();
		JniObject instance;
		bool active = true;
		bool serviceBound;
		bool softwareTrigger;

		public TalvavelReaderJavaSide ()
		{
			ResetToDefault ();
		}

		public override IEnumerable<string> ClassNames => new [] { ReaderManagerAPI };

		public bool SoftwareTrigger { get { lock (sync) return softwareTrigger; } }
		public bool ServiceBound { get { lock (sync) return serviceBound; } }

		void ResetToDefault ()
		{
			settings.Clear ();
			var decoders = new Dictionary<string, object> ();
			foreach (string name in symbologySwitches)
				decoders [name] = Constant ("Enable_State", "TRUE");
			settings [Decoders] = decoders;
			settings [UserPreference] = new Dictionary<string, object> {
				["triggerMode"] = Constant ("TriggerType", "LevelMode"),
				["negativeBarcodes"] = Constant ("InverseType", "RegularOnly"),
				["interCharGapSize"] = Constant ("InterCharacterGapSize", "Normal"),
				["pickListMode"] = Constant ("Enable_State", "FALSE"),
				["decodingIllumination"] = Constant ("Enable_State", "TRUE"),
				["decodingAimingPattern"] = Constant ("Enable_State", "TRUE"),
				["displayMode"] = Constant ("Enable_State", "FALSE"),
				["laserOnTime"] = 30,
				["timeoutBetweenSameSymbol"] = 10,
				["addonSecurityLevel"] = 10,
			};
		}

		static JniObject Constant (string enumClass, string name) => JNIEnv.GetEnumConstant (Decoder + enumClass, name);
		static JniObject Result (string name) => Constant ("ClResult", name);

		public override bool Invoke (JniClass cls, JniObject self, string name, string signature, object [] args, out object result)
		{
			result = null;
			lock (sync) {
				switch (name) {
				case "GetInstance":
					if (instance == null)
						instance = JNIEnv.NewJniObject (ReaderManagerAPI);
					result = instance;
					return true;
				case "GetExistInstance":
					result = instance;
					return true;
				case "GetActive":
					result = active;
					return true;
				case "SetActive":
					active = (bool) args [0];
					result = Result ("S_OK");
					return true;
				case "GetBarcodeServiceVer":
					result = "BarcodeService 1.0 (stand-in)";
					return true;
				case "GetReaderTypeFromService":
					result = Constant ("BcReaderType", "None");
					return true;
				case "SetSoftwareTriggerBool":
					softwareTrigger = (bool) args [0];
					return true;
				case "bindBReaderService":
					serviceBound = true;
					return true;
				case "unbindBReaderService":
				case "deinit":
					serviceBound = false;
					return true;
				case "Reset_Reader_To_Default":
					ResetToDefault ();
					result = Result ("S_OK");
					return true;
				}

				// Get<Settings>(object) fills the object from the reader; Set<Settings>(object) stores it.
				bool isGet = name.StartsWith ("Get", StringComparison.Ordinal);
				bool isSet = name.StartsWith ("Set", StringComparison.Ordinal);
				if ((isGet || isSet) && args.Length == 1 && signature.EndsWith (")L" + Decoder + "ClResult;", StringComparison.Ordinal)) {
					if (!(args [0] is JniObject target)) {
						result = Result ("Err_InvalidParameter");
						return true;
					}
					if (!settings.TryGetValue (target.Class.Name, out Dictionary<string, object> stored))
						settings [target.Class.Name] = stored = new Dictionary<string, object> ();
					if (isGet) {
						foreach (var field in stored)
							target.Fields [field.Key] = field.Value;
					} else {
						foreach (var field in target.Fields.ToList ())
							stored [field.Key] = field.Value;
					}
					result = Result ("S_OK");
					return true;
				}
			}
			return false;
		}
	}
}

/*
 * Wraps a Java enum of beep kinds for C# through JNI, with one static property per constant and
 * static ValueOf and Values methods. Every property getter reads its Java static field on each
 * call and wraps the result. Every setter writes a managed wrapper's reference back into that
 * field. Field and method IDs are cached in static IntPtrs on first use, and the Java class handle
 * is cached in java_class_handle through class_ref. Unlike BcReaderType, this wrapper has no
 * int-returning value method and no int-based ValueOf, so constants are reached only by property,
 * by name through ValueOf, or through Values.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;

namespace Com.Talvavel.Barcode.Decoder {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']"
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/BeepType", DoNotGenerateAcw=true)]
	public sealed class BeepType : global::Java.Lang.Enum {
		/// <summary>
		/// Ten field IDs, one per constant, each zero until its own property is first used. A
		/// lookup for one constant never fills another constant's ID.
		/// </summary>
		static IntPtr Alarm2_jfieldId;
		static IntPtr Alarm3_jfieldId;
		static IntPtr Default_jfieldId;
		static IntPtr Hwandsw_jfieldId;
		static IntPtr LowBatt_jfieldId;
		static IntPtr MenuPop_jfieldId;
		static IntPtr MsgBox_jfieldId;
		static IntPtr Mute_jfieldId;
		static IntPtr Notify_jfieldId;
		static IntPtr VoicBeep_jfieldId;
		/// <summary>
		/// Class handle shared by every accessor through class_ref. FindClass writes it through the
		/// ref argument on the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='Alarm2']"
		[Register ("Alarm2")]
		public static Com.Talvavel.Barcode.Decoder.BeepType Alarm2 {
			get {
				// The first use of Alarm2, through either the get or the set, resolves the ID. The
				// other accessor then reuses it, because both test the same static field.
				if (Alarm2_jfieldId == IntPtr.Zero)
					Alarm2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Alarm2", "Lcom/talvavel/barcode/decoder/BeepType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Alarm2_jfieldId);
				// GetObject receives the local reference with TransferLocalRef, so it owns that
				// reference and no explicit delete is needed after the read.
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BeepType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter repeats the zero check because it may run before any get has resolved
				// the ID.
				if (Alarm2_jfieldId == IntPtr.Zero)
					Alarm2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Alarm2", "Lcom/talvavel/barcode/decoder/BeepType;");
				// ToLocalJniHandle gives a fresh local reference to the Java object behind value.
				// It is released right after SetStaticField.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Alarm2_jfieldId, __value);
				// Only the temporary local handle is deleted. The Java static field now holds its
				// own reference to the object, so the constant stays reachable.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='Alarm3']"
		[Register ("Alarm3")]
		public static Com.Talvavel.Barcode.Decoder.BeepType Alarm3 {
			get {
				// Same lazy pattern as Alarm2, with its own ID, so reading Alarm3 does not resolve
				// Alarm2's ID.
				if (Alarm3_jfieldId == IntPtr.Zero)
					Alarm3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Alarm3", "Lcom/talvavel/barcode/decoder/BeepType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Alarm3_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BeepType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Alarm3_jfieldId == IntPtr.Zero)
					Alarm3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Alarm3", "Lcom/talvavel/barcode/decoder/BeepType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Alarm3_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='Default']"
		[Register ("Default")]
		public static Com.Talvavel.Barcode.Decoder.BeepType Default {
			get {
				// The Java name and the JNI type signature must both match the Java class exactly.
				// A mismatch makes the lookup fail and leaves the ID at zero for a retry.
				if (Default_jfieldId == IntPtr.Zero)
					Default_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Default", "Lcom/talvavel/barcode/decoder/BeepType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Default_jfieldId);
				// A new read of the Java field happens on every call. Two reads of Default
				// therefore reflect any write made through the setter between them.
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BeepType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Default_jfieldId == IntPtr.Zero)
					Default_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Default", "Lcom/talvavel/barcode/decoder/BeepType;");
				// Worked trace for a set before any get: the ID is zero, so it is looked up first.
				// Then the handle is made, stored into the field and deleted.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Default_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='Hwandsw']"
		[Register ("Hwandsw")]
		public static Com.Talvavel.Barcode.Decoder.BeepType Hwandsw {
			get {
				// The C# name and the Java name are the same here. The lookup still relies only on
				// the quoted Java name.
				if (Hwandsw_jfieldId == IntPtr.Zero)
					Hwandsw_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Hwandsw", "Lcom/talvavel/barcode/decoder/BeepType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Hwandsw_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BeepType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Hwandsw_jfieldId == IntPtr.Zero)
					Hwandsw_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Hwandsw", "Lcom/talvavel/barcode/decoder/BeepType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Hwandsw_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='LowBatt']"
		[Register ("LowBatt")]
		public static Com.Talvavel.Barcode.Decoder.BeepType LowBatt {
			get {
				// Each constant's getter costs one field read plus one wrapper lookup after its ID
				// is cached; only the first call also pays for GetStaticFieldID.
				if (LowBatt_jfieldId == IntPtr.Zero)
					LowBatt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LowBatt", "Lcom/talvavel/barcode/decoder/BeepType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LowBatt_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BeepType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LowBatt_jfieldId == IntPtr.Zero)
					LowBatt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LowBatt", "Lcom/talvavel/barcode/decoder/BeepType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, LowBatt_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='MenuPop']"
		[Register ("MenuPop")]
		public static Com.Talvavel.Barcode.Decoder.BeepType MenuPop {
			get {
				// Same two-step pattern as the other getters: resolve the field ID once, then read
				// the static field on each access.
				if (MenuPop_jfieldId == IntPtr.Zero)
					MenuPop_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MenuPop", "Lcom/talvavel/barcode/decoder/BeepType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MenuPop_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BeepType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MenuPop_jfieldId == IntPtr.Zero)
					MenuPop_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MenuPop", "Lcom/talvavel/barcode/decoder/BeepType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MenuPop_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='MsgBox']"
		[Register ("MsgBox")]
		public static Com.Talvavel.Barcode.Decoder.BeepType MsgBox {
			get {
				// The ID cached here is used only for this field; class_ref still supplies the
				// class on every call.
				if (MsgBox_jfieldId == IntPtr.Zero)
					MsgBox_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MsgBox", "Lcom/talvavel/barcode/decoder/BeepType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MsgBox_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BeepType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MsgBox_jfieldId == IntPtr.Zero)
					MsgBox_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MsgBox", "Lcom/talvavel/barcode/decoder/BeepType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MsgBox_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='Mute']"
		[Register ("Mute")]
		public static Com.Talvavel.Barcode.Decoder.BeepType Mute {
			get {
				// Worked trace: reading Mute twice resolves Mute_jfieldId on the first read only.
				// The second read goes straight to GetStaticObjectField.
				if (Mute_jfieldId == IntPtr.Zero)
					Mute_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Mute", "Lcom/talvavel/barcode/decoder/BeepType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Mute_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BeepType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Mute_jfieldId == IntPtr.Zero)
					Mute_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Mute", "Lcom/talvavel/barcode/decoder/BeepType;");
				// Deleting __value before SetStaticField would pass a released handle to Java, so
				// the order make, set, delete must stay.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Mute_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='Notify']"
		[Register ("Notify")]
		public static Com.Talvavel.Barcode.Decoder.BeepType Notify {
			get {
				// Same lazy ID pattern, keyed on the Java field name in the string below.
				if (Notify_jfieldId == IntPtr.Zero)
					Notify_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Notify", "Lcom/talvavel/barcode/decoder/BeepType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Notify_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BeepType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Notify_jfieldId == IntPtr.Zero)
					Notify_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Notify", "Lcom/talvavel/barcode/decoder/BeepType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Notify_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='VoicBeep']"
		[Register ("VoicBeep")]
		public static Com.Talvavel.Barcode.Decoder.BeepType VoicBeep {
			get {
				// Last of the ten constants. It uses its own cached ID like the others.
				if (VoicBeep_jfieldId == IntPtr.Zero)
					VoicBeep_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VoicBeep", "Lcom/talvavel/barcode/decoder/BeepType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VoicBeep_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BeepType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (VoicBeep_jfieldId == IntPtr.Zero)
					VoicBeep_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VoicBeep", "Lcom/talvavel/barcode/decoder/BeepType;");
				// Stores the new value into the Java field. Later reads through this property or
				// from Java code see it, because only the ID is cached on the managed side.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, VoicBeep_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Every accessor reads class_ref. FindClass looks the class up only while
		/// java_class_handle is zero and returns the stored handle afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/BeepType", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base class which Java class
		/// and managed type this wrapper represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BeepType); }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer tells the base class how to treat ownership
		/// of javaReference, as GetObject does when it is passed TransferLocalRef.
		/// </summary>
		internal BeepType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for the static valueOf that takes a string. It is the only lookup by name in
		/// this wrapper, and it is resolved once.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/BeepType;", "")]
		public static Com.Talvavel.Barcode.Decoder.BeepType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/BeepType;");
			// NewString makes a local Java string from p0. That reference belongs to this method,
			// so the finally block releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				// The single argument is packed into a one-element JValue array. The Java result
				// is wrapped with TransferLocalRef, so GetObject takes its local reference.
				var __rsval = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BeepType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Runs both on a normal return and when the Java call throws, for example for a
				// name that matches no constant, so the string reference never leaks.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for the static values(), cached like the others and used only by Values.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvavel/barcode/decoder/BeepType;", "")]
		public static Com.Talvavel.Barcode.Decoder.BeepType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/BeepType;");
			// The Java array reference goes to GetArray with TransferLocalRef. It comes back as a
			// managed BeepType array of wrappers, cast to the declared return type.
			return (Com.Talvavel.Barcode.Decoder.BeepType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Talvavel.Barcode.Decoder.BeepType));
		}
	}
}
#pragma warning restore 1591

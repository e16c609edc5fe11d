/*
 * Wraps the Java enum class com/talvavel/barcode/decoder/OutputEnterWay, exposing its four
 * constants as read-write static properties and its name lookup and values() as static methods.
 * Each member reads class_ref to find and cache the Java class, caches its own field or method ID
 * on first use, then calls through JNIEnv and wraps results with GetObject, which takes over the
 * returned local references. All cached handles are static and shared by every caller.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Talvavel.Barcode.Decoder;
using Java.Interop;
using Java.Lang;

namespace Com.Talvavel.Barcode.Decoder
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='OutputEnterWay']"
	[global::Android.Runtime.RegisterAttribute ("com/talvavel/barcode/decoder/OutputEnterWay", DoNotGenerateAcw=true)]
	public sealed class OutputEnterWay : global::Java.Lang.Enum {
		/// <summary>
		/// Binds the Java enum com.talvavel.barcode.decoder.OutputEnterWay. Members follow the same
		/// lazy field-ID and reference-ownership rules as OutputEnterChar. This binding exposes no
		/// numeric Value and no int lookup, only name-based ValueOf and Values.
		/// </summary>
		static IntPtr Disable_jfieldId;

		/// <summary>
		/// Each read returns a wrapper over the object in the Java field at that moment, so the
		/// setter below changes what both Java and C# see next.
		/// </summary>
		[Register ("Disable")]
		public static Com.Talvavel.Barcode.Decoder.OutputEnterWay Disable {
			get {
				if (Disable_jfieldId == IntPtr.Zero)
					Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Disable", "Lcom/talvavel/barcode/decoder/OutputEnterWay;");
				var __v = JNIEnv.GetStaticObjectField (class_ref, Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterWay> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Disable_jfieldId == IntPtr.Zero)
					Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Disable", "Lcom/talvavel/barcode/decoder/OutputEnterWay;");
				// A null value becomes IntPtr.Zero and stores Java null; otherwise a local
				// reference is created and deleted after the store, since the field keeps its own
				// reference.
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Disable_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		static IntPtr NotSupport_jfieldId;

		[Register ("NotSupport")]
		public static Com.Talvavel.Barcode.Decoder.OutputEnterWay NotSupport {
			get {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/OutputEnterWay;");
				var __v = JNIEnv.GetStaticObjectField (class_ref, NotSupport_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterWay> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/OutputEnterWay;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NotSupport_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		static IntPtr PreffixData_jfieldId;

		/// <summary>
		/// PreffixData is registered to the Java field of exactly that spelling; the name passed to
		/// ValueOf must use the same spelling, or the lookup throws.
		/// </summary>
		[Register ("PreffixData")]
		public static Com.Talvavel.Barcode.Decoder.OutputEnterWay PreffixData {
			get {
				if (PreffixData_jfieldId == IntPtr.Zero)
					PreffixData_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PreffixData", "Lcom/talvavel/barcode/decoder/OutputEnterWay;");
				var __v = JNIEnv.GetStaticObjectField (class_ref, PreffixData_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterWay> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PreffixData_jfieldId == IntPtr.Zero)
					PreffixData_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PreffixData", "Lcom/talvavel/barcode/decoder/OutputEnterWay;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PreffixData_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		static IntPtr SuffixData_jfieldId;

		/// <summary>
		/// SuffixData follows the same pattern; a wrong name or descriptor in the lookup below
		/// would make the first read fail with a Java NoSuchFieldError rather than return null.
		/// </summary>
		[Register ("SuffixData")]
		public static Com.Talvavel.Barcode.Decoder.OutputEnterWay SuffixData {
			get {
				if (SuffixData_jfieldId == IntPtr.Zero)
					SuffixData_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SuffixData", "Lcom/talvavel/barcode/decoder/OutputEnterWay;");
				var __v = JNIEnv.GetStaticObjectField (class_ref, SuffixData_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterWay> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SuffixData_jfieldId == IntPtr.Zero)
					SuffixData_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SuffixData", "Lcom/talvavel/barcode/decoder/OutputEnterWay;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SuffixData_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}


		/// <summary>
		/// Zero until the first class_ref read; FindClass then stores the class reference here and
		/// returns it on later reads without searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/OutputEnterWay", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// stands for to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OutputEnterWay); }
		}

		/// <summary>
		/// Internal, so C# callers get instances from the static properties, ValueOf, Values or
		/// GetObject rather than by new.
		/// </summary>
		internal OutputEnterWay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='OutputEnterWay']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/OutputEnterWay;", "")]
		public static Com.Talvavel.Barcode.Decoder.OutputEnterWay ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/OutputEnterWay;");
			// The Java string made here is owned by this method until the finally block deletes
			// it, even if valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				// Example: ValueOf("SuffixData") gives a wrapper for the same Java constant as the
				// SuffixData property; "suffixdata" matches no constant and Java throws.
				Com.Talvavel.Barcode.Decoder.OutputEnterWay __ret = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.OutputEnterWay> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='OutputEnterWay']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvavel/barcode/decoder/OutputEnterWay;", "")]
		public static Com.Talvavel.Barcode.Decoder.OutputEnterWay[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/OutputEnterWay;");
			try {
				// The returned array is new on each call, so changing its elements does not change
				// the Java enum or later results; GetArray also frees the Java array's local
				// reference.
				return (Com.Talvavel.Barcode.Decoder.OutputEnterWay[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Talvavel.Barcode.Decoder.OutputEnterWay));
			} finally {
			}
		}

	}
}

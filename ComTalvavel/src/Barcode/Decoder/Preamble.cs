/*
 * Wraps the Java enum class com/talvavel/barcode/decoder/Preamble for C#, exposing four constants
 * as read-write static properties plus lookup by name and a values() array. Every member reads
 * class_ref, lazily resolves and caches its own JNI field or method ID, calls through JNIEnv and
 * wraps any returned local reference with GetObject, which takes ownership of it. The class handle
 * and IDs are static, so the first use of a member pays its lookups and later uses reuse them.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Talvavel.Barcode.Decoder;
using Java.Interop;
using Java.Lang;

namespace Com.Talvavel.Barcode.Decoder
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='Preamble']"
	[global::Android.Runtime.RegisterAttribute ("com/talvavel/barcode/decoder/Preamble", DoNotGenerateAcw=true)]
	public sealed class Preamble : global::Java.Lang.Enum {
		/// <summary>
		/// Binds the Java enum com.talvavel.barcode.decoder.Preamble. Members follow the same
		/// caching and ownership rules as the other two enums. As with OutputEnterWay, only
		/// name-based lookup and Values are exposed.
		/// </summary>
		static IntPtr None_jfieldId;

		[Register ("None")]
		public static Com.Talvavel.Barcode.Decoder.Preamble None {
			get {
				// Example: the first read of None calls GetStaticFieldID and stores the ID; a
				// second read finds None_jfieldId non-zero and goes straight to
				// GetStaticObjectField.
				if (None_jfieldId == IntPtr.Zero)
					None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "None", "Lcom/talvavel/barcode/decoder/Preamble;");
				var __v = JNIEnv.GetStaticObjectField (class_ref, None_jfieldId);
				// GetObject takes ownership of __v and releases it, so the getter does not delete
				// it; a field holding Java null yields a C# null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Preamble> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (None_jfieldId == IntPtr.Zero)
					None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "None", "Lcom/talvavel/barcode/decoder/Preamble;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, None_jfieldId, __v);
				// Deleting the local reference after the store is safe because the static field
				// now holds its own reference to the object.
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		static IntPtr NotSupport_jfieldId;

		[Register ("NotSupport")]
		public static Com.Talvavel.Barcode.Decoder.Preamble NotSupport {
			get {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/Preamble;");
				var __v = JNIEnv.GetStaticObjectField (class_ref, NotSupport_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Preamble> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/Preamble;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NotSupport_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		static IntPtr SysNumAndCtyCode_jfieldId;

		/// <summary>
		/// SysNumAndCtyCode and the other names are used exactly as the Java fields spell them;
		/// ValueOf needs the same exact spelling.
		/// </summary>
		[Register ("SysNumAndCtyCode")]
		public static Com.Talvavel.Barcode.Decoder.Preamble SysNumAndCtyCode {
			get {
				if (SysNumAndCtyCode_jfieldId == IntPtr.Zero)
					SysNumAndCtyCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SysNumAndCtyCode", "Lcom/talvavel/barcode/decoder/Preamble;");
				var __v = JNIEnv.GetStaticObjectField (class_ref, SysNumAndCtyCode_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Preamble> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SysNumAndCtyCode_jfieldId == IntPtr.Zero)
					SysNumAndCtyCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SysNumAndCtyCode", "Lcom/talvavel/barcode/decoder/Preamble;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SysNumAndCtyCode_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		static IntPtr SysNumOnly_jfieldId;

		[Register ("SysNumOnly")]
		public static Com.Talvavel.Barcode.Decoder.Preamble SysNumOnly {
			get {
				// Each constant has its own cached ID, so resolving SysNumAndCtyCode leaves
				// SysNumOnly_jfieldId at zero until SysNumOnly is read.
				if (SysNumOnly_jfieldId == IntPtr.Zero)
					SysNumOnly_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SysNumOnly", "Lcom/talvavel/barcode/decoder/Preamble;");
				var __v = JNIEnv.GetStaticObjectField (class_ref, SysNumOnly_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Preamble> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SysNumOnly_jfieldId == IntPtr.Zero)
					SysNumOnly_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SysNumOnly", "Lcom/talvavel/barcode/decoder/Preamble;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SysNumOnly_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}


		/// <summary>
		/// Filled by FindClass on the first class_ref read and reused after, so later reads skip
		/// the class search.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/Preamble", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Preamble); }
		}

		/// <summary>
		/// Internal: instances come from the static properties, ValueOf, Values or GetObject, not
		/// from new.
		/// </summary>
		internal Preamble (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='Preamble']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/Preamble;", "")]
		public static Com.Talvavel.Barcode.Decoder.Preamble ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/Preamble;");
			// The Java string created here is a local reference owned by this method; the finally
			// block frees it whether or not valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				// Example: ValueOf("SysNumOnly") returns a wrapper over the same Java constant as
				// the SysNumOnly property, while "SysNumonly" matches nothing and Java throws.
				Com.Talvavel.Barcode.Decoder.Preamble __ret = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.Preamble> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='Preamble']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvavel/barcode/decoder/Preamble;", "")]
		public static Com.Talvavel.Barcode.Decoder.Preamble[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/Preamble;");
			try {
				// values() yields a fresh Java array in Java declaration order; GetArray copies it
				// into a new managed array of wrappers and releases the Java array reference, so
				// callers may change the result freely.
				return (Com.Talvavel.Barcode.Decoder.Preamble[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Talvavel.Barcode.Decoder.Preamble));
			} finally {
			}
		}

	}
}

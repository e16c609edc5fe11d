/*
 * Binds a Java enum with five static constants to managed code. The only other members are a
 * name-based valueOf and a values() that lists every constant. Each member resolves the Java class
 * through class_ref and caches its JNI field or method ID after the first lookup. Returned Java
 * references are wrapped with TransferLocalRef, so no local reference is left behind.
 */
using System;
using Android.Runtime;

namespace Com.Talvavel.Barcode.Decoder
{
	/// <summary>
	/// Ties this managed type to its Java enum by name, and skips Java wrapper generation so the
	/// existing Java class is used.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/SecurityLevel", DoNotGenerateAcw=true)]
	public sealed class SecurityLevel : global::Java.Lang.Enum {
		/// <summary>
		/// Cached class handle, filled in by the first class_ref call and reused by every later
		/// one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Each field and method ID lookup in this class depends on the handle returned
				// here.
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/SecurityLevel", ref java_class_handle);
			}
		}

		/// <summary>
		/// The first get or set of NotSupport looks up this field ID, and later accesses reuse it.
		/// </summary>
		static IntPtr NotSupport_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("NotSupport")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.SecurityLevel NotSupport {
			get {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/SecurityLevel;");
				// Reads the static field and gets back a local reference that GetObject must take
				// over.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotSupport_jfieldId);
				// GetObject wraps the reference under TransferLocalRef and releases it, so a
				// managed object comes back without leaking a handle.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.SecurityLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/SecurityLevel;");
				// Creates the temporary JNI handle that SetStaticField needs from the managed
				// wrapper.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NotSupport_jfieldId, native_value);
				// Releases the temporary handle once the field has been written, since the field
				// holds its own reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr One_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("One")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.SecurityLevel One {
			get {
				if (One_jfieldId == IntPtr.Zero)
					One_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "One", "Lcom/talvavel/barcode/decoder/SecurityLevel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, One_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.SecurityLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (One_jfieldId == IntPtr.Zero)
					One_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "One", "Lcom/talvavel/barcode/decoder/SecurityLevel;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, One_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Three_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("Three")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.SecurityLevel Three {
			get {
				if (Three_jfieldId == IntPtr.Zero)
					Three_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Three", "Lcom/talvavel/barcode/decoder/SecurityLevel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Three_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.SecurityLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Three_jfieldId == IntPtr.Zero)
					Three_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Three", "Lcom/talvavel/barcode/decoder/SecurityLevel;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Three_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Two_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("Two")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.SecurityLevel Two {
			get {
				if (Two_jfieldId == IntPtr.Zero)
					Two_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Two", "Lcom/talvavel/barcode/decoder/SecurityLevel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Two_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.SecurityLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Two_jfieldId == IntPtr.Zero)
					Two_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Two", "Lcom/talvavel/barcode/decoder/SecurityLevel;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Two_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The Java constant here is named Zero. The IntPtr.Zero it is compared against is only the
		/// unset marker for the cached ID, the same as in every other accessor.
		/// </summary>
		static IntPtr Zero_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("Zero")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.SecurityLevel Zero {
			get {
				if (Zero_jfieldId == IntPtr.Zero)
					Zero_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Zero", "Lcom/talvavel/barcode/decoder/SecurityLevel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Zero_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.SecurityLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Zero_jfieldId == IntPtr.Zero)
					Zero_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Zero", "Lcom/talvavel/barcode/decoder/SecurityLevel;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Zero_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Reports the Java class backing this wrapper to the Java.Lang.Object base, matched by
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SecurityLevel); }
		}

		/// <summary>
		/// Builds a wrapper around an existing Java reference, with transfer stating who owns it.
		/// Because it is internal, outside code gets instances only from the constants, ValueOf and
		/// Values.
		/// </summary>
		internal SecurityLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='SecurityLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/SecurityLevel;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.SecurityLevel ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/SecurityLevel;");
			// Copies p0 into a new Java string so it can be passed as a JNI argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Which constant matches the name is decided by the Java valueOf(String). The
				// returned local reference is wrapped and released by GetObject.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.SecurityLevel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Deletes the temporary string whether the lookup succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='SecurityLevel']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/SecurityLevel;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.SecurityLevel[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/SecurityLevel;");
			try {
				// Converts the Java array from values() into a managed SecurityLevel array and
				// releases the array reference.
				return (global::Com.Talvavel.Barcode.Decoder.SecurityLevel[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.SecurityLevel));
			} finally {
			}
		}

	}
}

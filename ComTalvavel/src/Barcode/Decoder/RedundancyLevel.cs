/*
 * Exposes a Java enum to managed code through JNI, giving read and write access to its five static
 * constants and calls to its getValue(), value(), valueOf and values() methods. Every member first
 * resolves the Java class through class_ref. It then looks up its own field or method ID on first
 * use and caches it in a static IntPtr, so later calls skip the lookup. Java references that come
 * back are passed to GetObject or GetArray with TransferLocalRef, which wraps them in managed
 * objects and releases the JNI local reference.
 */
using System;
using Android.Runtime;

namespace Com.Talvavel.Barcode.Decoder
{
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw=true stops the build from
	/// generating a Java callable wrapper, because the existing Java class is found at run time
	/// instead.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/RedundancyLevel", DoNotGenerateAcw=true)]
	public sealed class RedundancyLevel : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the cached class handle. It stays zero until class_ref first runs, and FindClass
		/// then fills it through the ref argument.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// With a ref handle, FindClass searches only while the handle is still zero, so
				// repeated member calls reuse one class lookup.
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/RedundancyLevel", ref java_class_handle);
			}
		}

		/// <summary>
		/// Field ID for the Java static field Four. It is looked up on the first get or set and
		/// then reused, and the same zero-check-then-cache pattern repeats for every field and
		/// method ID below.
		/// </summary>
		static IntPtr Four_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("Four")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.RedundancyLevel Four {
			get {
				if (Four_jfieldId == IntPtr.Zero)
					Four_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Four", "Lcom/talvavel/barcode/decoder/RedundancyLevel;");
				// GetStaticObjectField returns a local reference, which stays valid only until
				// ownership passes to GetObject on the next line.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Four_jfieldId);
				// TransferLocalRef lets GetObject take over the local reference and free it after
				// wrapping, so repeated reads leave no references behind.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.RedundancyLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Four_jfieldId == IntPtr.Zero)
					Four_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Four", "Lcom/talvavel/barcode/decoder/RedundancyLevel;");
				// ToLocalJniHandle makes a fresh local reference to the wrapper's Java object,
				// which is deleted after the store because the field keeps its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Four_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr NotSupport_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("NotSupport")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.RedundancyLevel NotSupport {
			get {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/RedundancyLevel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotSupport_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.RedundancyLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/RedundancyLevel;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NotSupport_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr One_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("One")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.RedundancyLevel One {
			get {
				if (One_jfieldId == IntPtr.Zero)
					One_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "One", "Lcom/talvavel/barcode/decoder/RedundancyLevel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, One_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.RedundancyLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (One_jfieldId == IntPtr.Zero)
					One_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "One", "Lcom/talvavel/barcode/decoder/RedundancyLevel;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, One_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Three_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("Three")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.RedundancyLevel Three {
			get {
				if (Three_jfieldId == IntPtr.Zero)
					Three_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Three", "Lcom/talvavel/barcode/decoder/RedundancyLevel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Three_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.RedundancyLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Three_jfieldId == IntPtr.Zero)
					Three_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Three", "Lcom/talvavel/barcode/decoder/RedundancyLevel;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Three_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Two_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("Two")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.RedundancyLevel Two {
			get {
				if (Two_jfieldId == IntPtr.Zero)
					Two_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Two", "Lcom/talvavel/barcode/decoder/RedundancyLevel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Two_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.RedundancyLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Two_jfieldId == IntPtr.Zero)
					Two_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Two", "Lcom/talvavel/barcode/decoder/RedundancyLevel;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Two_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Supplies the Java class handle and managed type that the Java.Lang.Object base uses to
		/// identify this binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RedundancyLevel); }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding who owns the handle. Because it
		/// is internal, callers obtain instances only through the constants, ValueOf and Values.
		/// </summary>
		internal RedundancyLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_getValue;
		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='RedundancyLevel']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getValue);
				} finally {
				}
			}
		}

		static IntPtr id_value;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='RedundancyLevel']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()I", "")]
		public unsafe int InvokeValue ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
			try {
				return JNIEnv.CallIntMethod  (Handle, id_value);
			} finally {
			}
		}

		static IntPtr id_valueOf_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='RedundancyLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("valueOf", "(I)Lcom/talvavel/barcode/decoder/RedundancyLevel;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.RedundancyLevel ValueOf (int p0)
		{
			if (id_valueOf_I == IntPtr.Zero)
				id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lcom/talvavel/barcode/decoder/RedundancyLevel;");
			try {
				// A single stack-allocated JValue carries the int argument. Stack memory is freed
				// on return, so the finally block has nothing to release.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Which constant a given int maps to is decided by the Java valueOf(int). The
				// returned local reference is wrapped and released by GetObject.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.RedundancyLevel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_I, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='RedundancyLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/RedundancyLevel;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.RedundancyLevel ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/RedundancyLevel;");
			// NewString copies p0 into a new Java string, and finally deletes that reference
			// whether valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.RedundancyLevel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='RedundancyLevel']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/RedundancyLevel;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.RedundancyLevel[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/RedundancyLevel;");
			try {
				// values() returns a Java array of constants. GetArray converts it into a managed
				// array with RedundancyLevel as the element type and releases the array reference.
				return (global::Com.Talvavel.Barcode.Decoder.RedundancyLevel[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.RedundancyLevel));
			} finally {
			}
		}

	}
}

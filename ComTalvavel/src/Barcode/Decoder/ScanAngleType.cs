/*
 * Makes the three constants of a Java enum, and its getValue(), value(), valueOf and values()
 * methods, callable from managed code. The class handle is shared through class_ref, and each
 * member keeps its own lazily filled JNI ID in a static field. Every object the Java side returns
 * is wrapped with TransferLocalRef, so the local reference is freed once the managed wrapper
 * exists.
 */
using System;
using Android.Runtime;

namespace Com.Talvavel.Barcode.Decoder
{
	/// <summary>
	/// Maps this type to its Java class by name. No Java callable wrapper is generated, so the Java
	/// class must already be loadable when class_ref runs.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/ScanAngleType", DoNotGenerateAcw=true)]
	public sealed class ScanAngleType : global::Java.Lang.Enum {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Returns the cached handle when java_class_handle is nonzero; otherwise it
				// performs the class lookup and stores the result there.
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/ScanAngleType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Stays zero until the first access to Narrow. Both the getter and the setter share this
		/// one cached ID.
		/// </summary>
		static IntPtr Narrow_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("Narrow")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ScanAngleType Narrow {
			get {
				if (Narrow_jfieldId == IntPtr.Zero)
					Narrow_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Narrow", "Lcom/talvavel/barcode/decoder/ScanAngleType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Narrow_jfieldId);
				// The wrapper returned here takes ownership of the local reference from
				// GetStaticObjectField and releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ScanAngleType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Narrow_jfieldId == IntPtr.Zero)
					Narrow_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Narrow", "Lcom/talvavel/barcode/decoder/ScanAngleType;");
				// Converts the managed wrapper into a JNI local reference, because SetStaticField
				// works only with raw handles.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Narrow_jfieldId, native_value);
				// Freeing the temporary reference after the store keeps repeated sets from
				// accumulating local references on this thread.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr NotSupport_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("NotSupport")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ScanAngleType NotSupport {
			get {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/ScanAngleType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotSupport_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ScanAngleType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/ScanAngleType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NotSupport_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Wide_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("Wide")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ScanAngleType Wide {
			get {
				if (Wide_jfieldId == IntPtr.Zero)
					Wide_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Wide", "Lcom/talvavel/barcode/decoder/ScanAngleType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Wide_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ScanAngleType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Wide_jfieldId == IntPtr.Zero)
					Wide_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Wide", "Lcom/talvavel/barcode/decoder/ScanAngleType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Wide_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base know which Java class backs this wrapper, paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScanAngleType); }
		}

		/// <summary>
		/// Called when a raw Java reference to one of these constants must become a managed object.
		/// The transfer argument states how the handle is owned.
		/// </summary>
		internal ScanAngleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_getValue;
		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='ScanAngleType']/method[@name='getValue' and count(parameter)=0]"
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
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='ScanAngleType']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()I", "")]
		public unsafe int InvokeValue ()
		{
			// value() is looked up separately from getValue(), and its int result is returned
			// without change.
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
			try {
				return JNIEnv.CallIntMethod  (Handle, id_value);
			} finally {
			}
		}

		static IntPtr id_valueOf_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='ScanAngleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("valueOf", "(I)Lcom/talvavel/barcode/decoder/ScanAngleType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ScanAngleType ValueOf (int p0)
		{
			if (id_valueOf_I == IntPtr.Zero)
				id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lcom/talvavel/barcode/decoder/ScanAngleType;");
			try {
				// Packs the int into one JValue on the stack for CallStaticObjectMethod.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Java valueOf(int) chooses the constant. GetObject wraps whatever reference
				// comes back.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ScanAngleType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_I, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='ScanAngleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/ScanAngleType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ScanAngleType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/ScanAngleType;");
			// A Java string is created from p0 before the call, because JNI arguments must be Java
			// objects.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ScanAngleType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Runs even when the Java call throws, so the temporary string reference is always
				// freed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='ScanAngleType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/ScanAngleType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ScanAngleType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/ScanAngleType;");
			try {
				// Turns the Java array from values() into a managed ScanAngleType array, releasing
				// the array's local reference in the process.
				return (global::Com.Talvavel.Barcode.Decoder.ScanAngleType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.ScanAngleType));
			} finally {
			}
		}

	}
}

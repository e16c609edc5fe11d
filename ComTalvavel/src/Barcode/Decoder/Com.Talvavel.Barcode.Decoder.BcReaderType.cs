/*
 * Exposes a Java enum of reader kinds to C# through JNI. Each static property reads or writes one
 * constant of the Java class. Value and InvokeValue call the Java getValue and value methods on
 * one constant, and ValueOf and Values reach the Java class's static lookups. Every JNI call here
 * finds the Java class through class_ref, whose handle is cached in java_class_handle. Each
 * property and method that calls into Java caches its own field or method ID in a static IntPtr on
 * first use. Java references that come back are wrapped so the managed wrapper owns the local
 * reference.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;

namespace Com.Talvavel.Barcode.Decoder {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']"
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/BcReaderType", DoNotGenerateAcw=true)]
	public sealed class BcReaderType : global::Java.Lang.Enum {
		/// <summary>
		/// Field IDs for the five constants. Each stays zero until its property is first read or
		/// written, and the zero check in each accessor triggers the single lookup.
		/// </summary>
		static IntPtr Cl1dSm1_jfieldId;
		static IntPtr Moto_1D_SE955_jfieldId;
		static IntPtr Moto_1D_SE965_jfieldId;
		static IntPtr Moto_2D_4500_jfieldId;
		static IntPtr None_jfieldId;
		/// <summary>
		/// Holds the Java class handle that JNIEnv.FindClass fills through its ref argument in
		/// class_ref; zero means the class has not been looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/field[@name='CL_1D_SM1']"
		[Register ("CL_1D_SM1")]
		public static Com.Talvavel.Barcode.Decoder.BcReaderType Cl1dSm1 {
			get {
				// Lazy lookup: the signature string must name this enum type exactly. If
				// GetStaticFieldID throws, nothing is stored, so the next access tries the lookup
				// again.
				if (Cl1dSm1_jfieldId == IntPtr.Zero)
					Cl1dSm1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CL_1D_SM1", "Lcom/talvavel/barcode/decoder/BcReaderType;");
				// The Java field is read on every get; only its ID is cached, so a value written
				// through the setter is seen by the next get.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Cl1dSm1_jfieldId);
				// TransferLocalRef gives the local reference from GetStaticObjectField to
				// GetObject, which returns the managed wrapper and takes over releasing that
				// reference, so no DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BcReaderType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Cl1dSm1_jfieldId == IntPtr.Zero)
					Cl1dSm1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CL_1D_SM1", "Lcom/talvavel/barcode/decoder/BcReaderType;");
				// The setter makes a temporary local reference for value and writes it into the
				// Java static field. It then deletes only that temporary handle; the field keeps
				// its own reference to the object.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Cl1dSm1_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/field[@name='Moto_1D_SE955']"
		[Register ("Moto_1D_SE955")]
		public static Com.Talvavel.Barcode.Decoder.BcReaderType Moto1DSE955 {
			get {
				// Worked trace: the first read finds the ID at zero, looks it up and stores it. A
				// second read skips straight to GetStaticObjectField.
				if (Moto_1D_SE955_jfieldId == IntPtr.Zero)
					Moto_1D_SE955_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Moto_1D_SE955", "Lcom/talvavel/barcode/decoder/BcReaderType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Moto_1D_SE955_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BcReaderType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Moto_1D_SE955_jfieldId == IntPtr.Zero)
					Moto_1D_SE955_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Moto_1D_SE955", "Lcom/talvavel/barcode/decoder/BcReaderType;");
				// Same order as the Cl1dSm1 setter: make the local handle, store it, then delete
				// it. Deleting before SetStaticField would hand Java a dead reference.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Moto_1D_SE955_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/field[@name='Moto_1D_SE965']"
		[Register ("Moto_1D_SE965")]
		public static Com.Talvavel.Barcode.Decoder.BcReaderType Moto1DSE965 {
			get {
				// This constant follows the same lazy field-ID pattern, with its own cached ID and
				// name string.
				if (Moto_1D_SE965_jfieldId == IntPtr.Zero)
					Moto_1D_SE965_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Moto_1D_SE965", "Lcom/talvavel/barcode/decoder/BcReaderType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Moto_1D_SE965_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BcReaderType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Moto_1D_SE965_jfieldId == IntPtr.Zero)
					Moto_1D_SE965_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Moto_1D_SE965", "Lcom/talvavel/barcode/decoder/BcReaderType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Moto_1D_SE965_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/field[@name='Moto_2D_4500']"
		[Register ("Moto_2D_4500")]
		public static Com.Talvavel.Barcode.Decoder.BcReaderType Moto2D4500 {
			get {
				// The name string passed to GetStaticFieldID differs from the C# property name,
				// and only the Java name inside the quotes decides which field is found.
				if (Moto_2D_4500_jfieldId == IntPtr.Zero)
					Moto_2D_4500_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Moto_2D_4500", "Lcom/talvavel/barcode/decoder/BcReaderType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Moto_2D_4500_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BcReaderType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Moto_2D_4500_jfieldId == IntPtr.Zero)
					Moto_2D_4500_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Moto_2D_4500", "Lcom/talvavel/barcode/decoder/BcReaderType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Moto_2D_4500_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/field[@name='None']"
		[Register ("None")]
		public static Com.Talvavel.Barcode.Decoder.BcReaderType None {
			get {
				if (None_jfieldId == IntPtr.Zero)
					None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "None", "Lcom/talvavel/barcode/decoder/BcReaderType;");
				// A zero handle from the Java field gives GetObject nothing to wrap, so the getter
				// returns null rather than throwing.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, None_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BcReaderType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (None_jfieldId == IntPtr.Zero)
					None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "None", "Lcom/talvavel/barcode/decoder/BcReaderType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, None_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Read by every accessor. FindClass performs the lookup only while java_class_handle is
		/// zero and returns the stored handle afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/BcReaderType", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base class which Java class
		/// and managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BcReaderType); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class how to treat ownership
		/// of javaReference.
		/// </summary>
		internal BcReaderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for the instance getValue, resolved once against class_ref and then invoked on
		/// each object's own Handle.
		/// </summary>
		static IntPtr id_getValue;
		public int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				// Calls getValue on the Java object behind this wrapper's Handle and returns its
				// int unchanged.
				return JNIEnv.CallIntMethod  (Handle, id_getValue);
			}
		}

		/// <summary>
		/// ID for the Java value() method. InvokeValue calls it in the same way Value calls
		/// getValue, so the two differ only in which Java method runs.
		/// </summary>
		static IntPtr id_value;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()I", "")]
		public int InvokeValue ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_value);
		}

		static IntPtr id_valueOf_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/talvavel/barcode/decoder/BcReaderType;", "")]
		public static Com.Talvavel.Barcode.Decoder.BcReaderType ValueOf (int p0)
		{
			// Resolves the static valueOf that takes one int. The int travels as a single JValue,
			// and the returned Java object is wrapped with TransferLocalRef.
			if (id_valueOf_I == IntPtr.Zero)
				id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lcom/talvavel/barcode/decoder/BcReaderType;");
			try {
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BcReaderType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/BcReaderType;", "")]
		public static Com.Talvavel.Barcode.Decoder.BcReaderType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/BcReaderType;");
			// NewString makes a local Java string for the name, and the finally block deletes it
			// whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				// If the Java valueOf throws, for example for a name that matches no constant,
				// control leaves before __rsval is set, but the finally still frees native_p0.
				var __rsval = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BcReaderType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvavel/barcode/decoder/BcReaderType;", "")]
		public static Com.Talvavel.Barcode.Decoder.BcReaderType[] Values ()
		{
			// Values calls the Java values() method. GetArray turns the returned Java array into a
			// managed BcReaderType array and takes over that array's local reference.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/BcReaderType;");
			return (Com.Talvavel.Barcode.Decoder.BcReaderType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Talvavel.Barcode.Decoder.BcReaderType));
		}
	}
}
#pragma warning restore 1591

/*
 * Wraps the Java enum class com/talvavel/barcode/decoder/OutputEnterChar so C# code can read and
 * write its seven constants, get an int from an instance through two Java methods, and look
 * constants up by int, by name or as a whole array. Each member reads class_ref, which finds and
 * caches the Java class, then resolves and caches a field or method ID in its own static IntPtr,
 * then makes the JNI call and wraps any returned reference with GetObject. The class handle and
 * every ID are static and shared by all instances and threads.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Talvavel.Barcode.Decoder;
using Java.Interop;
using Java.Lang;

namespace Com.Talvavel.Barcode.Decoder
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='OutputEnterChar']"
	[global::Android.Runtime.RegisterAttribute ("com/talvavel/barcode/decoder/OutputEnterChar", DoNotGenerateAcw=true)]
	public sealed class OutputEnterChar : global::Java.Lang.Enum {
		/// <summary>
		/// Binds the Java enum com.talvavel.barcode.decoder.OutputEnterChar. Each constant is a
		/// static Java field read through JNI, so two reads of the same constant give wrappers for
		/// the same Java object rather than C# enum values. Compare them with Equals or by Value,
		/// not by C# reference.
		/// </summary>
		static IntPtr Comma_jfieldId;

		/// <summary>
		/// Each read fetches the Java static field anew and returns a wrapper for whatever object
		/// the field holds at that moment, so a value stored through the setter is what later reads
		/// return.
		/// </summary>
		[Register ("Comma")]
		public static Com.Talvavel.Barcode.Decoder.OutputEnterChar Comma {
			get {
				// The ID is resolved once and reused, and it stays valid because the class is held
				// through java_class_handle. Two threads racing here both store the same ID, so a
				// race only repeats the lookup.
				if (Comma_jfieldId == IntPtr.Zero)
					Comma_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Comma", "Lcom/talvavel/barcode/decoder/OutputEnterChar;");
				var __v = JNIEnv.GetStaticObjectField (class_ref, Comma_jfieldId);
				// TransferLocalRef gives __v to GetObject, which releases the local reference, so
				// the getter must not delete __v itself or the reference would be released twice;
				// a field holding Java null yields IntPtr.Zero and a C# null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterChar> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Comma_jfieldId == IntPtr.Zero)
					Comma_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Comma", "Lcom/talvavel/barcode/decoder/OutputEnterChar;");
				// ToLocalJniHandle creates a local reference owned by this setter; a null value
				// gives IntPtr.Zero, which stores Java null.
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Comma_jfieldId, __v);
				// After SetStaticField the field holds its own reference, so dropping this
				// temporary one does not free the object, while skipping it would leak a local
				// reference on each call.
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		static IntPtr None_jfieldId;

		/// <summary>
		/// Like every constant property, None has its own ID field, so reading Comma does not
		/// resolve None; the first read of each constant costs one GetStaticFieldID call and later
		/// reads cost none.
		/// </summary>
		[Register ("None")]
		public static Com.Talvavel.Barcode.Decoder.OutputEnterChar None {
			get {
				if (None_jfieldId == IntPtr.Zero)
					None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "None", "Lcom/talvavel/barcode/decoder/OutputEnterChar;");
				var __v = JNIEnv.GetStaticObjectField (class_ref, None_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterChar> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (None_jfieldId == IntPtr.Zero)
					None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "None", "Lcom/talvavel/barcode/decoder/OutputEnterChar;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, None_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		static IntPtr NotSupport_jfieldId;

		/// <summary>
		/// The descriptor string must name this enum class exactly; if it or the field name does
		/// not match the Java class, GetStaticFieldID fails and the first access throws a Java
		/// NoSuchFieldError.
		/// </summary>
		[Register ("NotSupport")]
		public static Com.Talvavel.Barcode.Decoder.OutputEnterChar NotSupport {
			get {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/OutputEnterChar;");
				var __v = JNIEnv.GetStaticObjectField (class_ref, NotSupport_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterChar> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/OutputEnterChar;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NotSupport_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		static IntPtr Return_jfieldId;

		[Register ("Return")]
		public static Com.Talvavel.Barcode.Decoder.OutputEnterChar Return {
			get {
				if (Return_jfieldId == IntPtr.Zero)
					Return_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Return", "Lcom/talvavel/barcode/decoder/OutputEnterChar;");
				var __v = JNIEnv.GetStaticObjectField (class_ref, Return_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterChar> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Return_jfieldId == IntPtr.Zero)
					Return_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Return", "Lcom/talvavel/barcode/decoder/OutputEnterChar;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Return_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		static IntPtr Semicolon_jfieldId;

		[Register ("Semicolon")]
		public static Com.Talvavel.Barcode.Decoder.OutputEnterChar Semicolon {
			get {
				if (Semicolon_jfieldId == IntPtr.Zero)
					Semicolon_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Semicolon", "Lcom/talvavel/barcode/decoder/OutputEnterChar;");
				var __v = JNIEnv.GetStaticObjectField (class_ref, Semicolon_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterChar> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Semicolon_jfieldId == IntPtr.Zero)
					Semicolon_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Semicolon", "Lcom/talvavel/barcode/decoder/OutputEnterChar;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Semicolon_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		static IntPtr Space_jfieldId;

		[Register ("Space")]
		public static Com.Talvavel.Barcode.Decoder.OutputEnterChar Space {
			get {
				if (Space_jfieldId == IntPtr.Zero)
					Space_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Space", "Lcom/talvavel/barcode/decoder/OutputEnterChar;");
				var __v = JNIEnv.GetStaticObjectField (class_ref, Space_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterChar> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Space_jfieldId == IntPtr.Zero)
					Space_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Space", "Lcom/talvavel/barcode/decoder/OutputEnterChar;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Space_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		static IntPtr Tab_jfieldId;

		[Register ("Tab")]
		public static Com.Talvavel.Barcode.Decoder.OutputEnterChar Tab {
			get {
				if (Tab_jfieldId == IntPtr.Zero)
					Tab_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Tab", "Lcom/talvavel/barcode/decoder/OutputEnterChar;");
				var __v = JNIEnv.GetStaticObjectField (class_ref, Tab_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterChar> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Tab_jfieldId == IntPtr.Zero)
					Tab_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Tab", "Lcom/talvavel/barcode/decoder/OutputEnterChar;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Tab_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}


		/// <summary>
		/// Zero until the first class_ref read; FindClass then stores the class reference here and
		/// returns it on later reads without searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup and static call in this class reads class_ref first, so the class is
		/// resolved before any field or method ID, whichever member is used first.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/OutputEnterChar", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OutputEnterChar); }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer saying whether the wrapper takes over
		/// that reference; being internal, it leaves C# callers to get instances from the static
		/// properties and lookups rather than by new.
		/// </summary>
		internal OutputEnterChar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getValue;
		public int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='OutputEnterChar']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getValue);
			}
		}

		static IntPtr id_value;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='OutputEnterChar']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()I", "")]
		public int InvokeValue ()
		{
			// InvokeValue calls the Java method named value, which is a separate method from the
			// getValue behind the Value property and has its own cached ID.
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
			return JNIEnv.CallIntMethod (Handle, id_value);
		}

		static IntPtr id_valueOf_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='OutputEnterChar']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/talvavel/barcode/decoder/OutputEnterChar;", "")]
		public static Com.Talvavel.Barcode.Decoder.OutputEnterChar ValueOf (int p0)
		{
			// Looks a constant up by int through the Java static valueOf(int); the Java side
			// decides which ints map to which constants.
			if (id_valueOf_I == IntPtr.Zero)
				id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lcom/talvavel/barcode/decoder/OutputEnterChar;");
			try {
				JValue[] __args = new JValue [1];
				// The int travels by value inside JValue, so no JNI reference is created and the
				// finally block has nothing to release.
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.OutputEnterChar> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='OutputEnterChar']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/OutputEnterChar;", "")]
		public static Com.Talvavel.Barcode.Decoder.OutputEnterChar ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/OutputEnterChar;");
			// NewString creates a Java string as a local reference that this method owns until the
			// finally block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				// For a Java enum, valueOf(String) matches constant names exactly. Example:
				// ValueOf("Tab") returns a wrapper for the same Java constant as the Tab property,
				// while "tab" matches nothing and the call throws.
				Com.Talvavel.Barcode.Decoder.OutputEnterChar __ret = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.OutputEnterChar> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The delete sits in finally so the string reference is released even when Java
				// throws for an unknown name.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='OutputEnterChar']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvavel/barcode/decoder/OutputEnterChar;", "")]
		public static Com.Talvavel.Barcode.Decoder.OutputEnterChar[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/OutputEnterChar;");
			try {
				// Java values() returns the constants in their Java declaration order, which need
				// not be the order of the properties here; GetArray copies them into a new managed
				// array of wrappers and releases the Java array reference.
				return (Com.Talvavel.Barcode.Decoder.OutputEnterChar[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Talvavel.Barcode.Decoder.OutputEnterChar));
			} finally {
			}
		}

	}
}

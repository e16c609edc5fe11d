/*
 * Makes the Java enum's constants usable from C# by reading and writing the Java class's static
 * fields through JNI, with one static property per constant. A property call first makes sure the
 * class handle behind class_ref and its own field ID are cached. It then either reads the field
 * and wraps the result, or converts a C# value and stores it. ValueOf and Values go to the Java
 * enum's static valueOf and values methods, and new wrappers are built through the internal
 * constructor, so instances come only from the Java side.
 */
using System.Collections.Generic;using System;using Android.Runtime;
namespace Com.Talvavel.Barcode.Decoder {
/// <summary>
/// Binds the Java enum com/talvavel/barcode/decoder/NumberOfCheck, which has four constants: None,
/// NotSupport, One and Two.
/// </summary>
[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/NumberOfCheck", DoNotGenerateAcw=true)]
	public sealed class NumberOfCheck : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("None")]
		public static NumberOfCheck None {
			get {
				// The first call resolves the ID of the static field None, which the descriptor
				// types as this enum class.
				if (None_jfieldId == IntPtr.Zero)
					None_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "None", "Lcom/talvavel/barcode/decoder/NumberOfCheck;");
				// Reads the Java constant. The result is a local reference, valid only in the
				// current JNI frame, which is why it is wrapped straight away.
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, None_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.NumberOfCheck> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (None_jfieldId == IntPtr.Zero)
					None_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "None", "Lcom/talvavel/barcode/decoder/NumberOfCheck;");
				// ToLocalJniHandle gives a new local reference for value. After SetStaticField the
				// field refers to the object itself, so the DeleteLocalRef that follows drops only
				// the temporary reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, None_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Cached JNI ID of the None field, shared by its getter and setter and zero until first
		/// use.
		/// </summary>
		static IntPtr None_jfieldId;

		[global::Android.Runtime.Register ("NotSupport")]
		public static NumberOfCheck NotSupport {
			get {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/NumberOfCheck;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, NotSupport_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.NumberOfCheck> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/NumberOfCheck;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, NotSupport_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		static IntPtr NotSupport_jfieldId;

		[global::Android.Runtime.Register ("One")]
		public static NumberOfCheck One {
			get {
				if (One_jfieldId == IntPtr.Zero)
					One_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "One", "Lcom/talvavel/barcode/decoder/NumberOfCheck;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, One_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.NumberOfCheck> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (One_jfieldId == IntPtr.Zero)
					One_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "One", "Lcom/talvavel/barcode/decoder/NumberOfCheck;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, One_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		static IntPtr One_jfieldId;

		[global::Android.Runtime.Register ("Two")]
		public static NumberOfCheck Two {
			get {
				if (Two_jfieldId == IntPtr.Zero)
					Two_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "Two", "Lcom/talvavel/barcode/decoder/NumberOfCheck;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, Two_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.NumberOfCheck> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Two_jfieldId == IntPtr.Zero)
					Two_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "Two", "Lcom/talvavel/barcode/decoder/NumberOfCheck;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, Two_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		static IntPtr Two_jfieldId;
		/// <summary>
		/// Cached global reference to the Java class, zero until class_ref first runs.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every member reads class_ref before any JNI call, so the class is looked up once and the
		/// handle in java_class_handle serves all later calls.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/NumberOfCheck", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both overrides name this enum. The binding runtime compares them with the runtime type
		/// to tell whether an object is exactly this wrapper or a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NumberOfCheck); }
		}

		/// <summary>
		/// The handle and its ownership come from the runtime when it wraps a reference from a
		/// getter, ValueOf or Values.
		/// </summary>
		internal NumberOfCheck (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the method ID for valueOf(String), resolved once on first use.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/NumberOfCheck;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.NumberOfCheck ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/NumberOfCheck;");
			// The C# name becomes a Java string local reference for the call and is deleted after
			// the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// For example, ValueOf("Two") yields the Two constant, while "TWO" matches nothing,
			// because Java's valueOf compares names exactly and throws IllegalArgumentException.
			// Ownership of the returned reference passes to the wrapper.
			global::Com.Talvavel.Barcode.Decoder.NumberOfCheck __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.NumberOfCheck> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);;
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Method ID for values(), cached in the same way as the field IDs.
		/// </summary>
		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/NumberOfCheck;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.NumberOfCheck[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/NumberOfCheck;");
			// Java's values() builds a new array on each call. GetArray takes that array's local
			// reference and returns a C# array of NumberOfCheck wrappers in Java declaration
			// order.
			return (global::Com.Talvavel.Barcode.Decoder.NumberOfCheck[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.NumberOfCheck));
		}

	}
}

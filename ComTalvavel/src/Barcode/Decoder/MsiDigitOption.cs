/*
 * Exposes the Java MsiDigitOption constants to C# as static properties backed by JNI static field
 * access on the Java class. Each property resolves its field ID once, stores it in a static IntPtr
 * and reuses it on later calls. All lookups go through class_ref, whose handle is cached in
 * java_class_handle. ValueOf and Values forward to the Java enum's static methods and turn the
 * returned references into wrappers, and the internal constructor is how the runtime creates those
 * wrappers.
 */
using System.Collections.Generic;using System;using Android.Runtime;
namespace Com.Talvavel.Barcode.Decoder {
/// <summary>
/// Binds the Java enum com/talvavel/barcode/decoder/MsiDigitOption, which has three constants:
/// NotSupport, OneDigit and TwoDigits.
/// </summary>
[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/MsiDigitOption", DoNotGenerateAcw=true)]
	public sealed class MsiDigitOption : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("NotSupport")]
		public static MsiDigitOption NotSupport {
			get {
				// The ID is resolved lazily, and the descriptor names this enum class, matching
				// the Java field's declared type.
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/MsiDigitOption;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, NotSupport_jfieldId);
				// The local reference from GetStaticObjectField goes to GetObject with
				// TransferLocalRef, which releases it. That is why the getter has no
				// DeleteLocalRef, unlike the setter.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.MsiDigitOption> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/MsiDigitOption;");
				// The value is converted to a local handle that this setter owns, which is why it
				// is deleted after SetStaticField stores it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, NotSupport_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Field ID for NotSupport. It is zero until the getter or setter first runs, and is then
		/// reused by both.
		/// </summary>
		static IntPtr NotSupport_jfieldId;

		[global::Android.Runtime.Register ("OneDigit")]
		public static MsiDigitOption OneDigit {
			get {
				if (OneDigit_jfieldId == IntPtr.Zero)
					OneDigit_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "OneDigit", "Lcom/talvavel/barcode/decoder/MsiDigitOption;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, OneDigit_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.MsiDigitOption> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (OneDigit_jfieldId == IntPtr.Zero)
					OneDigit_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "OneDigit", "Lcom/talvavel/barcode/decoder/MsiDigitOption;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, OneDigit_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		static IntPtr OneDigit_jfieldId;

		[global::Android.Runtime.Register ("TwoDigits")]
		public static MsiDigitOption TwoDigits {
			get {
				if (TwoDigits_jfieldId == IntPtr.Zero)
					TwoDigits_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TwoDigits", "Lcom/talvavel/barcode/decoder/MsiDigitOption;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TwoDigits_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.MsiDigitOption> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TwoDigits_jfieldId == IntPtr.Zero)
					TwoDigits_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TwoDigits", "Lcom/talvavel/barcode/decoder/MsiDigitOption;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, TwoDigits_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		static IntPtr TwoDigits_jfieldId;
		/// <summary>
		/// Global handle for the Java class, filled by the first read of class_ref. The new keyword
		/// hides the same-named base member, so this type resolves its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/MsiDigitOption", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and C# type
		/// this wrapper stands for. The runtime uses them to tell calls on this exact type from
		/// calls on a derived one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MsiDigitOption); }
		}

		/// <summary>
		/// Used when a JNI handle for one of these constants must become a C# object. It is not
		/// public, so C# code cannot create new constants.
		/// </summary>
		internal MsiDigitOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/MsiDigitOption;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.MsiDigitOption ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/MsiDigitOption;");
			// Java string built from p0 as the valueOf argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// ValueOf("TwoDigits") returns the TwoDigits constant. Java's valueOf is
			// case-sensitive and throws IllegalArgumentException for a name that matches no
			// constant.
			global::Com.Talvavel.Barcode.Decoder.MsiDigitOption __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.MsiDigitOption> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);;
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the static values() method, zero until the first call.
		/// </summary>
		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/MsiDigitOption;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.MsiDigitOption[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/MsiDigitOption;");
			// Returns a C# array built from the Java array, in Java declaration order.
			// TransferLocalRef lets GetArray release the array's local reference.
			return (global::Com.Talvavel.Barcode.Decoder.MsiDigitOption[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.MsiDigitOption));
		}

	}
}

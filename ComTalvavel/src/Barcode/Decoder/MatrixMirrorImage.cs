/*
 * Wraps the Java enum so C# code reaches its constants through static properties, each of which
 * reads or writes the matching static field of the Java class over JNI. Every member starts from
 * class_ref, which resolves the Java class once and keeps the handle in java_class_handle. Each
 * field or method ID is looked up on first use and kept in its own static IntPtr. ValueOf and
 * Values call the Java enum's own static methods and wrap what comes back, and the internal
 * constructor lets the runtime build wrappers for the handles JNI returns.
 */
using System.Collections.Generic;using System;using Android.Runtime;
namespace Com.Talvavel.Barcode.Decoder {
/// <summary>
/// Binds the Java enum com/talvavel/barcode/decoder/MatrixMirrorImage. DoNotGenerateAcw stops a Java
/// callable wrapper from being generated, because the Java class already exists on the device.
/// </summary>
[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/MatrixMirrorImage", DoNotGenerateAcw=true)]
	public sealed class MatrixMirrorImage : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("Always")]
		public static MatrixMirrorImage Always {
			get {
				// A zero ID means the field has not been resolved yet. The descriptor must name
				// this enum type exactly, or JNI finds no such field.
				if (Always_jfieldId == IntPtr.Zero)
					Always_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "Always", "Lcom/talvavel/barcode/decoder/MatrixMirrorImage;");
				// The JNI read yields a local reference to the Java constant object.
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, Always_jfieldId);
				// TransferLocalRef hands that local reference to the wrapper machinery, which
				// releases it, so the getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.MatrixMirrorImage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Always_jfieldId == IntPtr.Zero)
					Always_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "Always", "Lcom/talvavel/barcode/decoder/MatrixMirrorImage;");
				// The setter needs a local JNI handle for the managed value, which it owns and
				// must free.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, Always_jfieldId, native_value);
				// The temporary handle is deleted once the field holds the object. Without this,
				// each set would leave a local reference behind until the JNI frame ends, and the
				// local reference table is bounded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Cached JNI field ID for Always, shared by the getter and setter. It stays IntPtr.Zero
		/// until the first access.
		/// </summary>
		static IntPtr Always_jfieldId;

		[global::Android.Runtime.Register ("Auto")]
		public static MatrixMirrorImage Auto {
			get {
				if (Auto_jfieldId == IntPtr.Zero)
					Auto_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "Auto", "Lcom/talvavel/barcode/decoder/MatrixMirrorImage;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, Auto_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.MatrixMirrorImage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Auto_jfieldId == IntPtr.Zero)
					Auto_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "Auto", "Lcom/talvavel/barcode/decoder/MatrixMirrorImage;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, Auto_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		static IntPtr Auto_jfieldId;

		[global::Android.Runtime.Register ("Never")]
		public static MatrixMirrorImage Never {
			get {
				if (Never_jfieldId == IntPtr.Zero)
					Never_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "Never", "Lcom/talvavel/barcode/decoder/MatrixMirrorImage;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, Never_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.MatrixMirrorImage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Never_jfieldId == IntPtr.Zero)
					Never_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "Never", "Lcom/talvavel/barcode/decoder/MatrixMirrorImage;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, Never_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		static IntPtr Never_jfieldId;

		[global::Android.Runtime.Register ("NotSupport")]
		public static MatrixMirrorImage NotSupport {
			get {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/MatrixMirrorImage;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, NotSupport_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.MatrixMirrorImage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/MatrixMirrorImage;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, NotSupport_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		static IntPtr NotSupport_jfieldId;
		/// <summary>
		/// Holds the global class handle that JNIEnv.FindClass fills in on the first call and
		/// reuses afterwards. The new keyword hides the base class field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// Passes the field by ref so the class lookup happens only while java_class_handle
				// is still zero.
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/MatrixMirrorImage", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime compares ThresholdClass and ThresholdType with the actual object to tell
		/// whether a call comes from this exact type or from a subclass, and both name this enum.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MatrixMirrorImage); }
		}

		/// <summary>
		/// Called by the runtime when it turns a JNI handle, such as one from a getter or ValueOf,
		/// into a C# object. The transfer argument says whether the wrapper takes over the
		/// reference, and the constructor is internal, so C# callers only get instances from the
		/// Java side.
		/// </summary>
		internal MatrixMirrorImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for the static valueOf(String), resolved on the first call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/MatrixMirrorImage;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.MatrixMirrorImage ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/MatrixMirrorImage;");
			// Turns the C# string into a Java string local reference for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Java's Enum.valueOf matches the exact constant name, so ValueOf("Never") gives the
			// Never constant, while "never" matches nothing and Java throws
			// IllegalArgumentException. The returned local reference is handed to the wrapper
			// through TransferLocalRef.
			global::Com.Talvavel.Barcode.Decoder.MatrixMirrorImage __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.MatrixMirrorImage> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);;
			// The argument string is freed after the call because nothing keeps it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Method ID for the static values(), which takes no arguments and returns an array of this
		/// enum, as its descriptor states.
		/// </summary>
		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/MatrixMirrorImage;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.MatrixMirrorImage[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/MatrixMirrorImage;");
			// GetArray receives the Java array's local reference and builds a C# array of wrappers
			// of this type. Java's values() creates a new array on each call, in declaration
			// order.
			return (global::Com.Talvavel.Barcode.Decoder.MatrixMirrorImage[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.MatrixMirrorImage));
		}

	}
}

/*
 * Exposes a Java enum of decoder result codes to managed code: each static property reads or
 * writes one enum constant through JNI, and each method forwards to the Java method of the same
 * name. Every member reaches the Java class through class_ref and caches its JNI field or method
 * ID in a static IntPtr on first use. Returned Java references are wrapped as ClResult objects
 * that take over the local reference, and local references the code creates itself are deleted
 * after the JNI call. Through IParcelable a constant can also be written into an Android Parcel.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Com.Talvavel.Barcode.Decoder
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='ClResult']"
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/ClResult", DoNotGenerateAcw=true)]
	public sealed class ClResult : global::Java.Lang.Enum, global::Android.OS.IParcelable {

		/// <summary>
		/// Cached JNI field ID for the Java constant Err_InvalidParameter; IntPtr.Zero means it has
		/// not been looked up yet, and the other *_jfieldId fields follow the same pattern.
		/// </summary>
		static IntPtr Err_InvalidParameter_jfieldId;

		[Register ("Err_InvalidParameter")]
		public static global::Com.Talvavel.Barcode.Decoder.ClResult ErrInvalidParameter {
			get {
				// The lookup runs on the first get or set, whichever comes first, and later
				// accesses reuse the stored ID.
				if (Err_InvalidParameter_jfieldId == IntPtr.Zero)
					Err_InvalidParameter_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Err_InvalidParameter", "Lcom/talvavel/barcode/decoder/ClResult;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Err_InvalidParameter_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, so the getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Err_InvalidParameter_jfieldId == IntPtr.Zero)
					Err_InvalidParameter_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Err_InvalidParameter", "Lcom/talvavel/barcode/decoder/ClResult;");
				// The setter makes its own local reference to the value's Java object and must
				// delete it after SetStaticField, or local references pile up in the current JNI
				// frame.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Err_InvalidParameter_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Err_NotSupport_jfieldId;

		[Register ("Err_NotSupport")]
		public static global::Com.Talvavel.Barcode.Decoder.ClResult ErrNotSupport {
			get {
				if (Err_NotSupport_jfieldId == IntPtr.Zero)
					Err_NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Err_NotSupport", "Lcom/talvavel/barcode/decoder/ClResult;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Err_NotSupport_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Err_NotSupport_jfieldId == IntPtr.Zero)
					Err_NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Err_NotSupport", "Lcom/talvavel/barcode/decoder/ClResult;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Err_NotSupport_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr S_ERR_jfieldId;

		[Register ("S_ERR")]
		public static global::Com.Talvavel.Barcode.Decoder.ClResult SErr {
			get {
				if (S_ERR_jfieldId == IntPtr.Zero)
					S_ERR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "S_ERR", "Lcom/talvavel/barcode/decoder/ClResult;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, S_ERR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (S_ERR_jfieldId == IntPtr.Zero)
					S_ERR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "S_ERR", "Lcom/talvavel/barcode/decoder/ClResult;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, S_ERR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr S_OK_jfieldId;

		[Register ("S_OK")]
		public static global::Com.Talvavel.Barcode.Decoder.ClResult SOk {
			get {
				if (S_OK_jfieldId == IntPtr.Zero)
					S_OK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "S_OK", "Lcom/talvavel/barcode/decoder/ClResult;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, S_OK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (S_OK_jfieldId == IntPtr.Zero)
					S_OK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "S_OK", "Lcom/talvavel/barcode/decoder/ClResult;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, S_OK_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Class handle filled in by FindClass on the first read of class_ref; IntPtr.Zero until
		/// then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// java_class_handle is passed by ref so the class lookup is done once and later
				// reads return the cached handle; every field and method lookup in this type goes
				// through here.
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/ClResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this binding's own Java class to the Java.Lang.Object base, paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClResult); }
		}

		/// <summary>
		/// Runs when a Java reference is wrapped as ClResult, as in the GetObject calls here;
		/// transfer tells the base how to treat the incoming reference.
		/// </summary>
		internal ClResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='ClResult']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			// Instance method, so the call runs on Handle, the Java enum constant this wrapper
			// holds.
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			return JNIEnv.CallIntMethod (Handle, id_describeContents);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='ClResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/ClResult;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ClResult ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/ClResult;");
			// Creates a Java string local reference from the managed string to pass as valueOf's
			// only argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call returns, because the Java side reads the string during
			// valueOf.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='ClResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvavel/barcode/decoder/ClResult;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ClResult[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/ClResult;");
			// values() returns a Java array; GetArray takes over that local reference and builds a
			// managed ClResult array with one wrapper per element.
			return (global::Com.Talvavel.Barcode.Decoder.ClResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.ClResult));
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='ClResult']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// The flags enum is cast to int to match the (Landroid/os/Parcel;I)V signature, while
			// the Parcel is passed as a JValue of its Java object.
			JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, new JValue (p0), new JValue ((int) p1));
		}
	}
}

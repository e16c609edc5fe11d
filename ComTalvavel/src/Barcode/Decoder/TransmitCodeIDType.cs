/*
 * Exposes a Java enum to C# by calling into the Java class over JNI rather than copying its
 * constants into managed code. Each static property reads or writes one named static field through
 * the shared GetStaticValue and SetStaticValue helpers. These helpers look up the JNI field ID on
 * first use and store it in a static IntPtr, so later calls skip the lookup. ValueOf and Values
 * call the Java enum's own static methods, and each returned handle is wrapped in a managed object
 * that takes over its local reference.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Com.Talvavel.Barcode.Decoder;


namespace Com.Talvavel.Barcode.Decoder
{
	/// <summary>
	/// DoNotGenerateAcw tells the build not to create a Java wrapper class, since the Java type
	/// already exists and this class only points at it.
	/// </summary>
	[Register ("com/talvavel/barcode/decoder/TransmitCodeIDType", DoNotGenerateAcw = true)]
	public sealed class TransmitCodeIDType : Java.Lang.Enum
	{
		const string JavaClassName = "com/talvavel/barcode/decoder/TransmitCodeIDType";
		const string FieldSignature = "Lcom/talvavel/barcode/decoder/TransmitCodeIDType;";

		static IntPtr AimCodeId_jfieldId;
		static IntPtr None_jfieldId;
		static IntPtr NotSupport_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		[Register ("AimCodeId")]
		public static TransmitCodeIDType AimCodeId {
			get { return GetStaticValue (ref AimCodeId_jfieldId, "AimCodeId"); }
			set { SetStaticValue (ref AimCodeId_jfieldId, "AimCodeId", value); }
		}

		[Register ("None")]
		public static TransmitCodeIDType None {
			get { return GetStaticValue (ref None_jfieldId, "None"); }
			set { SetStaticValue (ref None_jfieldId, "None", value); }
		}

		[Register ("NotSupport")]
		public static TransmitCodeIDType NotSupport {
			get { return GetStaticValue (ref NotSupport_jfieldId, "NotSupport"); }
			set { SetStaticValue (ref NotSupport_jfieldId, "NotSupport", value); }
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass (JavaClassName, ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (TransmitCodeIDType); }
		}

		internal TransmitCodeIDType (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The field ID is resolved once per field. The local reference from GetStaticObjectField
		/// passes to the wrapper through TransferLocalRef, so it is not deleted here.
		/// </summary>
		static TransmitCodeIDType GetStaticValue (ref IntPtr fieldId, string fieldName)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, fieldName, FieldSignature);
			IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, fieldId);
			return Java.Lang.Object.GetObject<TransmitCodeIDType> (handle, JniHandleOwnership.TransferLocalRef);
		}

		static void SetStaticValue (ref IntPtr fieldId, string fieldName, TransmitCodeIDType value)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, fieldName, FieldSignature);
			// ToLocalJniHandle yields a new local reference that SetStaticField does not consume,
			// so it is deleted right after the write.
			IntPtr handle = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, fieldId, handle);
			JNIEnv.DeleteLocalRef (handle);
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/TransmitCodeIDType;", "")]
		public static TransmitCodeIDType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/TransmitCodeIDType;");
			// The Java string is a local reference owned here; it is deleted only after valueOf
			// has returned and its result has been wrapped.
			IntPtr nativeName = JNIEnv.NewString (p0);
			JValue[] args = new JValue[] { new JValue (nativeName) };
			TransmitCodeIDType result = Java.Lang.Object.GetObject<TransmitCodeIDType> (
				JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (nativeName);
			return result;
		}

		[Register ("values", "()[Lcom/talvavel/barcode/decoder/TransmitCodeIDType;", "")]
		public static TransmitCodeIDType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/TransmitCodeIDType;");
			IntPtr arrayHandle = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
			return (TransmitCodeIDType[]) JNIEnv.GetArray (arrayHandle, JniHandleOwnership.TransferLocalRef, typeof (TransmitCodeIDType));
		}
	}
}

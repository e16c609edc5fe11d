/*
 * Binds a Java enum with four named constants, exposing each as a static property that reads or
 * writes the Java static field of the same name through JNI. The class handle from class_ref is
 * looked up once and kept in java_class_handle. The field and method IDs are cached in static
 * IntPtr slots, so each member skips its lookup after the first call. ValueOf converts a name and
 * Values returns every constant in the Java enum's declaration order; both hand the resulting
 * references to managed wrappers.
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
	[Register ("com/talvavel/barcode/decoder/TransmitMode", DoNotGenerateAcw = true)]
	public sealed class TransmitMode : Java.Lang.Enum
	{
		/// <summary>
		/// This is the slash-separated form that JNI FindClass expects, unlike the dotted name used
		/// in Java source.
		/// </summary>
		const string JavaClassName = "com/talvavel/barcode/decoder/TransmitMode";
		/// <summary>
		/// The type descriptor is passed with each field name so GetStaticFieldID finds an object
		/// field of this enum type; a mismatched descriptor makes the lookup fail.
		/// </summary>
		const string FieldSignature = "Lcom/talvavel/barcode/decoder/TransmitMode;";

		static IntPtr BufferAllSymbols_jfieldId;
		static IntPtr NotSupport_jfieldId;
		static IntPtr PassthroughAllSymbols_jfieldId;
		static IntPtr TransmitAnySymbolInSet_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		[Register ("BufferAllSymbols")]
		public static TransmitMode BufferAllSymbols {
			get { return GetStaticValue (ref BufferAllSymbols_jfieldId, "BufferAllSymbols"); }
			set { SetStaticValue (ref BufferAllSymbols_jfieldId, "BufferAllSymbols", value); }
		}

		[Register ("NotSupport")]
		public static TransmitMode NotSupport {
			get { return GetStaticValue (ref NotSupport_jfieldId, "NotSupport"); }
			set { SetStaticValue (ref NotSupport_jfieldId, "NotSupport", value); }
		}

		[Register ("PassthroughAllSymbols")]
		public static TransmitMode PassthroughAllSymbols {
			get { return GetStaticValue (ref PassthroughAllSymbols_jfieldId, "PassthroughAllSymbols"); }
			set { SetStaticValue (ref PassthroughAllSymbols_jfieldId, "PassthroughAllSymbols", value); }
		}

		[Register ("TransmitAnySymbolInSet")]
		public static TransmitMode TransmitAnySymbolInSet {
			get { return GetStaticValue (ref TransmitAnySymbolInSet_jfieldId, "TransmitAnySymbolInSet"); }
			set { SetStaticValue (ref TransmitAnySymbolInSet_jfieldId, "TransmitAnySymbolInSet", value); }
		}

		/// <summary>
		/// FindClass fills java_class_handle on first use and returns the cached handle afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass (JavaClassName, ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (TransmitMode); }
		}

		/// <summary>
		/// The runtime calls this when a Java reference must be wrapped; transfer states whether
		/// this wrapper takes over the reference or copies it.
		/// </summary>
		internal TransmitMode (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static TransmitMode GetStaticValue (ref IntPtr fieldId, string fieldName)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, fieldName, FieldSignature);
			// Every read goes back to Java instead of a managed copy, so the value always reflects
			// the Java static field.
			IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, fieldId);
			return Java.Lang.Object.GetObject<TransmitMode> (handle, JniHandleOwnership.TransferLocalRef);
		}

		static void SetStaticValue (ref IntPtr fieldId, string fieldName, TransmitMode value)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, fieldName, FieldSignature);
			IntPtr handle = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, fieldId, handle);
			// The handle from ToLocalJniHandle is owned here, so it is released right after the
			// store to keep local references from piling up.
			JNIEnv.DeleteLocalRef (handle);
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/TransmitMode;", "")]
		public static TransmitMode ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/TransmitMode;");
			IntPtr nativeName = JNIEnv.NewString (p0);
			JValue[] args = new JValue[] { new JValue (nativeName) };
			TransmitMode result = Java.Lang.Object.GetObject<TransmitMode> (
				JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args),
				JniHandleOwnership.TransferLocalRef);
			// Only the name string is freed here; the result wrapper already owns its own
			// reference.
			JNIEnv.DeleteLocalRef (nativeName);
			return result;
		}

		[Register ("values", "()[Lcom/talvavel/barcode/decoder/TransmitMode;", "")]
		public static TransmitMode[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/TransmitMode;");
			IntPtr arrayHandle = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
			return (TransmitMode[]) JNIEnv.GetArray (arrayHandle, JniHandleOwnership.TransferLocalRef, typeof (TransmitMode));
		}
	}
}

/*
 * Binds a Java enum whose constants also carry an int, adding calls that move between a constant
 * and its number to the usual static-field properties. Constants are read and written through
 * GetStaticValue and SetStaticValue, which cache each JNI field ID on first use. The method IDs
 * for getValue, value and the two valueOf overloads are cached the same way in static IntPtr
 * slots. The instance members call Java on this object's Handle, while the static ones call Java
 * on the class handle from class_ref. All returned references are handed to managed wrappers with
 * TransferLocalRef.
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
	/// Maps this class to the Java type by its JNI name so the runtime wraps Java instances of that
	/// type as TriggerType.
	/// </summary>
	[Register ("com/talvavel/barcode/decoder/TriggerType", DoNotGenerateAcw = true)]
	public sealed class TriggerType : Java.Lang.Enum
	{
		const string JavaClassName = "com/talvavel/barcode/decoder/TriggerType";
		const string FieldSignature = "Lcom/talvavel/barcode/decoder/TriggerType;";

		/// <summary>
		/// Each constant has one cached JNI field ID, which stays zero until that constant's
		/// property is first used.
		/// </summary>
		static IntPtr AutoAimMode_jfieldId;
		static IntPtr ContinuousMode_jfieldId;
		static IntPtr LevelMode_jfieldId;
		static IntPtr NotSupport_jfieldId;
		static IntPtr PrensentationMode_jfieldId;
		internal static IntPtr java_class_handle;
		/// <summary>
		/// These method IDs are resolved lazily by the members below. id_valueOf_I and
		/// id_valueOf_Ljava_lang_String_ are kept apart because the two overloads have different
		/// JNI signatures.
		/// </summary>
		static IntPtr id_getValue;
		static IntPtr id_value;
		static IntPtr id_valueOf_I;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		[Register ("AutoAimMode")]
		public static TriggerType AutoAimMode {
			get { return GetStaticValue (ref AutoAimMode_jfieldId, "AutoAimMode"); }
			set { SetStaticValue (ref AutoAimMode_jfieldId, "AutoAimMode", value); }
		}

		[Register ("ContinuousMode")]
		public static TriggerType ContinuousMode {
			get { return GetStaticValue (ref ContinuousMode_jfieldId, "ContinuousMode"); }
			set { SetStaticValue (ref ContinuousMode_jfieldId, "ContinuousMode", value); }
		}

		[Register ("LevelMode")]
		public static TriggerType LevelMode {
			get { return GetStaticValue (ref LevelMode_jfieldId, "LevelMode"); }
			set { SetStaticValue (ref LevelMode_jfieldId, "LevelMode", value); }
		}

		[Register ("NotSupport")]
		public static TriggerType NotSupport {
			get { return GetStaticValue (ref NotSupport_jfieldId, "NotSupport"); }
			set { SetStaticValue (ref NotSupport_jfieldId, "NotSupport", value); }
		}

		[Register ("PrensentationMode")]
		public static TriggerType PrensentationMode {
			get { return GetStaticValue (ref PrensentationMode_jfieldId, "PrensentationMode"); }
			set { SetStaticValue (ref PrensentationMode_jfieldId, "PrensentationMode", value); }
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass (JavaClassName, ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (TriggerType); }
		}

		internal TriggerType (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static TriggerType GetStaticValue (ref IntPtr fieldId, string fieldName)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, fieldName, FieldSignature);
			IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, fieldId);
			return Java.Lang.Object.GetObject<TriggerType> (handle, JniHandleOwnership.TransferLocalRef);
		}

		static void SetStaticValue (ref IntPtr fieldId, string fieldName, TriggerType value)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, fieldName, FieldSignature);
			IntPtr handle = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, fieldId, handle);
			JNIEnv.DeleteLocalRef (handle);
		}

		/// <summary>
		/// This is an instance call, so GetMethodID is used instead of the static lookup, and the
		/// call runs on this constant's Handle.
		/// </summary>
		public int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getValue);
			}
		}

		[Register ("value", "()I", "")]
		public int InvokeValue ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
			return JNIEnv.CallIntMethod (Handle, id_value);
		}

		/// <summary>
		/// The int is passed by value in a JValue, so no local reference is created and none needs
		/// deleting, unlike the string overload.
		/// </summary>
		[Register ("valueOf", "(I)Lcom/talvavel/barcode/decoder/TriggerType;", "")]
		public static TriggerType ValueOf (int p0)
		{
			if (id_valueOf_I == IntPtr.Zero)
				id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lcom/talvavel/barcode/decoder/TriggerType;");
			JValue[] args = new JValue[] { new JValue (p0) };
			return Java.Lang.Object.GetObject<TriggerType> (
				JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_I, args),
				JniHandleOwnership.TransferLocalRef);
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/TriggerType;", "")]
		public static TriggerType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/TriggerType;");
			IntPtr nativeName = JNIEnv.NewString (p0);
			JValue[] args = new JValue[] { new JValue (nativeName) };
			TriggerType result = Java.Lang.Object.GetObject<TriggerType> (
				JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (nativeName);
			return result;
		}

		[Register ("values", "()[Lcom/talvavel/barcode/decoder/TriggerType;", "")]
		public static TriggerType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/TriggerType;");
			// The returned array handle is a local reference that GetArray takes over while
			// building the managed array of wrappers.
			IntPtr arrayHandle = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
			return (TriggerType[]) JNIEnv.GetArray (arrayHandle, JniHandleOwnership.TransferLocalRef, typeof (TriggerType));
		}
	}
}

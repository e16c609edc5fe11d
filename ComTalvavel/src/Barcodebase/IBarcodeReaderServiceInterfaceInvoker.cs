/*
 * Lets managed code call a Java object that implements
 * com.talvavel.barcodebase.IBarcodeReaderServiceInterface, and lets Java call back into a managed
 * implementation of the same interface. Outbound calls go through instance members. On first use,
 * each one looks up a JNI method ID on the object's runtime class and caches it in an id_ field,
 * then packs its arguments into JValue arrays and calls through JNIEnv. Inbound calls arrive at
 * static n_ methods, which map raw handles to managed objects and forward to the interface member.
 * Get...Handler methods build and cache delegates for these n_ methods in static cb_ fields.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Talvavel.Barcode.Decoderparams;

namespace Com.Talvavel.Barcodebase {
	[global::Android.Runtime.Register ("com/talvavel/barcodebase/IBarcodeReaderServiceInterface", DoNotGenerateAcw=true)]
	internal partial class IBarcodeReaderServiceInterfaceInvoker : global::Java.Lang.Object, IBarcodeReaderServiceInterface {

		/// <summary>
		/// Global reference to the wrapped object's runtime Java class. Method IDs are looked up
		/// against it, so it must stay valid from construction until Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static delegate caches shared by all instances, one per Java method, each filled on
		/// first request by its Get...Handler method. The id_ fields beside them belong to each
		/// instance and cache JNI method IDs, with IntPtr.Zero meaning not yet looked up.
		/// </summary>
		static Delegate cb_GetReaderActive;
		static Delegate cb_SetReaderActive_Z;
		IntPtr id_GetReaderActive;
		IntPtr id_SetReaderActive_Z;
		static Delegate cb_GetScannerType;
		IntPtr id_GetScannerType;
		static Delegate cb_GetServiceVersion;
		IntPtr id_GetServiceVersion;
		static Delegate cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		IntPtr id_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		static Delegate cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
		IntPtr id_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
		static Delegate cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
		IntPtr id_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
		static Delegate cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
		IntPtr id_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
		static Delegate cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
		IntPtr id_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
		static Delegate cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
		IntPtr id_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
		static Delegate cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
		IntPtr id_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
		static Delegate cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
		IntPtr id_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
		static Delegate cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
		IntPtr id_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
		static Delegate cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
		IntPtr id_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
		static Delegate cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
		IntPtr id_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
		static Delegate cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
		IntPtr id_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
		static Delegate cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
		IntPtr id_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
		static Delegate cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
		IntPtr id_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
		static Delegate cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
		IntPtr id_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
		static Delegate cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
		IntPtr id_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
		static Delegate cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
		IntPtr id_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
		static Delegate cb_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
		IntPtr id_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
		static Delegate cb_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
		IntPtr id_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
		static Delegate cb_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
		IntPtr id_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
		static Delegate cb_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
		IntPtr id_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
		static Delegate cb_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
		IntPtr id_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
		static Delegate cb_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
		IntPtr id_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
		static Delegate cb_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
		IntPtr id_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
		static Delegate cb_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
		IntPtr id_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
		static Delegate cb_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
		IntPtr id_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
		static Delegate cb_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
		IntPtr id_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
		static Delegate cb_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		IntPtr id_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		static Delegate cb_ReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		IntPtr id_ReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		static Delegate cb_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		IntPtr id_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		static Delegate cb_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		IntPtr id_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		static Delegate cb_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		IntPtr id_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		static Delegate cb_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		IntPtr id_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		static Delegate cb_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		IntPtr id_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		static Delegate cb_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		IntPtr id_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		static Delegate cb_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		IntPtr id_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		static Delegate cb_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
		IntPtr id_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
		static Delegate cb_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
		IntPtr id_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
		static Delegate cb_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
		IntPtr id_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
		static Delegate cb_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
		IntPtr id_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
		static Delegate cb_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		IntPtr id_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		static Delegate cb_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		IntPtr id_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		static Delegate cb_ResetToDefault;
		IntPtr id_ResetToDefault;
		static Delegate cb_SetSoftwareTriggerBool_Z;
		IntPtr id_SetSoftwareTriggerBool_Z;
		static Delegate cb_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		IntPtr id_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		static Delegate cb_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
		IntPtr id_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
		static Delegate cb_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
		IntPtr id_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
		static Delegate cb_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
		IntPtr id_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
		static Delegate cb_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
		IntPtr id_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
		static Delegate cb_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
		IntPtr id_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
		static Delegate cb_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
		IntPtr id_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
		static Delegate cb_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
		IntPtr id_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
		static Delegate cb_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
		IntPtr id_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
		static Delegate cb_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
		IntPtr id_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
		static Delegate cb_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
		IntPtr id_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
		static Delegate cb_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
		IntPtr id_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
		static Delegate cb_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
		IntPtr id_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
		static Delegate cb_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
		IntPtr id_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
		static Delegate cb_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
		IntPtr id_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
		static Delegate cb_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
		IntPtr id_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
		static Delegate cb_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
		IntPtr id_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
		static Delegate cb_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
		IntPtr id_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
		static Delegate cb_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
		IntPtr id_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
		static Delegate cb_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
		IntPtr id_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
		static Delegate cb_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
		IntPtr id_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
		static Delegate cb_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
		IntPtr id_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
		static Delegate cb_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
		IntPtr id_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
		static Delegate cb_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
		IntPtr id_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
		static Delegate cb_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
		IntPtr id_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
		static Delegate cb_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
		IntPtr id_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
		static Delegate cb_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
		IntPtr id_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
		static Delegate cb_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		IntPtr id_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		static Delegate cb_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		IntPtr id_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		static Delegate cb_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		IntPtr id_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		static Delegate cb_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		IntPtr id_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		static Delegate cb_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		IntPtr id_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		static Delegate cb_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		IntPtr id_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		static Delegate cb_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		IntPtr id_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		static Delegate cb_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		IntPtr id_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		static Delegate cb_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		IntPtr id_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		static Delegate cb_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
		IntPtr id_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
		static Delegate cb_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
		IntPtr id_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
		static Delegate cb_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
		IntPtr id_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
		static Delegate cb_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
		IntPtr id_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
		static Delegate cb_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		IntPtr id_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		static Delegate cb_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		IntPtr id_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		/// <summary>
		/// asBinder gets a delegate slot and a method ID slot in the same way as the interface's
		/// other members.
		/// </summary>
		static Delegate cb_asBinder;
		IntPtr id_asBinder;

		/// <summary>
		/// Returns the managed object for a Java handle. The transfer argument says whether the
		/// caller's JNI reference is taken over or left with the caller.
		/// </summary>
		public static IBarcodeReaderServiceInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBarcodeReaderServiceInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not an instance of java_class_ref
		/// is rejected before any wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names both the object's actual Java class and the expected
			// interface, which makes a wrong handle easy to trace.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.talvavel.barcodebase.IBarcodeReaderServiceInterface"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference before the base disposal runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after the check makes a second Dispose skip DeleteGlobalRef, so
			// the same reference is never deleted twice.
			this.class_ref = IntPtr.Zero;
			// The base disposal runs last, after this class's own reference is already gone.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle here is the validated Java object passed in as handle.
		/// </summary>
		public IBarcodeReaderServiceInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame. It is promoted to a global reference for the lifetime of this wrapper, and
			// the local one is deleted right away instead of piling up in the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the wrapped object's runtime Java class to the Java.Lang.Object base. After
		/// Dispose this returns IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// Names this invoker type, not the interface it implements.
			get { return typeof (IBarcodeReaderServiceInterfaceInvoker); }
		}

		/// <summary>
		/// Creates the wrapped delegate for n_GetReaderActive on first request and returns that
		/// same delegate afterwards. The Func&lt;IntPtr, IntPtr, bool&gt; shape matches the JNI
		/// callback: environment pointer and Java this in, boolean out. Each Get...Handler below
		/// follows this pattern with its own delegate type.
		/// </summary>
		static Delegate GetGetReaderActiveHandler ()
		{
			if (cb_GetReaderActive == null)
				cb_GetReaderActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetReaderActive);
			return cb_GetReaderActive;
		}

		/// <summary>
		/// Entry point for a Java call on a managed implementation. native__this is resolved to the
		/// managed object, and the call is forwarded to its ReaderActive property.
		/// </summary>
		static bool n_GetReaderActive (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with the JNI call frame that owns it, so the
			// lookup does not release it.
			IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReaderActive;
		}

		static Delegate GetSetReaderActive_ZHandler ()
		{
			if (cb_SetReaderActive_Z == null)
				cb_SetReaderActive_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetReaderActive_Z);
			return cb_SetReaderActive_Z;
		}

		/// <summary>
		/// Takes the same path as n_GetReaderActive, but assigns the boolean from Java to
		/// ReaderActive and returns nothing.
		/// </summary>
		static void n_SetReaderActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReaderActive = p0;
		}

		public bool ReaderActive {
			get {
				// The ID is looked up once per instance. On the first get, id_GetReaderActive is
				// IntPtr.Zero, so GetMethodID resolves "GetReaderActive" with signature ()Z,
				// meaning no parameters and a boolean result. Later gets go straight to the call.
				if (id_GetReaderActive == IntPtr.Zero)
					id_GetReaderActive = JNIEnv.GetMethodID (class_ref, "GetReaderActive", "()Z");
				// The call targets Handle, the wrapped Java object, while class_ref serves only
				// for the ID lookup.
				return JNIEnv.CallBooleanMethod (Handle, id_GetReaderActive);
			}
			set {
				// The signature (Z)V takes one boolean and returns void, so the value travels in a
				// one-element JValue array.
				if (id_SetReaderActive_Z == IntPtr.Zero)
					id_SetReaderActive_Z = JNIEnv.GetMethodID (class_ref, "SetReaderActive", "(Z)V");
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_SetReaderActive_Z, __args);
			}
		}

		/// <summary>
		/// Cached delegate for n_GetScannerType, typed to return a JNI int.
		/// </summary>
		static Delegate GetGetScannerTypeHandler ()
		{
			if (cb_GetScannerType == null)
				cb_GetScannerType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScannerType);
			return cb_GetScannerType;
		}

		/// <summary>
		/// Forwards a Java call to the managed ScannerType and returns the int unchanged.
		/// </summary>
		static int n_GetScannerType (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScannerType;
		}

		public int ScannerType {
			get {
				if (id_GetScannerType == IntPtr.Zero)
					id_GetScannerType = JNIEnv.GetMethodID (class_ref, "GetScannerType", "()I");
				return JNIEnv.CallIntMethod (Handle, id_GetScannerType);
			}
		}

		/// <summary>
		/// Cached delegate for n_GetServiceVersion, whose IntPtr result carries a Java string
		/// reference back to Java.
		/// </summary>
		static Delegate GetGetServiceVersionHandler ()
		{
			if (cb_GetServiceVersion == null)
				cb_GetServiceVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServiceVersion);
			return cb_GetServiceVersion;
		}

		static IntPtr n_GetServiceVersion (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed string into a new Java string and returns that reference to the
			// Java caller.
			return JNIEnv.NewString (__this.ServiceVersion);
		}

		public string ServiceVersion {
			get {
				if (id_GetServiceVersion == IntPtr.Zero)
					id_GetServiceVersion = JNIEnv.GetMethodID (class_ref, "GetServiceVersion", "()Ljava/lang/String;");
				// CallObjectMethod yields a local reference to the Java string. TransferLocalRef
				// lets GetString convert it to a .NET string and release that reference, so
				// repeated reads leave no local references behind.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_GetServiceVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the AustralianPostal read callback: environment, Java this and the
		/// parameter object in, int out.
		/// </summary>
		static Delegate GetReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler ()
		{
			if (cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == null)
				cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_);
			return cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		}

		/// <summary>
		/// Both handles arrive from Java. native__this maps to the managed implementation and
		/// native_p0 to a managed AustralianPostal wrapper, each with DoNotTransfer because the
		/// references belong to the JNI call.
		/// </summary>
		static int n_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int from the managed ReadAustralianPostal goes back to Java unchanged.
			int __ret = __this.ReadAustralianPostal (p0);
			return __ret;
		}

		/// <summary>
		/// Calls the Java ReadAustralianPostal on the wrapped object with p0 and returns its int
		/// result. The method ID is resolved on the first call and cached in this instance's id_
		/// field.
		/// </summary>
		public int ReadAustralianPostal (global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0)
		{
			// The signature "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I" means one
			// parameter of that Java class and an int result. Each Read and Write member uses this
			// shape, and only the class name changes.
			if (id_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == IntPtr.Zero)
				id_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ = JNIEnv.GetMethodID (class_ref, "ReadAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I");
			JValue[] __args = new JValue [1];
			// new JValue(p0) passes p0's Java handle as the single object argument, so the Java
			// method works on the same object that p0 wraps.
			__args [0] = new JValue (p0);
			int __ret = JNIEnv.CallIntMethod (Handle, id_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_, __args);
			return __ret;
		}

		/// <summary>
		/// Same caching pattern as the AustralianPostal handler, bound to the Aztec read callback.
		/// </summary>
		static Delegate GetReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler ()
		{
			if (cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ == null)
				cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_);
			return cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
		}

		/// <summary>
		/// Mirrors the AustralianPostal callback: the Java this and an Aztec parameter are mapped
		/// to managed objects, and the implementation's int result is returned to Java.
		/// </summary>
		static int n_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Aztec p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Aztec> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadAztec (p0);
			return __ret;
		}

		public int ReadAztec (global::Com.Talvavel.Barcode.Decoderparams.Aztec p0)
		{
			if (id_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ == IntPtr.Zero)
				id_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ = JNIEnv.GetMethodID (class_ref, "ReadAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)I");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// Argument packing and the int return work the same way as in ReadAustralianPostal.
			int __ret = JNIEnv.CallIntMethod (Handle, id_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_, __args);
			return __ret;
		}

		static Delegate GetReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler ()
		{
			// Delegate cache for the Chinese2Of5 read callback. It is built on the first request,
			// and because the field is static, all instances share it.
			if (cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ == null)
				cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_);
			return cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
		}
	}
}

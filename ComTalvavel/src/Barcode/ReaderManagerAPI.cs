/*
 * Exposes a Java `Application` subclass and its barcode-reader methods to managed code through
 * JNI. Each accessor looks up a JNI field or method ID once, caches it in a static field, and
 * calls into the Java object named by `Handle`. Overridable members also have a static delegate
 * and an `n_` callback, so Java can call back into a managed subclass. `class_ref`,
 * `ThresholdClass` and `ThresholdType` decide, on each call, whether a method is dispatched
 * virtually or non-virtually. The long run of `cb_`/`id_` statics at the end holds the per-method
 * caches.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Talvavel.Barcode {
	[global::Android.Runtime.Register ("com/talvavel/barcode/ReaderManagerAPI", DoNotGenerateAcw=true)]
	public partial class ReaderManagerAPI : global::Android.App.Application, global::Java.IO.ISerializable {
		/// <summary>
		/// Cached JNI field ID for the Java field `conn`. It stays `IntPtr.Zero` until the first
		/// get or set of `Conn` looks it up. Later calls reuse it, since a field ID stays valid
		/// while the class is loaded.
		/// </summary>
		static IntPtr conn_jfieldId;
		[Register ("conn")]
		public global::Android.Content.IServiceConnection Conn {
			get {
				if (conn_jfieldId == IntPtr.Zero)
					conn_jfieldId = JNIEnv.GetFieldID (class_ref, "conn", "Landroid/content/ServiceConnection;");
				// `GetObjectField` returns a new JNI local reference, or zero when the Java field
				// holds null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, conn_jfieldId);
				// `TransferLocalRef` hands the local reference to the wrapper, which releases it.
				// The caller therefore never deletes `__ret` itself.
				return global::Java.Lang.Object.GetObject<global::Android.Content.IServiceConnection> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (conn_jfieldId == IntPtr.Zero)
					conn_jfieldId = JNIEnv.GetFieldID (class_ref, "conn", "Landroid/content/ServiceConnection;");
				// Converts the managed wrapper into a fresh local reference so it can be passed to
				// `SetField`.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, conn_jfieldId, native_value);
				// The Java field now holds its own reference to the object, so the temporary local
				// reference is released. Without this, each set would use up a slot in the
				// thread's local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for `m_rds`. Its JNI signature `[L...;` marks it as a Java array of
		/// `ReaderDataStruct` objects, not a single object.
		/// </summary>
		static IntPtr m_rds_jfieldId;
		[Register ("m_rds")]
		protected IList<global::Com.Talvavel.Barcodebase.ReaderDataStruct> MRds {
			get {
				if (m_rds_jfieldId == IntPtr.Zero)
					m_rds_jfieldId = JNIEnv.GetFieldID (class_ref, "m_rds", "[Lcom/talvavel/barcodebase/ReaderDataStruct;");
				// Reads the array reference and wraps it as an `IList`. Ownership of the local
				// reference passes to the wrapper, so each get reflects the Java array as it is at
				// that moment.
				return global::Android.Runtime.JavaArray<global::Com.Talvavel.Barcodebase.ReaderDataStruct>.FromJniHandle (JNIEnv.GetObjectField (Handle, m_rds_jfieldId), JniHandleOwnership.TransferLocalRef);
			} set {
				if (m_rds_jfieldId == IntPtr.Zero)
					m_rds_jfieldId = JNIEnv.GetFieldID (class_ref, "m_rds", "[Lcom/talvavel/barcodebase/ReaderDataStruct;");
				// Builds a local array reference from the managed list before storing it in the
				// field. The following `DeleteLocalRef` then frees that temporary.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Talvavel.Barcodebase.ReaderDataStruct>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, m_rds_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Holds the class reference that `JNIEnv.FindClass` fills in through `ref`. Once it is
		/// set, `class_ref` returns it without another lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The Java class of this type, used for every field and method ID lookup in this class and
		/// for static calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvavel/barcode/ReaderManagerAPI", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class above which calls must go non-virtually. The member accessors compare the
		/// runtime type with `ThresholdType` to choose the call path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When the object's runtime type equals this, members call the Java method virtually. When
		/// it is a managed subclass, they call `ThresholdClass`'s method directly, so a subclass
		/// override that calls the base member does not loop back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ReaderManagerAPI); }
		}

		/// <summary>
		/// Wraps an existing Java object from its JNI reference. `transfer` says whether the
		/// wrapper takes over that reference.
		/// </summary>
		protected ReaderManagerAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor `&lt;init&gt;()V`, filled on first
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe ReaderManagerAPI () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, for example
			// when Java created it first. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own Java
				// class with signature `()V`. Its overrides can then be routed back to managed
				// code.
				if (GetType () != typeof (ReaderManagerAPI)) {
					// Creation is split into two steps: allocate the object and attach its handle,
					// then run the Java constructor. The handle is therefore already known to this
					// instance while the constructor runs.
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For this exact type, the constructor ID is cached once and reused on later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed `GetActive` callback. It is kept in a static field so
		/// it stays alive for as long as native code may call it.
		/// </summary>
		static Delegate cb_GetActive;
		static IntPtr id_GetActive;
		/// <summary>
		/// Connector named in the `Register` attribute on `Active`. It hands out one shared
		/// delegate, created on first request.
		/// </summary>
		static Delegate GetGetActiveHandler ()
		{
			if (cb_GetActive == null)
				cb_GetActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetActive);
			return cb_GetActive;
		}

		/// <summary>
		/// Entry point when Java calls `GetActive` on an object whose class is bound to a managed
		/// subclass.
		/// </summary>
		static bool n_GetActive (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the `this` reference belongs to the JNI call frame
			// and must not be freed here. Reading `__this.Active` then runs any managed override.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Active;
		}

		/// <summary>
		/// Reads the Java `GetActive()Z` result, where `Z` is the JNI code for a boolean return.
		/// </summary>
		public virtual unsafe bool Active {
			[Register ("GetActive", "()Z", "GetGetActiveHandler")]
			get {
				if (id_GetActive == IntPtr.Zero)
					id_GetActive = JNIEnv.GetMethodID (class_ref, "GetActive", "()Z");
				// Example: for a plain `ReaderManagerAPI` the types match and the call is virtual.
				// For a subclass `S`, the types differ, and the method is called on
				// `ThresholdClass` non-virtually. That method ID is looked up on each such call
				// rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_GetActive);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetActive", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate and method ID cache for the string-returning `GetBarcodeServiceVer`.
		/// They follow the same pattern as `Active`.
		/// </summary>
		static Delegate cb_GetBarcodeServiceVer;
		static IntPtr id_GetBarcodeServiceVer;
		static Delegate GetGetBarcodeServiceVerHandler ()
		{
			if (cb_GetBarcodeServiceVer == null)
				cb_GetBarcodeServiceVer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBarcodeServiceVer);
			return cb_GetBarcodeServiceVer;
		}

		static IntPtr n_GetBarcodeServiceVer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string as a local reference, which JNI hands back to the Java
			// caller as the method's result.
			return JNIEnv.NewString (__this.BarcodeServiceVer);
		}

		public virtual unsafe string BarcodeServiceVer {
			[Register ("GetBarcodeServiceVer", "()Ljava/lang/String;", "GetGetBarcodeServiceVerHandler")]
			get {
				if (id_GetBarcodeServiceVer == IntPtr.Zero)
					id_GetBarcodeServiceVer = JNIEnv.GetMethodID (class_ref, "GetBarcodeServiceVer", "()Ljava/lang/String;");
				// `GetString` with `TransferLocalRef` copies the Java string into a managed string
				// and releases the local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetBarcodeServiceVer), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetBarcodeServiceVer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Only a method ID is cached here, with no callback delegate. The getter calls a static
		/// Java method, which needs no virtual or non-virtual dispatch.
		/// </summary>
		static IntPtr id_GetExistInstance;
		public static unsafe global::Com.Talvavel.Barcode.ReaderManagerAPI ExistInstance {
			[Register ("GetExistInstance", "()Lcom/talvavel/barcode/ReaderManagerAPI;", "GetGetExistInstanceHandler")]
			get {
				if (id_GetExistInstance == IntPtr.Zero)
					id_GetExistInstance = JNIEnv.GetStaticMethodID (class_ref, "GetExistInstance", "()Lcom/talvavel/barcode/ReaderManagerAPI;");
				// Calls the static `GetExistInstance` on `class_ref` and wraps the returned
				// object. The `GetObject` call with `TransferLocalRef` takes ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (JNIEnv.CallStaticObjectMethod  (class_ref, id_GetExistInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate and method ID for `GetReaderTypeFromService`, which returns a
		/// `BcReaderType` object rather than a primitive.
		/// </summary>
		static Delegate cb_GetReaderTypeFromService;
		static IntPtr id_GetReaderTypeFromService;
		static Delegate GetGetReaderTypeFromServiceHandler ()
		{
			if (cb_GetReaderTypeFromService == null)
				cb_GetReaderTypeFromService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReaderTypeFromService);
			return cb_GetReaderTypeFromService;
		}

		static IntPtr n_GetReaderTypeFromService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed `BcReaderType` result into a local reference to return to Java.
			return JNIEnv.ToLocalJniHandle (__this.ReaderTypeFromService);
		}

		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.BcReaderType ReaderTypeFromService {
			[Register ("GetReaderTypeFromService", "()Lcom/talvavel/barcode/decoder/BcReaderType;", "GetGetReaderTypeFromServiceHandler")]
			get {
				if (id_GetReaderTypeFromService == IntPtr.Zero)
					id_GetReaderTypeFromService = JNIEnv.GetMethodID (class_ref, "GetReaderTypeFromService", "()Lcom/talvavel/barcode/decoder/BcReaderType;");
				// Uses the same threshold check as `Active`. The returned object reference is
				// wrapped as `BcReaderType`, with the wrapper taking over the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcReaderType> (JNIEnv.CallObjectMethod  (Handle, id_GetReaderTypeFromService), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcReaderType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetReaderTypeFromService", "()Lcom/talvavel/barcode/decoder/BcReaderType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache pair for the `AustralianPostal` getter. The name suffix spells out the JNI
		/// parameter type, here `com/talvavel/barcode/decoderparams/AustralianPostal`, so overloads
		/// get distinct fields.
		/// </summary>
		static Delegate cb_GetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		static IntPtr id_GetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the `AustralianPostal` getter callback. It is created once and then
		/// shared, like `GetGetActiveHandler`.
		/// </summary>
		static Delegate GetGetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler ()
		{
			if (cb_GetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == null)
				cb_GetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_);
			return cb_GetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each remaining pair caches one Java method: `cb_` holds its callback delegate and `id_`
		/// its method ID. Both start unset and are meant to be filled on first use, as `Active`
		/// does. The name suffix encodes the parameter type.
		/// </summary>
		static Delegate cb_GetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
		static IntPtr id_GetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
		static Delegate cb_GetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
		static IntPtr id_GetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
		static Delegate cb_GetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
		static IntPtr id_GetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
		static Delegate cb_GetCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
		static IntPtr id_GetCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
		static Delegate cb_GetCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
		static IntPtr id_GetCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
		static Delegate cb_GetCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
		static IntPtr id_GetCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
		static Delegate cb_GetCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
		static IntPtr id_GetCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
		static Delegate cb_GetComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
		static IntPtr id_GetComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
		static Delegate cb_GetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
		static IntPtr id_GetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
		static Delegate cb_GetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		static IntPtr id_GetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		static Delegate cb_GetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
		static IntPtr id_GetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
		static Delegate cb_GetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
		static IntPtr id_GetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
		static Delegate cb_GetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
		static IntPtr id_GetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
		static Delegate cb_GetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
		static IntPtr id_GetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
		static Delegate cb_GetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
		static IntPtr id_GetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
		static Delegate cb_GetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
		static IntPtr id_GetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
		static Delegate cb_GetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
		static IntPtr id_GetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
		static Delegate cb_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
		static IntPtr id_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
		static Delegate cb_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
		static IntPtr id_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
		/// <summary>
		/// Unlike its neighbours, this entry has only a method ID and no `cb_` delegate. That is
		/// the same shape as `ExistInstance`, and it takes an `android.content.Context` parameter.
		/// </summary>
		static IntPtr id_GetInstance_Landroid_content_Context_;
		static Delegate cb_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
		static IntPtr id_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
		static Delegate cb_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
		static IntPtr id_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
		static Delegate cb_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
		static IntPtr id_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
		static Delegate cb_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
		static IntPtr id_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
		static Delegate cb_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
		static IntPtr id_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
		static Delegate cb_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
		static IntPtr id_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
		static Delegate cb_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
		static IntPtr id_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
		static Delegate cb_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		static IntPtr id_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		static Delegate cb_GetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		static IntPtr id_GetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		static Delegate cb_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		static IntPtr id_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		static Delegate cb_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		static IntPtr id_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		/// <summary>
		/// The symbology-switch pair takes a `com/talvavel/barcode/decoder/Decoders` argument
		/// instead of a `decoderparams` type.
		/// </summary>
		static Delegate cb_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_;
		static IntPtr id_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_;
		static Delegate cb_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		static IntPtr id_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		static Delegate cb_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		static IntPtr id_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		static Delegate cb_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		static IntPtr id_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		static Delegate cb_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		static IntPtr id_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		static Delegate cb_GetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
		static IntPtr id_GetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
		static Delegate cb_GetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
		static IntPtr id_GetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
		static Delegate cb_GetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
		static IntPtr id_GetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
		static Delegate cb_GetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
		static IntPtr id_GetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
		static Delegate cb_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		static IntPtr id_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		static Delegate cb_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		static IntPtr id_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		/// <summary>
		/// Cache pair for `Reset_Reader_To_Default`. The name has no type suffix, so the method
		/// takes no parameters.
		/// </summary>
		static Delegate cb_Reset_Reader_To_Default;
		static IntPtr id_Reset_Reader_To_Default;
		/// <summary>
		/// A `_Z` suffix marks a single boolean parameter in JNI signature code.
		/// </summary>
		static Delegate cb_SetActive_Z;
		static IntPtr id_SetActive_Z;
		static Delegate cb_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		static IntPtr id_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		static Delegate cb_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
		static IntPtr id_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
		static Delegate cb_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
		static IntPtr id_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
		static Delegate cb_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
		static IntPtr id_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
		static Delegate cb_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
		static IntPtr id_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
		static Delegate cb_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
		static IntPtr id_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
		static Delegate cb_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
		static IntPtr id_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
		static Delegate cb_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
		static IntPtr id_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
		static Delegate cb_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
		static IntPtr id_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
		static Delegate cb_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
		static IntPtr id_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
		static Delegate cb_SetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		static IntPtr id_SetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		static Delegate cb_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
		static IntPtr id_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
		static Delegate cb_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
		static IntPtr id_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
		static Delegate cb_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
		static IntPtr id_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
		static Delegate cb_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
		static IntPtr id_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
		static Delegate cb_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
		static IntPtr id_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
		static Delegate cb_SetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
		static IntPtr id_SetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
		static Delegate cb_SetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
		static IntPtr id_SetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
		static Delegate cb_SetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
		static IntPtr id_SetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
		static Delegate cb_SetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
		static IntPtr id_SetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
		static Delegate cb_SetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
		static IntPtr id_SetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
		static Delegate cb_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
		static IntPtr id_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
		static Delegate cb_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
		static IntPtr id_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
		static Delegate cb_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
		static IntPtr id_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
		static Delegate cb_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
		static IntPtr id_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
		static Delegate cb_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
		static IntPtr id_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
		static Delegate cb_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
		static IntPtr id_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
		static Delegate cb_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		static IntPtr id_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		static Delegate cb_SetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		static IntPtr id_SetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		static Delegate cb_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		static IntPtr id_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		static Delegate cb_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		static IntPtr id_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		/// <summary>
		/// Cache pair for `SetSoftwareTriggerBool`, another method taking one boolean, as its `_Z`
		/// suffix shows.
		/// </summary>
		static Delegate cb_SetSoftwareTriggerBool_Z;
		static IntPtr id_SetSoftwareTriggerBool_Z;
		static Delegate cb_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_;
		static IntPtr id_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_;
		static Delegate cb_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		static IntPtr id_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		static Delegate cb_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		static IntPtr id_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		static Delegate cb_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		static IntPtr id_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		static Delegate cb_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		static IntPtr id_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		static Delegate cb_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
		static IntPtr id_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
		static Delegate cb_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
		static IntPtr id_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
		static Delegate cb_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
		static IntPtr id_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
		static Delegate cb_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
		static IntPtr id_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
		static Delegate cb_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		static IntPtr id_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		static Delegate cb_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		static IntPtr id_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		/// <summary>
		/// The last three pairs, for binding, unbinding and `deinit`, carry no type suffix, so they
		/// take no parameters.
		/// </summary>
		static Delegate cb_bindBReaderService;
		static IntPtr id_bindBReaderService;
		static Delegate cb_deinit;
		static IntPtr id_deinit;
		static Delegate cb_unbindBReaderService;
		static IntPtr id_unbindBReaderService;
	}
}

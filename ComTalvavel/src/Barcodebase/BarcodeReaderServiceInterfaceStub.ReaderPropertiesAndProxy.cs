/*
 * Connects a barcode reader service's Java Binder interface with managed code for three members:
 * the reader-active flag, the scanner type and the service version. On the stub side, static n_
 * callbacks are entered from Java through JNI. Each one recovers the managed peer object from the
 * raw handle and forwards to the matching managed property, turning managed strings into new Java
 * strings. Each Get...Handler builds its callback delegate on first request and keeps it in a
 * static field. The nested Proxy works in the other direction: it wraps an existing Java proxy
 * object and turns managed property access into JNI calls, caching the method IDs as it goes.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Com.Talvavel.Barcode.Decoder;
using Com.Talvavel.Barcode.Decoderparams;
namespace Com.Talvavel.Barcodebase
{
	public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {

		/// <summary>
		/// Called from Java when the stub's GetReaderActive is invoked; the returned C# bool is
		/// handed back to Java as a JNI boolean.
		/// </summary>
		static bool n_GetReaderActive (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means the Java side keeps ownership of native__this, so looking up the
			// managed peer neither releases nor takes over that reference.
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReaderActive;
		}

		/// <summary>
		/// Supplies the delegate that the runtime binds to the Java SetReaderActive(boolean)
		/// method. The delegate is built only once and then reused from the static field.
		/// </summary>
		static Delegate GetSetReaderActive_ZHandler ()
		{
			// A null field means no delegate has been made yet; after the first call every later
			// call returns the same instance.
			if (cb_SetReaderActive_Z == null)
				cb_SetReaderActive_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetReaderActive_Z);
			return cb_SetReaderActive_Z;
		}

		/// <summary>
		/// Entry point for a Java call that sets the reader-active flag; p0 is the boolean argument
		/// passed in from Java.
		/// </summary>
		static void n_SetReaderActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Assigning through the property lets the managed implementation of ReaderActive
			// decide what setting the flag actually does.
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReaderActive = p0;
		}

		/// <summary>
		/// Lazily creates and caches the delegate for GetScannerType, whose Java form takes no
		/// arguments and returns an int.
		/// </summary>
		static Delegate GetGetScannerTypeHandler ()
		{
			if (cb_GetScannerType == null)
				cb_GetScannerType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScannerType);
			return cb_GetScannerType;
		}

		/// <summary>
		/// Returns the managed ScannerType unchanged as a JNI int.
		/// </summary>
		static int n_GetScannerType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScannerType;
		}

		/// <summary>
		/// The delegate type returns IntPtr rather than string because the callback must give Java
		/// a raw object reference, not a managed string.
		/// </summary>
		static Delegate GetGetServiceVersionHandler ()
		{
			if (cb_GetServiceVersion == null)
				cb_GetServiceVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServiceVersion);
			return cb_GetServiceVersion;
		}

		/// <summary>
		/// Java-facing callback for the service version string.
		/// </summary>
		static IntPtr n_GetServiceVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a newly created Java string and returns its
			// handle, which the JNI caller receives as the return value.
			return JNIEnv.NewString (__this.ServiceVersion);
		}


		[global::Android.Runtime.Register ("com/talvavel/barcodebase/IBarcodeReaderServiceInterface$Stub$Proxy", DoNotGenerateAcw=true)]
		public partial class Proxy : global::Java.Lang.Object, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {
			/// <summary>
			/// Holds the cached global handle of the Java proxy class; it stays zero until
			/// class_ref is read for the first time.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Every JNI lookup in Proxy resolves method IDs against this class reference.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// FindClass fills java_class_handle on the first call and returns the cached
					// handle after that, so the class lookup is not repeated.
					return JNIEnv.FindClass ("com/talvavel/barcodebase/IBarcodeReaderServiceInterface$Stub$Proxy", ref java_class_handle);
				}
			}

			/// <summary>
			/// Together with ThresholdType, this decides whether a Java method is called virtually
			/// or non-virtually in the property accessors below.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// When GetType() differs from this value, the instance is a managed subclass of Proxy,
			/// and the accessors switch to non-virtual calls.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Proxy); }
			}

			/// <summary>
			/// Used when wrapping a Java object that already exists; transfer tells the base class
			/// whether to take over javaReference or leave its ownership with the caller.
			/// </summary>
			protected Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			/// <summary>
			/// Paired caches for getInterfaceDescriptor: the delegate for calls coming from Java
			/// and the method ID for calls going out to Java.
			/// </summary>
			static Delegate cb_getInterfaceDescriptor;
			static IntPtr id_getInterfaceDescriptor;
			/// <summary>
			/// The Register attribute on InterfaceDescriptor names this handler, which lets a Java
			/// call to getInterfaceDescriptor reach n_GetInterfaceDescriptor.
			/// </summary>
			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				if (cb_getInterfaceDescriptor == null)
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterfaceDescriptor);
				return cb_getInterfaceDescriptor;
			}

			/// <summary>
			/// Looks up the Proxy peer for the Java object and returns its descriptor to Java as a
			/// new Java string.
			/// </summary>
			static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				// The peer is recovered as Proxy rather than as the outer stub, because this
				// callback is registered for the Proxy Java class.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.InterfaceDescriptor);
			}

#pragma warning disable 0169
			/// <summary>
			/// Reads the interface descriptor string by calling getInterfaceDescriptor on the
			/// wrapped Java object; the signature ()Ljava/lang/String; means no arguments and a
			/// String result.
			/// </summary>
			public virtual unsafe string InterfaceDescriptor {
				[Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					// The method ID is looked up once against class_ref and kept in the static
					// field; zero marks it as not yet resolved.
					if (id_getInterfaceDescriptor == IntPtr.Zero)
						id_getInterfaceDescriptor = JNIEnv.GetMethodID (class_ref, "getInterfaceDescriptor", "()Ljava/lang/String;");
					// For an exact Proxy, a normal virtual call is used. For a subclass, the
					// non-virtual call pins the Java implementation of the threshold class, so a
					// managed override is not dispatched back into and looped. That branch looks
					// up the method ID on every call instead of using the cache. TransferLocalRef
					// lets GetString release the returned local reference after converting it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getInterfaceDescriptor), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInterfaceDescriptor", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
#pragma warning restore 0169

			/// <summary>
			/// Static delegate caches shared by every Proxy instance, so each delegate is created
			/// at most once per process.
			/// </summary>
			static Delegate cb_GetReaderActive;
			static Delegate cb_SetReaderActive_Z;
#pragma warning disable 0169
			static Delegate GetGetReaderActiveHandler ()
			{
				if (cb_GetReaderActive == null)
					cb_GetReaderActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetReaderActive);
				return cb_GetReaderActive;
			}

			/// <summary>
			/// Java-to-managed callback for the Proxy's GetReaderActive; it reads the managed
			/// ReaderActive property of the wrapped peer.
			/// </summary>
			static bool n_GetReaderActive (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ReaderActive;
			}

			/// <summary>
			/// Provides the delegate named by the setter's Register attribute; it is created on
			/// first request and reused afterwards.
			/// </summary>
			static Delegate GetSetReaderActive_ZHandler ()
			{
				if (cb_SetReaderActive_Z == null)
					cb_SetReaderActive_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetReaderActive_Z);
				return cb_SetReaderActive_Z;
			}

			/// <summary>
			/// Forwards a Java SetReaderActive(boolean) call on the proxy object to the managed
			/// setter.
			/// </summary>
			static void n_SetReaderActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ReaderActive = p0;
			}

			/// <summary>
			/// Separate method-ID caches for the getter and the setter, because ()Z and (Z)V are
			/// distinct Java methods.
			/// </summary>
			static IntPtr id_GetReaderActive;
			static IntPtr id_SetReaderActive_Z;
			/// <summary>
			/// Managed view of the Java GetReaderActive and SetReaderActive pair on the wrapped
			/// object. Reading it calls the Java getter, and assigning it calls the Java setter.
			/// </summary>
			public virtual unsafe bool ReaderActive {
				// The signature ()Z describes a method that takes no arguments and returns a
				// boolean.
				[Register ("GetReaderActive", "()Z", "GetGetReaderActiveHandler")]
				get {
					if (id_GetReaderActive == IntPtr.Zero)
						id_GetReaderActive = JNIEnv.GetMethodID (class_ref, "GetReaderActive", "()Z");
					// Either branch returns the Java boolean converted to a C# bool.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_GetReaderActive);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetReaderActive", "()Z"));
				}
				// The signature (Z)V describes a method that takes one boolean and returns
				// nothing.
				[Register ("SetReaderActive", "(Z)V", "GetSetReaderActive_ZHandler")]
				set {
					// The setter's method ID is resolved lazily and separately from the getter's.
					if (id_SetReaderActive_Z == IntPtr.Zero)
						id_SetReaderActive_Z = JNIEnv.GetMethodID (class_ref, "SetReaderActive", "(Z)V");
					// The new value is wrapped in a JValue so JNI receives it as the single
					// boolean argument. As in the getter, a subclass instance goes through a
					// non-virtual call on the threshold class.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_SetReaderActive_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetReaderActive", "(Z)V"), new JValue (value));
				}
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for the GetScannerType callback on Proxy; it is null until
			/// GetGetScannerTypeHandler is first called.
			/// </summary>
			static Delegate cb_GetScannerType;
#pragma warning disable 0169
			static Delegate GetGetScannerTypeHandler ()
			{
				if (cb_GetScannerType == null)
					cb_GetScannerType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScannerType);
				return cb_GetScannerType;
			}

			/// <summary>
			/// Reads the managed ScannerType of the peer and passes it back to Java as an int.
			/// </summary>
			static int n_GetScannerType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ScannerType;
			}

			/// <summary>
			/// Cached method ID for the Java GetScannerType; zero means it has not been looked up
			/// yet.
			/// </summary>
			static IntPtr id_GetScannerType;
			/// <summary>
			/// Read-only scanner type, fetched from the Java object on every access; the value is
			/// not cached on the managed side.
			/// </summary>
			public virtual unsafe int ScannerType {
				[Register ("GetScannerType", "()I", "GetGetScannerTypeHandler")]
				get {
					if (id_GetScannerType == IntPtr.Zero)
						id_GetScannerType = JNIEnv.GetMethodID (class_ref, "GetScannerType", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_GetScannerType);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetScannerType", "()I"));
				}
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for the GetServiceVersion callback on Proxy.
			/// </summary>
			static Delegate cb_GetServiceVersion;
#pragma warning disable 0169
			static Delegate GetGetServiceVersionHandler ()
			{
				if (cb_GetServiceVersion == null)
					cb_GetServiceVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServiceVersion);
				return cb_GetServiceVersion;
			}

			/// <summary>
			/// Converts the peer's managed ServiceVersion into a new Java string for the Java
			/// caller.
			/// </summary>
			static IntPtr n_GetServiceVersion (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ServiceVersion);
			}

			/// <summary>
			/// Method-ID cache for the Java GetServiceVersion; the rule is the same as for the
			/// other id_ fields: zero until the first lookup.
			/// </summary>
			static IntPtr id_GetServiceVersion;
#pragma warning restore 0169

			/// <summary>
			/// From here on, each method has a pair of static fields: cb_ holds the Java-to-managed
			/// delegate, and id_ holds the JNI method ID. A suffix such as
			/// _Lcom_talvavel_barcode_decoderparams_AustralianPostal_ spells out the Java parameter
			/// type. Read and Write methods with the same symbol name therefore get distinct
			/// fields. Null or zero means the value has not been resolved yet.
			/// </summary>
			static Delegate cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
			static IntPtr id_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
			static Delegate cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
			static IntPtr id_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
			static Delegate cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
			static IntPtr id_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
			static Delegate cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
			static IntPtr id_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
			static Delegate cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
			static IntPtr id_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
			static Delegate cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
			static IntPtr id_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
			static Delegate cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
			static IntPtr id_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
			static Delegate cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
			static IntPtr id_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
			static Delegate cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
			static IntPtr id_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
			static Delegate cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
			static IntPtr id_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
			/// <summary>
			/// The Decoders parameter type here comes from the decoder package, not decoderparams,
			/// and the suffix records that difference.
			/// </summary>
			static Delegate cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
			static IntPtr id_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
			static Delegate cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
			static IntPtr id_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
			static Delegate cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
			static IntPtr id_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
			static Delegate cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
			static IntPtr id_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
			static Delegate cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
			static IntPtr id_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
			static Delegate cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
			static IntPtr id_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
			static Delegate cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
			static IntPtr id_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
			static Delegate cb_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
			static IntPtr id_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
			static Delegate cb_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
			static IntPtr id_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
			static Delegate cb_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
			static IntPtr id_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
			static Delegate cb_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
			static IntPtr id_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
			static Delegate cb_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
			static IntPtr id_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
			static Delegate cb_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
			static IntPtr id_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
			static Delegate cb_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
			static IntPtr id_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
			static Delegate cb_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
			static IntPtr id_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
			static Delegate cb_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
			static IntPtr id_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
			static Delegate cb_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
			static IntPtr id_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
			static Delegate cb_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
			static IntPtr id_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
			/// <summary>
			/// The settings-group methods follow the same naming as the per-symbology ones. Their
			/// parameters are NotificationParams, ReaderOutputConfiguration and UserPreference
			/// objects.
			/// </summary>
			static Delegate cb_ReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
			static IntPtr id_ReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
			static Delegate cb_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
			static IntPtr id_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
			static Delegate cb_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
			static IntPtr id_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
			static Delegate cb_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
			static IntPtr id_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
			static Delegate cb_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
			static IntPtr id_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
			static Delegate cb_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
			static IntPtr id_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
			static Delegate cb_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
			static IntPtr id_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
			static Delegate cb_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
			static IntPtr id_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
			static Delegate cb_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
			static IntPtr id_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
			static Delegate cb_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
			static IntPtr id_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
			static Delegate cb_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
			static IntPtr id_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
			static Delegate cb_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
			static IntPtr id_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
			static Delegate cb_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
			static IntPtr id_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
			static Delegate cb_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
			static IntPtr id_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
			/// <summary>
			/// The suffix is absent here because ResetToDefault has no parameters. With no argument
			/// types to encode, the field name is just the method name.
			/// </summary>
			static Delegate cb_ResetToDefault;
			static IntPtr id_ResetToDefault;
			/// <summary>
			/// The _Z suffix marks a single Java boolean parameter, the same encoding used by
			/// SetReaderActive_Z.
			/// </summary>
			static Delegate cb_SetSoftwareTriggerBool_Z;
			static IntPtr id_SetSoftwareTriggerBool_Z;
			/// <summary>
			/// The Write fields mirror the Read fields above one for one, with the same parameter
			/// types.
			/// </summary>
			static Delegate cb_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
			static IntPtr id_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
			static Delegate cb_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
			static IntPtr id_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
			static Delegate cb_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
			static IntPtr id_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
			static Delegate cb_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
			static IntPtr id_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
			static Delegate cb_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
			static IntPtr id_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
			static Delegate cb_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
			static IntPtr id_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
			static Delegate cb_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
			static IntPtr id_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
			static Delegate cb_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
			static IntPtr id_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
			static Delegate cb_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
			static IntPtr id_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
			static Delegate cb_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
			static IntPtr id_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
			static Delegate cb_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
			static IntPtr id_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
			static Delegate cb_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
			static IntPtr id_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
			static Delegate cb_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
			static IntPtr id_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
			static Delegate cb_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
			static IntPtr id_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
			static Delegate cb_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
			static IntPtr id_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
			static Delegate cb_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
			static IntPtr id_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
			static Delegate cb_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
			static IntPtr id_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
			static Delegate cb_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
			static IntPtr id_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
			static Delegate cb_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
			static IntPtr id_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
			static Delegate cb_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
			static IntPtr id_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
			static Delegate cb_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
			static IntPtr id_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
			static Delegate cb_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
			static IntPtr id_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
			static Delegate cb_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
			static IntPtr id_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
			static Delegate cb_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
			static IntPtr id_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
			static Delegate cb_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
			static IntPtr id_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
			static Delegate cb_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
			static IntPtr id_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
			static Delegate cb_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
			static IntPtr id_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
			static Delegate cb_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
			static IntPtr id_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
			static Delegate cb_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
			static IntPtr id_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
			static Delegate cb_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
			static IntPtr id_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
			static Delegate cb_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
			static IntPtr id_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
			static Delegate cb_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
			static IntPtr id_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
			static Delegate cb_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
			static IntPtr id_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
			static Delegate cb_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
			static IntPtr id_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
			static Delegate cb_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
			static IntPtr id_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
			static Delegate cb_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
			static IntPtr id_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
			static Delegate cb_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
			static IntPtr id_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
			static Delegate cb_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
			static IntPtr id_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
			static Delegate cb_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
			static IntPtr id_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
			static Delegate cb_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
			static IntPtr id_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
			static Delegate cb_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
			static IntPtr id_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
			static Delegate cb_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
			static IntPtr id_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
			/// <summary>
			/// Caches for the asBinder method. Like ResetToDefault, it takes no parameters, so its
			/// field names have no signature suffix.
			/// </summary>
			static Delegate cb_asBinder;
			static IntPtr id_asBinder;
		}
	}
}

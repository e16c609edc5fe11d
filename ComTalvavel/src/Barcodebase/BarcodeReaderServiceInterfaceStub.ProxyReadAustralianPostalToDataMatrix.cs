/*
 * Lets managed code call a Java object that implements the barcode reader service interface, and
 * lets Java call back into managed overrides of the same methods. Each Read… operation has three
 * parts: a public virtual method that forwards through JNI, a static n_ method that Java invokes
 * to reach the managed method, and a Get…Handler that builds the delegate for that n_ method. The
 * Register attribute on each public member ties its Java name and JNI signature to its handler's
 * name. Method IDs are resolved lazily into id_ fields, and delegates into static cb_ fields, on
 * first use.
 */
using System;
using Android.Runtime;

namespace Com.Talvavel.Barcodebase {
	public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {

		public partial class Proxy : global::Java.Lang.Object, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {
			/// <summary>
			/// Reads the version string from the Java object. Each read makes a new JNI call; only
			/// the method ID is kept between reads.
			/// </summary>
			public virtual unsafe string ServiceVersion {
				[Register ("GetServiceVersion", "()Ljava/lang/String;", "GetGetServiceVersionHandler")]
				get {
					// IntPtr.Zero marks the ID as not yet resolved, so the lookup against
					// class_ref runs once and the result is reused. The descriptor
					// ()Ljava/lang/String; means no arguments and a String result, and it must
					// match the Java declaration or GetMethodID cannot find the method.
					if (id_GetServiceVersion == IntPtr.Zero)
						id_GetServiceVersion = JNIEnv.GetMethodID (class_ref, "GetServiceVersion", "()Ljava/lang/String;");
					// When the runtime type is exactly ThresholdType, a normal virtual call uses
					// the cached ID. For a managed subclass, the call goes non-virtually to
					// ThresholdClass's own implementation, with the ID looked up again on every
					// call. This keeps a Java override that forwards to managed code from calling
					// itself in a loop. TransferLocalRef lets GetString release the local
					// reference to the returned string after converting it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetServiceVersion), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetServiceVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Java finds this method through the handler name given in the Register attribute on
			/// ReadAustralianPostal, not through a direct call. The delegate is stored in the
			/// static cb_ field, so every later request returns the same instance. That stored
			/// reference also keeps the delegate alive while Java can still call it.
			/// </summary>
			static Delegate GetReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler ()
			{
				// JNINativeWrapper.CreateDelegate wraps the n_ method so that managed exceptions
				// are handled at the JNI boundary instead of unwinding through Java frames. The
				// Func shape is the JNI environment, the receiving object, the one argument, and
				// an int result.
				if (cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == null)
					cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_);
				return cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
			}

			/// <summary>
			/// This is the entry point Java calls. native__this is the Java object receiving the
			/// call, native_p0 is the AustralianPostal argument, and the int result goes straight
			/// back to the Java caller.
			/// </summary>
			static int n_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Finds or creates the managed Proxy peer for the Java object. DoNotTransfer
				// leaves the reference owned by the JNI caller, so it is not released here.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming argument as its managed peer type, again without taking
				// ownership of the handle.
				global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Because this is a virtual call, a managed subclass that overrides
				// ReadAustralianPostal runs its override rather than the forwarding method below.
				int __ret = __this.ReadAustralianPostal (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The descriptor declares one AustralianPostal object argument and an int result. It
			/// has to stay identical to the strings used in both GetMethodID calls in the body; a
			/// mismatch means the method cannot be found.
			/// </summary>
			[Register ("ReadAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I", "GetReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler")]
			public virtual unsafe int ReadAustralianPostal (global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0)
			{
				// Resolved against class_ref on the first call only.
				if (id_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == IntPtr.Zero)
					id_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ = JNIEnv.GetMethodID (class_ref, "ReadAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I");
				// The dispatch split works as in ServiceVersion: a virtual call when the type is
				// exactly ThresholdType, otherwise a non-virtual call on ThresholdClass. new
				// JValue (p0) passes p0's Java handle as the single argument.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I"), new JValue (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// Aztec handler. It caches its delegate in its own cb_ field and follows the same
			/// one-time creation as the AustralianPostal handler.
			/// </summary>
			static Delegate GetReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler ()
			{
				if (cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ == null)
					cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_);
				return cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
			}

			/// <summary>
			/// Resolves the Proxy and the Aztec argument from their JNI handles without taking
			/// ownership, then returns the managed ReadAztec result to Java unchanged.
			/// </summary>
			static int n_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Aztec p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Aztec> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadAztec (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards an Aztec parameter object to Java and returns the Java method's int result.
			/// Only the ThresholdType path uses the cached ID.
			/// </summary>
			[Register ("ReadAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)I", "GetReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler")]
			public virtual unsafe int ReadAztec (global::Com.Talvavel.Barcode.Decoderparams.Aztec p0)
			{
				if (id_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ == IntPtr.Zero)
					id_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ = JNIEnv.GetMethodID (class_ref, "ReadAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)I"), new JValue (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the Chinese2Of5 delegate on the first request and returns the stored one
			/// afterwards.
			/// </summary>
			static Delegate GetReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler ()
			{
				if (cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ == null)
					cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_);
				return cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
			}

			/// <summary>
			/// The Java-to-managed path for ReadChinese2Of5. An override in a managed subclass is
			/// what runs here.
			/// </summary>
			static int n_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadChinese2Of5 (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Descriptor (Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I. It must agree with
			/// the string passed to GetMethodID in both branches.
			/// </summary>
			[Register ("ReadChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I", "GetReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler")]
			public virtual unsafe int ReadChinese2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0)
			{
				if (id_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ == IntPtr.Zero)
					id_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ = JNIEnv.GetMethodID (class_ref, "ReadChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I"), new JValue (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the Codabar delegate once and keeps it in the static cb_ field.
			/// </summary>
			static Delegate GetReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler ()
			{
				if (cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ == null)
					cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_);
				return cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
			}

			/// <summary>
			/// Converts the handles for the receiving object and the Codabar argument to managed
			/// peers, then calls ReadCodabar virtually.
			/// </summary>
			static int n_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Codabar p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Codabar> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadCodabar (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards a Codabar parameter object to Java. The subclass branch looks its method ID
			/// up on every call instead of caching it.
			/// </summary>
			[Register ("ReadCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)I", "GetReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler")]
			public virtual unsafe int ReadCodabar (global::Com.Talvavel.Barcode.Decoderparams.Codabar p0)
			{
				if (id_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ == IntPtr.Zero)
					id_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ = JNIEnv.GetMethodID (class_ref, "ReadCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)I"), new JValue (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the Code11 delegate once and keeps it for later requests.
			/// </summary>
			static Delegate GetReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler ()
			{
				if (cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ == null)
					cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_);
				return cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
			}

			/// <summary>
			/// Entry for Java calls of ReadCode11. The int from the managed method is returned with
			/// no conversion.
			/// </summary>
			static int n_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Code11 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code11> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadCode11 (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The Code11 forwarding method. It has the same lazy ID resolution and ThresholdType
			/// check as the other Read methods.
			/// </summary>
			[Register ("ReadCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)I", "GetReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler")]
			public virtual unsafe int ReadCode11 (global::Com.Talvavel.Barcode.Decoderparams.Code11 p0)
			{
				if (id_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ == IntPtr.Zero)
					id_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ = JNIEnv.GetMethodID (class_ref, "ReadCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)I"), new JValue (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the Code128 delegate once and keeps it for later requests.
			/// </summary>
			static Delegate GetReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler ()
			{
				if (cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ == null)
					cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_);
				return cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
			}

			/// <summary>
			/// Native entry for ReadCode128. Neither handle is owned here, because DoNotTransfer
			/// leaves both with the caller.
			/// </summary>
			static int n_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Code128 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code128> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadCode128 (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards a Code128 parameter object and returns the int from the Java side.
			/// </summary>
			[Register ("ReadCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)I", "GetReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler")]
			public virtual unsafe int ReadCode128 (global::Com.Talvavel.Barcode.Decoderparams.Code128 p0)
			{
				if (id_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ == IntPtr.Zero)
					id_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ = JNIEnv.GetMethodID (class_ref, "ReadCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)I"), new JValue (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the Code39 delegate once and keeps it for later requests.
			/// </summary>
			static Delegate GetReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler ()
			{
				if (cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ == null)
					cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_);
				return cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
			}

			/// <summary>
			/// Reaches the managed ReadCode39 for a Java caller, so a subclass override takes
			/// effect.
			/// </summary>
			static int n_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Code39 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code39> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadCode39 (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The Code39 forwarding method. The cached ID is used only when the object's type is
			/// exactly ThresholdType.
			/// </summary>
			[Register ("ReadCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)I", "GetReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler")]
			public virtual unsafe int ReadCode39 (global::Com.Talvavel.Barcode.Decoderparams.Code39 p0)
			{
				if (id_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ == IntPtr.Zero)
					id_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ = JNIEnv.GetMethodID (class_ref, "ReadCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)I"), new JValue (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the Code93 delegate once and keeps it for later requests.
			/// </summary>
			static Delegate GetReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler ()
			{
				if (cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ == null)
					cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_);
				return cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
			}

			/// <summary>
			/// Native entry for ReadCode93. It wraps both handles as managed peers before the
			/// virtual call.
			/// </summary>
			static int n_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Code93 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code93> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadCode93 (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards a Code93 parameter object to Java. The descriptor string appears three
			/// times and all three must match.
			/// </summary>
			[Register ("ReadCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)I", "GetReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler")]
			public virtual unsafe int ReadCode93 (global::Com.Talvavel.Barcode.Decoderparams.Code93 p0)
			{
				if (id_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ == IntPtr.Zero)
					id_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ = JNIEnv.GetMethodID (class_ref, "ReadCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)I"), new JValue (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the Composite delegate once and keeps it for later requests.
			/// </summary>
			static Delegate GetReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler ()
			{
				if (cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ == null)
					cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_);
				return cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
			}

			/// <summary>
			/// Native entry for ReadComposite. It returns the managed method's int directly to
			/// Java.
			/// </summary>
			static int n_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Composite p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Composite> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadComposite (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards a Composite parameter object. The subclass branch calls ThresholdClass's
			/// implementation non-virtually.
			/// </summary>
			[Register ("ReadComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)I", "GetReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler")]
			public virtual unsafe int ReadComposite (global::Com.Talvavel.Barcode.Decoderparams.Composite p0)
			{
				if (id_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ == IntPtr.Zero)
					id_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ = JNIEnv.GetMethodID (class_ref, "ReadComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)I"), new JValue (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the DataMatrix delegate on first request, wrapping
			/// n_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ with the same
			/// three-pointer, int-returning shape, and returns the stored instance afterwards.
			/// </summary>
			static Delegate GetReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler ()
			{
				if (cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ == null)
					cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_);
				return cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
			}
}
	}
}

/*
 * Connects managed code and Java for each "write" operation of a barcode reader service interface,
 * each taking one decoder-parameter object for one barcode type and returning an int. Each
 * operation has up to three parts that work together: a public virtual method that calls the Java
 * method through JNI, a static n_ callback that Java invokes and that wraps the raw handles as
 * managed objects before calling that virtual method, and a handler getter that builds and caches
 * the delegate for that callback. The Register attribute on each virtual method names the Java
 * method, its JNI signature and the handler getter, which ties the parts together. Cached method
 * IDs and callback delegates are static, so all Proxy instances share them, while Handle,
 * class_ref, ThresholdType and ThresholdClass come from the rest of the class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcodebase {
	public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface
	{

		public partial class Proxy : global::Java.Lang.Object, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface
		{
#pragma warning disable 0169
			/// <summary>
			/// Entry point Java reaches for WritePDF417: jnienv is the JNI environment pointer,
			/// native__this the Java object the call was made on, native_p0 the handle of its
			/// single argument; the int returned here goes back to the Java caller unchanged.
			/// </summary>
			static int n_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer leaves the handle owned by the JNI caller, so the managed wrapper
				// neither takes nor releases that reference; the trailing ! only quiets nullable
				// analysis and checks nothing at run time.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The argument is wrapped the same way, so p0 is a managed view of the Java PDF417
				// object passed in, not a separate copy made here.
				global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.PDF417> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// The call is virtual, so when the Java object belongs to a managed subclass of
				// Proxy, that subclass's override is the code that runs.
				int __ret = __this.WritePDF417 (p0);
				return __ret;
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("WritePDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)I", "GetWritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler")]
			public virtual unsafe int WritePDF417 (global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0)
			{
				// IntPtr.Zero marks a method ID not yet looked up; the first call resolves it
				// against class_ref and stores it, and later calls reuse the stored value.
				if (id_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ == IntPtr.Zero)
					id_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ = JNIEnv.GetMethodID (class_ref, "WritePDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)I");
				try {
					// A one-element argument array on the stack matches the one parameter in the
					// signature; it needs the unsafe context and is gone when the method returns.
					JValue* __args = stackalloc JValue [1];
					// The JValue carries the Java reference behind p0, so the Java method receives
					// the same object the managed caller passed.
					__args [0] = new JValue (p0);
					// When the runtime type is exactly ThresholdType, a normal virtual JNI call is
					// made. For a managed subclass the call is non-virtual against ThresholdClass,
					// so a subclass override that calls base reaches this class's Java
					// implementation instead of being routed back into its own override by Java's
					// virtual dispatch.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WritePDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)I"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the callback delegate on first request and keeps it in a static field, so
			/// every later request returns the same instance and the delegate stays reachable while
			/// Java can still call it.
			/// </summary>
			static Delegate GetWriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler ()
			{
				// The Func<IntPtr, IntPtr, IntPtr, int> type mirrors the callback's parameters:
				// environment, Java this, one object argument, and the int result from the
				// signature.
				if (cb_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ == null)
					cb_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_);
				return cb_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
			}

			/// <summary>
			/// Java-to-managed path for WriteQRCode; same steps as the PDF417 callback, with a
			/// QRCode argument.
			/// </summary>
			static int n_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The Java this is wrapped without taking ownership of its handle.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The QRCode argument handle is wrapped the same way; a null check is not made
				// here.
				global::Com.Talvavel.Barcode.Decoderparams.QRCode p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.QRCode> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Dispatches virtually, so a subclass override handles calls that start on the
				// Java side.
				int __ret = __this.WriteQRCode (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// JNI signature: one QRCode object in, int out; the handler name must equal the getter
			/// declared above.
			/// </summary>
			[global::Android.Runtime.Register ("WriteQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)I", "GetWriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler")]
			public virtual unsafe int WriteQRCode (global::Com.Talvavel.Barcode.Decoderparams.QRCode p0)
			{
				// Method ID looked up once against class_ref and then reused while the field is
				// non-zero.
				if (id_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ == IntPtr.Zero)
					id_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ = JNIEnv.GetMethodID (class_ref, "WriteQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)I");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same runtime-type split: virtual call for the exact Proxy type, non-virtual
					// call through ThresholdClass for subclasses, where the method ID is looked up
					// on each call instead of taken from the cached field.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)I"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the delegate Java uses to reach the TriopticCode39
			/// callback.
			/// </summary>
			static Delegate GetWriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler ()
			{
				if (cb_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ == null)
					cb_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_);
				return cb_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
			}

			/// <summary>
			/// Receives Java calls to WriteTriopticCode39 and converts the raw handles into managed
			/// objects.
			/// </summary>
			static int n_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				int __ret = __this.WriteTriopticCode39 (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Signature takes one TriopticCode39 object and returns an int; these strings must
			/// stay in step with the Java class.
			/// </summary>
			[global::Android.Runtime.Register ("WriteTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)I", "GetWriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler")]
			public virtual unsafe int WriteTriopticCode39 (global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0)
			{
				if (id_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ == IntPtr.Zero)
					id_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ = JNIEnv.GetMethodID (class_ref, "WriteTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)I");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Exact-type instances use the cached method ID; subclass instances use a
					// non-virtual call so an overriding method calling base does not loop back
					// into itself.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)I"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Returns the cached UKPostal callback delegate, creating it the first time it is
			/// requested.
			/// </summary>
			static Delegate GetWriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler ()
			{
				if (cb_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ == null)
					cb_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_);
				return cb_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
			}

			/// <summary>
			/// Java-side calls to WriteUKPostal arrive here and are forwarded to the managed
			/// virtual method.
			/// </summary>
			static int n_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UKPostal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				int __ret = __this.WriteUKPostal (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Binds WriteUKPostal to its JNI signature, one UKPostal argument with an int result,
			/// and to the handler getter above.
			/// </summary>
			[global::Android.Runtime.Register ("WriteUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)I", "GetWriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler")]
			public virtual unsafe int WriteUKPostal (global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0)
			{
				// Zero means the method ID has not been resolved yet; after the first call it is
				// reused.
				if (id_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ == IntPtr.Zero)
					id_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ = JNIEnv.GetMethodID (class_ref, "WriteUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)I");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Chooses between a virtual and a non-virtual JNI call by the object's exact
					// runtime type.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)I"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the UPUFICSPostal callback delegate in a static field on first use.
			/// </summary>
			static Delegate GetWriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler ()
			{
				if (cb_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ == null)
					cb_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_);
				return cb_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
			}

			/// <summary>
			/// Wraps the environment, receiver and UPUFICSPostal argument handles, then calls the
			/// virtual method.
			/// </summary>
			static int n_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				int __ret = __this.WriteUPUFICSPostal (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The handler name here must equal the getter's method name, since the attribute
			/// refers to it only by string.
			/// </summary>
			[global::Android.Runtime.Register ("WriteUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)I", "GetWriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler")]
			public virtual unsafe int WriteUPUFICSPostal (global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0)
			{
				// Resolved against class_ref, not against the runtime class of this instance.
				if (id_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ == IntPtr.Zero)
					id_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ = JNIEnv.GetMethodID (class_ref, "WriteUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)I");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// For a subclass the non-virtual call targets ThresholdClass, looking the
					// method up again on every call.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)I"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the USPSPostal callback delegate once and hands back the cached instance
			/// afterwards.
			/// </summary>
			static Delegate GetWriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler ()
			{
				if (cb_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ == null)
					cb_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_);
				return cb_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
			}

			/// <summary>
			/// Native callback for WriteUSPSPostal; handles stay owned by the JNI caller.
			/// </summary>
			static int n_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.USPSPostal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				int __ret = __this.WriteUSPSPostal (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Signature: one USPSPostal object, int result.
			/// </summary>
			[global::Android.Runtime.Register ("WriteUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)I", "GetWriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler")]
			public virtual unsafe int WriteUSPSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0)
			{
				// Cached method ID, filled on the first call.
				if (id_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ == IntPtr.Zero)
					id_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ = JNIEnv.GetMethodID (class_ref, "WriteUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)I");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Exact Proxy instances dispatch virtually; subclasses dispatch non-virtually
					// through ThresholdClass.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)I"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazily builds and caches the USPostal callback delegate.
			/// </summary>
			static Delegate GetWriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler ()
			{
				if (cb_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ == null)
					cb_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_);
				return cb_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
			}

			/// <summary>
			/// Java-to-managed path for WriteUSPostal, forwarding the int result back to Java.
			/// </summary>
			static int n_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.USPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.USPostal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				int __ret = __this.WriteUSPostal (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Attribute links WriteUSPostal, its signature with one USPostal argument, and its
			/// handler getter.
			/// </summary>
			[global::Android.Runtime.Register ("WriteUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)I", "GetWriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler")]
			public virtual unsafe int WriteUSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPostal p0)
			{
				// Method ID is resolved only while the cached field is still zero.
				if (id_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ == IntPtr.Zero)
					id_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ = JNIEnv.GetMethodID (class_ref, "WriteUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)I");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Runtime-type check decides whether Java's virtual dispatch is allowed.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)I"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the UccCoupon callback delegate so each request returns the same instance.
			/// </summary>
			static Delegate GetWriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler ()
			{
				if (cb_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == null)
					cb_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_);
				return cb_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
			}

			/// <summary>
			/// Receives Java calls to WriteUccCoupon and forwards them to the managed virtual
			/// method.
			/// </summary>
			static int n_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UccCoupon> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				int __ret = __this.WriteUccCoupon (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Signature: one UccCoupon object in, int out.
			/// </summary>
			[global::Android.Runtime.Register ("WriteUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)I", "GetWriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler")]
			public virtual unsafe int WriteUccCoupon (global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0)
			{
				// One lookup against class_ref, then reuse of the stored ID.
				if (id_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == IntPtr.Zero)
					id_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNIEnv.GetMethodID (class_ref, "WriteUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)I");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// A subclass gets a non-virtual call so its own override is not re-entered
					// through Java.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)I"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the UpcA callback delegate on first request and keeps it in a static field.
			/// </summary>
			static Delegate GetWriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler ()
			{
				if (cb_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == null)
					cb_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_);
				return cb_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
			}

			/// <summary>
			/// Native callback for WriteUpcA; wraps handles without taking ownership.
			/// </summary>
			static int n_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.UpcA p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcA> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				int __ret = __this.WriteUpcA (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Binds WriteUpcA to a signature taking one UpcA object and returning an int.
			/// </summary>
			[global::Android.Runtime.Register ("WriteUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)I", "GetWriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler")]
			public virtual unsafe int WriteUpcA (global::Com.Talvavel.Barcode.Decoderparams.UpcA p0)
			{
				// The cached ID is reused after the first successful lookup.
				if (id_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == IntPtr.Zero)
					id_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNIEnv.GetMethodID (class_ref, "WriteUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)I");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Exact-type check chooses a virtual or a non-virtual JNI call, as in the
					// other write methods.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)I"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the UpcE1 callback delegate.
			/// </summary>
			static Delegate GetWriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler ()
			{
				if (cb_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == null)
					cb_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_);
				return cb_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
			}

			/// <summary>
			/// Java-side calls to WriteUpcE1 arrive here with the environment, receiver and
			/// argument handles.
			/// </summary>
			static int n_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Wraps the Java receiver as a Proxy without taking ownership of its handle.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the UpcE1 argument; the ! does not guard against a null result at run
				// time.
				global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE1> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Virtual call, so a managed subclass override runs, and its int goes back to Java
				// unchanged.
				int __ret = __this.WriteUpcE1 (p0);
				return __ret;
			}
#pragma warning restore 0169
		}
	}
}

/*
 * Connects a Java agent object and .NET in both directions, for a series of decoder-parameter
 * setters, a symbology switch, a trigger-mode setter and a scan-duration setter. Calls made from
 * .NET go through the public methods. Each one looks up its Java method ID once per invoker
 * instance, calls it on the Java object behind Handle, and wraps the returned ClResult reference
 * as a managed object. Calls made from Java arrive at the static n_ methods. These turn the raw
 * JNI handles back into managed objects, run the matching IAgent member, and return a local JNI
 * handle. Each n_ method is exposed to native code through a delegate that its Get…Handler method
 * builds on first request and keeps in a static field.
 */
using Android.Runtime;
using System;

namespace Com.Talvavel.Barcodebase {
	internal partial class IAgentInvoker : Java.Lang.Object, IAgent {
		/// <summary>
		/// Holds the native-callable delegate for n_SetMatrix2Of5_…. It stays null until the
		/// handler getter first runs, and later requests get the same delegate back instead of a
		/// new one.
		/// </summary>
		static Delegate cb_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that native code invokes when Java calls SetMatrix2Of5 on this
		/// agent. JNINativeWrapper.CreateDelegate wraps n_SetMatrix2Of5_… in the runtime's wrapper
		/// for exceptions crossing the JNI boundary.
		/// </summary>
		static Delegate GetSetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler ()
		{
			// The cast to Func<IntPtr, IntPtr, IntPtr, IntPtr> fixes the shape native code
			// expects: the JNI environment, the receiver handle and the argument handle go in, and
			// an object handle comes out.
			if (cb_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ == null)
				cb_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_);
			return cb_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
		}

		/// <summary>
		/// Entry point from Java. native__this is the Java receiver and native_p0 is the Matrix2Of5
		/// argument; both are raw references that the Java caller still holds.
		/// </summary>
		static IntPtr n_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the incoming references with the caller, so
			// neither the receiver wrapper nor the argument wrapper releases them.
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A JNI method that returns an object must hand back a reference, not a managed
			// object. The ClResult from the managed implementation is therefore turned into a new
			// local reference here.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMatrix2Of5 (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java method ID for SetMatrix2Of5, cached per invoker instance. IntPtr.Zero means it has
		/// not been looked up yet.
		/// </summary>
		IntPtr id_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetMatrix2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0)
		{
			// On the first call the field is IntPtr.Zero, so GetMethodID resolves the ID on
			// class_ref from the JNI descriptor (takes a Matrix2Of5, returns a ClResult). A second
			// call finds a nonzero ID and skips the lookup. The name and descriptor must match the
			// Java declaration exactly, or the lookup fails.
			if (id_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ == IntPtr.Zero)
				id_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ = JNIEnv.GetMethodID (class_ref, "SetMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)Lcom/talvavel/barcode/decoder/ClResult;");
			// CallObjectMethod runs the Java method on the object behind Handle, and new
			// JValue(p0) passes the argument's reference. TransferLocalRef gives the returned
			// local reference to the ClResult wrapper, which then owns it and releases it.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for the MaxiCode setter, filled on the first request and shared by
		/// all instances.
		/// </summary>
		static Delegate cb_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the MaxiCode callback in the same way as Matrix2Of5: same delegate shape,
		/// different target method.
		/// </summary>
		static Delegate GetSetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler ()
		{
			if (cb_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == null)
				cb_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_);
			return cb_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
		}

		/// <summary>
		/// Receives a MaxiCode parameters object from Java and forwards it to the managed IAgent
		/// implementation.
		/// </summary>
		static IntPtr n_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver is resolved to IAgent, not to this invoker type, so whatever managed
			// object stands behind the Java reference handles the call.
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MaxiCode> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The ClResult is converted to a local reference before returning. The Java side then
			// owns that reference for the rest of the native call.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMaxiCode (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the SetMaxiCode method ID. Each invoker instance resolves it once.
		/// </summary>
		IntPtr id_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetMaxiCode (global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0)
		{
			// The descriptor names the MaxiCode class in the decoderparams package and ClResult in
			// the decoder package. Moving either Java class to another package would break this
			// lookup.
			if (id_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == IntPtr.Zero)
				id_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNIEnv.GetMethodID (class_ref, "SetMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)Lcom/talvavel/barcode/decoder/ClResult;");
			// The managed result wraps exactly the reference returned by Java; taking ownership
			// with TransferLocalRef avoids leaking one local reference per call.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the MicroPDF417 callback. Like the others, it is shared across
		/// instances because it is static.
		/// </summary>
		static Delegate cb_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the MicroPDF417 callback. The null check means the delegate is normally
		/// built once and then reused.
		/// </summary>
		static Delegate GetSetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler ()
		{
			if (cb_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == null)
				cb_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_);
			return cb_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
		}

		/// <summary>
		/// Java-to-.NET path for MicroPDF417 settings: resolve the receiver, resolve the argument,
		/// call, return a reference.
		/// </summary>
		static IntPtr n_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument wrapper is looked up without the JNI environment pointer, unlike the
			// receiver above; both use DoNotTransfer.
			global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMicroPDF417 (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the SetMicroPDF417 method ID per instance; zero until the first call.
		/// </summary>
		IntPtr id_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetMicroPDF417 (global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0)
		{
			// The descriptor ties this binding to SetMicroPDF417(MicroPDF417) returning ClResult
			// on the Java side.
			if (id_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == IntPtr.Zero)
				id_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNIEnv.GetMethodID (class_ref, "SetMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)Lcom/talvavel/barcode/decoder/ClResult;");
			// Calls through Handle, so the wrapped Java object must still be alive when this runs.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the MicroQR callback.
		/// </summary>
		static Delegate cb_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the MicroQR callback delegate, creating it on the first request.
		/// </summary>
		static Delegate GetSetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler ()
		{
			if (cb_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == null)
				cb_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_);
			return cb_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
		}

		/// <summary>
		/// Called from Java with a MicroQR parameters object; the managed SetMicroQR decides the
		/// ClResult that goes back.
		/// </summary>
		static IntPtr n_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroQR> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces the reference Java receives as the return value of its
			// SetMicroQR call.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMicroQR (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID cache for SetMicroQR.
		/// </summary>
		IntPtr id_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetMicroQR (global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0)
		{
			// Looked up by name and descriptor on class_ref the first time; later calls reuse the
			// stored ID.
			if (id_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == IntPtr.Zero)
				id_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNIEnv.GetMethodID (class_ref, "SetMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)Lcom/talvavel/barcode/decoder/ClResult;");
			// Wraps the returned ClResult reference and takes ownership of it, as the other
			// setters do.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for the Msi setter.
		/// </summary>
		static Delegate cb_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Msi callback once and hands back the cached copy on later requests.
		/// </summary>
		static Delegate GetSetMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler ()
		{
			if (cb_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ == null)
				cb_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_);
			return cb_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		}

		/// <summary>
		/// Java-side calls to SetMsi land here and are routed to the managed implementation.
		/// </summary>
		static IntPtr n_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Msi p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Msi> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned ClResult becomes a local reference for the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMsi (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// SetMsi method ID, resolved lazily for each invoker instance.
		/// </summary>
		IntPtr id_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetMsi (global::Com.Talvavel.Barcode.Decoderparams.Msi p0)
		{
			// The descriptor expects an Msi from the decoderparams package and a ClResult return.
			if (id_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ == IntPtr.Zero)
				id_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ = JNIEnv.GetMethodID (class_ref, "SetMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)Lcom/talvavel/barcode/decoder/ClResult;");
			// Invokes Java SetMsi and takes ownership of the result reference in the managed
			// ClResult.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the PDF417 callback, kept separate from the MicroPDF417 one because
		/// they target different methods and descriptors.
		/// </summary>
		static Delegate cb_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the PDF417 callback delegate on the first request.
		/// </summary>
		static Delegate GetSetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler ()
		{
			if (cb_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ == null)
				cb_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_);
			return cb_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		}

		/// <summary>
		/// Receives a PDF417 parameters object from Java; the receiver and argument are wrapped
		/// without taking ownership.
		/// </summary>
		static IntPtr n_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.PDF417> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the managed SetPDF417 and returns its result as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPDF417 (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache for SetPDF417.
		/// </summary>
		IntPtr id_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetPDF417 (global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0)
		{
			// Resolves SetPDF417(PDF417) returning ClResult on class_ref the first time through.
			if (id_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ == IntPtr.Zero)
				id_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ = JNIEnv.GetMethodID (class_ref, "SetPDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)Lcom/talvavel/barcode/decoder/ClResult;");
			// Calls Java SetPDF417 on the wrapped object and takes ownership of the returned local
			// reference.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the QRCode callback.
		/// </summary>
		static Delegate cb_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the QRCode callback once; later requests return the stored delegate.
		/// </summary>
		static Delegate GetSetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler ()
		{
			if (cb_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ == null)
				cb_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_);
			return cb_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		}

		/// <summary>
		/// Java-to-.NET path for QRCode settings.
		/// </summary>
		static IntPtr n_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.QRCode p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.QRCode> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a local reference before crossing back to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetQRCode (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// SetQRCode method ID, zero until the first call on this instance.
		/// </summary>
		IntPtr id_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetQRCode (global::Com.Talvavel.Barcode.Decoderparams.QRCode p0)
		{
			// The descriptor pairs the QRCode parameter type with a ClResult return.
			if (id_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ == IntPtr.Zero)
				id_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ = JNIEnv.GetMethodID (class_ref, "SetQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)Lcom/talvavel/barcode/decoder/ClResult;");
			// Invokes Java SetQRCode; the resulting wrapper owns the returned reference.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the scan-duration callback, which has a different shape from the
		/// object-returning setters.
		/// </summary>
		static Delegate cb_SetScanDurationTime_I;
#pragma warning disable 0169
		/// <summary>
		/// Uses Action&lt;IntPtr, IntPtr, int&gt; instead of Func because the Java method takes a
		/// primitive int and returns nothing.
		/// </summary>
		static Delegate GetSetScanDurationTime_IHandler ()
		{
			if (cb_SetScanDurationTime_I == null)
				cb_SetScanDurationTime_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScanDurationTime_I);
			return cb_SetScanDurationTime_I;
		}

		/// <summary>
		/// The int crosses JNI by value, so it needs no GetObject lookup, and no handle goes back
		/// to Java.
		/// </summary>
		static void n_SetScanDurationTime_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScanDurationTime (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// SetScanDurationTime method ID, cached per instance.
		/// </summary>
		IntPtr id_SetScanDurationTime_I;
		public void SetScanDurationTime (int p0)
		{
			// Descriptor (I)V means one int parameter and a void result.
			if (id_SetScanDurationTime_I == IntPtr.Zero)
				id_SetScanDurationTime_I = JNIEnv.GetMethodID (class_ref, "SetScanDurationTime", "(I)V");
		// For example, SetScanDurationTime(500) packs 500 into a JValue, and CallVoidMethod passes
		// it as a jint. No result is wrapped, so no reference ownership is involved.
		JNIEnv.CallVoidMethod (Handle, id_SetScanDurationTime_I, new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the symbology-switch callback, whose argument type is Decoders from
		/// the decoder package rather than a decoderparams type.
		/// </summary>
		static Delegate cb_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the symbology-switch callback on the first request.
		/// </summary>
		static Delegate GetSetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_Handler ()
		{
			if (cb_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ == null)
				cb_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_);
			return cb_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_;
		}

		/// <summary>
		/// Receives a Decoders object from Java and forwards it to the managed SetSymbologySwitch.
		/// </summary>
		static IntPtr n_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoder.Decoders p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Decoders> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed ClResult to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSymbologySwitch (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache for SetSymbologySwitch.
		/// </summary>
		IntPtr id_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetSymbologySwitch (global::Com.Talvavel.Barcode.Decoder.Decoders p0)
		{
			// Both the parameter and the return type in this descriptor come from the decoder
			// package.
			if (id_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ == IntPtr.Zero)
				id_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ = JNIEnv.GetMethodID (class_ref, "SetSymbologySwitch", "(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;");
			// Calls Java SetSymbologySwitch and takes ownership of the result reference.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the trigger-mode callback.
		/// </summary>
		static Delegate cb_SetTriggerModeOfUserPreferences_Lcom_talvavel_barcode_decoder_TriggerType_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the trigger-mode callback once and reuses it afterwards.
		/// </summary>
		static Delegate GetSetTriggerModeOfUserPreferences_Lcom_talvavel_barcode_decoder_TriggerType_Handler ()
		{
			if (cb_SetTriggerModeOfUserPreferences_Lcom_talvavel_barcode_decoder_TriggerType_ == null)
				cb_SetTriggerModeOfUserPreferences_Lcom_talvavel_barcode_decoder_TriggerType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTriggerModeOfUserPreferences_Lcom_talvavel_barcode_decoder_TriggerType_);
			return cb_SetTriggerModeOfUserPreferences_Lcom_talvavel_barcode_decoder_TriggerType_;
		}

		/// <summary>
		/// Receives a TriggerType object from Java; it is wrapped as a managed object like any
		/// other reference argument.
		/// </summary>
		static IntPtr n_SetTriggerModeOfUserPreferences_Lcom_talvavel_barcode_decoder_TriggerType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoder.TriggerType p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.TriggerType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed ClResult goes back to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTriggerModeOfUserPreferences (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// SetTriggerModeOfUserPreferences method ID, resolved lazily per instance.
		/// </summary>
		IntPtr id_SetTriggerModeOfUserPreferences_Lcom_talvavel_barcode_decoder_TriggerType_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetTriggerModeOfUserPreferences (global::Com.Talvavel.Barcode.Decoder.TriggerType p0)
		{
			// The descriptor expects a TriggerType from the decoder package and returns a
			// ClResult.
			if (id_SetTriggerModeOfUserPreferences_Lcom_talvavel_barcode_decoder_TriggerType_ == IntPtr.Zero)
				id_SetTriggerModeOfUserPreferences_Lcom_talvavel_barcode_decoder_TriggerType_ = JNIEnv.GetMethodID (class_ref, "SetTriggerModeOfUserPreferences", "(Lcom/talvavel/barcode/decoder/TriggerType;)Lcom/talvavel/barcode/decoder/ClResult;");
			// Invokes the Java trigger-mode setter and wraps the returned reference with
			// ownership.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetTriggerModeOfUserPreferences_Lcom_talvavel_barcode_decoder_TriggerType_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the TriopticCode39 callback.
		/// </summary>
		static Delegate cb_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the TriopticCode39 callback on the first request.
		/// </summary>
		static Delegate GetSetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler ()
		{
			if (cb_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ == null)
				cb_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_);
			return cb_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		}

		/// <summary>
		/// Java-to-.NET path for TriopticCode39 parameters.
		/// </summary>
		static IntPtr n_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result is converted to a local reference for the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTriopticCode39 (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID cache for SetTriopticCode39.
		/// </summary>
		IntPtr id_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetTriopticCode39 (global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0)
		{
			// Resolves SetTriopticCode39(TriopticCode39) returning ClResult on class_ref.
			if (id_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ == IntPtr.Zero)
				id_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ = JNIEnv.GetMethodID (class_ref, "SetTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)Lcom/talvavel/barcode/decoder/ClResult;");
			// Calls the Java setter and takes ownership of the returned reference.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the UKPostal callback.
		/// </summary>
		static Delegate cb_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the UKPostal callback once and then returns the stored delegate.
		/// </summary>
		static Delegate GetSetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler ()
		{
			if (cb_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ == null)
				cb_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_);
			return cb_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		}

		/// <summary>
		/// Receives UKPostal parameters from Java and routes them to the managed implementation.
		/// </summary>
		static IntPtr n_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UKPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the managed ClResult into a local reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUKPostal (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// SetUKPostal method ID, zero until first resolved on this instance.
		/// </summary>
		IntPtr id_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetUKPostal (global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0)
		{
			// The descriptor pairs a decoderparams UKPostal argument with a ClResult return.
			if (id_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ == IntPtr.Zero)
				id_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ = JNIEnv.GetMethodID (class_ref, "SetUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)Lcom/talvavel/barcode/decoder/ClResult;");
			// Invokes the Java UKPostal setter; the wrapper owns the returned reference.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the UPUFICSPostal callback.
		/// </summary>
		static Delegate cb_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the UPUFICSPostal callback on the first request, with the same shape as the
		/// other object-in, object-out setters.
		/// </summary>
		static Delegate GetSetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler ()
		{
			if (cb_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ == null)
				cb_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_);
			return cb_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		}

		/// <summary>
		/// Receives UPUFICSPostal parameters from Java; the receiver and argument references stay
		/// owned by the caller.
		/// </summary>
		static IntPtr n_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed SetUPUFICSPostal and returns its ClResult to Java as a local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUPUFICSPostal (p0));
			return __ret;
		}
#pragma warning restore 0169
	}
}

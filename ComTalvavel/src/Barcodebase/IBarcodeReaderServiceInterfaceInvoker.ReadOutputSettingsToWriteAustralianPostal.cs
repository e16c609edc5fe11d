/*
 * Bridges a Java barcode-reader service interface to C# in both directions, covering the
 * per-symbology decoder-parameter read methods, a reset and a software trigger. Calls made from C#
 * go through the public methods, which look up their Java method ID on first use, cache it in a
 * static field and invoke it on the Java object behind Handle. The Java int result comes back
 * unchanged. Calls made from Java arrive at the static n_ methods, which rebuild managed objects
 * from the raw JNI references and forward to the managed implementation. The Get…Handler methods
 * build and cache the delegate that wraps each n_ method. The cached IDs and delegates are static,
 * so every instance shares them, and each lookup is resolved against class_ref.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
namespace Com.Talvavel.Barcodebase {
	internal partial class IBarcodeReaderServiceInterfaceInvoker : global::Java.Lang.Object, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {
		/// <summary>
		/// Outgoing call from C# to the Java ReadOutputSettings. It follows the same pattern as
		/// every public method below: resolve the method ID once, then call it on Handle with p0
		/// passed as a JNI object reference.
		/// </summary>
		public int ReadOutputSettings (global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration p0)
		{
			// IntPtr.Zero marks an ID that has not been looked up yet. The first call pays for the
			// lookup by name and signature, and later calls reuse the cached ID. If two threads
			// race here, both get the same ID from JNI, so the only cost is a second lookup.
			if (id_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ == IntPtr.Zero)
				id_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ = JNIEnv.GetMethodID (class_ref, "ReadOutputSettings", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)I");
			// The signature "(L…ReaderOutputConfiguration;)I" declares one object parameter and an
			// int result, which is why CallIntMethod is used. Calling it with a mismatched Call
			// variant or argument list would misread the Java return value.
			int __ret = JNIEnv.CallIntMethod  (Handle, id_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_, new JValue (p0));
			return __ret;
		}
	
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that lets Java invoke n_ReadPDF417… as a native callback. The
		/// delegate is created once and stored in the static cb_ field, so repeated requests return
		/// the same instance.
		/// </summary>
		static Delegate GetReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler ()
		{
			// The Func type must match n_ReadPDF417… exactly: the JNI environment, the receiver,
			// one object argument, and an int result. CreateDelegate wraps the callback so that
			// managed exceptions are handled at the JNI boundary and do not cross into Java
			// unhandled.
			if (cb_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ == null)
				cb_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_);
			return cb_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		}

		/// <summary>
		/// Incoming path from Java. jnienv is the calling thread's JNI environment, native__this is
		/// the Java receiver and native_p0 is the PDF417 argument, all passed as raw references.
		/// </summary>
		static int n_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the receiver reference with the JNI caller. The
			// managed wrapper therefore must not delete that reference after the call returns.
			global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is converted to its managed PDF417 peer under the same
			// ownership rule as the receiver.
			global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.PDF417> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface to the managed implementation, and its int result
			// goes back to Java as-is.
			int __ret = __this.ReadPDF417 (p0);
			return __ret;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Outgoing C# call to the Java ReadPDF417. The JNI name "ReadPDF417" and the descriptor
		/// with the PDF417 class must match the Java declaration exactly, or the first lookup
		/// fails.
		/// </summary>
		public int ReadPDF417 (global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0)
		{
			if (id_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ == IntPtr.Zero)
				id_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ = JNIEnv.GetMethodID (class_ref, "ReadPDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)I");
			// Passes p0 as an object reference and returns the Java method's int without
			// interpreting it.
			int __ret = JNIEnv.CallIntMethod  (Handle, id_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_, new JValue (p0));
			return __ret;
		}
	
#pragma warning disable 0169
		/// <summary>
		/// Caches the native-callback delegate for ReadQRCode, following the same lazy pattern as
		/// the PDF417 handler.
		/// </summary>
		static Delegate GetReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler ()
		{
			if (cb_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ == null)
				cb_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_);
			return cb_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		}

		/// <summary>
		/// Called from Java. It maps the receiver and the QRCode argument to managed objects
		/// without taking ownership, then returns the managed ReadQRCode result.
		/// </summary>
		static int n_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.QRCode p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.QRCode> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadQRCode (p0);
			return __ret;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// The JNI signature has to name com/talvavel/barcode/decoderparams/QRCode exactly as the
		/// Java class is declared, including case.
		/// </summary>
		public int ReadQRCode (global::Com.Talvavel.Barcode.Decoderparams.QRCode p0)
		{
			// The method ID is resolved once and then kept in the static field for all instances.
			if (id_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ == IntPtr.Zero)
				id_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ = JNIEnv.GetMethodID (class_ref, "ReadQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)I");
			int __ret = JNIEnv.CallIntMethod  (Handle, id_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_, new JValue (p0));
			return __ret;
		}
	
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback delegate for ReadTriopticCode39. The Func shape of
		/// three IntPtr inputs and an int result follows the "(L…;)I" signature.
		/// </summary>
		static Delegate GetReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler ()
		{
			if (cb_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ == null)
				cb_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_);
			return cb_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		}

		/// <summary>
		/// Incoming Java call for ReadTriopticCode39. The receiver and argument are borrowed
		/// references that are wrapped but not released here.
		/// </summary>
		static int n_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadTriopticCode39 (p0);
			return __ret;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Outgoing call to the Java ReadTriopticCode39. The descriptor names the TriopticCode39
		/// class in slash-separated form, as JNI requires.
		/// </summary>
		public int ReadTriopticCode39 (global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0)
		{
			if (id_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ == IntPtr.Zero)
				id_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ = JNIEnv.GetMethodID (class_ref, "ReadTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)I");
			int __ret = JNIEnv.CallIntMethod  (Handle, id_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_, new JValue (p0));
			return __ret;
		}
	
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the native-callback delegate for ReadUKPostal and keeps it in its static
		/// cb_ field.
		/// </summary>
		static Delegate GetReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler ()
		{
			if (cb_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ == null)
				cb_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_);
			return cb_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		}

		/// <summary>
		/// Java-to-C# entry for ReadUKPostal. It unwraps both references with DoNotTransfer and
		/// forwards to the managed implementation.
		/// </summary>
		static int n_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UKPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadUKPostal (p0);
			return __ret;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// C# entry that invokes the Java ReadUKPostal and returns its int status.
		/// </summary>
		public int ReadUKPostal (global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0)
		{
			if (id_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ == IntPtr.Zero)
				id_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ = JNIEnv.GetMethodID (class_ref, "ReadUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)I");
			int __ret = JNIEnv.CallIntMethod  (Handle, id_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_, new JValue (p0));
			return __ret;
		}
	
#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for ReadUPUFICSPostal. A null cb_ field means it has not
		/// been built yet.
		/// </summary>
		static Delegate GetReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler ()
		{
			if (cb_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ == null)
				cb_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_);
			return cb_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		}

		/// <summary>
		/// Receives Java's call for ReadUPUFICSPostal, converts the UPUFICSPostal argument to its
		/// managed peer, and returns the managed result.
		/// </summary>
		static int n_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadUPUFICSPostal (p0);
			return __ret;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Outgoing ReadUPUFICSPostal call. The method ID lookup happens only on the first
		/// invocation.
		/// </summary>
		public int ReadUPUFICSPostal (global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0)
		{
			if (id_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ == IntPtr.Zero)
				id_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ = JNIEnv.GetMethodID (class_ref, "ReadUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)I");
			int __ret = JNIEnv.CallIntMethod  (Handle, id_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_, new JValue (p0));
			return __ret;
		}
	
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate Java uses to call n_ReadUSPSPostal….
		/// </summary>
		static Delegate GetReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler ()
		{
			if (cb_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ == null)
				cb_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_);
			return cb_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		}

		/// <summary>
		/// Incoming Java call for ReadUSPSPostal. The wrapping does not take ownership, so the JNI
		/// caller stays responsible for both references.
		/// </summary>
		static int n_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.USPSPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadUSPSPostal (p0);
			return __ret;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Invokes the Java ReadUSPSPostal. The descriptor
		/// "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)I" means one USPSPostal parameter and
		/// an int result.
		/// </summary>
		public int ReadUSPSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0)
		{
			if (id_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ == IntPtr.Zero)
				id_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ = JNIEnv.GetMethodID (class_ref, "ReadUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)I");
			int __ret = JNIEnv.CallIntMethod  (Handle, id_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_, new JValue (p0));
			return __ret;
		}
	
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the callback delegate for ReadUSPostal. The ReadUSPSPostal handler
		/// just above is a separate member with its own cache field.
		/// </summary>
		static Delegate GetReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler ()
		{
			if (cb_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ == null)
				cb_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_);
			return cb_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
		}

		/// <summary>
		/// Java-to-C# bridge for ReadUSPostal. It wraps the receiver and argument and returns the
		/// managed int.
		/// </summary>
		static int n_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.USPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.USPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadUSPostal (p0);
			return __ret;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Outgoing ReadUSPostal call. The cached ID field is separate from the one used by
		/// ReadUSPSPostal, so the two similar names never share an ID.
		/// </summary>
		public int ReadUSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPostal p0)
		{
			if (id_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ == IntPtr.Zero)
				id_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ = JNIEnv.GetMethodID (class_ref, "ReadUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)I");
			int __ret = JNIEnv.CallIntMethod  (Handle, id_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_, new JValue (p0));
			return __ret;
		}
	
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the callback delegate for ReadUccCoupon.
		/// </summary>
		static Delegate GetReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler ()
		{
			if (cb_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == null)
				cb_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_);
			return cb_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
		}

		/// <summary>
		/// Incoming call for ReadUccCoupon. The UccCoupon reference is converted to its managed
		/// peer without transferring ownership.
		/// </summary>
		static int n_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UccCoupon> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadUccCoupon (p0);
			return __ret;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// C# call into the Java ReadUccCoupon, returning its int unchanged.
		/// </summary>
		public int ReadUccCoupon (global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0)
		{
			if (id_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == IntPtr.Zero)
				id_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNIEnv.GetMethodID (class_ref, "ReadUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)I");
			int __ret = JNIEnv.CallIntMethod  (Handle, id_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_, new JValue (p0));
			return __ret;
		}
	
#pragma warning disable 0169
		/// <summary>
		/// Caches the native-callback delegate for ReadUpcA.
		/// </summary>
		static Delegate GetReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler ()
		{
			if (cb_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == null)
				cb_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_);
			return cb_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
		}

		/// <summary>
		/// Receives Java's ReadUpcA call and forwards the managed UpcA argument to the
		/// implementation.
		/// </summary>
		static int n_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.UpcA p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcA> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadUpcA (p0);
			return __ret;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Outgoing ReadUpcA call, with the method ID resolved on first use.
		/// </summary>
		public int ReadUpcA (global::Com.Talvavel.Barcode.Decoderparams.UpcA p0)
		{
			if (id_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == IntPtr.Zero)
				id_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNIEnv.GetMethodID (class_ref, "ReadUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)I");
			int __ret = JNIEnv.CallIntMethod  (Handle, id_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_, new JValue (p0));
			return __ret;
		}
	
#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for ReadUpcE1. It is kept apart from the ReadUpcE delegate
		/// below because the Java methods differ in both name and parameter type.
		/// </summary>
		static Delegate GetReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler ()
		{
			if (cb_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == null)
				cb_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_);
			return cb_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
		}

		/// <summary>
		/// Java-to-C# bridge for ReadUpcE1, using the same borrowed-reference wrapping as the other
		/// handlers.
		/// </summary>
		static int n_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE1> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadUpcE1 (p0);
			return __ret;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Invokes the Java ReadUpcE1. The lookup name "ReadUpcE1" must not be confused with
		/// "ReadUpcE", since each resolves to a different Java method.
		/// </summary>
		public int ReadUpcE1 (global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0)
		{
			if (id_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == IntPtr.Zero)
				id_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNIEnv.GetMethodID (class_ref, "ReadUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)I");
			int __ret = JNIEnv.CallIntMethod  (Handle, id_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_, new JValue (p0));
			return __ret;
		}
	
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the callback delegate for ReadUpcE.
		/// </summary>
		static Delegate GetReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler ()
		{
			if (cb_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == null)
				cb_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_);
			return cb_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		}

		/// <summary>
		/// Incoming Java call for ReadUpcE. It wraps the UpcE argument and returns the managed
		/// result.
		/// </summary>
		static int n_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.UpcE p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadUpcE (p0);
			return __ret;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Outgoing ReadUpcE call, with its own cached ID.
		/// </summary>
		public int ReadUpcE (global::Com.Talvavel.Barcode.Decoderparams.UpcE p0)
		{
			if (id_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == IntPtr.Zero)
				id_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNIEnv.GetMethodID (class_ref, "ReadUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)I");
			int __ret = JNIEnv.CallIntMethod  (Handle, id_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_, new JValue (p0));
			return __ret;
		}
	
#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for ReadUserPreferenceSettings. Its Java parameter type is
		/// UserPreference, as the signature shows.
		/// </summary>
		static Delegate GetReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler ()
		{
			if (cb_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ == null)
				cb_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_);
			return cb_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		}

		/// <summary>
		/// Java-to-C# bridge for ReadUserPreferenceSettings. The UserPreference reference is
		/// borrowed, not owned.
		/// </summary>
		static int n_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UserPreference> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadUserPreferenceSettings (p0);
			return __ret;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Invokes the Java ReadUserPreferenceSettings and returns its int.
		/// </summary>
		public int ReadUserPreferenceSettings (global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0)
		{
			if (id_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ == IntPtr.Zero)
				id_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNIEnv.GetMethodID (class_ref, "ReadUserPreferenceSettings", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)I");
			int __ret = JNIEnv.CallIntMethod  (Handle, id_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_, new JValue (p0));
			return __ret;
		}
	
#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for ResetToDefault. The Func takes only the environment and
		/// receiver, because the Java method has no parameters.
		/// </summary>
		static Delegate GetResetToDefaultHandler ()
		{
			if (cb_ResetToDefault == null)
				cb_ResetToDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ResetToDefault);
			return cb_ResetToDefault;
		}

		/// <summary>
		/// Incoming Java call for ResetToDefault. There is no argument to unwrap, so only the
		/// receiver is converted.
		/// </summary>
		static int n_ResetToDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned directly to Java.
			return __this.ResetToDefault ();
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Outgoing call to the Java ResetToDefault, which takes no arguments.
		/// </summary>
		public int ResetToDefault ()
		{
			if (id_ResetToDefault == IntPtr.Zero)
				id_ResetToDefault = JNIEnv.GetMethodID (class_ref, "ResetToDefault", "()I");
			// Calls through the cached ID and hands the Java int straight back.
			return JNIEnv.CallIntMethod (Handle, id_ResetToDefault);
		}
	
#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for SetSoftwareTriggerBool. An Action is used instead of a
		/// Func because the Java method returns void.
		/// </summary>
		static Delegate GetSetSoftwareTriggerBool_ZHandler ()
		{
			// The delegate's third parameter is a bool, matching the Z (boolean) in the JNI
			// signature.
			if (cb_SetSoftwareTriggerBool_Z == null)
				cb_SetSoftwareTriggerBool_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSoftwareTriggerBool_Z);
			return cb_SetSoftwareTriggerBool_Z;
		}

		/// <summary>
		/// Incoming Java call carrying a primitive boolean. Unlike object arguments, it arrives as
		/// a value and needs no GetObject conversion.
		/// </summary>
		static void n_SetSoftwareTriggerBool_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the flag to the managed implementation. Nothing is returned to Java.
			__this.SetSoftwareTriggerBool (p0);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Outgoing call that passes a boolean to the Java SetSoftwareTriggerBool.
		/// </summary>
		public void SetSoftwareTriggerBool (bool p0)
		{
			if (id_SetSoftwareTriggerBool_Z == IntPtr.Zero)
				id_SetSoftwareTriggerBool_Z = JNIEnv.GetMethodID (class_ref, "SetSoftwareTriggerBool", "(Z)V");
			// JValue carries p0 as a JNI boolean, and no result is read back.
			JNIEnv.CallVoidMethod (Handle, id_SetSoftwareTriggerBool_Z, new JValue (p0));
		}
	
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate that Java uses to invoke
		/// WriteAustralianPostal. Its Func shape takes one object argument and returns an int, the
		/// same as the read handlers.
		/// </summary>
		static Delegate GetWriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler ()
		{
			// The delegate is built only while the cb_ field is null, so after the first request
			// every later one returns the stored instance.
			if (cb_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == null)
				cb_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_);
			return cb_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		}
#pragma warning restore 0169
	}
}

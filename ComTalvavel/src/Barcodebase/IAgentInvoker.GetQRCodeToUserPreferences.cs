/*
 * Connects managed code to a Java object that implements the IAgent interface. Each operation
 * takes one decoder parameter object and returns a ClResult, and data can flow in either
 * direction. Calls from C# go through the public methods: each looks up its JNI method ID once per
 * instance, packs the argument into a JValue array and calls the Java method on Handle. Calls from
 * Java arrive through the static n_ methods, which wrap the raw JNI pointers as managed objects,
 * run the same operation on the IAgent behind the receiver and return a new local reference. The
 * Get...Handler methods build and cache the delegate for each n_ method so it can be registered as
 * the native side of its Java method.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Talvavel.Barcode.Decoder;
using Com.Talvavel.Barcode.Decoderparams;

namespace Com.Talvavel.Barcodebase {
	internal partial class IAgentInvoker {

		/// <summary>
		/// Holds the delegate for n_GetQRCode once it is created. As a static field it is shared by
		/// all instances and stays reachable for the life of the type, so the native callback it
		/// backs is not collected while Java can still call it.
		/// </summary>
		static Delegate cb_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on the first request and returns the cached one after
		/// that. The Func shape (env, this, argument) -&gt; result matches the three pointers JNI
		/// passes to a one-argument Java method that returns an object.
		/// </summary>
		static Delegate GetGetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler ()
		{
			if (cb_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ == null)
				cb_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_);
			return cb_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		}

		/// <summary>
		/// Runs when Java invokes GetQRCode on this object. Both incoming references belong to the
		/// JNI call frame, which is why DoNotTransfer is used: the wrappers borrow the references
		/// and must not delete them. ToLocalJniHandle turns the managed ClResult into a new local
		/// reference, and Java receives that as the return value.
		/// </summary>
		static IntPtr n_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the receiver as IAgent, so the next call goes through the interface to
			// whatever implementation stands behind that handle.
			var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.QRCode> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetQRCode (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID. IntPtr.Zero means the ID has not been looked
		/// up yet, so only the first call pays for GetMethodID and later calls reuse the stored ID.
		/// </summary>
		IntPtr id_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		/// <summary>
		/// Calls the Java GetQRCode method on the wrapped object. The lookup searches class_ref for
		/// a signature string that must match the Java declaration exactly: one
		/// com/talvavel/barcode/decoderparams/QRCode argument and a
		/// com/talvavel/barcode/decoder/ClResult return. The result comes back as a local
		/// reference, and TransferLocalRef gives the wrapper ownership of it, so the wrapper
		/// releases it rather than leaving it in the frame.
		/// </summary>
		public Com.Talvavel.Barcode.Decoder.ClResult GetQRCode (Com.Talvavel.Barcode.Decoderparams.QRCode p0)
		{
			if (id_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ == IntPtr.Zero)
				id_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ = JNIEnv.GetMethodID (class_ref, "GetQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)Lcom/talvavel/barcode/decoder/ClResult;");
			// The array has one slot because the Java method takes exactly one argument.
			// JValue(p0) carries the handle of the wrapped QRCode object.
			global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static cache for the GetSymbologySwitch callback delegate, shared across instances in
		/// the same way as the QRCode one.
		/// </summary>
		static Delegate cb_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_;
#pragma warning disable 0169
		static Delegate GetGetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_Handler ()
		{
			if (cb_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ == null)
				cb_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_);
			return cb_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_;
		}

		/// <summary>
		/// Java-to-managed path for GetSymbologySwitch. Here the argument is wrapped as a Decoders
		/// object from the decoder namespace, while most other operations in this class take
		/// parameters from decoderparams.
		/// </summary>
		static IntPtr n_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.Decoders> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSymbologySwitch (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays IntPtr.Zero until GetSymbologySwitch is first called from C# on this instance.
		/// </summary>
		IntPtr id_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_;
		/// <summary>
		/// Follows the same steps as GetQRCode: lazy method ID, one JValue, CallObjectMethod on
		/// Handle, and ownership of the returned local reference handed to the wrapper. The
		/// signature names com/talvavel/barcode/decoder/Decoders, so if the parameter type changes
		/// here without a matching change to the string, GetMethodID will not find the method.
		/// </summary>
		public Com.Talvavel.Barcode.Decoder.ClResult GetSymbologySwitch (Com.Talvavel.Barcode.Decoder.Decoders p0)
		{
			if (id_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ == IntPtr.Zero)
				id_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ = JNIEnv.GetMethodID (class_ref, "GetSymbologySwitch", "(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the single delegate for n_GetTriopticCode39 and creates it only while the cached
		/// field is still null.
		/// </summary>
		static Delegate GetGetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler ()
		{
			if (cb_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ == null)
				cb_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_);
			return cb_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		}

		/// <summary>
		/// Borrows the receiver and the TriopticCode39 argument with DoNotTransfer. The ClResult
		/// goes back to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.TriopticCode39> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTriopticCode39 (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for GetTriopticCode39, filled on the first managed call and reused after that.
		/// </summary>
		IntPtr id_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		/// <summary>
		/// Invokes the Java GetTriopticCode39 with its single parameter and wraps the returned
		/// ClResult with TransferLocalRef, so the local reference is consumed by the wrapper.
		/// </summary>
		public Com.Talvavel.Barcode.Decoder.ClResult GetTriopticCode39 (Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0)
		{
			if (id_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ == IntPtr.Zero)
				id_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ = JNIEnv.GetMethodID (class_ref, "GetTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for the UKPostal callback; creating it once keeps one stable
		/// delegate per operation.
		/// </summary>
		static Delegate cb_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
#pragma warning disable 0169
		static Delegate GetGetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler ()
		{
			if (cb_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ == null)
				cb_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_);
			return cb_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		}

		/// <summary>
		/// Handles Java calling GetUKPostal: it wraps the borrowed UKPostal argument, dispatches
		/// through IAgent and converts the result into a local reference for the caller.
		/// </summary>
		static IntPtr n_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.UKPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetUKPostal (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		/// <summary>
		/// Managed-to-Java GetUKPostal. Its ID field is separate from those of the other operations
		/// because each signature string resolves to a different Java method.
		/// </summary>
		public Com.Talvavel.Barcode.Decoder.ClResult GetUKPostal (Com.Talvavel.Barcode.Decoderparams.UKPostal p0)
		{
			if (id_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ == IntPtr.Zero)
				id_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ = JNIEnv.GetMethodID (class_ref, "GetUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for the UPUFICSPostal callback.
		/// </summary>
		static Delegate cb_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
#pragma warning disable 0169
		static Delegate GetGetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler ()
		{
			if (cb_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ == null)
				cb_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_);
			return cb_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		}

		/// <summary>
		/// Java-side entry for GetUPUFICSPostal. It leaves ownership of the incoming references
		/// with the JNI caller and creates a new local reference for the ClResult it returns.
		/// </summary>
		static IntPtr n_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetUPUFICSPostal (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		/// <summary>
		/// Calls the Java GetUPUFICSPostal with the argument packed into one JValue. The lookup
		/// string must keep the exact upper-case class name UPUFICSPostal, because JNI matches
		/// names case-sensitively.
		/// </summary>
		public Com.Talvavel.Barcode.Decoder.ClResult GetUPUFICSPostal (Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0)
		{
			if (id_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ == IntPtr.Zero)
				id_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ = JNIEnv.GetMethodID (class_ref, "GetUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for the USPSPostal callback.
		/// </summary>
		static Delegate cb_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
#pragma warning disable 0169
		static Delegate GetGetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler ()
		{
			if (cb_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ == null)
				cb_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_);
			return cb_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		}

		/// <summary>
		/// Entry for Java calls to GetUSPSPostal. The USPSPostal argument and the receiver are
		/// borrowed, not owned, by the wrappers made here.
		/// </summary>
		static IntPtr n_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.USPSPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetUSPSPostal (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		/// <summary>
		/// Managed call to GetUSPSPostal. USPSPostal and USPostal differ by one letter, so keep
		/// their field names and signature strings paired; crossing them would make the ID look up,
		/// or fail to find, the other method.
		/// </summary>
		public Com.Talvavel.Barcode.Decoder.ClResult GetUSPSPostal (Com.Talvavel.Barcode.Decoderparams.USPSPostal p0)
		{
			if (id_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ == IntPtr.Zero)
				id_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ = JNIEnv.GetMethodID (class_ref, "GetUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for the USPostal callback, separate from the USPSPostal one.
		/// </summary>
		static Delegate cb_GetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
#pragma warning disable 0169
		static Delegate GetGetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler ()
		{
			if (cb_GetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ == null)
				cb_GetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_);
			return cb_GetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
		}

		/// <summary>
		/// Entry for Java calls to GetUSPostal. It wraps the USPostal argument without taking
		/// ownership and returns the interface method's ClResult as a new local handle.
		/// </summary>
		static IntPtr n_GetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.USPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetUSPostal (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
		/// <summary>
		/// Calls the Java GetUSPostal. The cached ID is resolved against class_ref using the
		/// USPostal signature, then the single-argument CallObjectMethod result is wrapped with
		/// TransferLocalRef.
		/// </summary>
		public Com.Talvavel.Barcode.Decoder.ClResult GetUSPostal (Com.Talvavel.Barcode.Decoderparams.USPostal p0)
		{
			if (id_GetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ == IntPtr.Zero)
				id_GetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ = JNIEnv.GetMethodID (class_ref, "GetUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_GetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for the UccCoupon callback.
		/// </summary>
		static Delegate cb_GetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
#pragma warning disable 0169
		static Delegate GetGetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler ()
		{
			if (cb_GetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == null)
				cb_GetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_);
			return cb_GetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
		}

		/// <summary>
		/// Entry for Java calls to GetUccCoupon. It takes the same borrow, dispatch and
		/// return-local-handle steps as the other n_ methods.
		/// </summary>
		static IntPtr n_GetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.UccCoupon> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetUccCoupon (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
		/// <summary>
		/// Managed-to-Java GetUccCoupon. The method ID is fetched on first use, and each call
		/// allocates a new one-element JValue array for the UccCoupon argument.
		/// </summary>
		public Com.Talvavel.Barcode.Decoder.ClResult GetUccCoupon (Com.Talvavel.Barcode.Decoderparams.UccCoupon p0)
		{
			if (id_GetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == IntPtr.Zero)
				id_GetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNIEnv.GetMethodID (class_ref, "GetUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_GetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for the UpcA callback.
		/// </summary>
		static Delegate cb_GetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
#pragma warning disable 0169
		static Delegate GetGetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler ()
		{
			if (cb_GetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == null)
				cb_GetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_);
			return cb_GetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
		}

		/// <summary>
		/// Entry for Java calls to GetUpcA. Both incoming handles stay owned by the JNI frame
		/// because of DoNotTransfer.
		/// </summary>
		static IntPtr n_GetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.UpcA> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetUpcA (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
		/// <summary>
		/// Calls the Java GetUpcA on Handle with one UpcA argument and takes ownership of the
		/// returned ClResult local reference.
		/// </summary>
		public Com.Talvavel.Barcode.Decoder.ClResult GetUpcA (Com.Talvavel.Barcode.Decoderparams.UpcA p0)
		{
			if (id_GetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == IntPtr.Zero)
				id_GetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNIEnv.GetMethodID (class_ref, "GetUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_GetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for the UpcE1 callback; this one and the UpcE cache are kept
		/// separate.
		/// </summary>
		static Delegate cb_GetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
#pragma warning disable 0169
		static Delegate GetGetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler ()
		{
			if (cb_GetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == null)
				cb_GetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_);
			return cb_GetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
		}

		/// <summary>
		/// Entry for Java calls to GetUpcE1. The argument is wrapped as UpcE1, not UpcE, matching
		/// the Java parameter type in its signature.
		/// </summary>
		static IntPtr n_GetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.UpcE1> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetUpcE1 (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
		/// <summary>
		/// Managed call to GetUpcE1. Its signature differs from GetUpcE in both the method name and
		/// the parameter class, so the two IDs are never interchangeable.
		/// </summary>
		public Com.Talvavel.Barcode.Decoder.ClResult GetUpcE1 (Com.Talvavel.Barcode.Decoderparams.UpcE1 p0)
		{
			if (id_GetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == IntPtr.Zero)
				id_GetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNIEnv.GetMethodID (class_ref, "GetUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_GetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for the UpcE callback.
		/// </summary>
		static Delegate cb_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
#pragma warning disable 0169
		static Delegate GetGetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler ()
		{
			if (cb_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == null)
				cb_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_);
			return cb_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		}

		/// <summary>
		/// Entry for Java calls to GetUpcE. It borrows the UpcE argument and returns the ClResult
		/// from the IAgent implementation as a new local handle.
		/// </summary>
		static IntPtr n_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.UpcE> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetUpcE (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		/// <summary>
		/// Calls the Java GetUpcE. The ID is cached per instance, and the returned local reference
		/// passes to the wrapper through TransferLocalRef.
		/// </summary>
		public Com.Talvavel.Barcode.Decoder.ClResult GetUpcE (Com.Talvavel.Barcode.Decoderparams.UpcE p0)
		{
			if (id_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == IntPtr.Zero)
				id_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNIEnv.GetMethodID (class_ref, "GetUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for the UserPreferences callback.
		/// </summary>
		static Delegate cb_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
#pragma warning disable 0169
		static Delegate GetGetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler ()
		{
			if (cb_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ == null)
				cb_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_);
			return cb_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		}

		/// <summary>
		/// Entry for Java calls to GetUserPreferences. It wraps the borrowed UserPreference
		/// argument, dispatches through IAgent and hands back the result as a local reference.
		/// </summary>
		static IntPtr n_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.UserPreference> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetUserPreferences (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		/// <summary>
		/// Managed call to GetUserPreferences. The method name is plural but the parameter class
		/// UserPreference is singular, and both spellings in the signature string must match the
		/// Java declaration for GetMethodID to resolve.
		/// </summary>
		public Com.Talvavel.Barcode.Decoder.ClResult GetUserPreferences (Com.Talvavel.Barcode.Decoderparams.UserPreference p0)
		{
			if (id_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ == IntPtr.Zero)
				id_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNIEnv.GetMethodID (class_ref, "GetUserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

	}
}

/*
 * Connects a Java object that implements the agent interface with managed code, in both
 * directions, for a set of getters that each take one decoder-parameter object and return a
 * ClResult. Going out to Java, each public getter looks up its Java method ID once per instance
 * and calls that method on this wrapper's Handle with the parameter. It then wraps the returned
 * local reference as a managed ClResult. Coming in from Java, the static n_ callbacks receive raw
 * JNI pointers, recover the managed agent and argument, call the matching getter on that agent,
 * and hand the result back as a local JNI handle. The handler getters build one delegate per
 * callback on first use and keep it in a static field shared by all instances.
 */
using System;
using Android.Runtime;
using Android.Content;

namespace Com.Talvavel.Barcodebase {
	internal partial class IAgentInvoker : Java.Lang.Object, IAgent {

		/// <summary>
		/// Called from Java when GetGS1DataBarLimited is invoked on an object backed by managed
		/// code. jnienv is the calling thread's JNI environment, native__this is the Java receiver
		/// and native_p0 the argument, all raw pointers. It turns the pointers into managed
		/// objects, forwards the call, and turns the answer back into a pointer, so Java sees an
		/// ordinary object return.
		/// </summary>
		private static IntPtr n_GetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the caller, so the
			// managed object obtained here does not release it. JNI itself owns the references
			// passed into a native call and frees them when the call returns.
			IAgent __this = global::Java.Lang.Object.GetObject<IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument follows the same ownership rule. This overload takes no jnienv and
			// yields the decoder-parameter type that the managed getter expects.
			global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed ClResult becomes a new local reference, which Java receives as the
			// native method's return value. A managed object cannot be returned through JNI
			// directly, so this conversion has to come last, just before returning.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetGS1DataBarLimited (p0));
			return __ret;
		}

		/// <summary>
		/// Same bridge as the GS1DataBarLimited callback, for ISBT128. Its three IntPtr parameters
		/// and IntPtr return are the shape that the Func&lt;IntPtr, IntPtr, IntPtr, IntPtr&gt; cast
		/// in its handler getter requires, so changing this signature breaks that cast.
		/// </summary>
		private static IntPtr n_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAgent __this = global::Java.Lang.Object.GetObject<IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.ISBT128 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.ISBT128> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetISBT128 (p0));
			return __ret;
		}

		/// <summary>
		/// Industrial2Of5 callback. Because the method is static, the receiving object arrives only
		/// as native__this, and the call goes through the IAgent interface of whatever object that
		/// pointer resolves to.
		/// </summary>
		private static IntPtr n_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAgent __this = global::Java.Lang.Object.GetObject<IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetIndustrial2Of5 (p0));
			return __ret;
		}

		/// <summary>
		/// Interleaved2Of5 callback. It has no try/catch of its own, so an exception from the
		/// managed getter leaves this method and is dealt with by whatever wraps it, such as the
		/// JNINativeWrapper delegate built around it below.
		/// </summary>
		private static IntPtr n_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAgent __this = global::Java.Lang.Object.GetObject<IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetInterleaved2Of5 (p0));
			return __ret;
		}

		/// <summary>
		/// JapanPostal callback. Order is fixed: receiver and argument are resolved first, the
		/// getter runs second, and the result is converted to a handle last.
		/// </summary>
		private static IntPtr n_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAgent __this = global::Java.Lang.Object.GetObject<IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.JapanPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetJapanPostal (p0));
			return __ret;
		}

		/// <summary>
		/// Korean3Of5 callback, following the same resolve, forward and convert sequence as the
		/// others.
		/// </summary>
		private static IntPtr n_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAgent __this = global::Java.Lang.Object.GetObject<IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetKorean3Of5 (p0));
			return __ret;
		}

		/// <summary>
		/// Matrix2Of5 callback. jnienv is used only to resolve the receiver; the argument lookup
		/// omits it.
		/// </summary>
		private static IntPtr n_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAgent __this = global::Java.Lang.Object.GetObject<IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMatrix2Of5 (p0));
			return __ret;
		}

		/// <summary>
		/// MaxiCode callback. __ret holds a JNI handle rather than a managed object, and that
		/// handle is what the Java caller gets back.
		/// </summary>
		private static IntPtr n_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAgent __this = global::Java.Lang.Object.GetObject<IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MaxiCode> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMaxiCode (p0));
			return __ret;
		}

		/// <summary>
		/// MicroPDF417 callback, reached through the delegate kept in
		/// cb_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_.
		/// </summary>
		private static IntPtr n_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAgent __this = global::Java.Lang.Object.GetObject<IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMicroPDF417 (p0));
			return __ret;
		}

		/// <summary>
		/// MicroQR callback, reached through the delegate kept in
		/// cb_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_.
		/// </summary>
		private static IntPtr n_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAgent __this = global::Java.Lang.Object.GetObject<IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroQR> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMicroQR (p0));
			return __ret;
		}

		/// <summary>
		/// Msi callback, same three-pointer-in, pointer-out shape as the rest.
		/// </summary>
		private static IntPtr n_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAgent __this = global::Java.Lang.Object.GetObject<IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Msi p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Msi> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMsi (p0));
			return __ret;
		}

		/// <summary>
		/// PDF417 callback, the last of the inbound bridges; its handler getter is at the end of
		/// the class.
		/// </summary>
		private static IntPtr n_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAgent __this = global::Java.Lang.Object.GetObject<IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.PDF417> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPDF417 (p0));
			return __ret;
		}

		/// <summary>
		/// Per-instance cache for the Java method ID of GetGS1DataBarLimited. IntPtr.Zero means it
		/// has not been looked up yet, so the first call on each invoker does the lookup and later
		/// calls reuse the ID.
		/// </summary>
		IntPtr id_GetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
		/// <summary>
		/// Calls the Java implementation of GetGS1DataBarLimited on the object behind Handle,
		/// passing p0, and returns the Java result wrapped as a managed ClResult.
		/// </summary>
		public global::Com.Talvavel.Barcode.Decoder.ClResult GetGS1DataBarLimited (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited p0)
		{
			// The lookup is keyed by name and JNI descriptor.
			// "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)Lcom/talvavel/barcode/decoder/ClResult;"
			// reads as one parameter of class com.talvavel.barcode.decoderparams.GS1DataBarLimited
			// returning com.talvavel.barcode.decoder.ClResult. Both name and descriptor must match
			// a method of class_ref's class exactly for the lookup to succeed.
			if (id_GetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ == IntPtr.Zero)
				id_GetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ = JNIEnv.GetMethodID (class_ref, "GetGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)Lcom/talvavel/barcode/decoder/ClResult;");
			// new JValue(p0) passes p0's Java reference as the single argument. TransferLocalRef
			// gives the local reference returned by CallObjectMethod to the new ClResult wrapper,
			// so that wrapper takes charge of releasing it.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_GetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for GetISBT128. Because it is an instance field, every invoker instance
		/// performs its own first lookup.
		/// </summary>
		IntPtr id_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
		/// <summary>
		/// Outbound ISBT128 call, built the same way as GetGS1DataBarLimited.
		/// </summary>
		public global::Com.Talvavel.Barcode.Decoder.ClResult GetISBT128 (global::Com.Talvavel.Barcode.Decoderparams.ISBT128 p0)
		{
			// The descriptor here names one ISBT128 parameter and a ClResult return; the Java
			// method must have exactly this signature.
			if (id_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ == IntPtr.Zero)
				id_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ = JNIEnv.GetMethodID (class_ref, "GetISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)Lcom/talvavel/barcode/decoder/ClResult;");
			// The cached ID belongs to class_ref's class; CallObjectMethod dispatches it on
			// Handle, the Java object this invoker wraps.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for GetIndustrial2Of5, zero until the first call.
		/// </summary>
		IntPtr id_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
		/// <summary>
		/// Outbound Industrial2Of5 call: look up the ID once, call the method, wrap the result.
		/// </summary>
		public global::Com.Talvavel.Barcode.Decoder.ClResult GetIndustrial2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5 p0)
		{
			if (id_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ == IntPtr.Zero)
				id_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ = JNIEnv.GetMethodID (class_ref, "GetIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for GetInterleaved2Of5, zero until the first call.
		/// </summary>
		IntPtr id_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
		/// <summary>
		/// Outbound Interleaved2Of5 call, returning the Java ClResult as a managed wrapper.
		/// </summary>
		public global::Com.Talvavel.Barcode.Decoder.ClResult GetInterleaved2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0)
		{
			if (id_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ == IntPtr.Zero)
				id_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ = JNIEnv.GetMethodID (class_ref, "GetInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for GetJapanPostal, zero until the first call.
		/// </summary>
		IntPtr id_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
		/// <summary>
		/// Outbound JapanPostal call; p0 travels as a Java reference inside a JValue.
		/// </summary>
		public global::Com.Talvavel.Barcode.Decoder.ClResult GetJapanPostal (global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0)
		{
			if (id_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ == IntPtr.Zero)
				id_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ = JNIEnv.GetMethodID (class_ref, "GetJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for GetKorean3Of5, zero until the first call.
		/// </summary>
		IntPtr id_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
		/// <summary>
		/// Outbound Korean3Of5 call with the same lazy lookup and TransferLocalRef wrapping.
		/// </summary>
		public global::Com.Talvavel.Barcode.Decoder.ClResult GetKorean3Of5 (global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0)
		{
			if (id_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ == IntPtr.Zero)
				id_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ = JNIEnv.GetMethodID (class_ref, "GetKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for GetMatrix2Of5, zero until the first call.
		/// </summary>
		IntPtr id_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
		/// <summary>
		/// Outbound Matrix2Of5 call.
		/// </summary>
		public global::Com.Talvavel.Barcode.Decoder.ClResult GetMatrix2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0)
		{
			if (id_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ == IntPtr.Zero)
				id_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ = JNIEnv.GetMethodID (class_ref, "GetMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for GetMaxiCode, zero until the first call.
		/// </summary>
		IntPtr id_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
		/// <summary>
		/// Outbound MaxiCode call.
		/// </summary>
		public global::Com.Talvavel.Barcode.Decoder.ClResult GetMaxiCode (global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0)
		{
			if (id_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == IntPtr.Zero)
				id_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNIEnv.GetMethodID (class_ref, "GetMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for GetMicroPDF417, zero until the first call.
		/// </summary>
		IntPtr id_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
		/// <summary>
		/// Outbound MicroPDF417 call.
		/// </summary>
		public global::Com.Talvavel.Barcode.Decoder.ClResult GetMicroPDF417 (global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0)
		{
			if (id_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == IntPtr.Zero)
				id_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNIEnv.GetMethodID (class_ref, "GetMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for GetMicroQR, zero until the first call.
		/// </summary>
		IntPtr id_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
		/// <summary>
		/// Outbound MicroQR call.
		/// </summary>
		public global::Com.Talvavel.Barcode.Decoder.ClResult GetMicroQR (global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0)
		{
			if (id_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == IntPtr.Zero)
				id_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNIEnv.GetMethodID (class_ref, "GetMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for GetMsi, zero until the first call.
		/// </summary>
		IntPtr id_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		/// <summary>
		/// Outbound Msi call.
		/// </summary>
		public global::Com.Talvavel.Barcode.Decoder.ClResult GetMsi (global::Com.Talvavel.Barcode.Decoderparams.Msi p0)
		{
			if (id_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ == IntPtr.Zero)
				id_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ = JNIEnv.GetMethodID (class_ref, "GetMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for GetPDF417, zero until the first call.
		/// </summary>
		IntPtr id_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		/// <summary>
		/// Outbound PDF417 call, the last of the Java-facing getters.
		/// </summary>
		public global::Com.Talvavel.Barcode.Decoder.ClResult GetPDF417 (global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0)
		{
			if (id_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ == IntPtr.Zero)
				id_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ = JNIEnv.GetMethodID (class_ref, "GetPDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Static, so one delegate for the ISBT128 callback is shared by every instance. Keeping it
		/// in a field means each call to the handler getter returns the same delegate object.
		/// </summary>
		static Delegate cb_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that routes Java calls to
		/// n_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_; no C# code in this file calls
		/// it. JNINativeWrapper.CreateDelegate wraps that static callback, and the Func cast
		/// selects its exact three-pointer-in, pointer-out shape.
		/// </summary>
		static Delegate GetGetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler ()
		{
			// The delegate is created on first use without a lock. If two threads arrive together,
			// each may build a delegate, and the field keeps whichever was stored last.
			if (cb_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ == null)
				cb_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_);
			return cb_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared cached delegate for the Industrial2Of5 callback.
		/// </summary>
		static Delegate cb_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Industrial2Of5 delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler ()
		{
			if (cb_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ == null)
				cb_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_);
			return cb_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared cached delegate for the Interleaved2Of5 callback.
		/// </summary>
		static Delegate cb_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Interleaved2Of5 delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler ()
		{
			if (cb_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ == null)
				cb_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_);
			return cb_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared cached delegate for the JapanPostal callback.
		/// </summary>
		static Delegate cb_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JapanPostal delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler ()
		{
			if (cb_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ == null)
				cb_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_);
			return cb_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared cached delegate for the Korean3Of5 callback.
		/// </summary>
		static Delegate cb_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Korean3Of5 delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler ()
		{
			if (cb_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ == null)
				cb_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_);
			return cb_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared cached delegate for the Matrix2Of5 callback.
		/// </summary>
		static Delegate cb_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Matrix2Of5 delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler ()
		{
			if (cb_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ == null)
				cb_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_);
			return cb_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared cached delegate for the MaxiCode callback.
		/// </summary>
		static Delegate cb_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the MaxiCode delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler ()
		{
			if (cb_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == null)
				cb_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_);
			return cb_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared cached delegate for the MicroPDF417 callback.
		/// </summary>
		static Delegate cb_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the MicroPDF417 delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler ()
		{
			if (cb_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == null)
				cb_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_);
			return cb_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared cached delegate for the MicroQR callback.
		/// </summary>
		static Delegate cb_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the MicroQR delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler ()
		{
			if (cb_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == null)
				cb_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_);
			return cb_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared cached delegate for the Msi callback.
		/// </summary>
		static Delegate cb_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Msi delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler ()
		{
			if (cb_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ == null)
				cb_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_);
			return cb_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared cached delegate for the PDF417 callback.
		/// </summary>
		static Delegate cb_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the PDF417 delegate on first use and returns the cached one afterwards; like
		/// every handler here, it is not called from C# code in this file.
		/// </summary>
		static Delegate GetGetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler ()
		{
			if (cb_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ == null)
				cb_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_);
			return cb_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		}
#pragma warning restore 0169

	}
}

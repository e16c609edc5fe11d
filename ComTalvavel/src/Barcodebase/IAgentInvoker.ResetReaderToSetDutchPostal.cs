/*
 * Connects the Java IAgent interface with managed code in both directions, for a reset call and a
 * series of per-symbology setters that each return a ClResult. Each operation has up to two paths.
 * Managed callers use the public method, which looks up a JNI method ID against class_ref, caches
 * it, and calls the Java object behind Handle. Java callers reach the static n_ callback, which
 * wraps the raw JNI pointers as managed objects and forwards the call to the IAgent
 * implementation. The Get...Handler methods create on first use, and then cache, the delegate the
 * runtime registers as that callback's native entry point. Every cache here is static, so all
 * instances of the class share it.
 */
using System;
using Android.Runtime;

namespace Com.Talvavel.Barcodebase
{
	internal partial class IAgentInvoker : global::Java.Lang.Object, IAgent {
	
		/// <summary>
		/// Cached delegate for the Java-to-managed reset callback. The static reference keeps the
		/// delegate reachable while native code may still hold a pointer to it, so it must not be
		/// cleared once it has been handed out.
		/// </summary>
		static Delegate cb_Reset_Reader_To_Default;
		/// <summary>
		/// Returns the wrapper around n_Reset_Reader_To_Default, building it on the first call and
		/// returning the same instance after that. The Func&lt;IntPtr, IntPtr, IntPtr&gt; shape
		/// fits a Java method with no parameters: the JNI environment, the receiver, and the
		/// returned object reference.
		/// </summary>
		static Delegate GetReset_Reader_To_DefaultHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception
			// raised inside it is handled by the runtime instead of unwinding straight into native
			// frames.
			if (cb_Reset_Reader_To_Default == null)
				cb_Reset_Reader_To_Default = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Reset_Reader_To_Default);
			return cb_Reset_Reader_To_Default;
		}

		/// <summary>
		/// Runs when Java calls Reset_Reader_To_Default on an object whose implementation is
		/// managed. Both parameters are raw JNI pointers that are valid only for the length of this
		/// call.
		/// </summary>
		static IntPtr n_Reset_Reader_To_Default (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to the calling JNI
			// frame. Taking ownership would release a reference that Java still manages.
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a fresh local reference that Java receives as the return
			// value. That reference is created for Java to consume, so nothing here releases it.
			return JNIEnv.ToLocalJniHandle (__this.Reset_Reader_To_Default ());
		}

		/// <summary>
		/// JNI method ID for Reset_Reader_To_Default. IntPtr.Zero means it has not been looked up
		/// yet, and because the field is static, one lookup serves every instance.
		/// </summary>
		static IntPtr id_Reset_Reader_To_Default;
		/// <summary>
		/// Managed-to-Java call: invokes the Java method on the object wrapped by Handle and wraps
		/// the reference it returns as a ClResult.
		/// </summary>
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult Reset_Reader_To_Default ()
		{
			// Looked up on first use against class_ref. The descriptor
			// ()Lcom/talvavel/barcode/decoder/ClResult; means no parameters and a return of that
			// class. If the lookup throws, the assignment never happens and the slot stays zero.
			// Two threads racing here would look up the same method and store the same ID.
			if (id_Reset_Reader_To_Default == IntPtr.Zero)
				id_Reset_Reader_To_Default = JNIEnv.GetMethodID (class_ref, "Reset_Reader_To_Default", "()Lcom/talvavel/barcode/decoder/ClResult;");
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// wrapper, which then owns its release, so repeated calls do not pile up local
			// references.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_Reset_Reader_To_Default), JniHandleOwnership.TransferLocalRef);
		}
	
		/// <summary>
		/// Delegate cache for the one-argument AustralianPostal callback. It follows the same
		/// lifetime rule as the reset delegate.
		/// </summary>
		static Delegate cb_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		/// <summary>
		/// The extra IntPtr in Func&lt;IntPtr, IntPtr, IntPtr, IntPtr&gt; is the AustralianPostal
		/// argument reference. It sits between the receiver and the return value, which is the
		/// order JNI passes them in.
		/// </summary>
		static Delegate GetSetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler ()
		{
			if (cb_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == null)
				cb_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_);
			return cb_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		}

		/// <summary>
		/// Java-to-managed path for SetAustralianPostal. The receiver and then the parameter are
		/// wrapped, the managed implementation runs, and its ClResult goes back to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is also wrapped with DoNotTransfer, because Java owns native_p0 for the
			// duration of the call. This overload of GetObject does not take the environment
			// pointer.
			global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			// __ret is a local reference made for Java to take over as the method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAustralianPostal (p0));
			return __ret;
		}

		/// <summary>
		/// Cached method ID for SetAustralianPostal. It stays zero until the first managed call.
		/// </summary>
		static IntPtr id_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		/// <summary>
		/// Managed-to-Java path: p0 is passed to Java as its object reference, and the reply is
		/// wrapped as a ClResult.
		/// </summary>
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetAustralianPostal (global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0)
		{
			// The descriptor reads as one AustralianPostal object inside the parentheses and a
			// ClResult return after them. Changing the parameter or return type on the Java side
			// means changing this string to match.
			if (id_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == IntPtr.Zero)
				id_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ = JNIEnv.GetMethodID (class_ref, "SetAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)Lcom/talvavel/barcode/decoder/ClResult;");
			// The argument array is sized to the single parameter in the descriptor. JNI reads the
			// values by position, so their order must match the descriptor.
			JValue[] __args = new JValue [1];
			// JValue carries p0 across as its underlying object reference.
			__args [0] = new JValue (p0);
			// The call runs on the Java object behind Handle. The returned reference passes to the
			// ClResult wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_, __args), JniHandleOwnership.TransferLocalRef);
		}
	
		/// <summary>
		/// Delegate cache for SetAztec. Once created it stays set and is shared by all instances.
		/// </summary>
		static Delegate cb_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
		/// <summary>
		/// Built lazily like the other handlers, with one argument slot for the Aztec parameter.
		/// </summary>
		static Delegate GetSetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler ()
		{
			if (cb_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ == null)
				cb_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_);
			return cb_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
		}

		/// <summary>
		/// Called from Java with an Aztec settings object. It forwards the object to the managed
		/// IAgent and returns that method's ClResult.
		/// </summary>
		static IntPtr n_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Aztec p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Aztec> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAztec (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for SetAztec, resolved the first time the managed method runs.
		/// </summary>
		static IntPtr id_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetAztec (global::Com.Talvavel.Barcode.Decoderparams.Aztec p0)
		{
			// The lookup uses both the name and the descriptor, so a Java overload taking a
			// different parameter type would resolve to a different ID.
			if (id_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ == IntPtr.Zero)
				id_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ = JNIEnv.GetMethodID (class_ref, "SetAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)Lcom/talvavel/barcode/decoder/ClResult;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// The Aztec argument is passed by reference, and the result arrives as a local
			// reference owned by the new wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_, __args), JniHandleOwnership.TransferLocalRef);
		}
	
		/// <summary>
		/// Delegate cache for SetChinese2Of5.
		/// </summary>
		static Delegate cb_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
		static Delegate GetSetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler ()
		{
			if (cb_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ == null)
				cb_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_);
			return cb_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
		}

		/// <summary>
		/// Forwards a Chinese2Of5 object from Java to the managed implementation, with the same
		/// ownership rules as the other callbacks.
		/// </summary>
		static IntPtr n_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetChinese2Of5 (p0));
			return __ret;
		}

		static IntPtr id_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetChinese2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0)
		{
			// The name string passed to GetMethodID must match the Java declaration exactly,
			// including digits and letter case, or the lookup fails.
			if (id_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ == IntPtr.Zero)
				id_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ = JNIEnv.GetMethodID (class_ref, "SetChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)Lcom/talvavel/barcode/decoder/ClResult;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// Result is wrapped as a ClResult that owns the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_, __args), JniHandleOwnership.TransferLocalRef);
		}
	
		/// <summary>
		/// Delegate cache for SetCodabar.
		/// </summary>
		static Delegate cb_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
		static Delegate GetSetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler ()
		{
			if (cb_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ == null)
				cb_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_);
			return cb_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
		}

		/// <summary>
		/// Java-to-managed path for SetCodabar. Wrapping native__this gives the managed object
		/// registered for that Java instance, and the call goes to it.
		/// </summary>
		static IntPtr n_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Codabar p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Codabar> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCodabar (p0));
			return __ret;
		}

		static IntPtr id_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetCodabar (global::Com.Talvavel.Barcode.Decoderparams.Codabar p0)
		{
			// Descriptor names the Codabar parameter class with slashes in place of dots, which is
			// the JNI form of a class name.
			if (id_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ == IntPtr.Zero)
				id_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ = JNIEnv.GetMethodID (class_ref, "SetCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)Lcom/talvavel/barcode/decoder/ClResult;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_, __args), JniHandleOwnership.TransferLocalRef);
		}
	
		/// <summary>
		/// Delegate cache for SetCode11.
		/// </summary>
		static Delegate cb_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
		static Delegate GetSetCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler ()
		{
			if (cb_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_ == null)
				cb_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_);
			return cb_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
		}

		/// <summary>
		/// Receives a Code11 argument from Java. Neither incoming reference is released here,
		/// because both belong to the calling frame.
		/// </summary>
		static IntPtr n_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Code11 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code11> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCode11 (p0));
			return __ret;
		}

		static IntPtr id_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetCode11 (global::Com.Talvavel.Barcode.Decoderparams.Code11 p0)
		{
			// Cached after the first lookup, so later calls skip the search by name and
			// descriptor.
			if (id_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_ == IntPtr.Zero)
				id_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_ = JNIEnv.GetMethodID (class_ref, "SetCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)Lcom/talvavel/barcode/decoder/ClResult;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_, __args), JniHandleOwnership.TransferLocalRef);
		}
	
		/// <summary>
		/// Delegate cache for SetCode128.
		/// </summary>
		static Delegate cb_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
		static Delegate GetSetCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler ()
		{
			if (cb_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_ == null)
				cb_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_);
			return cb_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
		}

		/// <summary>
		/// Java-to-managed path for SetCode128. It has the same shape as the other single-argument
		/// callbacks.
		/// </summary>
		static IntPtr n_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Code128 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code128> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCode128 (p0));
			return __ret;
		}

		static IntPtr id_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetCode128 (global::Com.Talvavel.Barcode.Decoderparams.Code128 p0)
		{
			// The lookup is keyed on the Code128 descriptor. Reusing another setter's ID would
			// call the wrong Java method.
			if (id_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_ == IntPtr.Zero)
				id_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_ = JNIEnv.GetMethodID (class_ref, "SetCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)Lcom/talvavel/barcode/decoder/ClResult;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_, __args), JniHandleOwnership.TransferLocalRef);
		}
	
		/// <summary>
		/// Delegate cache for SetCode39.
		/// </summary>
		static Delegate cb_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
		static Delegate GetSetCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler ()
		{
			if (cb_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_ == null)
				cb_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_);
			return cb_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
		}

		/// <summary>
		/// Wraps the Code39 argument without taking ownership, then returns the managed result as a
		/// new local reference.
		/// </summary>
		static IntPtr n_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Code39 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code39> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCode39 (p0));
			return __ret;
		}

		static IntPtr id_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetCode39 (global::Com.Talvavel.Barcode.Decoderparams.Code39 p0)
		{
			// The ID for SetCode39 is stored once and reused by every instance.
			if (id_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_ == IntPtr.Zero)
				id_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_ = JNIEnv.GetMethodID (class_ref, "SetCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)Lcom/talvavel/barcode/decoder/ClResult;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_, __args), JniHandleOwnership.TransferLocalRef);
		}
	
		/// <summary>
		/// Delegate cache for SetCode93.
		/// </summary>
		static Delegate cb_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
		static Delegate GetSetCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler ()
		{
			if (cb_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_ == null)
				cb_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_);
			return cb_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
		}

		/// <summary>
		/// Java-to-managed path for SetCode93.
		/// </summary>
		static IntPtr n_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Code93 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code93> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCode93 (p0));
			return __ret;
		}

		static IntPtr id_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetCode93 (global::Com.Talvavel.Barcode.Decoderparams.Code93 p0)
		{
			// Lazy lookup for SetCode93. A zero value means the lookup has not yet succeeded.
			if (id_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_ == IntPtr.Zero)
				id_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_ = JNIEnv.GetMethodID (class_ref, "SetCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)Lcom/talvavel/barcode/decoder/ClResult;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_, __args), JniHandleOwnership.TransferLocalRef);
		}
	
		/// <summary>
		/// Delegate cache for SetComposite.
		/// </summary>
		static Delegate cb_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
		static Delegate GetSetComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler ()
		{
			if (cb_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_ == null)
				cb_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_);
			return cb_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
		}

		/// <summary>
		/// Receives a Composite settings object from Java and forwards it to the managed IAgent.
		/// </summary>
		static IntPtr n_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Composite p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Composite> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetComposite (p0));
			return __ret;
		}

		static IntPtr id_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetComposite (global::Com.Talvavel.Barcode.Decoderparams.Composite p0)
		{
			// The descriptor's single parameter is the Composite class, and it returns a ClResult.
			if (id_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_ == IntPtr.Zero)
				id_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_ = JNIEnv.GetMethodID (class_ref, "SetComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)Lcom/talvavel/barcode/decoder/ClResult;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_, __args), JniHandleOwnership.TransferLocalRef);
		}
	
		/// <summary>
		/// Delegate cache for SetDataMatrix.
		/// </summary>
		static Delegate cb_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
		static Delegate GetSetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler ()
		{
			if (cb_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ == null)
				cb_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_);
			return cb_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
		}

		/// <summary>
		/// Java-to-managed path for SetDataMatrix. It follows the same wrap, forward and return
		/// sequence as the other setters.
		/// </summary>
		static IntPtr n_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.DataMatrix p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DataMatrix> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDataMatrix (p0));
			return __ret;
		}

		static IntPtr id_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetDataMatrix (global::Com.Talvavel.Barcode.Decoderparams.DataMatrix p0)
		{
			// The ID is resolved against class_ref the first time a managed caller reaches
			// SetDataMatrix.
			if (id_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ == IntPtr.Zero)
				id_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ = JNIEnv.GetMethodID (class_ref, "SetDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)Lcom/talvavel/barcode/decoder/ClResult;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_, __args), JniHandleOwnership.TransferLocalRef);
		}
	
		/// <summary>
		/// Delegate cache for SetDependencyItems.
		/// </summary>
		static Delegate cb_SetDependencyItems_Lcom_talvavel_barcode_decoderparams_DependencyItems_;
		static Delegate GetSetDependencyItems_Lcom_talvavel_barcode_decoderparams_DependencyItems_Handler ()
		{
			if (cb_SetDependencyItems_Lcom_talvavel_barcode_decoderparams_DependencyItems_ == null)
				cb_SetDependencyItems_Lcom_talvavel_barcode_decoderparams_DependencyItems_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDependencyItems_Lcom_talvavel_barcode_decoderparams_DependencyItems_);
			return cb_SetDependencyItems_Lcom_talvavel_barcode_decoderparams_DependencyItems_;
		}

		/// <summary>
		/// Receives a DependencyItems object from Java. The argument is wrapped before the call and
		/// handed straight to the managed implementation.
		/// </summary>
		static IntPtr n_SetDependencyItems_Lcom_talvavel_barcode_decoderparams_DependencyItems_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.DependencyItems p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DependencyItems> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDependencyItems (p0));
			return __ret;
		}

		static IntPtr id_SetDependencyItems_Lcom_talvavel_barcode_decoderparams_DependencyItems_;
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetDependencyItems (global::Com.Talvavel.Barcode.Decoderparams.DependencyItems p0)
		{
			// The descriptor's parameter class is DependencyItems, from the same decoderparams
			// package as the symbology setters, and the return type is ClResult.
			if (id_SetDependencyItems_Lcom_talvavel_barcode_decoderparams_DependencyItems_ == IntPtr.Zero)
				id_SetDependencyItems_Lcom_talvavel_barcode_decoderparams_DependencyItems_ = JNIEnv.GetMethodID (class_ref, "SetDependencyItems", "(Lcom/talvavel/barcode/decoderparams/DependencyItems;)Lcom/talvavel/barcode/decoder/ClResult;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetDependencyItems_Lcom_talvavel_barcode_decoderparams_DependencyItems_, __args), JniHandleOwnership.TransferLocalRef);
		}
	
		/// <summary>
		/// Delegate cache for SetDutchPostal, filled on the first handler request.
		/// </summary>
		static Delegate cb_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
		static Delegate GetSetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler ()
		{
			if (cb_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ == null)
				cb_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_);
			return cb_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
		}

		/// <summary>
		/// Java-to-managed path for SetDutchPostal. Ownership rules are the same as in the other
		/// callbacks: incoming references are borrowed, and the returned one is created for Java.
		/// </summary>
		static IntPtr n_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.DutchPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DutchPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDutchPostal (p0));
			return __ret;
		}

		/// <summary>
		/// Method-ID slot for SetDutchPostal. It starts at IntPtr.Zero, the value the other id_
		/// fields treat as not yet looked up.
		/// </summary>
		static IntPtr id_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
	}
}

/*
 * Bridges the Java interface named in the lookup strings to managed code, in both directions. Each
 * managed Set… method, EnableScanner and SetMoreConfig looks up and caches a Java method ID, calls
 * that method on the wrapped Java object through JNI and wraps any returned reference as a
 * ClResult. The matching static n_ methods handle calls coming from Java: they turn the raw JNI
 * handles into managed objects, call the same interface method on the resolved instance and hand
 * the result back as a new local reference. The Get…Handler methods lazily build one wrapped
 * delegate per n_ method, shared by every instance. Each kind of cache starts empty and is filled
 * on first use.
 */
using System;
using Android.Runtime;
using Android.Views;

namespace Com.Talvavel.Barcodebase {
	internal partial class IAgentInvoker : Java.Lang.Object, global::Com.Talvavel.Barcodebase.IAgent {
		/// <summary>
		/// Resolved once, when the type is first initialised, by looking up the Java interface by
		/// its slash-separated JNI name; being static, it is shared by all instances.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/talvavel/barcodebase/IAgent");

		/// <summary>
		/// Per-instance cache of the Java method ID. IntPtr.Zero means "not looked up yet", so the
		/// first call on each invoker instance pays for the lookup and later calls reuse the ID.
		/// </summary>
		IntPtr id_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		/// <summary>
		/// Forwards the parameter object to the Java method of the same name and returns its result
		/// wrapped as a managed ClResult.
		/// </summary>
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetUPUFICSPostal (global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0)
		{
			// The lookup uses class_ref with the exact Java name and JNI signature. The signature
			// must match the Java declaration character for character: one object parameter of the
			// decoderparams type, returning a decoder ClResult. Otherwise no method ID is found.
			if (id_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ == IntPtr.Zero)
				id_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ = JNIEnv.GetMethodID (class_ref, "SetUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)Lcom/talvavel/barcode/decoder/ClResult;");
			// new JValue(p0) passes the parameter's Java reference as the single argument.
			// TransferLocalRef gives the new wrapper ownership of the local reference
			// CallObjectMethod returned, so that reference is released by the wrapper rather than
			// left in the JNI local frame.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Static, so one delegate serves every instance; it stays null until its handler method is
		/// first asked for it.
		/// </summary>
		static Delegate cb_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards. Repeat calls
		/// therefore hand back the same delegate object.
		/// </summary>
		static Delegate GetSetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler ()
		{
			// The Func type lists the JNI environment, the Java "this", the parameter handle and
			// the returned handle, in that order. It must match the shape of the Java method: one
			// object in, one object out.
			if (cb_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ == null)
				cb_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_);
			return cb_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. It receives raw handles and returns a raw
		/// handle, so all conversion to and from managed objects happens here.
		/// </summary>
		static IntPtr n_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the incoming references belong to the calling Java frame. The
			// managed wrapper must not release them, or the caller's references would be
			// invalidated.
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped the same way, again without taking ownership of the caller's
			// reference.
			global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.USPSPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the IAgent interface rather than this class, so whatever managed
			// object backs the Java reference receives the call. ToLocalJniHandle turns the
			// managed ClResult into a fresh local reference that Java then owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUSPSPostal (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy per-instance method ID cache, here for the USPSPostal overload.
		/// </summary>
		IntPtr id_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetUSPSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0)
		{
			// The JNI signature here differs from the UPUFICSPostal one only in the parameter
			// type's class name.
			if (id_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ == IntPtr.Zero)
				id_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ = JNIEnv.GetMethodID (class_ref, "SetUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)Lcom/talvavel/barcode/decoder/ClResult;");
			// The returned local reference is again adopted by the wrapper through
			// TransferLocalRef.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the USPostal callback. Its name differs from the USPSPostal one by a
		/// single letter, so edits need care not to cross the two pairs.
		/// </summary>
		static Delegate cb_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
#pragma warning disable 0169
		static Delegate GetSetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler ()
		{
			if (cb_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ == null)
				cb_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_);
			return cb_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
		}

		/// <summary>
		/// Wraps "this" and the USPostal argument without taking ownership, then returns the
		/// managed result as a new local reference.
		/// </summary>
		static IntPtr n_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.USPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.USPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUSPostal (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance cache for the USPostal method ID, filled on the first SetUSPostal call.
		/// </summary>
		IntPtr id_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetUSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPostal p0)
		{
			// The signature names the USPostal parameter class; a mismatch with the Java
			// declaration makes the lookup fail.
			if (id_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ == IntPtr.Zero)
				id_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ = JNIEnv.GetMethodID (class_ref, "SetUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the UccCoupon callback, built on first request and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
#pragma warning disable 0169
		static Delegate GetSetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler ()
		{
			if (cb_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == null)
				cb_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_);
			return cb_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
		}

		/// <summary>
		/// Same conversion pattern as the other callbacks, with UccCoupon as the argument type.
		/// </summary>
		static IntPtr n_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UccCoupon> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUccCoupon (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetUccCoupon (global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0)
		{
			// Looks up SetUccCoupon once per instance, keyed by name and signature.
			if (id_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == IntPtr.Zero)
				id_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNIEnv.GetMethodID (class_ref, "SetUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the UpcA callback.
		/// </summary>
		static Delegate cb_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
#pragma warning disable 0169
		static Delegate GetSetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler ()
		{
			if (cb_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == null)
				cb_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_);
			return cb_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
		}

		/// <summary>
		/// Converts the UpcA argument and forwards it through the interface; the result handle goes
		/// back to Java.
		/// </summary>
		static IntPtr n_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.UpcA p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcA> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUpcA (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetUpcA (global::Com.Talvavel.Barcode.Decoderparams.UpcA p0)
		{
			// First call per instance resolves SetUpcA with its UpcA-taking signature.
			if (id_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == IntPtr.Zero)
				id_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNIEnv.GetMethodID (class_ref, "SetUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the UpcE1 callback, kept apart from the UpcE one.
		/// </summary>
		static Delegate cb_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
#pragma warning disable 0169
		static Delegate GetSetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler ()
		{
			if (cb_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == null)
				cb_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_);
			return cb_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
		}

		/// <summary>
		/// Unwraps the UpcE1 handle and calls SetUpcE1 on the resolved interface instance.
		/// </summary>
		static IntPtr n_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE1> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUpcE1 (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetUpcE1 (global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0)
		{
			// The JNI signature names the UpcE1 class; it must not be confused with the UpcE
			// lookup.
			if (id_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == IntPtr.Zero)
				id_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNIEnv.GetMethodID (class_ref, "SetUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the UpcE callback.
		/// </summary>
		static Delegate cb_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
#pragma warning disable 0169
		static Delegate GetSetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler ()
		{
			if (cb_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == null)
				cb_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_);
			return cb_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		}

		/// <summary>
		/// Forwards a Java call carrying a UpcE parameter to the managed implementation.
		/// </summary>
		static IntPtr n_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.UpcE p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUpcE (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetUpcE (global::Com.Talvavel.Barcode.Decoderparams.UpcE p0)
		{
			// Resolves SetUpcE on first use, with the UpcE parameter class in the signature.
			if (id_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == IntPtr.Zero)
				id_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNIEnv.GetMethodID (class_ref, "SetUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the user-preference callback. The method name is plural while the
		/// parameter type is singular, and both spellings appear in the lookup string.
		/// </summary>
		static Delegate cb_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
#pragma warning disable 0169
		static Delegate GetSetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler ()
		{
			if (cb_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ == null)
				cb_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_);
			return cb_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		}

		/// <summary>
		/// Wraps the UserPreference argument and returns the implementation's ClResult as a new
		/// local reference.
		/// </summary>
		static IntPtr n_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UserPreference> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUserPreferences (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		public global::Com.Talvavel.Barcode.Decoder.ClResult SetUserPreferences (global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0)
		{
			// The Java name looked up is SetUserPreferences, matching the managed method name
			// exactly.
			if (id_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ == IntPtr.Zero)
				id_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNIEnv.GetMethodID (class_ref, "SetUserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the callback from the Java method spelled enableScanner, with a
		/// lower-case first letter.
		/// </summary>
		static Delegate cb_enableScanner_ZZ;
#pragma warning disable 0169
		static Delegate GetEnableScanner_ZZHandler ()
		{
			// The two bool slots in the Func carry the two Java boolean arguments directly, with
			// no object wrapping.
			if (cb_enableScanner_ZZ == null)
				cb_enableScanner_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool, IntPtr>) n_EnableScanner_ZZ);
			return cb_enableScanner_ZZ;
		}

		/// <summary>
		/// Receives the two booleans as plain values, so only "this" needs converting to a managed
		/// object.
		/// </summary>
		static IntPtr n_EnableScanner_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result handle is returned without a local variable; the conversion to a local
			// reference is the same as in the other callbacks.
			return JNIEnv.ToLocalJniHandle (__this.EnableScanner (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_enableScanner_ZZ;
		public global::Com.Talvavel.Barcode.Decoder.ClResult EnableScanner (bool p0, bool p1)
		{
			// Caches the method ID for enableScanner. The lookup must use the Java spelling with a
			// lower-case first letter, not the managed name EnableScanner.
			if (id_enableScanner_ZZ == IntPtr.Zero)
				id_enableScanner_ZZ = JNIEnv.GetMethodID (class_ref, "enableScanner", "(ZZ)Lcom/talvavel/barcode/decoder/ClResult;");
			// Each bool is wrapped in its own JValue so JNI receives two boolean arguments; the
			// returned reference is adopted through TransferLocalRef as before.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_enableScanner_ZZ, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the setMoreConfig callback, which takes no arguments and returns
		/// nothing.
		/// </summary>
		static Delegate cb_setMoreConfig;
#pragma warning disable 0169
		static Delegate GetSetMoreConfigHandler ()
		{
			// Action rather than Func, since the Java method is void: only the environment and
			// "this" handles are passed.
			if (cb_setMoreConfig == null)
				cb_setMoreConfig = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetMoreConfig);
			return cb_setMoreConfig;
		}

		/// <summary>
		/// Resolves the Java "this" to its managed implementation and invokes SetMoreConfig;
		/// nothing is returned to Java.
		/// </summary>
		static void n_SetMoreConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMoreConfig ();
		}
#pragma warning restore 0169

		IntPtr id_setMoreConfig;
		public void SetMoreConfig ()
		{
			// "()V" is the JNI signature for no parameters and a void return.
			if (id_setMoreConfig == IntPtr.Zero)
				id_setMoreConfig = JNIEnv.GetMethodID (class_ref, "setMoreConfig", "()V");
			// CallVoidMethod is used because there is no result to wrap, so this method creates no
			// reference for anyone to release.
			JNIEnv.CallVoidMethod (Handle, id_setMoreConfig);
		}
	}
}

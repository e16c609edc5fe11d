/*
 * Connects the managed IAgent interface to a Java object that implements the matching Java
 * interface, one pair of calls per barcode symbology parameter type, from DutchPostal through
 * Korean3Of5. In the managed-to-Java direction, each public SetX method looks up a JNI method ID
 * on first use and caches it. It then calls the Java method on Handle with the parameter object
 * and wraps the returned reference as a ClResult. In the Java-to-managed direction, each static
 * n_SetX callback is reached through a delegate that GetSetX...Handler creates lazily. The
 * callback runs the managed IAgent implementation and hands its ClResult back to Java. Both
 * directions rely on class_ref and Handle from the rest of the partial class.
 */
using System;
using Android.Runtime;
using Com.Talvavel.Barcode.Decoderparams;

namespace Com.Talvavel.Barcodebase {
    internal partial class IAgentInvoker : global::Java.Lang.Object, IAgent {

		/// <summary>
		/// Calls the Java SetDutchPostal on the wrapped object and returns its answer as a managed
		/// ClResult, or null when Java returns null.
		/// </summary>
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetDutchPostal (global::Com.Talvavel.Barcode.Decoderparams.DutchPostal p0)
		{
			// The method ID is resolved once per invoker instance and then reused, with
			// IntPtr.Zero meaning not yet looked up. If two threads race here, both call
			// GetMethodID, which does no harm because JNI gives the same ID for the same class,
			// name and descriptor.
			if (id_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ == IntPtr.Zero)
				id_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ = JNIEnv.GetMethodID (class_ref, "SetDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)Lcom/talvavel/barcode/decoder/ClResult;");
			// new JValue(p0) passes p0's Java handle, so a null p0 reaches Java as null.
			// TransferLocalRef gives the local reference returned by CallObjectMethod to the
			// ClResult wrapper, which then owns and releases it, so no separate DeleteLocalRef is
			// needed.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed SetEan13 callback. It is static, so one delegate
		/// serves every instance of this class.
		/// </summary>
		static Delegate cb_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
#pragma warning disable 0169

		/// <summary>
		/// Builds the delegate on the first request and returns the same object afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_SetEan13 so that a managed exception thrown
		/// inside it becomes a pending Java exception instead of unwinding across the JNI boundary.
		/// </summary>
		static Delegate GetSetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler ()
		{
			// The Func cast fixes the shape to three IntPtr arguments (JNI environment, Java this,
			// the Ean13 argument) and an IntPtr return. This matches a Java method that takes one
			// object and returns one object.
			if (cb_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ == null)
				cb_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_);
			return cb_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs when Java calls SetEan13 on an object whose implementation lives in managed code.
		/// It turns both incoming handles into managed objects, calls the managed SetEan13, and
		/// returns the result as a JNI reference.
		/// </summary>
		static IntPtr n_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the incoming references belong to the JNI caller, and
			// the managed wrappers must not release them.
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java argument arrives as IntPtr.Zero, and GetObject turns it into a null p0,
			// so the managed implementation must accept null.
			global::Com.Talvavel.Barcode.Decoderparams.Ean13 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Ean13> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference for Java to receive. A null ClResult
			// becomes IntPtr.Zero, which Java sees as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetEan13 (p0));
			return __ret;
		}

		/// <summary>
		/// This is an instance field, not a static one, so each invoker resolves the ID against its
		/// own class_ref.
		/// </summary>
		IntPtr id_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetEan13 (global::Com.Talvavel.Barcode.Decoderparams.Ean13 p0)
		{
			// The descriptor
			// (Lcom/talvavel/barcode/decoderparams/Ean13;)Lcom/talvavel/barcode/decoder/ClResult;
			// reads as one parameter of class com.talvavel.barcode.decoderparams.Ean13 and a
			// return of com.talvavel.barcode.decoder.ClResult. If either Java class is renamed or
			// moved, this string must change, or the lookup fails at the first call rather than at
			// build time.
			if (id_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ == IntPtr.Zero)
				id_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ = JNIEnv.GetMethodID (class_ref, "SetEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)Lcom/talvavel/barcode/decoder/ClResult;");
			// The call is virtual on Handle, so whatever override the Java object's runtime class
			// provides is the one that runs.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Stays null until GetSetEan8...Handler is first called, and then holds the wrapper for
		/// n_SetEan8.
		/// </summary>
		static Delegate cb_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
#pragma warning disable 0169

		/// <summary>
		/// The null check is not synchronized. Two threads may each build a delegate, and the last
		/// write wins. Both wrap the same static method, so either one behaves the same.
		/// </summary>
		static Delegate GetSetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler ()
		{
			if (cb_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ == null)
				cb_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_);
			return cb_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed entry for SetEan8. The jnienv argument is passed to GetObject only when
		/// resolving the Java this; the parameter lookup does without it.
		/// </summary>
		static IntPtr n_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Ean8 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Ean8> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed SetEan8 runs inside the wrapper from CreateDelegate, so an exception it
			// throws is reported to the Java caller rather than crashing the process through JNI.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetEan8 (p0));
			return __ret;
		}

		IntPtr id_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
		/// <summary>
		/// Managed-to-Java SetEan8. It follows the same lookup, call and wrap steps as SetEan13,
		/// with Ean8 in place of Ean13 in both the parameter and the descriptor.
		/// </summary>
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetEan8 (global::Com.Talvavel.Barcode.Decoderparams.Ean8 p0)
		{
			// The name "SetEan8" and the descriptor must both match the Java declaration exactly.
			// JNI matches on name plus descriptor, so an overload that takes a different parameter
			// class would not be found by this string.
			if (id_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ == IntPtr.Zero)
				id_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ = JNIEnv.GetMethodID (class_ref, "SetEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the GS1128 callback, used the same way as the Ean13 and Ean8 caches.
		/// </summary>
		static Delegate cb_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
#pragma warning disable 0169

		static Delegate GetSetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler ()
		{
			if (cb_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ == null)
				cb_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_);
			return cb_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed entry for SetGS1128. It resolves the Java this to the managed IAgent
		/// that backs it and forwards the GS1128 argument unchanged.
		/// </summary>
		static IntPtr n_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.GS1128 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1128> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned local reference is owned by the JNI caller from here on. This code does
			// not delete it.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetGS1128 (p0));
			return __ret;
		}

		IntPtr id_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetGS1128 (global::Com.Talvavel.Barcode.Decoderparams.GS1128 p0)
		{
			// The lookup happens on the first call, not at construction, so an instance that never
			// calls SetGS1128 never pays for resolving it.
			if (id_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ == IntPtr.Zero)
				id_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ = JNIEnv.GetMethodID (class_ref, "SetGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)Lcom/talvavel/barcode/decoder/ClResult;");
			// If the Java method throws, the call surfaces it as a managed exception here, and no
			// ClResult is produced.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the GS1DataBar14 callback.
		/// </summary>
		static Delegate cb_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
#pragma warning disable 0169

		static Delegate GetSetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler ()
		{
			if (cb_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ == null)
				cb_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_);
			return cb_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed entry for SetGS1DataBar14. The argument type in the GetObject call is
		/// the only thing that distinguishes it from the other callbacks, so it must agree with the
		/// Java parameter type.
		/// </summary>
		static IntPtr n_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetGS1DataBar14 (p0));
			return __ret;
		}

		IntPtr id_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
		/// <summary>
		/// Managed-to-Java SetGS1DataBar14. Its descriptor names the Java class GS1DataBar14 in
		/// package com.talvavel.barcode.decoderparams, written with slashes and wrapped as L...; in
		/// the descriptor.
		/// </summary>
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetGS1DataBar14 (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14 p0)
		{
			if (id_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ == IntPtr.Zero)
				id_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ = JNIEnv.GetMethodID (class_ref, "SetGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)Lcom/talvavel/barcode/decoder/ClResult;");
			// The generic argument ClResult decides which managed wrapper type is created for the
			// returned reference.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the GS1DataBarExpanded callback.
		/// </summary>
		static Delegate cb_SetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
#pragma warning disable 0169

		static Delegate GetSetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler ()
		{
			if (cb_SetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ == null)
				cb_SetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_);
			return cb_SetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed entry for SetGS1DataBarExpanded. Like the other callbacks, it returns an
		/// IntPtr that Java reads as an object reference, never as a number.
		/// </summary>
		static IntPtr n_SetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetGS1DataBarExpanded (p0));
			return __ret;
		}

		IntPtr id_SetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
		/// <summary>
		/// Managed-to-Java SetGS1DataBarExpanded. A null p0 is sent to Java as null, and how it is
		/// handled there is up to the Java implementation.
		/// </summary>
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetGS1DataBarExpanded (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded p0)
		{
			if (id_SetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ == IntPtr.Zero)
				id_SetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ = JNIEnv.GetMethodID (class_ref, "SetGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the GS1DataBarLimited callback.
		/// </summary>
		static Delegate cb_SetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
#pragma warning disable 0169

		static Delegate GetSetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler ()
		{
			if (cb_SetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ == null)
				cb_SetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_);
			return cb_SetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed entry for SetGS1DataBarLimited. The three IntPtr parameters are in the
		/// order the Func cast in its handler getter declares.
		/// </summary>
		static IntPtr n_SetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetGS1DataBarLimited (p0));
			return __ret;
		}

		IntPtr id_SetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
		/// <summary>
		/// Managed-to-Java SetGS1DataBarLimited, with its own cached method ID in the field just
		/// above.
		/// </summary>
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetGS1DataBarLimited (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited p0)
		{
			if (id_SetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ == IntPtr.Zero)
				id_SetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ = JNIEnv.GetMethodID (class_ref, "SetGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the ISBT128 callback.
		/// </summary>
		static Delegate cb_SetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
#pragma warning disable 0169

		static Delegate GetSetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler ()
		{
			if (cb_SetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ == null)
				cb_SetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_);
			return cb_SetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed entry for SetISBT128. Both handles are borrowed from the caller for the
		/// duration of the call.
		/// </summary>
		static IntPtr n_SetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.ISBT128 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.ISBT128> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetISBT128 (p0));
			return __ret;
		}

		IntPtr id_SetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
		/// <summary>
		/// Managed-to-Java SetISBT128. The cached ID is valid only for class_ref's class, so
		/// reusing it with a Handle of an unrelated class would be invalid under JNI rules.
		/// </summary>
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetISBT128 (global::Com.Talvavel.Barcode.Decoderparams.ISBT128 p0)
		{
			if (id_SetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ == IntPtr.Zero)
				id_SetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ = JNIEnv.GetMethodID (class_ref, "SetISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the Industrial2Of5 callback.
		/// </summary>
		static Delegate cb_SetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
#pragma warning disable 0169

		static Delegate GetSetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler ()
		{
			if (cb_SetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ == null)
				cb_SetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_);
			return cb_SetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed entry for SetIndustrial2Of5. It forwards to the managed
		/// SetIndustrial2Of5 and converts the ClResult back to a JNI handle.
		/// </summary>
		static IntPtr n_SetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIndustrial2Of5 (p0));
			return __ret;
		}

		IntPtr id_SetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
		/// <summary>
		/// Managed-to-Java SetIndustrial2Of5. The digit in the name is part of the Java method and
		/// class names, so the string literal must keep it exactly.
		/// </summary>
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetIndustrial2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5 p0)
		{
			if (id_SetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ == IntPtr.Zero)
				id_SetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ = JNIEnv.GetMethodID (class_ref, "SetIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the Interleaved2Of5 callback.
		/// </summary>
		static Delegate cb_SetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
#pragma warning disable 0169

		static Delegate GetSetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler ()
		{
			if (cb_SetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ == null)
				cb_SetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_);
			return cb_SetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed entry for SetInterleaved2Of5. It mirrors the Industrial2Of5 callback
		/// except for the parameter class.
		/// </summary>
		static IntPtr n_SetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetInterleaved2Of5 (p0));
			return __ret;
		}

		IntPtr id_SetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
		/// <summary>
		/// Managed-to-Java SetInterleaved2Of5. It must not be confused with SetIndustrial2Of5: the
		/// two differ only in name and descriptor, and swapping them would silently configure the
		/// wrong symbology.
		/// </summary>
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetInterleaved2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0)
		{
			if (id_SetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ == IntPtr.Zero)
				id_SetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ = JNIEnv.GetMethodID (class_ref, "SetInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the JapanPostal callback.
		/// </summary>
		static Delegate cb_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
#pragma warning disable 0169

		static Delegate GetSetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler ()
		{
			if (cb_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ == null)
				cb_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_);
			return cb_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed entry for SetJapanPostal. It follows the same borrow, call and
		/// new-local-reference sequence as the other callbacks.
		/// </summary>
		static IntPtr n_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.JapanPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetJapanPostal (p0));
			return __ret;
		}

		IntPtr id_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
		/// <summary>
		/// Managed-to-Java SetJapanPostal. The returned ClResult owns its Java reference, so the
		/// caller may dispose of it when done.
		/// </summary>
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetJapanPostal (global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0)
		{
			if (id_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ == IntPtr.Zero)
				id_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ = JNIEnv.GetMethodID (class_ref, "SetJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)Lcom/talvavel/barcode/decoder/ClResult;");
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the Korean3Of5 callback, the last symbology handled here.
		/// </summary>
		static Delegate cb_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
#pragma warning disable 0169

		static Delegate GetSetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler ()
		{
			if (cb_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ == null)
				cb_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_);
			return cb_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed entry for SetKorean3Of5. The managed implementation receives a wrapper
		/// around the Java Korean3Of5 object, so changes it makes through that wrapper act on the
		/// Java object.
		/// </summary>
		static IntPtr n_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.IAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetKorean3Of5 (p0));
			return __ret;
		}

		IntPtr id_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
		/// <summary>
		/// Managed-to-Java SetKorean3Of5. Like every SetX here, it costs one JNI lookup on its
		/// first call and one object call after that.
		/// </summary>
		public unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetKorean3Of5 (global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0)
		{
			if (id_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ == IntPtr.Zero)
				id_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ = JNIEnv.GetMethodID (class_ref, "SetKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)Lcom/talvavel/barcode/decoder/ClResult;");
			// After this returns, the only reference to the Java result is the one held by the
			// ClResult wrapper.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}

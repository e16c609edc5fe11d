/*
 * Connects managed callers with the Java class com.talvavel.barcode.ReaderManagerAPI for a set of
 * reader calls. Each call takes a decoder-parameter object, a boolean or nothing, and returns a
 * ClResult wrapper. Outgoing calls look up a JNI method ID once and keep it in an id_ field. They
 * then either dispatch virtually through Java or, when the instance is a managed subclass, call
 * the Java implementation non-virtually. Incoming calls go the other way: the runtime asks the
 * Get...Handler method named in each Register attribute for a cb_ delegate that points at an n_
 * method, which wraps the raw handles, calls the virtual C# method so overrides run, and returns a
 * new local reference.
 */
using System;
using Android.Runtime;
using Android.App;
using Java.Interop;

namespace Com.Talvavel.Barcode
{
	public partial class ReaderManagerAPI : global::Android.App.Application, global::Java.IO.ISerializable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='GetUpcE1' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.UpcE1']]"
		[Register ("GetUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetUpcE1 (global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0)
		{
			// The lookup by name and JNI signature runs only while the cached ID is still
			// IntPtr.Zero, so the first call pays for it and later calls reuse the stored value;
			// the signature string has to match the Java declaration character for character or
			// the lookup fails.
			if (id_GetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == IntPtr.Zero)
				id_GetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNIEnv.GetMethodID (class_ref, "GetUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)Lcom/talvavel/barcode/decoder/ClResult;");
			// Comparing GetType() with ThresholdType separates a plain wrapper from a managed
			// subclass. A plain wrapper makes a virtual JNI call and Java dispatches normally. A
			// subclass takes the else branch and calls the ThresholdClass implementation
			// non-virtually, because a virtual call would reach the subclass's Java counterpart,
			// come back into the managed override and loop if that override calls base.
			// TransferLocalRef gives the returned local reference to the ClResult wrapper, which
			// then releases it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_GetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named as the third Register argument on GetUpcE; when a managed subclass
		/// overrides GetUpcE, the runtime calls this to get the delegate it binds to the Java
		/// native method. The delegate is built on first request and kept in its cb_ field, so
		/// later requests return the same instance, and the live reference keeps it from being
		/// collected while Java may still call it.
		/// </summary>
		static Delegate GetGetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler ()
		{
			// CreateDelegate wraps n_GetUpcE_... so it can act as a native callback; the Func
			// shape is JNIEnv pointer, Java this, the single object argument, and a returned
			// object handle.
			if (cb_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == null)
				cb_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_);
			return cb_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		}

		/// <summary>
		/// Runs when Java calls GetUpcE on an object backed by a managed subclass: it turns raw
		/// handles into managed objects, calls the virtual C# method so the override answers, and
		/// converts the result back into a handle.
		/// </summary>
		static IntPtr n_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the incoming references belong to the JNI call frame; taking
			// ownership would let the wrapper delete a reference that Java still owns.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.UpcE p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a fresh local reference for Java to receive as the return
			// value, separate from the reference held by the managed ClResult object.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetUpcE (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='GetUpcE' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.UpcE']]"
		[Register ("GetUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetUpcE (global::Com.Talvavel.Barcode.Decoderparams.UpcE p0)
		{
			// Same lazy caching as in GetUpcE1, but tied to the UpcE signature; the two IDs need
			// separate fields because the Java methods differ in name and parameter type.
			if (id_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == IntPtr.Zero)
				id_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNIEnv.GetMethodID (class_ref, "GetUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)Lcom/talvavel/barcode/decoder/ClResult;");
			// The non-virtual branch does not use the cached ID and looks GetUpcE up on
			// ThresholdClass on every call, since JNI requires the method ID of a non-virtual call
			// to come from the class passed with it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for GetUserPreferences, with the same build-once caching as the other
		/// handlers; the runtime finds it only through the name string in the Register attribute,
		/// so renaming the method without updating that string breaks the lookup.
		/// </summary>
		static Delegate GetGetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler ()
		{
			// Three IntPtr inputs (environment, this and the UserPreference handle) match the
			// one-argument Java signature, and the fourth type parameter is the returned handle.
			if (cb_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ == null)
				cb_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_);
			return cb_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		}

		static IntPtr n_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UserPreference> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calling through __this, not a base implementation, is what lets a C# override of
			// GetUserPreferences answer the Java call.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetUserPreferences (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='GetUserPreferences' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.UserPreference']]"
		[Register ("GetUserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetUserPreferences (global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0)
		{
			// Looked up against class_ref the first time this overload runs, then reused from the
			// field.
			if (id_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ == IntPtr.Zero)
				id_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNIEnv.GetMethodID (class_ref, "GetUserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;");
			// For example, on a plain ReaderManagerAPI object GetType() equals ThresholdType and
			// the call goes through the cached ID; on a C# subclass the comparison fails and the
			// ThresholdClass implementation runs instead.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetUserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the no-argument Reset_Reader_To_Default; its delegate type Func&lt;IntPtr,
		/// IntPtr, IntPtr&gt; has no argument slot because the Java signature is "()".
		/// </summary>
		static Delegate GetReset_Reader_To_DefaultHandler ()
		{
			if (cb_Reset_Reader_To_Default == null)
				cb_Reset_Reader_To_Default = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Reset_Reader_To_Default);
			return cb_Reset_Reader_To_Default;
		}

		/// <summary>
		/// Returns the converted handle directly rather than through a local variable; the
		/// conversion and ownership rules are the same as in the one-argument callbacks.
		/// </summary>
		static IntPtr n_Reset_Reader_To_Default (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.Reset_Reader_To_Default ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='Reset_Reader_To_Default' and count(parameter)=0]"
		[Register ("Reset_Reader_To_Default", "()Lcom/talvavel/barcode/decoder/ClResult;", "GetReset_Reader_To_DefaultHandler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult Reset_Reader_To_Default ()
		{
			// The ID is cached under the signature "()Lcom/talvavel/barcode/decoder/ClResult;", so
			// a Java overload that takes arguments would need its own field.
			if (id_Reset_Reader_To_Default == IntPtr.Zero)
				id_Reset_Reader_To_Default = JNIEnv.GetMethodID (class_ref, "Reset_Reader_To_Default", "()Lcom/talvavel/barcode/decoder/ClResult;");
			// With no parameters, neither JNI call passes a JValue; the returned ClResult still
			// arrives as a local reference that the wrapper takes over.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_Reset_Reader_To_Default), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Reset_Reader_To_Default", "()Lcom/talvavel/barcode/decoder/ClResult;")), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetActive; here the delegate carries a bool instead of a handle, so the
		/// Java boolean reaches n_SetActive_Z as a plain managed value.
		/// </summary>
		static Delegate GetSetActive_ZHandler ()
		{
			if (cb_SetActive_Z == null)
				cb_SetActive_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetActive_Z);
			return cb_SetActive_Z;
		}

		/// <summary>
		/// The boolean argument needs no GetObject conversion; only the Java this reference is
		/// resolved before the virtual SetActive is called.
		/// </summary>
		static IntPtr n_SetActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetActive (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetActive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("SetActive", "(Z)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetActive_ZHandler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetActive (bool p0)
		{
			// "Z" is the JNI code for a Java boolean. The cached ID applies only to the exact
			// "(Z)Lcom/talvavel/barcode/decoder/ClResult;" overload.
			if (id_SetActive_Z == IntPtr.Zero)
				id_SetActive_Z = JNIEnv.GetMethodID (class_ref, "SetActive", "(Z)Lcom/talvavel/barcode/decoder/ClResult;");
			// new JValue with a bool fills the JNI argument as a boolean, matching the "Z" in the
			// signature; passing another primitive type would not match the method ID.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetActive_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetActive", "(Z)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetAustralianPostal, following the same create-once pattern; later
		/// requests get the cached delegate unchanged.
		/// </summary>
		static Delegate GetSetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler ()
		{
			if (cb_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == null)
				cb_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_);
			return cb_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		}

		/// <summary>
		/// Brings Java calls of SetAustralianPostal into managed code, so a subclass override
		/// receives the wrapped AustralianPostal object and decides the ClResult.
		/// </summary>
		static IntPtr n_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle is wrapped as AustralianPostal without taking ownership, like
			// the this reference on the line above.
			global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.SetAustralianPostal (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetAustralianPostal' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.AustralianPostal']]"
		[Register ("SetAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetAustralianPostal (global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0)
		{
			// Each bound method keeps its own cached ID field; reusing another method's ID here
			// would call the wrong Java method.
			if (id_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == IntPtr.Zero)
				id_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ = JNIEnv.GetMethodID (class_ref, "SetAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)Lcom/talvavel/barcode/decoder/ClResult;");
			// new JValue carries the argument's Java handle as the single object argument,
			// matching the one parameter in the cached signature.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetAztec; the Func cast fixes the delegate to the environment, this,
		/// argument, result shape that the one-object-argument Java signature requires.
		/// </summary>
		static Delegate GetSetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler ()
		{
			if (cb_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ == null)
				cb_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_);
			return cb_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
		}

		/// <summary>
		/// Runs on the Java call into an overriding subclass: this and the Aztec argument are
		/// wrapped, then the virtual SetAztec produces the result.
		/// </summary>
		static IntPtr n_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Aztec p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Aztec> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The ClResult from SetAztec is turned into a new local reference, because the value
			// returned to Java must be a JNI handle, not a managed object.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.SetAztec (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetAztec' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Aztec']]"
		[Register ("SetAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetAztec (global::Com.Talvavel.Barcode.Decoderparams.Aztec p0)
		{
			// The cached ID is valid only for class_ref's SetAztec with an Aztec parameter; the
			// non-virtual path below uses a separate lookup.
			if (id_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ == IntPtr.Zero)
				id_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ = JNIEnv.GetMethodID (class_ref, "SetAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)Lcom/talvavel/barcode/decoder/ClResult;");
			// TransferLocalRef on both branches means the returned reference is owned by the new
			// ClResult wrapper and needs no manual release here.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetChinese2Of5; the method name, JNI signature and this connector name in
		/// the Register attribute all have to stay in step for registration to work.
		/// </summary>
		static Delegate GetSetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler ()
		{
			if (cb_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ == null)
				cb_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_);
			return cb_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
		}

		/// <summary>
		/// Callback for Java calls of SetChinese2Of5 on a managed subclass; the wrapping, dispatch
		/// and return steps mirror the other object-argument callbacks.
		/// </summary>
		static IntPtr n_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.SetChinese2Of5 (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetChinese2Of5' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Chinese2Of5']]"
		[Register ("SetChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetChinese2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0)
		{
			// First call stores the SetChinese2Of5 ID; the stored value is tied to the
			// "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)" parameter list.
			if (id_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ == IntPtr.Zero)
				id_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ = JNIEnv.GetMethodID (class_ref, "SetChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)Lcom/talvavel/barcode/decoder/ClResult;");
			// A managed subclass takes the else branch, which runs the Java ThresholdClass version
			// rather than recursing into its own override.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetCodabar, building the delegate once and returning the cached instance
		/// afterwards.
		/// </summary>
		static Delegate GetSetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler ()
		{
			if (cb_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ == null)
				cb_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_);
			return cb_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
		}

		/// <summary>
		/// Callback for Java calls of SetCodabar: wraps this and the Codabar argument without
		/// taking ownership, then calls the virtual method.
		/// </summary>
		static IntPtr n_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Codabar p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Codabar> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.SetCodabar (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetCodabar' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Codabar']]"
		[Register ("SetCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetCodabar (global::Com.Talvavel.Barcode.Decoderparams.Codabar p0)
		{
			// Cached lookup of the SetCodabar ID against class_ref, done only on the first call.
			if (id_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ == IntPtr.Zero)
				id_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ = JNIEnv.GetMethodID (class_ref, "SetCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)Lcom/talvavel/barcode/decoder/ClResult;");
			// Virtual dispatch for a plain wrapper, non-virtual dispatch to ThresholdClass for a
			// managed subclass; either way the returned local reference passes to the ClResult
			// wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetCode11; the cast fixes the delegate to the environment, this, argument,
		/// result shape of a one-object-argument Java method.
		/// </summary>
		static Delegate GetSetCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler ()
		{
			if (cb_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_ == null)
				cb_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_);
			return cb_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
		}

		/// <summary>
		/// Callback for Java calls of SetCode11: wraps this and the Code11 argument, calls the
		/// virtual SetCode11 on the managed object, and converts the ClResult back into a handle.
		/// </summary>
		static IntPtr n_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Code11 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code11> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The fresh local reference returned here is what the Java caller receives as the
			// result of SetCode11.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.SetCode11 (p0));
			return __ret;
		}
#pragma warning restore 0169
	}
}

/*
 * Bridges a series of per-symbology setters on ReaderManagerAPI (Interleaved2Of5, JapanPostal,
 * Korean3Of5, Matrix2Of5, MaxiCode, MicroPDF417, MicroQR, Msi) to the Java class of the same name
 * over JNI, each returning a ClResult. Each setter follows the same three-part shape. A cached
 * handler getter hands the runtime a delegate. A static n_ callback turns Java's raw handles into
 * managed wrappers and calls the virtual C# method. The public virtual method resolves a cached
 * method ID and invokes the Java implementation, picking virtual or nonvirtual dispatch by the
 * runtime type. The static id_ and cb_ fields are the only state, filled lazily on first use and
 * shared by all instances.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Util;
using Android.Database;
using Java.IO;
using Java.Lang;
using Com.Talvavel.Barcode.Decoder;
using Com.Talvavel.Barcode.Decoderparams;

namespace Com.Talvavel.Barcode
{
	public partial class ReaderManagerAPI : global::Android.App.Application {
		/// <summary>
		/// Native entry point reached when Java calls SetInterleaved2Of5 on an object that has a
		/// managed peer. It wraps the incoming handles, runs the managed virtual method so any C#
		/// override takes effect, and returns the ClResult as a JNI handle.
		/// </summary>
		static IntPtr n_SetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the this and argument references belong to the Java caller's
			// frame. The wrapper must look them up without taking ownership or releasing them.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parameter object is wrapped the same way, borrowing the caller's reference
			// rather than owning it.
			global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch: when a managed subclass overrides SetInterleaved2Of5, its override
			// runs here instead of the bridging body below.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.SetInterleaved2Of5 (p0);
			// The managed result becomes a new local reference, which the JVM owns once this
			// native method returns to Java.
			return JNIEnv.ToLocalJniHandle (__ret);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetInterleaved2Of5' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Interleaved2Of5']]"
		[global::Android.Runtime.Register ("SetInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetInterleaved2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0)
		{
			// The Java method ID is resolved once against class_ref and kept in the static field.
			// IntPtr.Zero marks it as not yet looked up, so only the first call pays for
			// GetMethodID.
			if (id_SetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ == IntPtr.Zero)
				id_SetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ = JNIEnv.GetMethodID (class_ref, "SetInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)Lcom/talvavel/barcode/decoder/ClResult;");

			// An exact type match means no managed subclass is involved, so a normal virtual JNI
			// call is used. For a subclass, a virtual call could land on a Java override that
			// forwards back into this managed method and loop. The nonvirtual call against
			// ThresholdClass runs that class's own Java body instead; its method ID is looked up
			// on each call rather than cached. TransferLocalRef lets GetObject take the returned
			// local reference and release it after wrapping.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter named by the third argument of SetJapanPostal's Register attribute; the runtime
		/// finds it by that string when binding native methods, so no C# code calls it directly. It
		/// returns the delegate Java will invoke for the native side of SetJapanPostal.
		/// </summary>
		static Delegate GetSetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler ()
		{
			// Created on first request only. Keeping it in a static field also keeps the delegate
			// reachable, so the garbage collector cannot reclaim it while Java still holds its
			// native entry.
			if (cb_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ == null)
				cb_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_);
			// Later requests get the same cached delegate instance, so repeated registration never
			// creates a second wrapper.
			return cb_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback for SetJapanPostal: JNIEnv pointer, handle of the Java this, and handle of the
		/// argument in; handle of the ClResult out. These match the Func&lt;IntPtr, IntPtr, IntPtr,
		/// IntPtr&gt; cast in the getter above.
		/// </summary>
		static IntPtr n_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed reference again: the peer is found or created without taking over Java's
			// reference.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The JapanPostal argument is wrapped with the same non-owning rule as the receiver.
			global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.JapanPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual C# method, so overrides win over the JNI forwarding body.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.SetJapanPostal (p0);
			// Returned as a local reference for the Java caller to own.
			return JNIEnv.ToLocalJniHandle (__ret);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetJapanPostal' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.JapanPostal']]"
		[global::Android.Runtime.Register ("SetJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetJapanPostal (global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0)
		{
			// Same lazy, once-per-process method ID lookup as the other setters, keyed to the
			// SetJapanPostal signature string. That string must match the Java declaration exactly
			// or GetMethodID fails.
			if (id_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ == IntPtr.Zero)
				id_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ = JNIEnv.GetMethodID (class_ref, "SetJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)Lcom/talvavel/barcode/decoder/ClResult;");

			// Virtual call for the exact bound type, nonvirtual call through ThresholdClass for
			// managed subclasses, so Java dispatch never re-enters a managed override. Either way
			// the returned local reference is handed to GetObject to own.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the runtime with the native callback delegate for SetKorean3Of5, resolved by
		/// name from that method's Register attribute.
		/// </summary>
		static Delegate GetSetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler ()
		{
			// CreateDelegate wraps the static callback so a managed exception raised inside it is
			// passed back to Java rather than unwinding through native frames.
			if (cb_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ == null)
				cb_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_);
			// The cached instance is returned on every later request.
			return cb_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for SetKorean3Of5: it unwraps both handles, delegates to the
		/// overridable C# method, and rewraps the result.
		/// </summary>
		static IntPtr n_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver handle is borrowed from the Java frame and must not be released here.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Korean3Of5 argument is converted without taking ownership of its handle.
			global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
			// An override in a managed subclass is honoured because this is a virtual call.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.SetKorean3Of5 (p0);
			// The result goes back as a local reference that Java takes over.
			return JNIEnv.ToLocalJniHandle (__ret);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetKorean3Of5' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Korean3Of5']]"
		[global::Android.Runtime.Register ("SetKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetKorean3Of5 (global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0)
		{
			// Resolves the SetKorean3Of5 method ID on first use only; the Register attribute above
			// carries the identical JNI signature.
			if (id_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ == IntPtr.Zero)
				id_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ = JNIEnv.GetMethodID (class_ref, "SetKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)Lcom/talvavel/barcode/decoder/ClResult;");

			// Chooses virtual versus nonvirtual JNI dispatch by comparing the runtime type with
			// ThresholdType, which prevents a subclass's Java override from calling back into this
			// method.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for SetMatrix2Of5. The runtime locates it through the Register attribute
		/// string, which is why it appears unused in C#.
		/// </summary>
		static Delegate GetSetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler ()
		{
			// Lazily builds and caches the exception-marshalling delegate around the matching n_
			// callback.
			if (cb_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ == null)
				cb_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_);
			// The same delegate is returned for the life of the process.
			return cb_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Receives Java's call to SetMatrix2Of5 and routes it into managed code through the
		/// virtual method.
		/// </summary>
		static IntPtr n_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Non-owning lookup of the managed peer for the Java receiver.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Non-owning wrap of the Matrix2Of5 parameter handle.
			global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch lets subclasses intercept the setter.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.SetMatrix2Of5 (p0);
			// The result is passed back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetMatrix2Of5' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Matrix2Of5']]"
		[global::Android.Runtime.Register ("SetMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetMatrix2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0)
		{
			// Cached method ID for SetMatrix2Of5, filled in on the first call through this path.
			if (id_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ == IntPtr.Zero)
				id_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ = JNIEnv.GetMethodID (class_ref, "SetMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)Lcom/talvavel/barcode/decoder/ClResult;");

			// The bound type calls virtually. A subclass calls the ThresholdClass implementation
			// nonvirtually, resolving the ID on each call instead of using the cache.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter named in SetMaxiCode's Register attribute that provides the native callback
		/// delegate.
		/// </summary>
		static Delegate GetSetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler ()
		{
			// The first call creates the wrapper; the static field then keeps it alive and shared.
			if (cb_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == null)
				cb_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_);
			// Later calls return the cached delegate.
			return cb_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Native bridge for SetMaxiCode with the same handle-in, handle-out shape as the other
		/// setters.
		/// </summary>
		static IntPtr n_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver reference is borrowed, not owned.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The MaxiCode argument is borrowed the same way.
			global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MaxiCode> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the overridable managed setter.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.SetMaxiCode (p0);
			// The ClResult is returned to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetMaxiCode' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.MaxiCode']]"
		[global::Android.Runtime.Register ("SetMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetMaxiCode (global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0)
		{
			// The SetMaxiCode method ID is looked up once on class_ref and reused afterward.
			if (id_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == IntPtr.Zero)
				id_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNIEnv.GetMethodID (class_ref, "SetMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)Lcom/talvavel/barcode/decoder/ClResult;");

			// Virtual or nonvirtual JNI call by exact runtime type, with the returned local
			// reference owned and released by GetObject.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the native delegate for SetMicroPDF417 when the runtime resolves it by name.
		/// </summary>
		static Delegate GetSetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler ()
		{
			// Created once and held statically so it stays reachable while registered with Java.
			if (cb_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == null)
				cb_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_);
			// Returns the cached delegate.
			return cb_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bridge from Java's SetMicroPDF417 into the managed virtual method.
		/// </summary>
		static IntPtr n_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed receiver reference; ownership stays with the Java caller.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed MicroPDF417 argument reference.
			global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A C# override of SetMicroPDF417 runs here if one exists.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.SetMicroPDF417 (p0);
			// The result is sent back as a local reference owned by Java after return.
			return JNIEnv.ToLocalJniHandle (__ret);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetMicroPDF417' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.MicroPDF417']]"
		[global::Android.Runtime.Register ("SetMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetMicroPDF417 (global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0)
		{
			// First-use lookup and caching of the SetMicroPDF417 method ID.
			if (id_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == IntPtr.Zero)
				id_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNIEnv.GetMethodID (class_ref, "SetMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)Lcom/talvavel/barcode/decoder/ClResult;");

			// The exact type check selects virtual dispatch; subclasses use the nonvirtual call on
			// ThresholdClass to avoid re-entering managed overrides.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for SetMicroQR, reached only through the Register attribute string.
		/// </summary>
		static Delegate GetSetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler ()
		{
			// Lazily wraps the n_ callback with exception marshalling and caches it.
			if (cb_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == null)
				cb_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_);
			// Returns the single cached wrapper.
			return cb_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-side entry for SetMicroQR into managed code.
		/// </summary>
		static IntPtr n_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer without taking Java's reference.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the MicroQR argument without owning it.
			global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroQR> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so subclasses may override.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.SetMicroQR (p0);
			// Hands the result back as a Java-owned local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetMicroQR' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.MicroQR']]"
		[global::Android.Runtime.Register ("SetMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetMicroQR (global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0)
		{
			// Resolves and caches the SetMicroQR method ID once.
			if (id_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == IntPtr.Zero)
				id_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNIEnv.GetMethodID (class_ref, "SetMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)Lcom/talvavel/barcode/decoder/ClResult;");

			// Same dispatch split as the other setters; the nonvirtual branch looks up its method
			// ID every time.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter that provides the native delegate for SetMsi on request from the runtime.
		/// </summary>
		static Delegate GetSetMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler ()
		{
			// Built once; the static field keeps it alive for as long as Java may call it.
			if (cb_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ == null)
				cb_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_);
			// Returns the cached delegate.
			return cb_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Native callback that routes Java's SetMsi into the managed virtual method.
		/// </summary>
		static IntPtr n_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed receiver handle.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed Msi argument handle.
			global::Com.Talvavel.Barcode.Decoderparams.Msi p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Msi> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual managed call, honouring overrides.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.SetMsi (p0);
			// The result is returned as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetMsi' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Msi']]"
		[global::Android.Runtime.Register ("SetMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetMsi (global::Com.Talvavel.Barcode.Decoderparams.Msi p0)
		{
			// Lazy, cached lookup of the SetMsi method ID on class_ref.
			if (id_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ == IntPtr.Zero)
				id_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ = JNIEnv.GetMethodID (class_ref, "SetMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)Lcom/talvavel/barcode/decoder/ClResult;");

			// Virtual for the exact bound type, nonvirtual via ThresholdClass otherwise; GetObject
			// takes ownership of the returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for SetNotificationParams, resolved by name like the others; it wraps
		/// n_SetNotificationParams on first use.
		/// </summary>
		static Delegate GetSetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler ()
		{
			// Creates and caches the delegate only when the field is still null.
			if (cb_SetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == null)
				cb_SetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_);
			// Returns the cached delegate for every later registration request.
			return cb_SetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		}
#pragma warning restore 0169
    }
}

/*
 * Bridges ReaderManagerAPI and its Java counterpart over JNI for a set of decoder-parameter
 * getters, each taking one parameter object and returning a ClResult. Each Java method is backed
 * by up to three members: a public virtual managed method that calls into Java, a static native
 * callback (n_...) that Java invokes so a managed override can answer, and a static handler
 * factory, named in the Register attribute, that builds that callback's delegate once. Managed
 * methods cache JNI method IDs in static id_ fields resolved against class_ref, and handler
 * factories cache delegates in static cb_ fields. Every managed call compares the runtime type
 * with ThresholdType to choose a virtual or a nonvirtual JNI call. Handles crossing the boundary
 * carry explicit ownership: incoming references are borrowed, Java results are adopted by their
 * wrappers, and managed results sent back become new local references.
 */
using System;
using Android.Runtime;

namespace Com.Talvavel.Barcode {
	public partial class ReaderManagerAPI : global::Android.App.Application {
		/// <summary>
		/// The Register attribute ties this method to a Java name and JNI signature and names the
		/// handler factory the runtime uses to route Java calls to a managed override; the
		/// signature here must match the strings given to GetMethodID below exactly, or the Java
		/// method cannot be resolved.
		/// </summary>
		[global::Android.Runtime.Register ("GetMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetMatrix2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0)
		{
			// Both branches below assign this, so it is always set before the return.
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret;
			// IntPtr.Zero marks the static method ID as not yet resolved, so the lookup against
			// class_ref runs on the first call and later calls reuse the cached ID.
			if (id_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ == IntPtr.Zero)
				id_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ = JNIEnv.GetMethodID (class_ref, "GetMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)Lcom/talvavel/barcode/decoder/ClResult;");
			// When the object is exactly the bound type, a plain virtual call lets Java dispatch
			// normally. For a managed subclass the call is made nonvirtually on ThresholdClass:
			// otherwise a subclass override that calls base.GetMatrix2Of5 would be dispatched by
			// Java back through the native callback into that same override and recurse without
			// end.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// TransferLocalRef hands the local reference returned by the JNI call to the ClResult
			// wrapper, so this method releases nothing itself.
			return __ret;
		}
		/// <summary>
		/// Creates the GetMaxiCode callback delegate only when the static field is still null, so
		/// each later request returns the same instance; keeping it in a static field also keeps it
		/// reachable while native code may still call it.
		/// </summary>
		static Delegate GetGetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler ()
		{
			// The Func<IntPtr, IntPtr, IntPtr, IntPtr> cast fixes the shape Java calls:
			// environment pointer, receiver reference, parameter reference, and the returned
			// reference.
			if (cb_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == null)
				cb_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_);
			return cb_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
		}

		/// <summary>
		/// Java reaches this when GetMaxiCode is called on the Java peer of a managed object; the
		/// arguments are raw JNI pointers that must be wrapped before managed code can use them.
		/// </summary>
		static IntPtr n_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer means the receiver reference stays owned by the Java caller; the
			// wrapper only borrows it and must not delete it.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parameter reference is borrowed the same way, since Java still owns it after
			// this call returns.
			global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MaxiCode> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual managed method lets a subclass override supply the result;
			// ToLocalJniHandle then turns the managed ClResult into a new local reference that
			// Java receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMaxiCode (p0));
			return __ret;
		}

		/// <summary>
		/// Managed entry for the Java GetMaxiCode method; overriding it in a subclass also changes
		/// what Java callers get, through the registered native callback.
		/// </summary>
		[global::Android.Runtime.Register ("GetMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetMaxiCode (global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0)
		{
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret;
			// The method ID is cached after the first lookup, as with the other getters.
			if (id_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == IntPtr.Zero)
				id_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNIEnv.GetMethodID (class_ref, "GetMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)Lcom/talvavel/barcode/decoder/ClResult;");
			// The type check decides between a virtual call and a nonvirtual call on
			// ThresholdClass; in the nonvirtual branch the GetMethodID lookup against
			// ThresholdClass runs on every call and is not cached.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// The returned wrapper holds the Java result that TransferLocalRef handed over.
			return __ret;
		}
		/// <summary>
		/// Supplies, and caches after first creation, the delegate that the Register attribute on
		/// GetMicroPDF417 names for routing Java calls into managed code.
		/// </summary>
		static Delegate GetGetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler ()
		{
			if (cb_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == null)
				cb_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_);
			return cb_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
		}

		/// <summary>
		/// Native callback for GetMicroPDF417: Java passes its environment, the receiver and the
		/// parameter, and expects a local reference to a ClResult back.
		/// </summary>
		static IntPtr n_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver is looked up with the environment pointer and borrowed, not owned.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed parameter wrapper; ownership of the Java reference stays with the caller.
			global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here means a managed override of GetMicroPDF417 answers the Java
			// call.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMicroPDF417 (p0));
			return __ret;
		}

		/// <summary>
		/// The JNI signature says GetMicroPDF417 takes one MicroPDF417 object and returns a
		/// ClResult.
		/// </summary>
		[global::Android.Runtime.Register ("GetMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetMicroPDF417 (global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0)
		{
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret;
			// First call resolves and stores the method ID; a zero field means it has not been
			// looked up yet.
			if (id_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == IntPtr.Zero)
				id_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNIEnv.GetMethodID (class_ref, "GetMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)Lcom/talvavel/barcode/decoder/ClResult;");
			// Exact-type instances use virtual dispatch; subclasses call the ThresholdClass
			// implementation directly so a base call cannot re-enter their own override.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// The ClResult returned here wraps the reference handed over by TransferLocalRef.
			return __ret;
		}
		/// <summary>
		/// Lazily builds and caches the delegate for the GetMicroQR native callback.
		/// </summary>
		static Delegate GetGetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler ()
		{
			if (cb_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == null)
				cb_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_);
			return cb_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
		}

		/// <summary>
		/// Callback Java invokes for GetMicroQR; it converts the raw pointers to wrappers, calls
		/// the managed method and converts the result back.
		/// </summary>
		static IntPtr n_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the MicroQR argument; DoNotTransfer leaves the reference with
			// Java.
			global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroQR> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a fresh local reference, which is what a JNI native
			// method must return.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMicroQR (p0));
			return __ret;
		}

		/// <summary>
		/// Managed wrapper over the Java GetMicroQR method, registered with its handler factory so
		/// Java calls reach managed overrides.
		/// </summary>
		[global::Android.Runtime.Register ("GetMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetMicroQR (global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0)
		{
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret;
			// Method ID lookup happens once and the ID is then held in the static field.
			if (id_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == IntPtr.Zero)
				id_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNIEnv.GetMethodID (class_ref, "GetMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)Lcom/talvavel/barcode/decoder/ClResult;");
			// Comparing GetType() with ThresholdType separates direct instances from managed
			// subclasses, which take the nonvirtual path.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// The result wraps the local reference handed over by TransferLocalRef.
			return __ret;
		}
		/// <summary>
		/// Returns the cached delegate for the GetMsi callback, creating it only on the first
		/// request.
		/// </summary>
		static Delegate GetGetMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler ()
		{
			if (cb_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ == null)
				cb_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_);
			return cb_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		}

		/// <summary>
		/// Native callback for GetMsi, following the same borrow, call, and return-local-reference
		/// steps as the other callbacks.
		/// </summary>
		static IntPtr n_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Msi parameter is borrowed, since the reference still belongs to the Java caller.
			global::Com.Talvavel.Barcode.Decoderparams.Msi p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Msi> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual GetMsi so a subclass override produces the value sent back
			// to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMsi (p0));
			return __ret;
		}

		/// <summary>
		/// Binds GetMsi to the Java method of the same name taking an Msi and returning a ClResult.
		/// </summary>
		[global::Android.Runtime.Register ("GetMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetMsi (global::Com.Talvavel.Barcode.Decoderparams.Msi p0)
		{
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret;
			// The static method ID is resolved on the first call only.
			if (id_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ == IntPtr.Zero)
				id_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ = JNIEnv.GetMethodID (class_ref, "GetMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)Lcom/talvavel/barcode/decoder/ClResult;");
			// A direct instance calls through the cached ID; a managed subclass calls
			// ThresholdClass's version nonvirtually, avoiding a loop back into its override.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		/// <summary>
		/// Creates once and then reuses the delegate for the GetNotificationParams callback.
		/// </summary>
		static Delegate GetGetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler ()
		{
			if (cb_GetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == null)
				cb_GetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_);
			return cb_GetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		}

		/// <summary>
		/// Callback for GetNotificationParams; like the others it takes a receiver and one
		/// parameter as JNI handles and returns one handle.
		/// </summary>
		static IntPtr n_GetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the NotificationParams argument.
			global::Com.Talvavel.Barcode.Decoderparams.NotificationParams p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.NotificationParams> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch lets a managed override answer the Java call; the result is
			// returned as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetNotificationParams (p0));
			return __ret;
		}

		/// <summary>
		/// Managed wrapper over the Java GetNotificationParams method, with the same ClResult
		/// return type as the other getters.
		/// </summary>
		[global::Android.Runtime.Register ("GetNotificationParams", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetNotificationParams (global::Com.Talvavel.Barcode.Decoderparams.NotificationParams p0)
		{
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret;
			// First use resolves the method ID against class_ref and caches it.
			if (id_GetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == IntPtr.Zero)
				id_GetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNIEnv.GetMethodID (class_ref, "GetNotificationParams", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)Lcom/talvavel/barcode/decoder/ClResult;");
			// The type check guards subclass base calls against recursing through the native
			// callback.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetNotificationParams", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		/// <summary>
		/// Lazily creates and caches the delegate for the GetPDF417 callback.
		/// </summary>
		static Delegate GetGetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler ()
		{
			if (cb_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ == null)
				cb_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_);
			return cb_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		}

		/// <summary>
		/// Callback for GetPDF417 that Java invokes when the managed side should supply the result.
		/// </summary>
		static IntPtr n_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the PDF417 argument; DoNotTransfer keeps Java's ownership.
			global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.PDF417> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual GetPDF417 and returns its ClResult as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPDF417 (p0));
			return __ret;
		}

		/// <summary>
		/// Binds GetPDF417 to its Java method and to the handler factory for callbacks.
		/// </summary>
		[global::Android.Runtime.Register ("GetPDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetPDF417 (global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0)
		{
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret;
			// Resolves the method ID once and stores it for later calls.
			if (id_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ == IntPtr.Zero)
				id_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ = JNIEnv.GetMethodID (class_ref, "GetPDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)Lcom/talvavel/barcode/decoder/ClResult;");
			// Direct instances dispatch virtually; subclasses call the ThresholdClass
			// implementation nonvirtually, looking up its method ID on each call.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetPDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		/// <summary>
		/// Builds the GetQRCode callback delegate on first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler ()
		{
			if (cb_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ == null)
				cb_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_);
			return cb_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		}

		/// <summary>
		/// Callback for GetQRCode that wraps the receiver and the QRCode argument and returns the
		/// managed result to Java.
		/// </summary>
		static IntPtr n_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the QRCode argument.
			global::Com.Talvavel.Barcode.Decoderparams.QRCode p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.QRCode> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a managed override supply the QRCode result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetQRCode (p0));
			return __ret;
		}

		/// <summary>
		/// Managed wrapper over the Java GetQRCode method.
		/// </summary>
		[global::Android.Runtime.Register ("GetQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetQRCode (global::Com.Talvavel.Barcode.Decoderparams.QRCode p0)
		{
			global::Com.Talvavel.Barcode.Decoder.ClResult __ret;
			// The method ID is cached in a static field after the first lookup.
			if (id_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ == IntPtr.Zero)
				id_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ = JNIEnv.GetMethodID (class_ref, "GetQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)Lcom/talvavel/barcode/decoder/ClResult;");
			// Same dispatch choice as the other getters: virtual for the exact bound type,
			// nonvirtual on ThresholdClass for managed subclasses.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		/// <summary>
		/// Creates once and caches the delegate for GetSymbologySwitch, which, unlike the getters
		/// above, takes a Decoders object from the decoder package rather than a decoderparams
		/// type.
		/// </summary>
		static Delegate GetGetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_Handler ()
		{
			if (cb_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ == null)
				cb_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_);
			return cb_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_;
		}

		/// <summary>
		/// Callback for GetSymbologySwitch; it uses the same three-pointer shape as the other
		/// callbacks.
		/// </summary>
		static IntPtr n_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the Decoders argument; DoNotTransfer leaves the reference owned
			// by Java.
			global::Com.Talvavel.Barcode.Decoder.Decoders p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Decoders> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed GetSymbologySwitch, so an override decides the result, and
			// converts it to a local reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSymbologySwitch (p0));
			return __ret;
		}
	}
}

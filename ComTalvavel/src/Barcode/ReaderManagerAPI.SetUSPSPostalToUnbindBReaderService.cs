/*
 * Exposes a Java barcode reader-manager class to managed code through JNI. It covers the symbology
 * and preference setters, plus the bind, unbind and deinit calls. Each public virtual method calls
 * out to the Java method of the same name, using a method ID that is looked up once and cached.
 * Each static n_ method is the reverse path: Java calls it, and it forwards to the managed virtual
 * method so overrides in subclasses run. The handler getters build and cache those callback
 * delegates, and the Register attributes name them so the runtime can find them by name.
 */
using Android.Runtime;
using Com.Talvavel.Barcode.Decoder;
using Com.Talvavel.Barcode.Decoderparams;
using System;

namespace Com.Talvavel.Barcode {
    public partial class ReaderManagerAPI : global::Android.App.Application, global::Java.IO.ISerializable {

        /// <summary>
        /// The attribute ties this method to the Java method SetUSPSPostal. The JNI signature is
        /// one USPSPostal object in and a ClResult object out. The third string is the connector
        /// name the runtime looks up when Java must call a managed override.
        /// </summary>
        [global::Android.Runtime.Register ("SetUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetUSPSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0)
        {
            // A zero IntPtr means the method ID has not been resolved yet. The first call looks it
            // up against class_ref and stores it in the static field, and later calls reuse it
            // without another lookup.
            if (id_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ == IntPtr.Zero)
                id_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ = JNIEnv.GetMethodID (class_ref, "SetUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)Lcom/talvavel/barcode/decoder/ClResult;");
            // When the runtime type is exactly ThresholdType, a normal virtual JNI call is made. A
            // managed subclass instead takes the nonvirtual path pinned to ThresholdClass. A
            // virtual call there would come back through the n_ callback into the override and
            // recurse whenever the override calls base.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the callback delegate for SetUSPostal on first request and returns the same
        /// cached instance afterwards. Keeping it in a static field keeps it referenced while Java
        /// may still hold the native pointer made from it.
        /// </summary>
        static Delegate GetSetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler ()
        {
            // The Func shape mirrors the native entry point: JNI environment, receiver, the single
            // argument, and the returned object reference, all as raw IntPtr values.
            if (cb_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ == null)
                cb_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_);
            return cb_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
        }

        /// <summary>
        /// Java calls this when its peer dispatches SetUSPostal to managed code. It maps both raw
        /// handles to managed wrappers, runs the virtual SetUSPostal, and converts the result back
        /// into a raw reference for Java.
        /// </summary>
        static IntPtr n_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because the receiver reference belongs to the current JNI call
            // frame. The wrapper lookup must not take ownership of it or delete it.
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvavel.Barcode.Decoderparams.USPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.USPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the result's Java object, and
            // Java releases it with the native frame. A null managed result becomes IntPtr.Zero,
            // which Java sees as null.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUSPostal (p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same outbound pattern as SetUSPSPostal, for the USPostal parameter. Its connector name
        /// points at the handler getter above, which is how Java reaches n_SetUSPostal.
        /// </summary>
        [global::Android.Runtime.Register ("SetUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetUSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPostal p0)
        {
            // Cached separately from the USPSPostal method ID because the name and the parameter
            // type in the signature differ. Sharing one field would invoke the wrong Java method.
            if (id_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ == IntPtr.Zero)
                id_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ = JNIEnv.GetMethodID (class_ref, "SetUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)Lcom/talvavel/barcode/decoder/ClResult;");
            // TransferLocalRef hands the local reference returned by CallObjectMethod to the
            // ClResult wrapper lookup. The wrapper then releases that reference instead of leaving
            // it in the thread's JNI local table.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Callback delegate factory for SetUccCoupon. The null check means CreateDelegate runs
        /// once per process, not once per call from Java.
        /// </summary>
        static Delegate GetSetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler ()
        {
            if (cb_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == null)
                cb_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_);
            return cb_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
        }

        /// <summary>
        /// Inbound bridge for SetUccCoupon. The receiver, the coupon argument and the returned
        /// ClResult each cross the boundary as raw handles and are converted on the way in and out.
        /// </summary>
        static IntPtr n_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is not owned by the callback either. A null Java argument arrives as a
            // null managed p0 and is passed straight to SetUccCoupon.
            global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UccCoupon> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUccCoupon (p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Outbound SetUccCoupon call. The result comes back as the managed ClResult wrapper, so
        /// callers check it the same way as every other setter in this class.
        /// </summary>
        [global::Android.Runtime.Register ("SetUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetUccCoupon (global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0)
        {
            // Resolved against class_ref, so the ID refers to the declaring Java class and is
            // valid for every instance that reaches the virtual branch.
            if (id_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == IntPtr.Zero)
                id_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNIEnv.GetMethodID (class_ref, "SetUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)Lcom/talvavel/barcode/decoder/ClResult;");
            // The nonvirtual branch looks up the method ID against ThresholdClass on every call
            // rather than caching it. Subclass instances therefore pay one extra lookup per
            // invocation.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Same lazy creation as the other handler getters, here for the UpcA setter. The static
        /// cb_ field is shared by all instances, since the delegate carries no instance state.
        /// </summary>
        static Delegate GetSetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler ()
        {
            if (cb_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == null)
                cb_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_);
            return cb_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
        }

        /// <summary>
        /// Inbound UpcA bridge. __this is found from native__this, so the managed override that
        /// runs belongs to the very object Java called on.
        /// </summary>
        static IntPtr n_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvavel.Barcode.Decoderparams.UpcA p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcA> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The virtual call is what makes this callback useful: SetUpcA may be an override in a
            // managed subclass, and Java has no other way to reach it.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUpcA (p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Outbound UpcA setter. It passes the parameter object's Java handle through JValue and
        /// returns the wrapped ClResult.
        /// </summary>
        [global::Android.Runtime.Register ("SetUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetUpcA (global::Com.Talvavel.Barcode.Decoderparams.UpcA p0)
        {
            if (id_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == IntPtr.Zero)
                id_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNIEnv.GetMethodID (class_ref, "SetUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)Lcom/talvavel/barcode/decoder/ClResult;");
            // The type check compares exact types. A class derived from ReaderManagerAPI never
            // matches, even when it does not override SetUpcA.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler getter for SetUpcE1. Its name must match the third string in the Register
        /// attribute below, or the runtime cannot find this callback.
        /// </summary>
        static Delegate GetSetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler ()
        {
            if (cb_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == null)
                cb_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_);
            return cb_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
        }

        /// <summary>
        /// Bridges a Java call to SetUpcE1 into managed code, with the same ownership rules as the
        /// other callbacks: neither incoming handle is taken over.
        /// </summary>
        static IntPtr n_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE1> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The result is returned as a new local reference rather than the wrapper's own
            // handle. The managed ClResult therefore keeps its reference after Java frees the
            // returned one.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUpcE1 (p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// UpcE1 has its own Java method and parameter type, distinct from UpcE below. Each gets
        /// its own method ID field and callback.
        /// </summary>
        [global::Android.Runtime.Register ("SetUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetUpcE1 (global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0)
        {
            if (id_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == IntPtr.Zero)
                id_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNIEnv.GetMethodID (class_ref, "SetUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)Lcom/talvavel/barcode/decoder/ClResult;");
            // Both branches pass p0 as the only JValue argument, which matches the single
            // parameter in the JNI signature string.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler getter for SetUpcE, created on first request and cached in cb_SetUpcE.
        /// </summary>
        static Delegate GetSetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler ()
        {
            if (cb_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == null)
                cb_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_);
            return cb_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
        }

        /// <summary>
        /// Inbound SetUpcE bridge. It converts the receiver and the UpcE argument, calls the
        /// managed method, and returns its ClResult to Java.
        /// </summary>
        static IntPtr n_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvavel.Barcode.Decoderparams.UpcE p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUpcE (p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Outbound SetUpcE call. The signature string must match the Java declaration exactly,
        /// including the package path of UpcE and ClResult, or GetMethodID fails to resolve it.
        /// </summary>
        [global::Android.Runtime.Register ("SetUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetUpcE (global::Com.Talvavel.Barcode.Decoderparams.UpcE p0)
        {
            if (id_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == IntPtr.Zero)
                id_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNIEnv.GetMethodID (class_ref, "SetUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)Lcom/talvavel/barcode/decoder/ClResult;");
            // Exact-type test chooses between the cached virtual call and the nonvirtual call on
            // ThresholdClass, as in the other setters.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// The Java method is named SetUserPreferences, while its parameter type is UserPreference.
        /// Both spellings are part of the lookup key and appear as they stand in the signature.
        /// </summary>
        static Delegate GetSetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler ()
        {
            if (cb_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ == null)
                cb_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_);
            return cb_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
        }

        /// <summary>
        /// Inbound bridge for SetUserPreferences. It forwards one UserPreference object and returns
        /// the managed ClResult as a local JNI reference.
        /// </summary>
        static IntPtr n_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UserPreference> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUserPreferences (p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Outbound SetUserPreferences call. It returns the wrapped ClResult that the Java method
        /// produces for the given preference object.
        /// </summary>
        [global::Android.Runtime.Register ("SetUserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult SetUserPreferences (global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0)
        {
            if (id_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ == IntPtr.Zero)
                id_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNIEnv.GetMethodID (class_ref, "SetUserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;");
            // CallObjectMethod returns a raw local reference. GetObject turns it into the managed
            // ClResult and, because of TransferLocalRef, takes ownership of it.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallObjectMethod  (Handle, id_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetUserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// The delegate type here is Action with two IntPtr values, since bindBReaderService takes
        /// no arguments and returns void. Only the JNI environment and receiver are passed.
        /// </summary>
        static Delegate GetBindBReaderServiceHandler ()
        {
            if (cb_bindBReaderService == null)
                cb_bindBReaderService = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_BindBReaderService);
            return cb_bindBReaderService;
        }

        /// <summary>
        /// No result to convert back, so the callback only resolves the managed peer and runs the
        /// virtual BindBReaderService.
        /// </summary>
        static void n_BindBReaderService (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BindBReaderService ();
        }
#pragma warning restore 0169

        /// <summary>
        /// "()V" is the JNI signature for no parameters and a void return. The Java name is lower
        /// camel case while the managed name is Pascal case, and this attribute is what links the
        /// two.
        /// </summary>
        [global::Android.Runtime.Register ("bindBReaderService", "()V", "GetBindBReaderServiceHandler")]
        public virtual unsafe void BindBReaderService ()
        {
            if (id_bindBReaderService == IntPtr.Zero)
                id_bindBReaderService = JNIEnv.GetMethodID (class_ref, "bindBReaderService", "()V");
            // CallVoidMethod is used because nothing is returned, so no wrapper lookup or
            // reference ownership is involved on this path.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_bindBReaderService);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bindBReaderService", "()V"));
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler getter for deinit. It is cached like the others, so repeated Java calls reuse
        /// one delegate.
        /// </summary>
        static Delegate GetDeinitHandler ()
        {
            if (cb_deinit == null)
                cb_deinit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Deinit);
            return cb_deinit;
        }

        /// <summary>
        /// Inbound deinit bridge. It resolves the peer without taking ownership of the handle and
        /// calls the managed Deinit.
        /// </summary>
        static void n_Deinit (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Deinit ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Outbound deinit call. It returns nothing, so any result of the Java-side teardown is not
        /// visible here.
        /// </summary>
        [global::Android.Runtime.Register ("deinit", "()V", "GetDeinitHandler")]
        public virtual unsafe void Deinit ()
        {
            if (id_deinit == IntPtr.Zero)
                id_deinit = JNIEnv.GetMethodID (class_ref, "deinit", "()V");
            // A managed subclass that overrides Deinit and calls base reaches this nonvirtual
            // branch, which runs the Java implementation directly instead of calling back into the
            // override.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_deinit);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deinit", "()V"));
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler getter for unbindBReaderService, built the same way as the bind handler with a
        /// two-argument Action.
        /// </summary>
        static Delegate GetUnbindBReaderServiceHandler ()
        {
            if (cb_unbindBReaderService == null)
                cb_unbindBReaderService = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnbindBReaderService);
            return cb_unbindBReaderService;
        }

        /// <summary>
        /// Inbound unbind bridge. It forwards Java's call to the managed virtual
        /// UnbindBReaderService on the same peer object.
        /// </summary>
        static void n_UnbindBReaderService (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UnbindBReaderService ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Outbound unbindBReaderService call. It mirrors BindBReaderService, with its own cached
        /// method ID and the same "()V" signature.
        /// </summary>
        [global::Android.Runtime.Register ("unbindBReaderService", "()V", "GetUnbindBReaderServiceHandler")]
        public virtual unsafe void UnbindBReaderService ()
        {
            if (id_unbindBReaderService == IntPtr.Zero)
                id_unbindBReaderService = JNIEnv.GetMethodID (class_ref, "unbindBReaderService", "()V");
            // Like the other void methods, the nonvirtual branch resolves the method ID against
            // ThresholdClass on each call instead of using id_unbindBReaderService.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_unbindBReaderService);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unbindBReaderService", "()V"));
        }

    }
}

/*
 * Routes calls arriving from Java on a binder stub into managed code. Most regions pair two
 * methods: a static handler getter that lazily builds a JNI-callable delegate and caches it in a
 * static field, and a static n_ callback that wraps the raw JNI handles into managed peers, calls
 * the abstract override on the resolved instance and returns that override's int. The handler
 * getters are looked up during native method registration, so they run before Java can reach the
 * matching callback. Because the cache fields are static, one delegate per method serves every
 * stub instance. No callback inspects the settings object or the result; checking and interpreting
 * both rest with the inheriting class.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace Com.Talvavel.Barcodebase
{
    /// <summary>
    /// Abstract base class for inheriting the interface implementation for the Stub class.
    /// Inheriting classes need to implement the code to fulfill the behavior this interface provides.
    /// </summary>
    /// <java-name>com/talvavel/barcodebase/IBarcodeReaderServiceInterface$Stub</java-name>
    public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface
    {



        #region WriteIndustrial2Of5

        /// <summary>
        /// Invoked from Java through JNI. The receiver and the argument arrive as raw JNI handles
        /// and are wrapped into managed peers before the managed override runs.
        /// </summary>
        private static int n_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {

            // DoNotTransfer leaves ownership of the handle with the JNI caller. The wrapper must
            // not delete this reference, because it is only valid for the duration of this call.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A zero native_p0 (Java null) yields a null p0, so the override must handle a null
            // settings object. DoNotTransfer applies here for the same reason as for the receiver.
            global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The int returned by the override goes back to the Java caller unchanged. This layer
            // neither checks nor maps it.
            int __ret = __this.WriteIndustrial2Of5(p0);
            // Returning the override's value directly lets a status code reach the Java caller as
            // is. For example, an override that returns 0 gives the Java side 0, and one that
            // returns -1 gives -1.
            return __ret;
        }
        #endregion



	#region WriteInterleaved2Of5
        /// <summary>
        /// Handler looked up during native method registration. It must return the same delegate on
        /// every call so the cache above keeps it alive.
        /// </summary>
        static Delegate GetWriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler()
        {
            // Lazy creation. Concurrent first calls may each create a delegate, and both wrap the
            // same static method.
            if (cb_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ == null)
                cb_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_);
            // After the first call, the null check fails and this line returns the delegate
            // already stored. Repeated registration lookups therefore yield one delegate instance.
            return cb_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
        }

        /// <summary>
        /// The parameter list must match the Func&lt;IntPtr, IntPtr, IntPtr, int&gt; cast in the
        /// handler: JNI env, Java this, one object argument, int result. Changing either side alone
        /// breaks registration.
        /// </summary>
        private static int n_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed subclass instance that backs this Java stub object.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The generic argument must be the managed type bound to the Java parameter type that
            // the method name encodes. A zero native_p0 yields a null p0, which is passed on to
            // the override unchecked.
            global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Dispatches virtually to the inheriting class's implementation.
            int __ret = __this.WriteInterleaved2Of5(p0);
            // The callback adds no meaning to the int. Whatever convention the subclass uses for
            // success or failure reaches Java untouched.
            return __ret;
        }
        #endregion


        #region WriteJapanPostal
        /// <summary>
        /// Returns the cached JNI wrapper for WriteJapanPostal and creates it on first use.
        /// </summary>
        static Delegate GetWriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler()
        {
            // JNINativeWrapper.CreateDelegate wraps the method so a managed exception is not left
            // to unwind across the JNI boundary.
            if (cb_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ == null)
                cb_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_);
            // The cache field is static, so this delegate is shared by every instance of the stub
            // rather than created per object.
            return cb_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
        }

        /// <summary>
        /// Same marshalling pattern as the other write callbacks: wrap the handles without taking
        /// ownership, call the override, return its int.
        /// </summary>
        private static int n_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The class is abstract, so the peer resolved here is always an instance of an
            // inheriting class.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wrapping happens before the override runs. The override works only with managed
            // objects and never sees the raw handle values.
            global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.JapanPostal>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch picks the subclass's WriteJapanPostal. An exception thrown there
            // leaves through the wrapper built in the handler getter, not directly into Java.
            int __ret = __this.WriteJapanPostal(p0);
            // The int goes back to the Java caller with no mapping.
            return __ret;
        }
        #endregion


        #region WriteKorean3Of5

        /// <summary>
        /// Supplies the delegate for the Korean3Of5 write callback. The Func type in the cast fixes
        /// three IntPtr inputs and an int result.
        /// </summary>
        static Delegate GetWriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler()
        {
            // A null field means no delegate has been built yet. Only that case creates one.
            if (cb_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ == null)
                cb_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_);
            // The stored delegate keeps a live reference to the callback wrapper for as long as
            // the class's static state lives.
            return cb_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
        }

        /// <summary>
        /// The signature must stay in step with the Func cast in the handler above.
        /// </summary>
        private static int n_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Receiver wrapping uses the jnienv overload, so the peer lookup is tied to the
            // current JNI environment of this call.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Korean3Of5 argument uses the overload without jnienv. It still does not take
            // ownership of the handle.
            global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5>(native_p0, JniHandleOwnership.DoNotTransfer);
            // If p0 is null, the override still runs. The stub itself guards nothing.
            int __ret = __this.WriteKorean3Of5(p0);
            // The result is not cached or logged. It only passes through.
            return __ret;
        }
        #endregion



        #region WriteMatrix2Of5


        /// <summary>
        /// Returns the Matrix2Of5 delegate, building it only on the first lookup.
        /// </summary>
        static Delegate GetWriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler()
        {
            // The check and the assignment are not synchronized. Concurrent first calls each store
            // an equivalent delegate, and the last store wins.
            if (cb_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ == null)
                cb_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_);
            // Every registration after the first receives the same stored delegate.
            return cb_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
        }

        /// <summary>
        /// A null Matrix2Of5 from Java reaches WriteMatrix2Of5 as null.
        /// </summary>
        private static int n_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The receiver handle is borrowed for this call only, so the managed wrapper must not
            // outlive it as an owner.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The order of the two lookups does not matter to the result. Both only wrap handles,
            // and neither calls back into Java logic of this class.
            global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The settings object goes to the override exactly as wrapped. This layer changes no
            // fields.
            int __ret = __this.WriteMatrix2Of5(p0);
            // The override's int, including any negative value, is what the Java caller sees.
            return __ret;
        }
        #endregion



        #region WriteMaxiCode

        /// <summary>
        /// Handler for the MaxiCode write path. Its Func signature must agree with n_WriteMaxiCode
        /// below.
        /// </summary>
        static Delegate GetWriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler()
        {
            // Skipped once the field holds a delegate, so CreateDelegate runs at most once per
            // thread of first use.
            if (cb_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == null)
                cb_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_);
            // Returning the cached instance avoids building a new wrapper on every lookup.
            return cb_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
        }

        /// <summary>
        /// Marshals one MaxiCode argument and returns the override's int unchanged.
        /// </summary>
        private static int n_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Finds the managed object that owns this Java stub, so the instance override rather
            // than a static path handles the call.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // native_p0 comes from the Java caller. A zero value is a Java null and becomes a null
            // MaxiCode.
            global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MaxiCode>(native_p0, JniHandleOwnership.DoNotTransfer);
            // All per-call behavior lives in WriteMaxiCode. This line only forwards.
            int __ret = __this.WriteMaxiCode(p0);
            // Passed straight back as the JNI int return.
            return __ret;
        }
        #endregion



        #region WriteMicroPDF417

        /// <summary>
        /// Builds or returns the cached MicroPDF417 delegate for native registration.
        /// </summary>
        static Delegate GetWriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler()
        {
            // A null test is enough here because the field only ever goes from null to a delegate,
            // never back.
            if (cb_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == null)
                cb_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_);
            // Same instance on every call after the first.
            return cb_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
        }

        /// <summary>
        /// The parameter order is fixed by JNI: environment, receiver, then the argument.
        /// </summary>
        private static int n_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer means disposing this wrapper later must not delete the caller's
            // reference.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The MicroPDF417 peer is created from a handle valid only during this call. The
            // override should not keep the raw handle.
            global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The override receives a possibly null p0 and decides what a null write means.
            int __ret = __this.WriteMicroPDF417(p0);
            // Result returned without change.
            return __ret;
        }
        #endregion



        #region WriteMicroQR

        /// <summary>
        /// Handler getter for MicroQR. The delegate type here and the callback's parameter list
        /// must change together.
        /// </summary>
        static Delegate GetWriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler()
        {
            // The first lookup populates the cache. Later lookups find it non-null.
            if (cb_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == null)
                cb_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_);
            // Returns the shared delegate held in the static field.
            return cb_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
        }

        /// <summary>
        /// A null MicroQR from Java arrives as a null p0.
        /// </summary>
        private static int n_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The receiver's managed peer is resolved first, because the override is an instance
            // method.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the MicroQR argument as a managed peer bound to the same borrowed reference.
            global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroQR>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards the wrapped settings to the subclass.
            int __ret = __this.WriteMicroQR(p0);
            // The subclass's int is the Java return value.
            return __ret;
        }
        #endregion



        #region WriteMsi

        /// <summary>
        /// Supplies the Msi callback delegate, creating it lazily.
        /// </summary>
        static Delegate GetWriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler()
        {
            // Avoids a second CreateDelegate call once the field is set.
            if (cb_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_ == null)
                cb_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_);
            // The cached delegate is shared by all stub instances.
            return cb_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
        }

        /// <summary>
        /// Marshals one Msi argument and returns the override's int unchanged.
        /// </summary>
        private static int n_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Uses the three-argument overload with jnienv for the receiver, as in the other
            // callbacks.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The generic type Msi selects the managed wrapper type for the Java argument.
            global::Com.Talvavel.Barcode.Decoderparams.Msi p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Msi>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls WriteMsi on the subclass. This stub defines no behavior of its own for it.
            int __ret = __this.WriteMsi(p0);
            // The int goes back to Java as is.
            return __ret;
        }
        #endregion



        #region WriteNotificationSettings

        /// <summary>
        /// Handler getter for the notification settings write, with the same lazy-cache pattern as
        /// the symbology handlers.
        /// </summary>
        static Delegate GetWriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler()
        {
            // Unlike the symbology callbacks, the argument type here is NotificationParams. The
            // caching rule is identical.
            if (cb_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == null)
                cb_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_);
            // Returns the single stored delegate.
            return cb_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
        }

        /// <summary>
        /// A null NotificationParams from Java reaches the override as null.
        /// </summary>
        private static int n_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The receiver is borrowed, not owned, for the duration of this callback.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // p0 may be null when Java passes null. Nothing here substitutes a default.
            global::Com.Talvavel.Barcode.Decoderparams.NotificationParams p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.NotificationParams>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The override decides how notification parameters are applied and what int reports
            // the outcome.
            int __ret = __this.WriteNotificationSettings(p0);
            // Returned unchanged.
            return __ret;
        }
        #endregion



        #region WriteOutputSettings

        /// <summary>
        /// Handler for the output settings write. The argument type is ReaderOutputConfiguration.
        /// </summary>
        static Delegate GetWriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler()
        {
            // The delegate is built only once and then reused.
            if (cb_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ == null)
                cb_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_);
            // The delegate stays in the static field, so the registration never points at a
            // collected delegate.
            return cb_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
        }

        /// <summary>
        /// Marshals a ReaderOutputConfiguration argument. The handle stays owned by the JNI caller.
        /// </summary>
        private static int n_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the subclass instance that will handle the output configuration.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the ReaderOutputConfiguration handle. A zero handle gives null.
            global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards to WriteOutputSettings without inspecting the configuration.
            int __ret = __this.WriteOutputSettings(p0);
            // The override's int returns to Java.
            return __ret;
        }
        #endregion



        #region WritePDF417

        /// <summary>
        /// Builds or returns the PDF417 delegate.
        /// </summary>
        static Delegate GetWritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler()
        {
            // Only the first lookup enters this branch.
            if (cb_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ == null)
                cb_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_);
            // Later lookups return this same delegate.
            return cb_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
        }

        /// <summary>
        /// The signature must match the Func&lt;IntPtr, IntPtr, IntPtr, int&gt; cast in the
        /// handler.
        /// </summary>
        private static int n_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // A borrowed reference to the Java receiver, resolved to its managed peer.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The PDF417 argument is wrapped with the same non-owning rule as the receiver.
            global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.PDF417>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The subclass's WritePDF417 does all the work.
            int __ret = __this.WritePDF417(p0);
            // Returned to the Java caller with no mapping.
            return __ret;
        }
       
        #endregion


        #region WriteQRCode

        /// <summary>
        /// Handler getter for QRCode, following the same lazy static cache as the other write
        /// handlers.
        /// </summary>
        static Delegate GetWriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler()
        {
            // A null field triggers the only CreateDelegate call for this method.
            if (cb_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ == null)
                cb_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_);
            // Returns the cached QRCode delegate.
            return cb_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
        }

        /// <summary>
        /// A null QRCode from Java arrives as a null p0.
        /// </summary>
        private static int n_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the stub instance that Java invoked the method on.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the QRCode handle. Java null becomes managed null.
            global::Com.Talvavel.Barcode.Decoderparams.QRCode p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.QRCode>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Virtual call into the inheriting class.
            int __ret = __this.WriteQRCode(p0);
            // Its int is returned unchanged.
            return __ret;
        }
        #endregion



        #region WriteTriopticCode39

        /// <summary>
        /// Supplies the TriopticCode39 callback delegate.
        /// </summary>
        static Delegate GetWriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler()
        {
            // The cache prevents rebuilding the wrapper on repeated lookups.
            if (cb_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ == null)
                cb_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_);
            // One delegate per method, shared across instances.
            return cb_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
        }

        /// <summary>
        /// Marshals one TriopticCode39 argument and returns the override's int unchanged.
        /// </summary>
        private static int n_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The receiver must map to a managed subclass instance for the override to run.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument handle remains owned by the JNI caller after this wrap.
            global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards the settings to WriteTriopticCode39.
            int __ret = __this.WriteTriopticCode39(p0);
            // Result passed back as is.
            return __ret;
        }
        #endregion


        #region WriteUKPostal


        /// <summary>
        /// Handler getter for the UKPostal write.
        /// </summary>
        static Delegate GetWriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler()
        {
            // Built lazily on the first lookup only.
            if (cb_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ == null)
                cb_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_);
            // Returns the stored delegate.
            return cb_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
        }

        /// <summary>
        /// A null UKPostal from Java reaches WriteUKPostal as null.
        /// </summary>
        private static int n_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Non-owning wrap of the Java receiver.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A UKPostal handle of zero becomes a null p0.
            global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UKPostal>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The override handles null and non-null settings alike. No guard runs first.
            int __ret = __this.WriteUKPostal(p0);
            // Returns the override's int.
            return __ret;
        }
        #endregion



        #region WriteUPUFICSPostal

        /// <summary>
        /// Supplies the UPUFICSPostal delegate, creating it once.
        /// </summary>
        static Delegate GetWriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler()
        {
            // The field starts null, so the first lookup builds the delegate.
            if (cb_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ == null)
                cb_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_);
            // Subsequent lookups reuse it.
            return cb_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
        }

        /// <summary>
        /// Marshals one UPUFICSPostal argument without taking ownership of its handle.
        /// </summary>
        private static int n_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed stub for this call.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the UPUFICSPostal argument without transferring ownership.
            global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Dispatches to WriteUPUFICSPostal on the subclass.
            int __ret = __this.WriteUPUFICSPostal(p0);
            // The int is returned without change.
            return __ret;
        }
        #endregion



        #region WriteUSPSPostal
        /// <summary>
        /// Handler getter for USPSPostal.
        /// </summary>
        static Delegate GetWriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler()
        {
            // The delegate is created only when the field is still null.
            if (cb_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ == null)
                cb_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_);
            // Returns the cached delegate.
            return cb_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
        }

        /// <summary>
        /// The signature must stay in step with the handler's Func cast.
        /// </summary>
        private static int n_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The receiver lookup uses the current JNI environment pointer.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the USPSPostal settings, or yields null for a Java null.
            global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.USPSPostal>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards to the subclass implementation.
            int __ret = __this.WriteUSPSPostal(p0);
            // Passes its int back to Java.
            return __ret;
        }
        #endregion



        #region WriteUSPostal
        /// <summary>
        /// Supplies the USPostal callback delegate.
        /// </summary>
        static Delegate GetWriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler()
        {
            // The first lookup builds the delegate, and later ones skip this branch.
            if (cb_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ == null)
                cb_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_);
            // Returns the stored delegate.
            return cb_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
        }

        /// <summary>
        /// A null USPostal from Java arrives as a null p0.
        /// </summary>
        private static int n_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Borrowed receiver handle, wrapped as the managed stub.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the USPostal argument with the same non-owning rule.
            global::Com.Talvavel.Barcode.Decoderparams.USPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.USPostal>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls WriteUSPostal on the inheriting class.
            int __ret = __this.WriteUSPostal(p0);
            // Its int goes back unchanged.
            return __ret;
        }
        #endregion



        #region WriteUccCoupon

        /// <summary>
        /// Handler getter for the UccCoupon write.
        /// </summary>
        static Delegate GetWriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler()
        {
            // The delegate is built lazily once.
            if (cb_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == null)
                cb_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_);
            // Returns the shared delegate.
            return cb_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
        }

        /// <summary>
        /// Marshals one UccCoupon argument and returns the override's int unchanged.
        /// </summary>
        private static int n_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the subclass instance behind the Java stub.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the UccCoupon handle. Zero yields null.
            global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UccCoupon>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards to WriteUccCoupon.
            int __ret = __this.WriteUccCoupon(p0);
            // The result reaches Java as returned.
            return __ret;
        }
        #endregion



        #region WriteUpcA
        /// <summary>
        /// Supplies the UpcA delegate for registration.
        /// </summary>
        static Delegate GetWriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler()
        {
            // The branch runs only while the field is null.
            if (cb_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == null)
                cb_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_);
            // Returns the cached UpcA delegate.
            return cb_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
        }

        /// <summary>
        /// A null UpcA from Java reaches WriteUpcA as null.
        /// </summary>
        private static int n_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Non-owning receiver wrap for this call.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the UpcA argument. A Java null stays null.
            global::Com.Talvavel.Barcode.Decoderparams.UpcA p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcA>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The subclass decides the outcome and the int it reports.
            int __ret = __this.WriteUpcA(p0);
            // Returned without mapping.
            return __ret;
        }
        #endregion



        #region WriteUpcE1

        /// <summary>
        /// Handler getter for UpcE1, distinct from the UpcE handler that follows.
        /// </summary>
        static Delegate GetWriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler()
        {
            // A separate cache field from UpcE, so each has its own delegate.
            if (cb_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == null)
                cb_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_);
            // Returns the UpcE1 delegate.
            return cb_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
        }

        /// <summary>
        /// Marshals one UpcE1 argument without taking ownership of its handle.
        /// </summary>
        private static int n_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed stub.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the UpcE1 argument as a borrowed reference.
            global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE1>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Dispatches to WriteUpcE1, not WriteUpcE. The two paths never share a callback.
            int __ret = __this.WriteUpcE1(p0);
            // Int returned as is.
            return __ret;
        }
        #endregion



        #region WriteUpcE

        /// <summary>
        /// Supplies the UpcE delegate, built once.
        /// </summary>
        static Delegate GetWriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler()
        {
            // Created only if no delegate is stored yet.
            if (cb_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == null)
                cb_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_);
            // Returns the stored delegate.
            return cb_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
        }

        /// <summary>
        /// The signature must match the Func cast in its handler.
        /// </summary>
        private static int n_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Receiver wrapped without taking ownership.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The UpcE argument becomes a managed peer, or null.
            global::Com.Talvavel.Barcode.Decoderparams.UpcE p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards to WriteUpcE on the subclass.
            int __ret = __this.WriteUpcE(p0);
            // Returns its int.
            return __ret;
        }
        #endregion



        #region WriteUserPreferenceSettings

        /// <summary>
        /// Handler getter for the user preference write. It has the same three-IntPtr-to-int
        /// delegate shape as the other writes.
        /// </summary>
        static Delegate GetWriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler()
        {
            // The delegate is built on the first lookup and kept in the static field afterwards.
            if (cb_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ == null)
                cb_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_);
            // Returns the shared delegate.
            return cb_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
        }

        /// <summary>
        /// A null UserPreference from Java reaches the override as null.
        /// </summary>
        private static int n_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the subclass instance for the preference write.
            BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the UserPreference handle without taking ownership.
            global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UserPreference>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The override applies the preferences and chooses the int result.
            int __ret = __this.WriteUserPreferenceSettings(p0);
            // Returned to Java unchanged.
            return __ret;
        }
       
        #endregion



        #region GetReaderActive


        /// <summary>
        /// The cast to Func&lt;IntPtr, IntPtr, bool&gt; fixes the expected n_GetReaderActive
        /// signature: JNI env and receiver only, with a boolean result.
        /// </summary>
        static Delegate GetGetReaderActiveHandler()
        {
            // Created on first lookup and then reused, so the native registration keeps pointing
            // at a live delegate.
            if (cb_GetReaderActive == null)
                cb_GetReaderActive = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_GetReaderActive);
            // Returns the single cached delegate. Its bool result travels back to Java as the JNI
            // boolean.
            return cb_GetReaderActive;
        }



        #endregion



       
    }

}

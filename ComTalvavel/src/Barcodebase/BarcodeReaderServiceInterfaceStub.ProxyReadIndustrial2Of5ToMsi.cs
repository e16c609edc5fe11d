/*
 * Connects the managed Proxy's barcode read methods to their Java counterparts through JNI. This
 * covers Industrial 2 of 5, Interleaved 2 of 5, Japan Postal, Korean 3 of 5, Matrix 2 of 5,
 * MaxiCode, MicroPDF417, MicroQR and Msi. Each symbology has up to three pieces: a static handler
 * getter that builds and caches a delegate, a static native callback that Java invokes and that
 * forwards to the managed virtual method, and a public virtual method that calls into Java.
 * Managed callers go out through a method ID cached in a static id_ field, while Java calls into
 * an overriding managed subclass come back in through the delegate cached in a static cb_ field.
 * Both caches are filled on first use and then shared by every instance, and each read returns the
 * Java method's int result unchanged.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;
using Com.Talvavel.Barcode.Decoderparams;

namespace Com.Talvavel.Barcodebase {

    /// <summary>
    /// BarcodeReaderServiceInterface Stub
    /// </summary>
    public abstract partial class BarcodeReaderServiceInterfaceStub : Android.OS.Binder, IBarcodeReaderServiceInterface
    {
        /// <summary>
        /// BarcodeReaderServiceInterface Proxy
        /// </summary>
        public partial class Proxy : Java.Lang.Object, IBarcodeReaderServiceInterface
        {


            /// <summary>
            /// Named in the Register attribute's connector string, so the runtime calls it by name
            /// when it binds the Java method to managed code. The delegate is built once and kept
            /// in the static field, which keeps it reachable for as long as native code may call
            /// it. Without the lock-free check-and-set, two threads could each build a delegate,
            /// and the later write would win; both wrap the same callback.
            /// </summary>
            static Delegate GetReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler ()
            {
                // The cast fixes the delegate shape to the JNI entry point: environment pointer,
                // receiver handle and one object argument in, a jint out.
                // JNINativeWrapper.CreateDelegate wraps the callback so that managed exceptions
                // are handled at the JNI boundary rather than unwinding into native frames.
                if (cb_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ == null)
                    cb_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_);
                return cb_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
            }

            /// <summary>
            /// Entry point that Java reaches when the receiver is backed by a managed Proxy or
            /// subclass. It turns the two raw JNI handles into managed wrappers and then calls the
            /// virtual method, so a managed override runs instead of the base body below.
            /// </summary>
            static int n_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // DoNotTransfer leaves ownership of the incoming JNI reference with the caller, so
                // the wrapper neither deletes nor takes over that reference. The receiver lookup
                // uses the jnienv overload because it is the object on which the call arrived.
                Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The argument is wrapped the same way and typed as the Industrial2Of5 parameter
                // class. It is only borrowed for the length of this call.
                Com.Talvavel.Barcode.Decoderparams.Industrial2Of5 p0 = Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Industrial2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Virtual dispatch here is what lets a subclass override answer Java. The int goes
                // back to Java as the jint result with no conversion.
                int __ret = __this.ReadIndustrial2Of5 (p0);
                return __ret;
            }

            /// <summary>
            /// Ties the managed method to the Java method named ReadIndustrial2Of5 with JNI
            /// signature (Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I, meaning one object
            /// argument and an int return. The third string names the handler getter above. The
            /// name and signature here must match the strings passed to GetMethodID below, or the
            /// lookup fails at run time.
            /// </summary>
            [Android.Runtime.Register ("ReadIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I", "GetReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler")]
            public virtual unsafe int ReadIndustrial2Of5 (Com.Talvavel.Barcode.Decoderparams.Industrial2Of5 p0)
            {
                // The method ID is resolved against class_ref only once, on the first call, and
                // stays valid for later calls on that class. An IntPtr.Zero value means it is
                // still unresolved.
                if (id_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ == IntPtr.Zero)
                    id_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ = JNIEnv.GetMethodID (class_ref, "ReadIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I");
                // Picks the dispatch mode by runtime type. For a plain Proxy instance, GetType()
                // equals ThresholdType and a normal virtual Java call is made. For an instance of
                // a managed subclass that overrides ReadIndustrial2Of5, the types differ, so the
                // base call goes non-virtually to ThresholdClass's implementation. This keeps a
                // base call from looping back through n_ReadIndustrial2Of5 into the override.
                if (((object) base.Handle) != null && GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I"), new JValue (p0));
            }

            /// <summary>
            /// Same caching of the delegate as the Industrial 2 of 5 handler, for the
            /// Interleaved2Of5 read. The runtime finds it through the name in the Register
            /// attribute on ReadInterleaved2Of5.
            /// </summary>
            static Delegate GetReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler ()
            {
                if (cb_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ == null)
                    cb_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_);
                return cb_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
            }

            /// <summary>
            /// Java's entry for ReadInterleaved2Of5: it wraps the receiver and the Interleaved2Of5
            /// argument without taking ownership of either reference, then dispatches virtually.
            /// </summary>
            static int n_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0 = Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.ReadInterleaved2Of5 (p0);
                return __ret;
            }

            /// <summary>
            /// The JNI signature string is repeated in the two GetMethodID calls below, and all
            /// three must stay identical.
            /// </summary>
            [Android.Runtime.Register ("ReadInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I", "GetReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler")]
            public virtual unsafe int ReadInterleaved2Of5 (Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0)
            {
                if (id_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ == IntPtr.Zero)
                    id_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ = JNIEnv.GetMethodID (class_ref, "ReadInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I");
                // The virtual path uses the ID cached from class_ref. The non-virtual path looks
                // up its ID against ThresholdClass on every call rather than reusing that cached
                // ID.
                if (((object) base.Handle) != null && GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I"), new JValue (p0));
            }

            /// <summary>
            /// Builds and caches the delegate for the JapanPostal callback on first request and
            /// returns the cached one afterwards.
            /// </summary>
            static Delegate GetReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler ()
            {
                if (cb_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ == null)
                    cb_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_);
                return cb_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
            }

            /// <summary>
            /// Java's entry for ReadJapanPostal: the receiver and the argument are borrowed
            /// references, and the int from the managed method is returned as is.
            /// </summary>
            static int n_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Com.Talvavel.Barcode.Decoderparams.JapanPostal p0 = Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.JapanPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.ReadJapanPostal (p0);
                return __ret;
            }

            /// <summary>
            /// Binds ReadJapanPostal to the Java method that takes a JapanPostal object and returns
            /// an int.
            /// </summary>
            [Android.Runtime.Register ("ReadJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)I", "GetReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler")]
            public virtual unsafe int ReadJapanPostal (Com.Talvavel.Barcode.Decoderparams.JapanPostal p0)
            {
                if (id_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ == IntPtr.Zero)
                    id_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ = JNIEnv.GetMethodID (class_ref, "ReadJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)I");
                // The type test works like the one in ReadIndustrial2Of5: an exact Proxy uses
                // virtual dispatch, and a managed subclass makes a non-virtual call on
                // ThresholdClass.
                if (((object) base.Handle) != null && GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)I"), new JValue (p0));
            }

            /// <summary>
            /// The handler getter for Korean3Of5 follows the same lazy pattern. The static field,
            /// not the caller, keeps the delegate alive.
            /// </summary>
            static Delegate GetReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler ()
            {
                if (cb_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ == null)
                    cb_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_);
                return cb_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
            }

            /// <summary>
            /// Native entry for ReadKorean3Of5. If a subclass overrides the managed method, that
            /// override is the code that runs here.
            /// </summary>
            static int n_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0 = Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Korean3Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.ReadKorean3Of5 (p0);
                return __ret;
            }

            /// <summary>
            /// The connector string must name the handler getter exactly, because the runtime looks
            /// it up by that name.
            /// </summary>
            [Android.Runtime.Register ("ReadKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I", "GetReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler")]
            public virtual unsafe int ReadKorean3Of5 (Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0)
            {
                if (id_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ == IntPtr.Zero)
                    id_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ = JNIEnv.GetMethodID (class_ref, "ReadKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I");
                // For an exact Proxy the Java call dispatches virtually. Otherwise the Java
                // implementation on ThresholdClass is called directly to avoid recursion into a
                // managed override.
                if (((object) base.Handle) != null && GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I"), new JValue (p0));
            }

            /// <summary>
            /// Caches the Matrix2Of5 callback delegate so that the same instance is handed out on
            /// every request.
            /// </summary>
            static Delegate GetReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler ()
            {
                if (cb_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ == null)
                    cb_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_);
                return cb_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
            }

            /// <summary>
            /// Native entry for ReadMatrix2Of5. DoNotTransfer means the caller still owns and
            /// releases both incoming references.
            /// </summary>
            static int n_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0 = Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Matrix2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.ReadMatrix2Of5 (p0);
                return __ret;
            }

            /// <summary>
            /// Binds ReadMatrix2Of5 to its Java method, which has one Matrix2Of5 argument and
            /// returns an int.
            /// </summary>
            [Android.Runtime.Register ("ReadMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I", "GetReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler")]
            public virtual unsafe int ReadMatrix2Of5 (Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0)
            {
                if (id_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ == IntPtr.Zero)
                    id_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ = JNIEnv.GetMethodID (class_ref, "ReadMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I");
                // The choice between virtual and non-virtual dispatch is made by runtime type, as
                // for the other reads in this class.
                if (((object) base.Handle) != null && GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I"), new JValue (p0));
            }

            /// <summary>
            /// Lazily creates the MaxiCode callback delegate and keeps it in the static field for
            /// later requests.
            /// </summary>
            static Delegate GetReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler ()
            {
                if (cb_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == null)
                    cb_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_);
                return cb_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
            }

            /// <summary>
            /// Java's entry for ReadMaxiCode: it converts the handles to wrappers and forwards to
            /// the virtual managed method.
            /// </summary>
            static int n_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Com.Talvavel.Barcode.Decoderparams.MaxiCode p0 = Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.MaxiCode> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.ReadMaxiCode (p0);
                return __ret;
            }

            /// <summary>
            /// Binds ReadMaxiCode to its Java method, which has one MaxiCode argument and returns
            /// an int.
            /// </summary>
            [Android.Runtime.Register ("ReadMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)I", "GetReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler")]
            public virtual unsafe int ReadMaxiCode (Com.Talvavel.Barcode.Decoderparams.MaxiCode p0)
            {
                if (id_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == IntPtr.Zero)
                    id_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNIEnv.GetMethodID (class_ref, "ReadMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)I");
                // An exact Proxy makes a virtual Java call through the cached ID, and a subclass
                // makes a non-virtual call through ThresholdClass.
                if (((object) base.Handle) != null && GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)I"), new JValue (p0));
            }

            /// <summary>
            /// Lazily builds the MicroPDF417 callback delegate and returns the cached one on every
            /// later request.
            /// </summary>
            static Delegate GetReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler ()
            {
                if (cb_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == null)
                    cb_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_);
                return cb_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
            }

            /// <summary>
            /// Native entry for ReadMicroPDF417. Both references are borrowed for the length of the
            /// call only.
            /// </summary>
            static int n_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0 = Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.MicroPDF417> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.ReadMicroPDF417 (p0);
                return __ret;
            }

            /// <summary>
            /// Binds ReadMicroPDF417 to its Java method, which has one MicroPDF417 argument and
            /// returns an int.
            /// </summary>
            [Android.Runtime.Register ("ReadMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I", "GetReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler")]
            public virtual unsafe int ReadMicroPDF417 (Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0)
            {
                if (id_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == IntPtr.Zero)
                    id_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNIEnv.GetMethodID (class_ref, "ReadMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I");
                // Managed subclasses take the non-virtual branch so that a base call does not come
                // back through n_ReadMicroPDF417.
                if (((object) base.Handle) != null && GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I"), new JValue (p0));
            }

            /// <summary>
            /// Caches the MicroQR callback delegate after the first request, so later calls return
            /// the same instance.
            /// </summary>
            static Delegate GetReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler ()
            {
                if (cb_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == null)
                    cb_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_);
                return cb_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
            }

            /// <summary>
            /// Java's entry for ReadMicroQR: the receiver and argument wrappers do not take
            /// ownership of the JNI references.
            /// </summary>
            static int n_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Com.Talvavel.Barcode.Decoderparams.MicroQR p0 = Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.MicroQR> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.ReadMicroQR (p0);
                return __ret;
            }

            /// <summary>
            /// Binds ReadMicroQR to its Java method, which has one MicroQR argument and returns an
            /// int.
            /// </summary>
            [Android.Runtime.Register ("ReadMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)I", "GetReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler")]
            public virtual unsafe int ReadMicroQR (Com.Talvavel.Barcode.Decoderparams.MicroQR p0)
            {
                if (id_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == IntPtr.Zero)
                    id_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNIEnv.GetMethodID (class_ref, "ReadMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)I");
                // Dispatch is chosen by runtime type, as in ReadIndustrial2Of5.
                if (((object) base.Handle) != null && GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)I"), new JValue (p0));
            }

            /// <summary>
            /// Lazily builds and caches the delegate for the Msi callback, with the same
            /// four-parameter, int-returning shape as the others.
            /// </summary>
            static Delegate GetReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler ()
            {
                if (cb_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_ == null)
                    cb_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_);
                return cb_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
            }

            /// <summary>
            /// Native entry that Java calls for the Msi read. It converts the receiver and the Msi
            /// argument, then forwards to the managed ReadMsi.
            /// </summary>
            static int n_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // The receiver is borrowed with DoNotTransfer and wrapped with the jnienv
                // overload, like the other callbacks.
                Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = Java.Lang.Object.GetObject<Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The Msi argument is wrapped without taking ownership of its reference.
                Com.Talvavel.Barcode.Decoderparams.Msi p0 = Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Msi> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Virtual dispatch lets a managed override of ReadMsi supply the value that Java
                // receives.
                int __ret = __this.ReadMsi (p0);
                return __ret;
            }
        }
    }
}

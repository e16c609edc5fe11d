/*
 * Lets managed code call a set of int-returning Java methods on a binder proxy, and lets Java call
 * managed overrides of those methods. Each method has three parts that work together: a static
 * getter that builds and caches a delegate, a static n_ callback that Java enters through that
 * delegate, and a public virtual method that calls into Java through JNI. The Register attribute
 * on each public method names its Java method, its JNI signature and its getter, and Java resolves
 * all three by string. The static cb_ fields hold delegates and the id_ fields cache method IDs
 * looked up on class_ref; ThresholdType and ThresholdClass decide how each call is dispatched.
 * Calls from managed code run through the Write method into Java, and calls from Java run through
 * the delegate and the n_ callback into the Write method.
 */
using Android.Runtime;
using System;

namespace Com.Talvavel.Barcodebase
{
    public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface
    {
        public partial class Proxy : global::Java.Lang.Object, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface
        {
#pragma warning disable 0169
            /// <summary>
            /// Java invokes this getter by the name given in the Register attribute when a managed
            /// subclass overrides WriteJapanPostal. The static field keeps the wrapped delegate
            /// referenced for the life of the process, so the native entry point never points at a
            /// collected delegate.
            /// </summary>
            static Delegate GetWriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler ()
            {
                // The delegate is created lazily and only once, and later calls return the same
                // object. This check takes no lock, so two threads arriving together may each
                // build a wrapper, and the last one stored is the one kept.
                if (cb_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ == null)
                    cb_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_);
                // Each call after the first returns this same delegate instance, so the native
                // side keeps binding to one wrapper instead of a fresh one per lookup.
                return cb_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
            }

            /// <summary>
            /// Java reaches this managed override through the delegate. It receives the JNI
            /// environment, the Java object behind the proxy and the raw argument handle, and
            /// returns the service's integer unchanged.
            /// </summary>
            static int n_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // Both handles are borrowed from the Java caller, so DoNotTransfer leaves their
                // JNI references alone. Passing a transferring option here would release
                // references the Java frame still owns.
                global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The argument comes from a raw handle that may refer to a null Java reference. It
                // goes on to WriteJapanPostal without any check, so null handling rests with the
                // override.
                global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.JapanPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
                // The instance call is virtual, so a managed subclass's override runs here and
                // supplies the value that goes back to Java.
                int __ret = __this.WriteJapanPostal (p0);
                // The int from the override passes back to Java as is; no value is checked, mapped
                // or translated on the way out.
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// The name, the JNI signature and the handler name must match the Java method and the
            /// static getter exactly, since they are resolved by string. A renamed getter or a
            /// signature that differs by one character leaves a Java-side override unbound to this
            /// method.
            /// </summary>
            [global::Android.Runtime.Register ("WriteJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)I", "GetWriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler")]
            public virtual unsafe int WriteJapanPostal (global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0)
            {
                // The ID is looked up on class_ref with the same signature string as the Register
                // attribute, so both must change together.
                if (id_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ == IntPtr.Zero)
                    id_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ = JNIEnv.GetMethodID (class_ref, "WriteJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)I");

                // An exact Proxy instance makes an ordinary virtual call. A managed subclass
                // instead makes a nonvirtual call bound to ThresholdClass. If a subclass took the
                // virtual path, Java would dispatch back into the managed override through the n_
                // callback, which would call this method again and recurse without end.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)I"), new JValue (p0));
            }

#pragma warning disable 0169
            /// <summary>
            /// Works the same way as the JapanPostal getter but for Korean3Of5. The cast to
            /// Func&lt;IntPtr, IntPtr, IntPtr, int&gt; fixes the delegate shape as environment,
            /// receiver, one argument and an int result, and it must match the n_ method's
            /// parameter list exactly.
            /// </summary>
            static Delegate GetWriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler ()
            {
                // Each method has its own cb_ field, so a null here means only that the Korean3Of5
                // handler has not been requested yet; other handlers are unaffected.
                if (cb_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ == null)
                    cb_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_);
                // The caller gets the cached wrapper, not the bare n_ method, so the static field
                // is what keeps the delegate alive between calls.
                return cb_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
            }

            /// <summary>
            /// The parameter order follows the JNI convention for instance methods: the environment
            /// pointer first, then the receiver, then the method's one argument.
            /// </summary>
            static int n_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // The receiver handle is turned into the managed object bound to it, so if that
                // object is a managed subclass, the call below reaches the subclass's override.
                global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Unlike the receiver lookup, this overload takes no environment pointer;
                // ownership is again left with the Java caller.
                global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
                // A managed override that calls the base method takes the nonvirtual branch in
                // WriteKorean3Of5, so the call goes to Java's own implementation instead of
                // looping back here.
                int __ret = __this.WriteKorean3Of5 (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// The descriptor reads as one parameter of class
            /// com.talvavel.barcode.decoderparams.Korean3Of5 and an int result (the trailing I).
            /// Changing the parameter type on either side without updating this string breaks the
            /// binding.
            /// </summary>
            [global::Android.Runtime.Register ("WriteKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I", "GetWriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler")]
            public virtual unsafe int WriteKorean3Of5 (global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0)
            {
                // IntPtr.Zero marks an ID that has not been looked up yet. After the first call
                // the cached ID is reused, but only by the virtual branch below.
                if (id_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ == IntPtr.Zero)
                    id_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ = JNIEnv.GetMethodID (class_ref, "WriteKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I");

                // Only an exact Proxy makes a virtual call. A subclass calls nonvirtually so that
                // it does not recurse into its own override.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I"), new JValue (p0));
            }

#pragma warning disable 0169
            /// <summary>
            /// The Matrix2Of5 handler follows the same lazy-build pattern. Its getter name must
            /// stay identical to the third string in the Register attribute on WriteMatrix2Of5.
            /// </summary>
            static Delegate GetWriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler ()
            {
                // The field is static, so one delegate serves every Proxy instance and every
                // subclass, not one per object.
                if (cb_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ == null)
                    cb_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_);
                return cb_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
            }

            /// <summary>
            /// Java enters here only when a managed subclass overrides WriteMatrix2Of5 and the Java
            /// side calls that method on the object.
            /// </summary>
            static int n_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // DoNotTransfer means this lookup neither deletes nor takes over the receiver's
                // JNI reference.
                global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Whatever Java object the handle names is wrapped as Matrix2Of5; a null handle is
                // handed on to WriteMatrix2Of5 as it is.
                global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
                // The override's result becomes the Java method's return value.
                int __ret = __this.WriteMatrix2Of5 (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// The method is virtual so that subclasses can override it. The Register attribute is
            /// what lets Java call those overrides through the handler named in its third argument.
            /// </summary>
            [global::Android.Runtime.Register ("WriteMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I", "GetWriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler")]
            public virtual unsafe int WriteMatrix2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0)
            {
                // The lookup uses class_ref, so this cached ID belongs to that class and is used
                // only for an exact-type call; subclasses look up their own ID on ThresholdClass.
                if (id_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ == IntPtr.Zero)
                    id_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ = JNIEnv.GetMethodID (class_ref, "WriteMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I");

                // A nonvirtual call for subclasses avoids dispatching back into managed code.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I"), new JValue (p0));
            }

#pragma warning disable 0169
            /// <summary>
            /// Same pattern for MaxiCode: a static getter that Java looks up by the name given in
            /// WriteMaxiCode's Register attribute.
            /// </summary>
            static Delegate GetWriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler ()
            {
                // The wrapper comes from JNINativeWrapper.CreateDelegate and not from a bare
                // method-group delegate, so Java gets a delegate shaped for native calls.
                if (cb_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == null)
                    cb_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_);
                // Later requests skip the creation step and return this field directly.
                return cb_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
            }

            static int n_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // The receiver is the Java object that the MaxiCode call was made on, resolved to
                // its managed peer.
                global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The argument handle is borrowed, so no reference is released when this method
                // returns.
                global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MaxiCode> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Virtual dispatch on the managed object chooses which WriteMaxiCode body runs.
                int __ret = __this.WriteMaxiCode (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// The name WriteMaxiCode in the attribute is the Java method name, and it must match
            /// the string passed to GetMethodID below.
            /// </summary>
            [global::Android.Runtime.Register ("WriteMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)I", "GetWriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler")]
            public virtual unsafe int WriteMaxiCode (global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0)
            {
                // Method IDs from JNI stay valid while their class stays loaded, which is what
                // makes keeping this one in a static field across calls workable.
                if (id_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == IntPtr.Zero)
                    id_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNIEnv.GetMethodID (class_ref, "WriteMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)I");

                // The type check picks virtual or nonvirtual dispatch. A subclass must take the
                // nonvirtual branch to avoid infinite recursion.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)I"), new JValue (p0));
            }

#pragma warning disable 0169
            /// <summary>
            /// The MicroPDF417 getter repeats the lazy, cached delegate pattern for its own n_
            /// callback.
            /// </summary>
            static Delegate GetWriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler ()
            {
                // The delegate wraps n_WriteMicroPDF417, whose signature (IntPtr, IntPtr, IntPtr)
                // to int fits the Func type in the cast.
                if (cb_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == null)
                    cb_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_);
                return cb_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
            }

            /// <summary>
            /// Three IntPtr values arrive from Java: the environment, the object and the
            /// MicroPDF417 argument.
            /// </summary>
            static int n_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // Resolving the receiver needs the environment pointer passed in by Java.
                global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The MicroPDF417 wrapper does not take ownership of the handle, so the Java frame
                // keeps its local reference.
                global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417> (native_p0, JniHandleOwnership.DoNotTransfer);
                // If no subclass overrides WriteMicroPDF417, Java has no reason to call this
                // callback at all.
                int __ret = __this.WriteMicroPDF417 (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// The attribute ties the Java name WriteMicroPDF417 and its descriptor to this method
            /// and to its getter.
            /// </summary>
            [global::Android.Runtime.Register ("WriteMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I", "GetWriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler")]
            public virtual unsafe int WriteMicroPDF417 (global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0)
            {
                // The same descriptor string is used three times for this method: in the
                // attribute, in this lookup and in the nonvirtual lookup below.
                if (id_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == IntPtr.Zero)
                    id_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNIEnv.GetMethodID (class_ref, "WriteMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I");

                // A nonvirtual call for subclasses reaches the Java implementation directly.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I"), new JValue (p0));
            }

#pragma warning disable 0169
            /// <summary>
            /// The MicroQR getter builds its delegate on the first request only.
            /// </summary>
            static Delegate GetWriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler ()
            {
                // Until this assignment runs, the cb_ field is null and Java has no delegate for
                // WriteMicroQR.
                if (cb_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == null)
                    cb_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_);
                return cb_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
            }

            /// <summary>
            /// Called from Java with raw handles; it returns the managed override's int.
            /// </summary>
            static int n_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // The managed Proxy peer is found from its Java handle without changing ownership
                // of that handle.
                global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The MicroQR argument is wrapped in the same way, with no copy or ownership
                // change stated here.
                global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroQR> (native_p0, JniHandleOwnership.DoNotTransfer);
                // For example, with a subclass Sub : Proxy that overrides WriteMicroQR, this line
                // runs Sub's method.
                int __ret = __this.WriteMicroQR (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// The descriptor's L...; form names the full Java class with slashes, so
            /// com.talvavel.barcode.decoderparams.MicroQR appears as
            /// com/talvavel/barcode/decoderparams/MicroQR.
            /// </summary>
            [global::Android.Runtime.Register ("WriteMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)I", "GetWriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler")]
            public virtual unsafe int WriteMicroQR (global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0)
            {
                // A cached ID here is reused only when GetType() equals ThresholdType.
                if (id_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == IntPtr.Zero)
                    id_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNIEnv.GetMethodID (class_ref, "WriteMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)I");

                // Only an exact Proxy uses the cached ID. Subclasses resolve the ID on
                // ThresholdClass on each call.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)I"), new JValue (p0));
            }

#pragma warning disable 0169
            /// <summary>
            /// The Msi getter is another lazily built, static delegate.
            /// </summary>
            static Delegate GetWriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler ()
            {
                // The Func cast picks the one overload that CreateDelegate receives; its shape
                // must stay matched to n_WriteMsi.
                if (cb_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_ == null)
                    cb_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_);
                return cb_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
            }

            /// <summary>
            /// Java enters here for an overridden WriteMsi, passing the environment, the object and
            /// an Msi argument.
            /// </summary>
            static int n_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // The receiver lookup leaves the JNI reference with the caller.
                global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The argument is taken as Msi without any check of its value.
                global::Com.Talvavel.Barcode.Decoderparams.Msi p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Msi> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Dispatch is virtual, so the most derived WriteMsi runs.
                int __ret = __this.WriteMsi (p0);
                // The value is returned as the Java int result.
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Changing the Msi parameter type means changing the descriptor here, the lookups
            /// below and the n_ callback's GetObject type together.
            /// </summary>
            [global::Android.Runtime.Register ("WriteMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)I", "GetWriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler")]
            public virtual unsafe int WriteMsi (global::Com.Talvavel.Barcode.Decoderparams.Msi p0)
            {
                // The first call fills this cached ID; later exact-type calls skip the lookup.
                if (id_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_ == IntPtr.Zero)
                    id_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_ = JNIEnv.GetMethodID (class_ref, "WriteMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)I");

                // A virtual call for an exact Proxy and a nonvirtual call otherwise keep a managed
                // override from re-entering itself.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)I"), new JValue (p0));
            }

#pragma warning disable 0169
            /// <summary>
            /// The getter for WriteNotificationSettings uses the NotificationParams descriptor in
            /// its name, and Java finds it by that exact name.
            /// </summary>
            static Delegate GetWriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler ()
            {
                // Creation happens on the first request, and the result stays in a static field.
                if (cb_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == null)
                    cb_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_);
                return cb_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
            }

            /// <summary>
            /// The n_ name encodes the Java method name and its parameter class, so it stays
            /// distinct from other overloads.
            /// </summary>
            static int n_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // The managed peer is resolved from the Java handle without taking ownership.
                global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The NotificationParams handle is borrowed from the Java frame.
                global::Com.Talvavel.Barcode.Decoderparams.NotificationParams p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.NotificationParams> (native_p0, JniHandleOwnership.DoNotTransfer);
                // The call is virtual, so an override's result is what Java gets back.
                int __ret = __this.WriteNotificationSettings (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// The Java method is WriteNotificationSettings with one NotificationParams parameter
            /// and an int result.
            /// </summary>
            [global::Android.Runtime.Register ("WriteNotificationSettings", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)I", "GetWriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler")]
            public virtual unsafe int WriteNotificationSettings (global::Com.Talvavel.Barcode.Decoderparams.NotificationParams p0)
            {
                // The ID is looked up on class_ref with the NotificationParams descriptor and
                // cached for exact-type calls.
                if (id_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == IntPtr.Zero)
                    id_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNIEnv.GetMethodID (class_ref, "WriteNotificationSettings", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)I");

                // A nonvirtual call for subclasses keeps a Java call from looping back through the
                // override.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteNotificationSettings", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)I"), new JValue (p0));
            }

#pragma warning disable 0169
            /// <summary>
            /// The WriteOutputSettings handler takes a ReaderOutputConfiguration argument, and its
            /// getter name encodes that class.
            /// </summary>
            static Delegate GetWriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler ()
            {
                // A null field means the delegate has not been built yet; after this line it stays
                // set.
                if (cb_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ == null)
                    cb_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_);
                return cb_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
            }

            /// <summary>
            /// The parameter is typed ReaderOutputConfiguration on the managed side, matching the
            /// class in the descriptor.
            /// </summary>
            static int n_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // The managed peer of the receiver is resolved without transferring the handle.
                global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The argument is wrapped as ReaderOutputConfiguration and passed on without
                // validation.
                global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
                // The override, if any, supplies the result.
                int __ret = __this.WriteOutputSettings (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// The attribute links WriteOutputSettings to its getter, and its descriptor must match
            /// the GetMethodID calls in the body.
            /// </summary>
            [global::Android.Runtime.Register ("WriteOutputSettings", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)I", "GetWriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler")]
            public virtual unsafe int WriteOutputSettings (global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration p0)
            {
                // The cached ID belongs to class_ref; the nonvirtual path does not use it.
                if (id_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ == IntPtr.Zero)
                    id_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ = JNIEnv.GetMethodID (class_ref, "WriteOutputSettings", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)I");

                // Dispatch follows the same rule as the other methods: virtual only when the
                // runtime type is exactly Proxy.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteOutputSettings", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)I"), new JValue (p0));
            }

#pragma warning disable 0169
            /// <summary>
            /// This getter builds its delegate on first request and returns the same cached object
            /// afterwards.
            /// </summary>
            static Delegate GetWritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler ()
            {
                // The PDF417 delegate is created on first use and stored for every later request.
                if (cb_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ == null)
                    cb_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_);
                // Returning the cached field keeps one delegate per method across the whole
                // process.
                return cb_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
            }
#pragma warning restore 0169
        }
    }
}

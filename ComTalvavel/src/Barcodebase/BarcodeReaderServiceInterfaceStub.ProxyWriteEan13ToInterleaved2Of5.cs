/*
 * Passes nine write calls from managed code to a Java object through JNI, and sends Java calls of
 * the same methods back to managed code. Each call takes one decoder parameter object and returns
 * an int. Each write method looks up its Java method ID once and stores it, then makes either a
 * virtual or a non-virtual call, depending on whether the object's runtime type is exactly the
 * bound type. Each method also has a static handler getter, named in its Register attribute, which
 * builds and stores a delegate to a static native callback. That callback rebuilds managed
 * wrappers from the raw JNI handles and calls the virtual managed method, so managed overrides
 * answer calls made from Java.
 */
using System;
using Android.Runtime;
using Android.OS;
using Com.Talvavel.Barcode.Decoderparams;

namespace Com.Talvavel.Barcodebase
{
    public abstract partial class BarcodeReaderServiceInterfaceStub : Binder, IBarcodeReaderServiceInterface
    {
        public partial class Proxy : Java.Lang.Object, IBarcodeReaderServiceInterface
        {
            /// <summary>
            /// The attribute ties this member to the Java method "WriteEan13". By JNI signature
            /// rules, the descriptor means one argument of class
            /// com/talvavel/barcode/decoderparams/Ean13 and an int result. The third string must
            /// exactly match the name of the handler getter below, because the runtime finds the
            /// getter by that name.
            /// </summary>
            [Register("WriteEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)I", "GetWriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler")]
            public virtual int WriteEan13(Ean13 p0)
            {
                // IntPtr.Zero in the field means the method ID has not been looked up yet. After
                // the first call, the ID found against class_ref is reused, so later calls skip
                // the JNI lookup. If the name or descriptor here drifts from the attribute, the
                // lookup fails at runtime.
                if (id_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ == IntPtr.Zero)
                    id_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ = JNIEnv.GetMethodID(class_ref, "WriteEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)I");
                // The result is assigned on both branches below, so it is always set before
                // return.
                int __ret;
                // When the object is exactly the bound type, a normal virtual call lets Java pick
                // the implementation. For a managed subclass, the non-virtual call on
                // ThresholdClass forces the Java implementation. This means an override that calls
                // base.WriteEan13 reaches Java instead of being dispatched back into itself.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallIntMethod(Handle, id_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_, new JValue(p0));
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "WriteEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)I"), new JValue(p0));
                // The int comes back from Java unchanged. No meaning is assigned to it in this
                // class.
                return __ret;
            }

            /// <summary>
            /// The delegate is created once and kept in a static field. It stays referenced, and is
            /// reused, for as long as native code may hold a pointer to it.
            /// </summary>
            static Delegate GetWriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler()
            {
                // The Func shape matches the native callback: the JNI environment, the Java
                // "this", one object argument, and an int result.
                if (cb_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ == null)
                    cb_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_);
                return cb_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
            }

            /// <summary>
            /// Java calls this entry point with raw JNI pointers only, so it must turn them back
            /// into managed objects before any managed logic can run.
            /// </summary>
            static int n_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // DoNotTransfer leaves the references owned by the current JNI call. The wrapper
                // neither takes them over nor releases them.
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The argument is wrapped the same way, without taking ownership of the Java
                // reference.
                Ean13 p0 = global::Java.Lang.Object.GetObject<Ean13>(native_p0, JniHandleOwnership.DoNotTransfer);
                // The call goes through the virtual method, so an override in a managed subclass
                // is the code that answers Java.
                int __ret = __this.WriteEan13(p0);
                // The managed result is handed back to Java as the int return value.
                return __ret;
            }

            /// <summary>
            /// The same binding pattern as WriteEan13, here for an Ean8 argument. The descriptor
            /// and handler name must stay in step with the strings used below.
            /// </summary>
            [Register("WriteEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)I", "GetWriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler")]
            public virtual int WriteEan8(Ean8 p0)
            {
                // The method ID is cached per method, so each of the nine write methods has its
                // own field and its own first-call lookup.
                if (id_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ == IntPtr.Zero)
                    id_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ = JNIEnv.GetMethodID(class_ref, "WriteEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)I");
                int __ret;
                // Worked case: a plain Proxy has GetType() equal to ThresholdType and takes the
                // virtual branch with the cached ID. An instance of a class derived from Proxy
                // fails the test and takes the non-virtual branch.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallIntMethod(Handle, id_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_, new JValue(p0));
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "WriteEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)I"), new JValue(p0));
                // The result passes through as received from Java.
                return __ret;
            }

            /// <summary>
            /// The delegate is built on the first request only. Later requests return the stored
            /// delegate.
            /// </summary>
            static Delegate GetWriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler()
            {
                if (cb_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ == null)
                    cb_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_);
                return cb_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
            }

            /// <summary>
            /// The Java-to-managed path for WriteEan8 follows the same steps as n_WriteEan13.
            /// </summary>
            static int n_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // The managed Proxy (or subclass) instance that belongs to the Java object
                // receiving the call is fetched here.
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Ean8 p0 = global::Java.Lang.Object.GetObject<Ean8>(native_p0, JniHandleOwnership.DoNotTransfer);
                // A virtual dispatch here means any managed override of WriteEan8 handles the Java
                // call.
                int __ret = __this.WriteEan8(p0);
                return __ret;
            }

            /// <summary>
            /// Binds WriteGS1128. The Java argument class is
            /// com/talvavel/barcode/decoderparams/GS1128, per the descriptor.
            /// </summary>
            [Register("WriteGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)I", "GetWriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler")]
            public virtual int WriteGS1128(GS1128 p0)
            {
                // The cached ID is looked up on class_ref. The non-virtual branch below does its
                // own lookup on ThresholdClass instead and does not use this field.
                if (id_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ == IntPtr.Zero)
                    id_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ = JNIEnv.GetMethodID(class_ref, "WriteGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)I");
                int __ret;
                // In the non-virtual branch, the method ID for ThresholdClass is fetched on every
                // call because it is not stored.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallIntMethod(Handle, id_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_, new JValue(p0));
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "WriteGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)I"), new JValue(p0));
                // The int from whichever branch ran is returned.
                return __ret;
            }

            /// <summary>
            /// The handler name returned here must match the third string of the Register attribute
            /// above, or the runtime cannot find it.
            /// </summary>
            static Delegate GetWriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler()
            {
                if (cb_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ == null)
                    cb_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_);
                return cb_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
            }

            /// <summary>
            /// Receives the JNI environment, the target object, and the GS1128 argument as raw
            /// pointers.
            /// </summary>
            static int n_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The GS1128 wrapper is fetched for the incoming handle without taking ownership
                // of it.
                GS1128 p0 = global::Java.Lang.Object.GetObject<GS1128>(native_p0, JniHandleOwnership.DoNotTransfer);
                // The managed method, possibly overridden, produces the result sent back to Java.
                int __ret = __this.WriteGS1128(p0);
                return __ret;
            }

            /// <summary>
            /// Binds WriteGS1DataBar14. This takes one GS1DataBar14 object and returns an int.
            /// </summary>
            [Register("WriteGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I", "GetWriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler")]
            public virtual int WriteGS1DataBar14(GS1DataBar14 p0)
            {
                // If the lookup has already stored a non-zero ID, it is not repeated.
                if (id_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ == IntPtr.Zero)
                    id_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ = JNIEnv.GetMethodID(class_ref, "WriteGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I");
                int __ret;
                // new JValue(p0) passes the argument as the single JNI object argument. The count
                // and order of arguments must match the one-argument descriptor.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallIntMethod(Handle, id_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_, new JValue(p0));
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "WriteGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I"), new JValue(p0));
                // The value is returned without any check or mapping.
                return __ret;
            }

            /// <summary>
            /// Stores the delegate in its own static field, separate from every other method's
            /// field.
            /// </summary>
            static Delegate GetWriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler()
            {
                if (cb_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ == null)
                    cb_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_);
                return cb_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
            }

            /// <summary>
            /// Java-side entry point for WriteGS1DataBar14.
            /// </summary>
            static int n_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                GS1DataBar14 p0 = global::Java.Lang.Object.GetObject<GS1DataBar14>(native_p0, JniHandleOwnership.DoNotTransfer);
                // The call goes to the virtual managed member, so a subclass can intercept it.
                int __ret = __this.WriteGS1DataBar14(p0);
                return __ret;
            }

            /// <summary>
            /// Binds WriteGS1DataBarExpanded, with a GS1DataBarExpanded argument and an int result.
            /// </summary>
            [Register("WriteGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I", "GetWriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler")]
            public virtual int WriteGS1DataBarExpanded(GS1DataBarExpanded p0)
            {
                // Lazy method ID lookup against class_ref, done once for this member.
                if (id_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ == IntPtr.Zero)
                    id_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ = JNIEnv.GetMethodID(class_ref, "WriteGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I");
                int __ret;
                // An exact type match takes the virtual call. Any managed subclass takes the
                // non-virtual call to reach the Java implementation directly.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallIntMethod(Handle, id_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_, new JValue(p0));
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "WriteGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I"), new JValue(p0));
                // Returns the Java result as is.
                return __ret;
            }

            /// <summary>
            /// Supplies the runtime with the native callback delegate for this member.
            /// </summary>
            static Delegate GetWriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler()
            {
                if (cb_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ == null)
                    cb_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_);
                return cb_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
            }

            /// <summary>
            /// Entry point used when Java calls WriteGS1DataBarExpanded on an object backed by a
            /// managed instance.
            /// </summary>
            static int n_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Both wrappers are obtained with DoNotTransfer, so the JNI call keeps ownership
                // of the references it passed in.
                GS1DataBarExpanded p0 = global::Java.Lang.Object.GetObject<GS1DataBarExpanded>(native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.WriteGS1DataBarExpanded(p0);
                return __ret;
            }

            /// <summary>
            /// Binds WriteGS1DataBarLimited, with a GS1DataBarLimited argument and an int result.
            /// </summary>
            [Register("WriteGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I", "GetWriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler")]
            public virtual int WriteGS1DataBarLimited(GS1DataBarLimited p0)
            {
                // The first call stores the method ID. Later calls read it from the field.
                if (id_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ == IntPtr.Zero)
                    id_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ = JNIEnv.GetMethodID(class_ref, "WriteGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I");
                int __ret;
                // The choice between a virtual and a non-virtual call depends only on the runtime
                // type, not on the argument.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallIntMethod(Handle, id_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_, new JValue(p0));
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "WriteGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I"), new JValue(p0));
                return __ret;
            }

            /// <summary>
            /// The delegate is kept alive by the static field while Java may still call through it.
            /// </summary>
            static Delegate GetWriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler()
            {
                if (cb_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ == null)
                    cb_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_);
                return cb_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
            }

            /// <summary>
            /// Converts the JNI handles and forwards the call to the managed member.
            /// </summary>
            static int n_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                GS1DataBarLimited p0 = global::Java.Lang.Object.GetObject<GS1DataBarLimited>(native_p0, JniHandleOwnership.DoNotTransfer);
                // The managed method's int becomes the native return value.
                int __ret = __this.WriteGS1DataBarLimited(p0);
                return __ret;
            }

            /// <summary>
            /// Binds WriteISBT128, with an ISBT128 argument and an int result.
            /// </summary>
            [Register("WriteISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)I", "GetWriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler")]
            public virtual int WriteISBT128(ISBT128 p0)
            {
                // Same once-only ID caching, in a field that belongs to this member.
                if (id_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ == IntPtr.Zero)
                    id_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ = JNIEnv.GetMethodID(class_ref, "WriteISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)I");
                int __ret;
                // The non-virtual branch lets a managed override call the base implementation
                // without re-entering itself.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallIntMethod(Handle, id_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_, new JValue(p0));
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "WriteISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)I"), new JValue(p0));
                return __ret;
            }

            /// <summary>
            /// Lazily creates the callback delegate named in the Register attribute.
            /// </summary>
            static Delegate GetWriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler()
            {
                if (cb_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ == null)
                    cb_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_);
                return cb_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
            }

            /// <summary>
            /// Native callback for WriteISBT128.
            /// </summary>
            static int n_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                ISBT128 p0 = global::Java.Lang.Object.GetObject<ISBT128>(native_p0, JniHandleOwnership.DoNotTransfer);
                // Dispatches through the virtual member so that overrides apply.
                int __ret = __this.WriteISBT128(p0);
                return __ret;
            }

            /// <summary>
            /// Binds WriteIndustrial2Of5, with an Industrial2Of5 argument and an int result.
            /// </summary>
            [Register("WriteIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I", "GetWriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler")]
            public virtual int WriteIndustrial2Of5(Industrial2Of5 p0)
            {
                // The ID lookup uses the same name and descriptor as the attribute. The two must
                // stay identical.
                if (id_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ == IntPtr.Zero)
                    id_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ = JNIEnv.GetMethodID(class_ref, "WriteIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I");
                int __ret;
                // Picks a virtual or a non-virtual JNI call by comparing the runtime type with
                // ThresholdType.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallIntMethod(Handle, id_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_, new JValue(p0));
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "WriteIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I"), new JValue(p0));
                return __ret;
            }

            /// <summary>
            /// The handler getter is referenced by name from the Register attribute on
            /// WriteIndustrial2Of5.
            /// </summary>
            static Delegate GetWriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler()
            {
                if (cb_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ == null)
                    cb_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_);
                return cb_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
            }

            /// <summary>
            /// Java-to-managed entry point for WriteIndustrial2Of5.
            /// </summary>
            static int n_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Industrial2Of5 p0 = global::Java.Lang.Object.GetObject<Industrial2Of5>(native_p0, JniHandleOwnership.DoNotTransfer);
                // The result of the managed call is returned to Java.
                int __ret = __this.WriteIndustrial2Of5(p0);
                return __ret;
            }

            /// <summary>
            /// Binds WriteInterleaved2Of5, the last of the nine members, with an Interleaved2Of5
            /// argument and an int result.
            /// </summary>
            [Register("WriteInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I", "GetWriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler")]
            public virtual int WriteInterleaved2Of5(Interleaved2Of5 p0)
            {
                // Caches the method ID on first use, as each other member does.
                if (id_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ == IntPtr.Zero)
                    id_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ = JNIEnv.GetMethodID(class_ref, "WriteInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I");
                int __ret;
                // A plain instance takes the virtual call. A managed subclass takes the
                // non-virtual call through ThresholdClass.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallIntMethod(Handle, id_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_, new JValue(p0));
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "WriteInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I"), new JValue(p0));
                // The int is returned unchanged.
                return __ret;
            }

            /// <summary>
            /// Builds the delegate once and reuses it on every later request.
            /// </summary>
            static Delegate GetWriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler()
            {
                if (cb_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ == null)
                    cb_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_);
                return cb_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
            }

            /// <summary>
            /// Native callback for WriteInterleaved2Of5.
            /// </summary>
            static int n_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Wraps the incoming Interleaved2Of5 handle without taking ownership.
                Interleaved2Of5 p0 = global::Java.Lang.Object.GetObject<Interleaved2Of5>(native_p0, JniHandleOwnership.DoNotTransfer);
                // Dispatches virtually so that a managed override handles the call from Java.
                int __ret = __this.WriteInterleaved2Of5(p0);
                return __ret;
            }
        }
    }
}

/*
 * Wraps a Java object that holds an int (CodeDataLen), two strings (CodeDataStr, CodeTypeStr) and
 * a BcDecodeType, plus a Clear method, so managed code can read and write them and managed
 * subclasses can override them. Each property accessor looks up a JNI method ID, caches it, then
 * calls the Java method on Handle. Each static n_ method works the other way: Java calls it when
 * it invokes a registered method on a managed subclass, and the matching Get…Handler builds that
 * callback's delegate once. Class and method IDs sit in static fields shared by all instances. All
 * calls go through Handle, so the constructor has to create or attach the Java peer first.
 */
using System;
using System.Text;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Util;
using Android.App;

namespace Com.Talvavel.Barcodebase
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.talvavel.barcodebase']/class[@name='ReaderDataStruct']"
    [global::Android.Runtime.Register("com/talvavel/barcodebase/ReaderDataStruct", DoNotGenerateAcw = true)]
    public class ReaderDataStruct : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Global class reference that class_ref fills on first use. It is zero until then, so
        /// JNIEnv.FindClass resolves the class once and later calls reuse the handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/talvavel/barcodebase/ReaderDataStruct", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this binding's own implementation lives. The
        /// members compare GetType() with ThresholdType to choose a virtual call for exact
        /// ReaderDataStruct instances and a nonvirtual one for managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(ReaderDataStruct); }
        }

        /// <summary>
        /// Used to wrap an existing Java object, such as one returned from Java. transfer tells the
        /// base class whether it takes over the given reference.
        /// </summary>
        protected ReaderDataStruct(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

        static IntPtr id_ctor;
        [Register(".ctor", "()V", "")]
        public ReaderDataStruct() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java peer already exists, as when Java created the
            // object and is attaching its managed side. Returning here avoids creating a second
            // Java instance.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                // For a managed subclass, the Java instance is created from the subclass's own
                // Java type. That way Java calls reach its overrides through the n_ callbacks.
                if (GetType() != typeof(ReaderDataStruct))
                {
                    SetHandle(
                            JNIEnv.StartCreateInstance(GetType(), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }
                // The constructor method ID is looked up only on the first construction of the
                // exact type and then reused from id_ctor.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                // TransferLocalRef hands the new local reference to SetHandle, which takes
                // ownership of it.
                SetHandle(
                        JNIEnv.StartCreateInstance(class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed GetCodeDataLen callback. The runtime finds it
        /// through the handler name GetGetCodeDataLenHandler given in the getter's Register
        /// attribute.
        /// </summary>
        static Delegate cb_GetCodeDataLen;
        static Delegate GetGetCodeDataLenHandler()
        {
            // Created on the first request and stored in the static field, so every later request
            // returns the same delegate.
            if (cb_GetCodeDataLen == null)
                cb_GetCodeDataLen = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetCodeDataLen));
            return cb_GetCodeDataLen;
        }

        /// <summary>
        /// Called when Java invokes GetCodeDataLen on a managed subclass. It looks up the managed
        /// peer of native__this with DoNotTransfer, because the reference still belongs to the Java
        /// caller. It then reads the virtual property, so any managed override supplies the value.
        /// </summary>
        static int n_GetCodeDataLen(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ReaderDataStruct>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CodeDataLen;
        }

        static Delegate cb_SetCodeDataLen_I;
        static Delegate GetSetCodeDataLen_IHandler()
        {
            if (cb_SetCodeDataLen_I == null)
                cb_SetCodeDataLen_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetCodeDataLen_I));
            return cb_SetCodeDataLen_I;
        }

        /// <summary>
        /// Setter counterpart: the int p0 from Java is assigned through the virtual property, so a
        /// managed override sees it.
        /// </summary>
        static void n_SetCodeDataLen_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<ReaderDataStruct>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CodeDataLen = p0;
        }

        /// <summary>
        /// Method IDs for the Java getter and setter, zero until their first use.
        /// </summary>
        static IntPtr id_GetCodeDataLen;
        static IntPtr id_SetCodeDataLen_I;
        public virtual int CodeDataLen
        {
            [global::Android.Runtime.RegisterAttribute("GetCodeDataLen", "()I", "GetGetCodeDataLenHandler")]
            get
            {
                const string __id = "GetCodeDataLen.()I";
                try
                {
                    if (id_GetCodeDataLen == IntPtr.Zero)
                        id_GetCodeDataLen = JNIEnv.GetMethodID(class_ref, "GetCodeDataLen", "()I");
                    // For the exact type this is an ordinary virtual call on the cached ID. For a
                    // subclass it is a nonvirtual call to the Java implementation on
                    // ThresholdClass. A virtual call there would route through the subclass's Java
                    // type back into its managed override, and an override that calls base would
                    // recurse. The nonvirtual ID is looked up on every call rather than cached.
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallIntMethod(Handle, id_GetCodeDataLen);
                    else
                        return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "GetCodeDataLen", "()I"));
                }
                finally
                {
                }
            }
            [global::Android.Runtime.RegisterAttribute("SetCodeDataLen", "(I)V", "GetSetCodeDataLen_IHandler")]
            set
            {
                const string __id = "SetCodeDataLen.(I)V";
                try
                {
                    if (id_SetCodeDataLen_I == IntPtr.Zero)
                        id_SetCodeDataLen_I = JNIEnv.GetMethodID(class_ref, "SetCodeDataLen", "(I)V");
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_SetCodeDataLen_I, new JValue(value));
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "SetCodeDataLen", "(I)V"), new JValue(value));
                }
                finally
                {
                }
            }
        }

        static Delegate cb_GetCodeDataStr;
        static Delegate GetGetCodeDataStrHandler()
        {
            if (cb_GetCodeDataStr == null)
                cb_GetCodeDataStr = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCodeDataStr));
            return cb_GetCodeDataStr;
        }

        /// <summary>
        /// Makes a new Java string from the managed value and returns its local reference to the
        /// Java caller.
        /// </summary>
        static IntPtr n_GetCodeDataStr(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ReaderDataStruct>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.CodeDataStr);
        }

        static Delegate cb_SetCodeDataStr_Ljava_lang_String_;
        static Delegate GetSetCodeDataStr_Ljava_lang_String_Handler()
        {
            if (cb_SetCodeDataStr_Ljava_lang_String_ == null)
                cb_SetCodeDataStr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetCodeDataStr_Ljava_lang_String_));
            return cb_SetCodeDataStr_Ljava_lang_String_;
        }

        static void n_SetCodeDataStr_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<ReaderDataStruct>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string without releasing native_p0, which the
            // caller still owns.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CodeDataStr = p0;
        }

        static IntPtr id_GetCodeDataStr;
        static IntPtr id_SetCodeDataStr_Ljava_lang_String_;
        public virtual string CodeDataStr
        {
            [global::Android.Runtime.RegisterAttribute("GetCodeDataStr", "()Ljava/lang/String;", "GetGetCodeDataStrHandler")]
            get
            {
                const string __id = "GetCodeDataStr.()Ljava/lang/String;";
                try
                {
                    if (id_GetCodeDataStr == IntPtr.Zero)
                        id_GetCodeDataStr = JNIEnv.GetMethodID(class_ref, "GetCodeDataStr", "()Ljava/lang/String;");
                    // GetString with TransferLocalRef copies the returned Java String and releases
                    // its local reference, so repeated reads do not build up references.
                    if (GetType() == ThresholdType)
                        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_GetCodeDataStr), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "GetCodeDataStr", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            [global::Android.Runtime.RegisterAttribute("SetCodeDataStr", "(Ljava/lang/String;)V", "GetSetCodeDataStr_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "SetCodeDataStr.(Ljava/lang/String;)V";
                try
                {
                    if (id_SetCodeDataStr_Ljava_lang_String_ == IntPtr.Zero)
                        id_SetCodeDataStr_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "SetCodeDataStr", "(Ljava/lang/String;)V");
                    // The managed value is copied into a new Java string. Its local reference is
                    // deleted after the call, below.
                    var native_value = JNIEnv.NewString(value);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_SetCodeDataStr_Ljava_lang_String_, new JValue(native_value));
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "SetCodeDataStr", "(Ljava/lang/String;)V"), new JValue(native_value));
                    // Releases the temporary Java string. Otherwise each set would hold a slot in
                    // JNI's limited local reference table until control returns to Java.
                    JNIEnv.DeleteLocalRef(native_value);
                }
                finally
                {
                }
            }
        }

        static Delegate cb_GetCodeType;
        static Delegate GetGetCodeTypeHandler()
        {
            if (cb_GetCodeType == null)
                cb_GetCodeType = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCodeType));
            return cb_GetCodeType;
        }

        static IntPtr n_GetCodeType(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ReaderDataStruct>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the Java peer of the
            // BcDecodeType returned by the property.
            return JNIEnv.ToLocalJniHandle(__this.CodeType);
        }

        static Delegate cb_SetCodeType_Lcom_talvavel_barcode_decoder_BcDecodeType_;
        static Delegate GetSetCodeType_Lcom_talvavel_barcode_decoder_BcDecodeType_Handler()
        {
            if (cb_SetCodeType_Lcom_talvavel_barcode_decoder_BcDecodeType_ == null)
                cb_SetCodeType_Lcom_talvavel_barcode_decoder_BcDecodeType_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetCodeType_Lcom_talvavel_barcode_decoder_BcDecodeType_));
            return cb_SetCodeType_Lcom_talvavel_barcode_decoder_BcDecodeType_;
        }

        static void n_SetCodeType_Lcom_talvavel_barcode_decoder_BcDecodeType_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<ReaderDataStruct>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java object as a managed BcDecodeType without taking ownership of
            // the reference; GetObject reuses an existing managed peer when one is registered.
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CodeType = p0;
        }

        static IntPtr id_GetCodeType;
        static IntPtr id_SetCodeType_Lcom_talvavel_barcode_decoder_BcDecodeType_;
        public virtual global::Com.Talvavel.Barcode.Decoder.BcDecodeType CodeType
        {
            [global::Android.Runtime.RegisterAttribute("GetCodeType", "()Lcom/talvavel/barcode/decoder/BcDecodeType;", "GetGetCodeTypeHandler")]
            get
            {
                const string __id = "GetCodeType.()Lcom/talvavel/barcode/decoder/BcDecodeType;";
                try
                {
                    if (id_GetCodeType == IntPtr.Zero)
                        id_GetCodeType = JNIEnv.GetMethodID(class_ref, "GetCodeType", "()Lcom/talvavel/barcode/decoder/BcDecodeType;");
                    // The returned object reference goes to GetObject with TransferLocalRef, so
                    // the managed wrapper takes ownership of it.
                    if (GetType() == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType>(JNIEnv.CallObjectMethod(Handle, id_GetCodeType), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "GetCodeType", "()Lcom/talvavel/barcode/decoder/BcDecodeType;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            [global::Android.Runtime.RegisterAttribute("SetCodeType", "(Lcom/talvavel/barcode/decoder/BcDecodeType;)V", "GetSetCodeType_Lcom_talvavel_barcode_decoder_BcDecodeType_Handler")]
            set
            {
                const string __id = "SetCodeType.(Lcom/talvavel/barcode/decoder/BcDecodeType;)V";
                try
                {
                    if (id_SetCodeType_Lcom_talvavel_barcode_decoder_BcDecodeType_ == IntPtr.Zero)
                        id_SetCodeType_Lcom_talvavel_barcode_decoder_BcDecodeType_ = JNIEnv.GetMethodID(class_ref, "SetCodeType", "(Lcom/talvavel/barcode/decoder/BcDecodeType;)V");
                    // new JValue(value) passes the BcDecodeType peer's existing Java handle.
                    // Unlike the string setters, no temporary reference is created, so nothing
                    // needs deleting afterwards.
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_SetCodeType_Lcom_talvavel_barcode_decoder_BcDecodeType_, new JValue(value));
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "SetCodeType", "(Lcom/talvavel/barcode/decoder/BcDecodeType;)V"), new JValue(value));
                }
                finally
                {
                }
            }
        }

        static Delegate cb_GetCodeTypeStr;
        static Delegate GetGetCodeTypeStrHandler()
        {
            if (cb_GetCodeTypeStr == null)
                cb_GetCodeTypeStr = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCodeTypeStr));
            return cb_GetCodeTypeStr;
        }

        static IntPtr n_GetCodeTypeStr(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ReaderDataStruct>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.CodeTypeStr);
        }

        static Delegate cb_SetCodeTypeStr_Ljava_lang_String_;
        static Delegate GetSetCodeTypeStr_Ljava_lang_String_Handler()
        {
            if (cb_SetCodeTypeStr_Ljava_lang_String_ == null)
                cb_SetCodeTypeStr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetCodeTypeStr_Ljava_lang_String_));
            return cb_SetCodeTypeStr_Ljava_lang_String_;
        }

        static void n_SetCodeTypeStr_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<ReaderDataStruct>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CodeTypeStr = p0;
        }

        static IntPtr id_GetCodeTypeStr;
        static IntPtr id_SetCodeTypeStr_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/class[@name='ReaderDataStruct']/method[@name='GetCodeTypeStr' and count(parameter)=0]"
        public virtual unsafe string CodeTypeStr
        {
            [global::Android.Runtime.RegisterAttribute("GetCodeTypeStr", "()Ljava/lang/String;", "GetGetCodeTypeStrHandler")]
            get
            {
                const string __id = "GetCodeTypeStr.()Ljava/lang/String;";
                try
                {
                    if (id_GetCodeTypeStr == IntPtr.Zero)
                        id_GetCodeTypeStr = JNIEnv.GetMethodID(class_ref, "GetCodeTypeStr", "()Ljava/lang/String;");
                    if (GetType() == ThresholdType)
                        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_GetCodeTypeStr), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "GetCodeTypeStr", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            [global::Android.Runtime.RegisterAttribute("SetCodeTypeStr", "(Ljava/lang/String;)V", "GetSetCodeTypeStr_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "SetCodeTypeStr.(Ljava/lang/String;)V";
                try
                {
                    // Same create, call, delete sequence as the CodeDataStr setter: a temporary
                    // Java string is passed and then released.
                    var native_value = JNIEnv.NewString (value);
                    if (id_SetCodeTypeStr_Ljava_lang_String_ == IntPtr.Zero)
                        id_SetCodeTypeStr_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "SetCodeTypeStr", "(Ljava/lang/String;)V");
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_SetCodeTypeStr_Ljava_lang_String_, new JValue(native_value));
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "SetCodeTypeStr", "(Ljava/lang/String;)V"), new JValue(native_value));
                    JNIEnv.DeleteLocalRef (native_value);
                }
                finally
                {
                }
            }
        }

        static Delegate cb_Clear;
        static Delegate GetClearHandler()
        {
            if (cb_Clear == null)
                cb_Clear = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Clear));
            return cb_Clear;
        }

        /// <summary>
        /// Runs the managed Clear, so a subclass override handles a Clear call that starts in Java.
        /// </summary>
        static void n_Clear(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ReaderDataStruct>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Clear();
        }

        static IntPtr id_Clear;
        [global::Android.Runtime.RegisterAttribute("Clear", "()V", "GetClearHandler")]
        public virtual void Clear()
        {
            const string __id = "Clear.()V";
            try
            {
                if (id_Clear == IntPtr.Zero)
                    id_Clear = JNIEnv.GetMethodID(class_ref, "Clear", "()V");
                // Same dispatch rule as the property accessors. The Java implementation decides
                // which values Clear resets.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_Clear);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "Clear", "()V"));
            }
            finally
            {
            }
        }
    }
}

/*
 * Wraps the Java BuildConfig class, exposing its DEBUG field as a managed constant and allowing a
 * Java instance to be created. The class reference and the constructor ID are each looked up on
 * first use and cached in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Example.Clrs30javawrapper {
    /// <summary>
    /// Registered under the Java class name. Debug is a const, so its value true is fixed into each
    /// caller at compile time rather than read from Java.
    /// </summary>
    [global::Android.Runtime.Register ("com/example/clrs30javawrapper/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : global::Java.Lang.Object {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.example.clrs30javawrapper']/class[@name='BuildConfig']/field[@name='DEBUG']"
        [Register ("DEBUG")]
        public const bool Debug = (bool) true;
        /// <summary>
        /// Filled by the first FindClass call through class_ref and reused after that.
        /// </summary>
        static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/example/clrs30javawrapper/BuildConfig", ref java_class_handle);
            }
        }
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        protected override global::System.Type ThresholdType {
            get { return typeof (BuildConfig); }
        }
        /// <summary>
        /// Wraps an existing Java BuildConfig reference. It is internal, so only code in this
        /// assembly can create such a wrapper.
        /// </summary>
        internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.example.clrs30javawrapper']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java peer is already attached, so no second Java instance is
            // created.
            if (Handle != IntPtr.Zero)
                return;
            try {
                if (GetType () != typeof (BuildConfig)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }
                // The constructor ID is looked up only on the first construction. TransferLocalRef
                // then gives the new local reference to SetHandle.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }
    }
}

/*
 * Implements WriteUserPreferenceSettings and AsBinder by calling the Java methods of the same
 * names on the wrapped object through Handle. Method IDs are looked up lazily against class_ref
 * and cached in static fields. The static n_ methods run the other way, letting Java call into a
 * managed implementation of the interface.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Util;
using Android.App;


namespace Com.Talvavel.Barcodebase
{
    internal partial class IBarcodeReaderServiceInterfaceInvoker : global::Java.Lang.Object, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface
    {
        static IntPtr java_class_ref = JNIEnv.FindClass("com/talvavel/barcodebase/IBarcodeReaderServiceInterface");

        /// <summary>
        /// Java passes the UserPreference argument without giving up its reference, so both objects
        /// are wrapped with DoNotTransfer. The managed method's int result goes back to Java
        /// unchanged.
        /// </summary>
        static int n_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UserPreference>(native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.WriteUserPreferenceSettings(p0);
            return __ret;
        }

        public unsafe int WriteUserPreferenceSettings(global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0)
        {
            if (id_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ == IntPtr.Zero)
                id_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNIEnv.GetMethodID(class_ref, "WriteUserPreferenceSettings", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)I");
            try
            {
                // A single JValue on the stack carries the one argument, which is why the method
                // is marked unsafe. The Java int result is returned as is.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                var __rm = JNIEnv.CallIntMethod(Handle, id_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate GetAsBinderHandler()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_AsBinder));
            return cb_asBinder;
        }

        /// <summary>
        /// ToLocalJniHandle gives Java a new local reference to the binder returned by the managed
        /// AsBinder.
        /// </summary>
        static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AsBinder());
        }

        public global::Android.OS.IBinder AsBinder()
        {
            if (id_asBinder == IntPtr.Zero)
                id_asBinder = JNIEnv.GetMethodID(class_ref, "asBinder", "()Landroid/os/IBinder;");
            // TransferLocalRef gives the returned local reference to the IBinder wrapper, which
            // then owns it.
            return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(JNIEnv.CallObjectMethod(Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
        }
    }
}

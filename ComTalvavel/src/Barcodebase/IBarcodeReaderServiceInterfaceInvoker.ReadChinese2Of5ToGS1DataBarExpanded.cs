/*
 * Forwards calls of the barcode reader service interface across JNI, between .NET code and a Java
 * object, with one method group per settings parameter type. Going from managed code to Java, each
 * public Read method looks up a Java method ID against class_ref on first use and caches it. It
 * then invokes that method on this instance's Handle with the settings object and returns the Java
 * int unchanged. Going from Java to managed code, each Get...Handler method builds a delegate
 * around a static n_ method on first use and caches it. That n_ method turns the raw JNI handles
 * for the receiver and the argument into managed wrappers, without taking ownership, and calls the
 * interface method on the receiver. The id_ and cb_ fields are the only shared state; each one is
 * filled on first use and reused afterwards.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Com.Talvavel.Barcodebase
{
    internal partial class IBarcodeReaderServiceInterfaceInvoker : Java.Lang.Object, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadChinese2Of5' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Chinese2Of5']]"
        public unsafe int ReadChinese2Of5(global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0)
        {
            // The method ID field holds IntPtr.Zero until the first call, so the
            // name-and-signature lookup runs only once and later calls reuse the cached ID. The
            // JNI signature "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I" means one object
            // parameter of that Java class and an int result. It must match the Java method
            // exactly, or the lookup cannot find it.
            if (id_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ == IntPtr.Zero)
                id_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ = JNIEnv.GetMethodID(class_ref, "ReadChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I");
            // new JValue(p0) passes p0's Java reference as the only argument. CallIntMethod runs
            // the Java method on Handle, the Java object behind this invoker, and yields its int.
            int __ret = JNIEnv.CallIntMethod(Handle, id_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_, new JValue (p0));
            // The int is returned exactly as Java produced it; this code gives no meaning to
            // particular values and checks none.
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Java calls into this static method: jnienv is the JNI environment, native__this is the
        /// Java object receiving the call, and native_p0 is the raw reference to the argument. Its
        /// int result goes straight back to the Java caller.
        /// </summary>
        static int n_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer borrows the incoming reference rather than taking ownership of it, so
            // the wrapper does not free it. The object is looked up as the interface type, so the
            // later call dispatches to whatever managed implementation is bound to that Java
            // object.
            global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument reference is turned into a managed wrapper in the same borrowing way.
            // Here GetObject takes no jnienv, unlike the receiver lookup above.
            global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The call goes through the interface, so for a managed implementation this runs its
            // own ReadChinese2Of5 logic rather than going back across JNI.
            int __ret = __this.ReadChinese2Of5 (p0);
            // The managed int becomes the JNI return value with no conversion.
            return __ret;
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadCodabar' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Codabar']]"
        public unsafe int ReadCodabar(global::Com.Talvavel.Barcode.Decoderparams.Codabar p0)
        {
            // Same lazy lookup as the other Read methods. This signature names the Codabar
            // parameter class; the field is set only while it still holds IntPtr.Zero.
            if (id_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ == IntPtr.Zero)
                id_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ = JNIEnv.GetMethodID(class_ref, "ReadCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)I");
            // The Codabar settings object crosses to Java as a single JValue argument, and Java's
            // int result comes back directly.
            int __ret = JNIEnv.CallIntMethod(Handle, id_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_, new JValue (p0));
            // The Java int is passed through unchanged to the managed caller.
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Supplies the callback Java uses to reach n_ReadCodabar. The method is static and reads
        /// cb_ directly, so that field is static: one delegate is shared by every instance and
        /// stays reachable after it is created.
        /// </summary>
        static Delegate GetReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler()
        {
            // The delegate is built only while cb_ is null. The cast to Func<IntPtr, IntPtr,
            // IntPtr, int> fixes its shape to three handles in and an int out, which matches
            // n_ReadCodabar's parameters.
            if (cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ == null)
                cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_);
            // Every later call returns the same cached delegate instance, so it is never wrapped a
            // second time.
            return cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
        }

        /// <summary>
        /// Java-side entry for ReadCodabar: the receiver and argument arrive as raw handles and are
        /// turned into wrappers before the managed call.
        /// </summary>
        static int n_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The receiver is resolved with DoNotTransfer, so the JNI reference stays owned by the
            // caller and must not be disposed here.
            global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Codabar argument is wrapped from native_p0 without taking ownership of it.
            global::Com.Talvavel.Barcode.Decoderparams.Codabar p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Codabar> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the managed ReadCodabar of whatever object is bound to native__this.
            int __ret = __this.ReadCodabar (p0);
            return __ret;
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadCode11' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Code11']]"
        public unsafe int ReadCode11(global::Com.Talvavel.Barcode.Decoderparams.Code11 p0)
        {
            // Looks up the Java ReadCode11 method ID once and reuses it afterwards; the signature
            // takes a Code11 object and returns int.
            if (id_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ == IntPtr.Zero)
                id_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ = JNIEnv.GetMethodID(class_ref, "ReadCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)I");
            // Calls into Java on this instance's Handle; the Code11 settings object is the only
            // argument.
            int __ret = JNIEnv.CallIntMethod(Handle, id_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_, new JValue (p0));
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Static handler for ReadCode11; the cb_ field it fills is static and keeps the delegate
        /// reachable for repeated callbacks from Java.
        /// </summary>
        static Delegate GetReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler()
        {
            // Wraps n_ReadCode11 with JNINativeWrapper.CreateDelegate only on the first request;
            // the Func cast must match the n_ method's three IntPtr parameters and int return.
            if (cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ == null)
                cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_);
            return cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
        }

        /// <summary>
        /// Converts the Java call into a managed ReadCode11 call and returns its int to Java.
        /// </summary>
        static int n_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The receiver is borrowed rather than owned, per DoNotTransfer.
            global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvavel.Barcode.Decoderparams.Code11 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code11> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Runs the managed implementation and passes its int straight back.
            int __ret = __this.ReadCode11 (p0);
            return __ret;
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadCode128' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Code128']]"
        public unsafe int ReadCode128(global::Com.Talvavel.Barcode.Decoderparams.Code128 p0)
        {
            if (id_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ == IntPtr.Zero)
                id_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ = JNIEnv.GetMethodID(class_ref, "ReadCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)I");
            // The JNI call is made on Handle; p0's Java reference is passed through JValue.
            int __ret = JNIEnv.CallIntMethod(Handle, id_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_, new JValue (p0));
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate for ReadCode128 callbacks from Java, creating it first if
        /// cb_ is still null.
        /// </summary>
        static Delegate GetReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler()
        {
            // Like the other handlers, the delegate is created once and then stored in a static
            // field.
            if (cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ == null)
                cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_);
            return cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
        }

        /// <summary>
        /// Java-to-managed bridge for ReadCode128, with the same handle conversion steps as the
        /// other n_ methods.
        /// </summary>
        static int n_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Code128 argument is wrapped without taking ownership of its JNI reference.
            global::Com.Talvavel.Barcode.Decoderparams.Code128 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code128> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the interface method, so the concrete managed class bound to the Java object
            // decides the result.
            int __ret = __this.ReadCode128 (p0);
            return __ret;
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadCode39' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Code39']]"
        public unsafe int ReadCode39(global::Com.Talvavel.Barcode.Decoderparams.Code39 p0)
        {
            // One-time method ID lookup for ReadCode39; after that, the only per-call cost is
            // CallIntMethod.
            if (id_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ == IntPtr.Zero)
                id_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ = JNIEnv.GetMethodID(class_ref, "ReadCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)I");
            // Invokes the Java ReadCode39 with the Code39 settings object and collects its int.
            int __ret = JNIEnv.CallIntMethod(Handle, id_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_, new JValue (p0));
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Supplies the native callback for ReadCode39 and builds it only on first use.
        /// </summary>
        static Delegate GetReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler()
        {
            // The Func<IntPtr, IntPtr, IntPtr, int> cast must stay in step with n_ReadCode39's
            // parameter list, or the conversion to that delegate type will not match.
            if (cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ == null)
                cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_);
            return cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
        }

        /// <summary>
        /// Handles Java calls to ReadCode39: it wraps the receiver and argument, then runs the
        /// managed method.
        /// </summary>
        static int n_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvavel.Barcode.Decoderparams.Code39 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code39> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The result comes from the managed implementation and is returned as is.
            int __ret = __this.ReadCode39 (p0);
            return __ret;
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadCode93' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Code93']]"
        public unsafe int ReadCode93(global::Com.Talvavel.Barcode.Decoderparams.Code93 p0)
        {
            // Lazily resolves ReadCode93 against class_ref with a Code93 parameter and an int
            // return.
            if (id_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ == IntPtr.Zero)
                id_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ = JNIEnv.GetMethodID(class_ref, "ReadCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)I");
            // Forwards the Code93 settings object to Java and returns Java's int unchanged.
            int __ret = JNIEnv.CallIntMethod(Handle, id_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_, new JValue (p0));
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Static, cached handler for ReadCode93 callbacks.
        /// </summary>
        static Delegate GetReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler()
        {
            if (cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ == null)
                cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_);
            return cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
        }

        /// <summary>
        /// Receives JNI calls for ReadCode93 and turns the raw handles into managed objects before
        /// dispatching.
        /// </summary>
        static int n_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvavel.Barcode.Decoderparams.Code93 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code93> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Delegates to the managed ReadCode93 and passes its int back to Java.
            int __ret = __this.ReadCode93 (p0);
            return __ret;
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadComposite' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Composite']]"
        public unsafe int ReadComposite(global::Com.Talvavel.Barcode.Decoderparams.Composite p0)
        {
            // The ReadComposite method ID is looked up once; the descriptor names the Composite
            // parameter class.
            if (id_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ == IntPtr.Zero)
                id_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ = JNIEnv.GetMethodID(class_ref, "ReadComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)I");
            // Invokes the Java method on Handle with the Composite settings argument.
            int __ret = JNIEnv.CallIntMethod(Handle, id_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_, new JValue (p0));
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Creates or returns the delegate Java uses to call n_ReadComposite.
        /// </summary>
        static Delegate GetReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler()
        {
            if (cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ == null)
                cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_);
            return cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
        }

        /// <summary>
        /// Bridge from Java into the managed ReadComposite; neither handle's ownership is taken.
        /// </summary>
        static int n_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvavel.Barcode.Decoderparams.Composite p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Composite> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Runs the managed ReadComposite and returns its int.
            int __ret = __this.ReadComposite (p0);
            return __ret;
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadDataMatrix' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.DataMatrix']]"
        public unsafe int ReadDataMatrix(global::Com.Talvavel.Barcode.Decoderparams.DataMatrix p0)
        {
            // Resolves ReadDataMatrix on first use; the descriptor is the DataMatrix class
            // followed by an int return.
            if (id_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ == IntPtr.Zero)
                id_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ = JNIEnv.GetMethodID(class_ref, "ReadDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I");
            // The DataMatrix settings object crosses to Java as the single argument.
            int __ret = JNIEnv.CallIntMethod(Handle, id_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_, new JValue (p0));
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached static delegate for ReadDataMatrix callbacks, created when cb_ is null.
        /// </summary>
        static Delegate GetReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler()
        {
            if (cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ == null)
                cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_);
            return cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
        }

        /// <summary>
        /// Converts the JNI handles and calls the managed ReadDataMatrix.
        /// </summary>
        static int n_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvavel.Barcode.Decoderparams.DataMatrix p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DataMatrix> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The int result comes from the managed implementation with no check.
            int __ret = __this.ReadDataMatrix (p0);
            return __ret;
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadDecodersSettings' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoder.Decoders']]"
        public unsafe int ReadDecodersSettings(global::Com.Talvavel.Barcode.Decoder.Decoders p0)
        {
            // Unlike the other Read methods, this descriptor names a class in the
            // com/talvavel/barcode/decoder package rather than decoderparams; it must still match
            // the Java method exactly.
            if (id_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ == IntPtr.Zero)
                id_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ = JNIEnv.GetMethodID(class_ref, "ReadDecodersSettings", "(Lcom/talvavel/barcode/decoder/Decoders;)I");
            // Passes the Decoders object to Java and returns the int from the Java
            // ReadDecodersSettings.
            int __ret = JNIEnv.CallIntMethod(Handle, id_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_, new JValue (p0));
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Static handler for ReadDecodersSettings; its Func cast has the same shape as every other
        /// handler's.
        /// </summary>
        static Delegate GetReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler()
        {
            if (cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ == null)
                cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_);
            return cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
        }

        /// <summary>
        /// Java-to-managed entry for ReadDecodersSettings; the argument is wrapped as a Decoders
        /// object, not as a decoderparams type.
        /// </summary>
        static int n_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvavel.Barcode.Decoder.Decoders p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Decoders> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the managed ReadDecodersSettings.
            int __ret = __this.ReadDecodersSettings (p0);
            return __ret;
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadDutchPostal' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.DutchPostal']]"
        public unsafe int ReadDutchPostal(global::Com.Talvavel.Barcode.Decoderparams.DutchPostal p0)
        {
            // One-time lookup of ReadDutchPostal, whose descriptor takes a DutchPostal object.
            if (id_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ == IntPtr.Zero)
                id_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ = JNIEnv.GetMethodID(class_ref, "ReadDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)I");
            // Invokes the Java ReadDutchPostal on Handle and returns its int.
            int __ret = JNIEnv.CallIntMethod(Handle, id_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_, new JValue (p0));
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Creates or reuses the delegate for ReadDutchPostal callbacks.
        /// </summary>
        static Delegate GetReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler()
        {
            if (cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ == null)
                cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_);
            return cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
        }

        /// <summary>
        /// Wraps the borrowed receiver and argument handles, then runs the managed ReadDutchPostal.
        /// </summary>
        static int n_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvavel.Barcode.Decoderparams.DutchPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DutchPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.ReadDutchPostal (p0);
            return __ret;
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadEan13' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Ean13']]"
        public unsafe int ReadEan13(global::Com.Talvavel.Barcode.Decoderparams.Ean13 p0)
        {
            // The ReadEan13 method ID is cached after the first lookup.
            if (id_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ == IntPtr.Zero)
                id_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ = JNIEnv.GetMethodID(class_ref, "ReadEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)I");
            // Sends the Ean13 settings object to the Java method and yields its int.
            int __ret = JNIEnv.CallIntMethod(Handle, id_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_, new JValue (p0));
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Static delegate cache for ReadEan13, filled on first request.
        /// </summary>
        static Delegate GetReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler()
        {
            if (cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ == null)
                cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_);
            return cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
        }

        /// <summary>
        /// Turns a Java call to ReadEan13 into a managed interface call.
        /// </summary>
        static int n_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvavel.Barcode.Decoderparams.Ean13 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Ean13> (native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.ReadEan13 (p0);
            return __ret;
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadEan8' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Ean8']]"
        public unsafe int ReadEan8(global::Com.Talvavel.Barcode.Decoderparams.Ean8 p0)
        {
            // Resolves the Java ReadEan8 only once; the descriptor takes an Ean8 object and
            // returns int.
            if (id_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ == IntPtr.Zero)
                id_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ = JNIEnv.GetMethodID(class_ref, "ReadEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)I");
            // Calls into Java with the Ean8 settings object.
            int __ret = JNIEnv.CallIntMethod(Handle, id_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_, new JValue (p0));
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate wrapping n_ReadEan8, creating it on the first call.
        /// </summary>
        static Delegate GetReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler()
        {
            if (cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ == null)
                cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_);
            return cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
        }

        /// <summary>
        /// Bridge for ReadEan8: borrowed handles in, managed int out.
        /// </summary>
        static int n_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvavel.Barcode.Decoderparams.Ean8 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Ean8> (native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.ReadEan8 (p0);
            return __ret;
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadGS1128' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.GS1128']]"
        public unsafe int ReadGS1128(global::Com.Talvavel.Barcode.Decoderparams.GS1128 p0)
        {
            // Lazy lookup of ReadGS1128 with the GS1128 parameter descriptor.
            if (id_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ == IntPtr.Zero)
                id_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ = JNIEnv.GetMethodID(class_ref, "ReadGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)I");
            // Invokes the Java ReadGS1128 on Handle and returns its int unchanged.
            int __ret = JNIEnv.CallIntMethod(Handle, id_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_, new JValue (p0));
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Static, once-created delegate for ReadGS1128 callbacks.
        /// </summary>
        static Delegate GetReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler()
        {
            if (cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ == null)
                cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_);
            return cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
        }

        /// <summary>
        /// Java-to-managed entry for ReadGS1128, following the same wrapping steps as the other n_
        /// methods.
        /// </summary>
        static int n_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvavel.Barcode.Decoderparams.GS1128 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1128> (native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.ReadGS1128 (p0);
            return __ret;
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadGS1DataBar14' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.GS1DataBar14']]"
        public unsafe int ReadGS1DataBar14(global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14 p0)
        {
            // Caches the ReadGS1DataBar14 method ID after its first lookup.
            if (id_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ == IntPtr.Zero)
                id_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ = JNIEnv.GetMethodID(class_ref, "ReadGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I");
            // Forwards the GS1DataBar14 settings object to Java.
            int __ret = JNIEnv.CallIntMethod(Handle, id_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_, new JValue (p0));
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Creates or returns the delegate for ReadGS1DataBar14.
        /// </summary>
        static Delegate GetReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler()
        {
            if (cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ == null)
                cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_);
            return cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
        }

        /// <summary>
        /// Converts the handles and calls the managed ReadGS1DataBar14.
        /// </summary>
        static int n_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14> (native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.ReadGS1DataBar14 (p0);
            return __ret;
        }
#pragma warning restore 0169
#pragma warning disable 0169
        /// <summary>
        /// Supplies the native callback for ReadGS1DataBarExpanded; it is static and stored in a
        /// static field, like the other handlers.
        /// </summary>
        static Delegate GetReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler()
        {
            // Wraps n_ReadGS1DataBarExpanded only while the cache is null; the Func cast fixes
            // three IntPtr parameters and an int return.
            if (cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ == null)
                cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_);
            // Later requests return the same delegate instance without rebuilding it.
            return cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
        }
#pragma warning restore 0169
    }
}

/*
 * Lets managed code call Java methods on a proxy object, where each method takes one
 * decoder-parameter object and returns an int, and lets Java call back into managed overrides of
 * the same methods. Each public Write method looks up its JNI method ID through class_ref on first
 * use and caches it in a static id_ field. It then invokes the Java method on Handle, either
 * virtually or non-virtually on ThresholdClass. In the other direction, the Register attribute
 * names a static Get...Handler method, which builds and caches a delegate to an n_ method. The n_
 * method turns raw JNI handles into managed objects and calls the virtual Write method. The id_
 * and cb_ statics are shared by every Proxy instance and stay empty until first use.
 */
using System;
using Android.Runtime;

namespace Com.Talvavel.Barcodebase {
	public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {

		public partial class Proxy : global::Java.Lang.Object, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {
			/// <summary>
			/// The three strings are the Java method name, its JNI signature (one object of the
			/// named class in, an int out) and the name of the static handler method. The signature
			/// must match the Java declaration exactly for the method-ID lookup below to find it.
			/// </summary>
			[global::Android.Runtime.Register ("WriteChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I", "GetWriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler")]
			public virtual unsafe int WriteChinese2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5? p0)
			{
				// IntPtr.Zero marks an ID that has not been looked up yet. The first call on any
				// instance fills the static field, and every later call reuses it.
				if (id_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ == IntPtr.Zero)
					id_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ = JNIEnv.GetMethodID (class_ref, "WriteChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I");
				// Holds whatever int the Java method returns for either dispatch branch.
				int __ret;
				// When the runtime type is not exactly ThresholdType, the Java method is called
				// non-virtually on ThresholdClass. This stops a managed subclass override, reached
				// back through the registered handler, from calling itself forever. The exact type
				// dispatches virtually so overrides on the Java side still run.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I"), new JValue (p0));
				// The Java result is passed through unchanged; no status value is checked or
				// translated here.
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this method by the connector name given in the WriteCodabar
			/// Register attribute when it binds the Java method to managed code.
			/// </summary>
			static Delegate GetWriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler ()
			{
				// The delegate is created only once and kept in the static cb_ field. Holding that
				// reference keeps it alive for as long as native code may call through it.
				if (cb_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ == null)
					cb_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_);
				return cb_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
			}

			/// <summary>
			/// The three pointers are the JNI environment, the Java object the method was invoked
			/// on and the Java argument, in the order that Func&lt;IntPtr, IntPtr, IntPtr, int&gt;
			/// above declares.
			/// </summary>
			static int n_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer leaves the JNI reference owned by the caller, so the wrapper does
				// not delete it. The ! asserts that a managed Proxy is found for native__this.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null Java argument arrives as IntPtr.Zero and yields a null p0, which the
				// nullable parameter of WriteCodabar accepts.
				global::Com.Talvavel.Barcode.Decoderparams.Codabar? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Codabar> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calling the virtual member lets a managed override answer a call that started on
				// the Java side.
				int __ret = __this.WriteCodabar (p0);
				// The int goes back to Java as the native method's return value.
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The handler named here is
			/// GetWriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler just above, so
			/// renaming either side breaks the binding.
			/// </summary>
			[global::Android.Runtime.Register ("WriteCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)I", "GetWriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler")]
			public virtual unsafe int WriteCodabar (global::Com.Talvavel.Barcode.Decoderparams.Codabar? p0)
			{
				// This check is the same lazy one-time lookup as in WriteChinese2Of5, but it fills
				// its own static field.
				if (id_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ == IntPtr.Zero)
					id_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ = JNIEnv.GetMethodID (class_ref, "WriteCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)I");
				int __ret;
				// The non-virtual branch looks up its method ID on every call instead of caching
				// it. This path is only taken for types other than the exact ThresholdType.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)I"), new JValue (p0));
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// Supplies the native entry point for WriteCode11 and is named by that method's
			/// Register attribute.
			/// </summary>
			static Delegate GetWriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler ()
			{
				// The first call creates the wrapper delegate; later calls return the cached one
				// from cb_.
				if (cb_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_ == null)
					cb_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_);
				return cb_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
			}

			/// <summary>
			/// jnienv is the environment pointer of the calling Java thread, native__this is the
			/// Java object, and native_p0 is the Code11 argument.
			/// </summary>
			static int n_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The managed Proxy is looked up from the Java handle without taking ownership of
				// the reference.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// p0 is null when Java passes null.
				global::Com.Talvavel.Barcode.Decoderparams.Code11? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code11> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The call dispatches virtually to WriteCode11, which may be a managed override.
				int __ret = __this.WriteCode11 (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The JNI signature here must stay identical to the two GetMethodID strings in the
			/// body, or the method is not found.
			/// </summary>
			[global::Android.Runtime.Register ("WriteCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)I", "GetWriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler")]
			public virtual unsafe int WriteCode11 (global::Com.Talvavel.Barcode.Decoderparams.Code11? p0)
			{
				// For example, the first WriteCode11 call on any instance finds the field at
				// IntPtr.Zero, looks up the ID and stores it; a second call skips straight to the
				// dispatch.
				if (id_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_ == IntPtr.Zero)
					id_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_ = JNIEnv.GetMethodID (class_ref, "WriteCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)I");
				// Receives the int from either CallIntMethod or CallNonvirtualIntMethod.
				int __ret;
				// An instance whose runtime type equals ThresholdType takes the first branch with
				// the cached ID; any other runtime type takes the second branch.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)I"), new JValue (p0));
				// The Java method's int result is returned as is.
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// This is the connector for WriteCode128, returning the same cached delegate on every
			/// call after the first.
			/// </summary>
			static Delegate GetWriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler ()
			{
				if (cb_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_ == null)
					cb_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_);
				return cb_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
			}

			/// <summary>
			/// The JNI argument order is environment, target object, then the Code128 parameter
			/// handle.
			/// </summary>
			static int n_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A Java null becomes a null Code128.
				global::Com.Talvavel.Barcode.Decoderparams.Code128? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code128> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Dispatching to the virtual member runs any managed override of WriteCode128.
				int __ret = __this.WriteCode128 (p0);
				return __ret;
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("WriteCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)I", "GetWriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler")]
			public virtual unsafe int WriteCode128 (global::Com.Talvavel.Barcode.Decoderparams.Code128? p0)
			{
				// The cached method ID is resolved against class_ref, while the non-virtual branch
				// resolves against ThresholdClass instead.
				if (id_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_ == IntPtr.Zero)
					id_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_ = JNIEnv.GetMethodID (class_ref, "WriteCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)I");
				int __ret;
				// The choice of branch depends only on the runtime type, so the same Proxy always
				// takes the same branch.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)I"), new JValue (p0));
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// This is the connector for WriteCode39, named by the third string of its Register
			/// attribute.
			/// </summary>
			static Delegate GetWriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler ()
			{
				if (cb_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_ == null)
					cb_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_);
				return cb_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
			}

			/// <summary>
			/// The handler entry that Java reaches when it calls WriteCode39 on a bound object.
			/// </summary>
			static int n_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer means the local reference still belongs to the JNI caller after
				// this lookup.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null argument from Java becomes a null Code39.
				global::Com.Talvavel.Barcode.Decoderparams.Code39? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code39> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The call goes to the virtual WriteCode39 so that managed overrides take effect.
				int __ret = __this.WriteCode39 (p0);
				return __ret;
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("WriteCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)I", "GetWriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler")]
			public virtual unsafe int WriteCode39 (global::Com.Talvavel.Barcode.Decoderparams.Code39? p0)
			{
				// The static ID is filled once and shared by all instances.
				if (id_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_ == IntPtr.Zero)
					id_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_ = JNIEnv.GetMethodID (class_ref, "WriteCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)I");
				int __ret;
				// Virtual dispatch with the cached ID happens only when the runtime type is
				// exactly ThresholdType.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)I"), new JValue (p0));
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// This is the connector for WriteCode93, with its delegate cached in cb_ after the
			/// first call.
			/// </summary>
			static Delegate GetWriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler ()
			{
				if (cb_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_ == null)
					cb_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_);
				return cb_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
			}

			/// <summary>
			/// The parameters follow the Func&lt;IntPtr, IntPtr, IntPtr, int&gt; shape that the
			/// connector casts to.
			/// </summary>
			static int n_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null Java argument becomes a null Code93.
				global::Com.Talvavel.Barcode.Decoderparams.Code93? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code93> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calling through the virtual method allows a managed override to answer the Java
				// call.
				int __ret = __this.WriteCode93 (p0);
				return __ret;
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("WriteCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)I", "GetWriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler")]
			public virtual unsafe int WriteCode93 (global::Com.Talvavel.Barcode.Decoderparams.Code93? p0)
			{
				// The lookup happens on the first call only; IntPtr.Zero means not yet looked up.
				if (id_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_ == IntPtr.Zero)
					id_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_ = JNIEnv.GetMethodID (class_ref, "WriteCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)I");
				int __ret;
				// Subtypes go through the non-virtual branch, which looks the method up on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)I"), new JValue (p0));
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// This is the connector for WriteComposite and must keep exactly the name used in its
			/// Register attribute.
			/// </summary>
			static Delegate GetWriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler ()
			{
				if (cb_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_ == null)
					cb_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_);
				return cb_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
			}

			/// <summary>
			/// The three handles are the environment, the Java this and the Composite argument.
			/// </summary>
			static int n_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null Java argument becomes a null Composite.
				global::Com.Talvavel.Barcode.Decoderparams.Composite? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Composite> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The call dispatches virtually to WriteComposite.
				int __ret = __this.WriteComposite (p0);
				return __ret;
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("WriteComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)I", "GetWriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler")]
			public virtual unsafe int WriteComposite (global::Com.Talvavel.Barcode.Decoderparams.Composite? p0)
			{
				// The ID cached here serves only the virtual branch below.
				if (id_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_ == IntPtr.Zero)
					id_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_ = JNIEnv.GetMethodID (class_ref, "WriteComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)I");
				int __ret;
				// Exact ThresholdType instances dispatch virtually; every other runtime type
				// dispatches non-virtually.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)I"), new JValue (p0));
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// This is the connector for WriteDataMatrix, returning one cached delegate for all
			/// bindings.
			/// </summary>
			static Delegate GetWriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler ()
			{
				if (cb_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ == null)
					cb_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_);
				return cb_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
			}

			/// <summary>
			/// Java reaches this method when it invokes WriteDataMatrix on a bound object.
			/// </summary>
			static int n_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null Java argument becomes a null DataMatrix.
				global::Com.Talvavel.Barcode.Decoderparams.DataMatrix? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DataMatrix> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A managed override of WriteDataMatrix runs here if one exists.
				int __ret = __this.WriteDataMatrix (p0);
				return __ret;
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("WriteDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I", "GetWriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler")]
			public virtual unsafe int WriteDataMatrix (global::Com.Talvavel.Barcode.Decoderparams.DataMatrix? p0)
			{
				// This is a one-time lazy lookup, so a mistyped signature surfaces only on the
				// first call.
				if (id_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ == IntPtr.Zero)
					id_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ = JNIEnv.GetMethodID (class_ref, "WriteDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I");
				int __ret;
				// The dispatch rule is the same as in the other Write methods: an exact type match
				// uses the cached ID.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I"), new JValue (p0));
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// This is the connector for WriteDecodersSettings; its name carries the decoder
			/// package path rather than decoderparams.
			/// </summary>
			static Delegate GetWriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler ()
			{
				if (cb_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ == null)
					cb_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_);
				return cb_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
			}

			/// <summary>
			/// The argument handle refers to a Decoders object, not a per-symbology parameter
			/// object.
			/// </summary>
			static int n_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null Java argument becomes a null Decoders.
				global::Com.Talvavel.Barcode.Decoder.Decoders? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Decoders> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The call dispatches virtually to WriteDecodersSettings.
				int __ret = __this.WriteDecodersSettings (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The signature names com/talvavel/barcode/decoder/Decoders, a different package from
			/// the per-symbology parameter classes.
			/// </summary>
			[global::Android.Runtime.Register ("WriteDecodersSettings", "(Lcom/talvavel/barcode/decoder/Decoders;)I", "GetWriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler")]
			public virtual unsafe int WriteDecodersSettings (global::Com.Talvavel.Barcode.Decoder.Decoders? p0)
			{
				// The lookup string must use the same decoder package path as the Register
				// attribute.
				if (id_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ == IntPtr.Zero)
					id_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ = JNIEnv.GetMethodID (class_ref, "WriteDecodersSettings", "(Lcom/talvavel/barcode/decoder/Decoders;)I");
				int __ret;
				// Only an exact ThresholdType match uses the cached ID.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteDecodersSettings", "(Lcom/talvavel/barcode/decoder/Decoders;)I"), new JValue (p0));
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// This is the connector for WriteDutchPostal, with its delegate cached after the first
			/// call.
			/// </summary>
			static Delegate GetWriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler ()
			{
				if (cb_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ == null)
					cb_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_);
				return cb_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
			}

			/// <summary>
			/// Java reaches this method when it invokes WriteDutchPostal on a bound object.
			/// </summary>
			static int n_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null Java argument becomes a null DutchPostal.
				global::Com.Talvavel.Barcode.Decoderparams.DutchPostal? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DutchPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A managed override of WriteDutchPostal, if present, handles the call.
				int __ret = __this.WriteDutchPostal (p0);
				return __ret;
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("WriteDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)I", "GetWriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler")]
			public virtual unsafe int WriteDutchPostal (global::Com.Talvavel.Barcode.Decoderparams.DutchPostal? p0)
			{
				// The ID is stored on the first call and reused after that.
				if (id_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ == IntPtr.Zero)
					id_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ = JNIEnv.GetMethodID (class_ref, "WriteDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)I");
				int __ret;
				// The runtime type alone decides between virtual and non-virtual dispatch.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)I"), new JValue (p0));
				// The Java int is returned unchanged.
				return __ret;
			}
		}
	}
}

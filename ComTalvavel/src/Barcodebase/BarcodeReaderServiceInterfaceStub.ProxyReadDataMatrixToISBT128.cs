/*
 * Connects the Java class IBarcodeReaderServiceInterface.Stub.Proxy to C# for its group of reader
 * calls, each of which takes one decoder-parameter object and returns an int. Calls go two ways. A
 * C# call on a Proxy goes through a virtual method, which resolves the Java method ID on first
 * use, stores it in a static field, and invokes the Java method on Handle. A Java call on an
 * object whose managed peer overrides a method arrives through a static n_ callback. Each
 * callback's delegate is built lazily by the Get…Handler method that the Register attribute names.
 * The method-ID fields, the delegate fields, class_ref and ThresholdType/ThresholdClass are
 * static, so every instance shares them.
 */
using System;
using Android.Runtime;

namespace Com.Talvavel.Barcodebase {
	/// <include file="../../doc/com.talvavel.barcodebase.IBarcodeReaderServiceInterface.Stub.xml" path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface.Stub']/doc/*" />
	public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {
		/// <include file="../../doc/com.talvavel.barcodebase.IBarcodeReaderServiceInterface.Stub.xml" path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface.Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/doc/*" />
		public partial class Proxy : global::Java.Lang.Object, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {

#pragma warning disable 0169

			/// <summary>
			/// The Java side calls this native callback when ReadDataMatrix runs on a Java object
			/// backed by a managed peer. It turns the three raw JNI handles (environment, receiver
			/// and argument) into managed objects, calls the virtual C# method, and hands its int
			/// straight back to JNI.
			/// </summary>
			static int n_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer leaves the JNI reference owned by the caller, so this only finds
				// or creates the managed peer for native__this and must not release the handle.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument handle is wrapped the same way. Its type is fixed by the JNI
				// descriptor, so GetObject can ask for DataMatrix directly.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DataMatrix> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Going through the virtual member means a managed subclass override runs here,
				// not the binding's JNI forwarding body.
				int __ret = __this.ReadDataMatrix (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface.Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='ReadDataMatrix' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.DataMatrix']]"
			[Register ("ReadDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I", "GetReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler")]
			public virtual int ReadDataMatrix (global::Com.Talvavel.Barcode.Decoderparams.DataMatrix p0)
			{
				// The method ID is resolved at most once and then cached in a static field shared
				// by all instances, with IntPtr.Zero meaning not yet looked up. The name and
				// descriptor must match the Java method exactly or GetMethodID cannot find it. The
				// descriptor "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I" means one
				// DataMatrix object parameter and an int (I) result.
				if (id_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ == IntPtr.Zero)
					id_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ = JNIEnv.GetMethodID (class_ref, "ReadDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I");
				int __ret;
				// For an instance whose runtime type is exactly the bound type, a normal virtual
				// Java call is right. For a managed subclass, say MyProxy overriding
				// ReadDataMatrix and calling base, a virtual call would be routed by Java back
				// into n_ReadDataMatrix, then into MyProxy.ReadDataMatrix, and loop without end.
				// The nonvirtual call against ThresholdClass runs the Java implementation directly
				// and avoids this.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I"), new JValue (p0));
				// The int comes back from Java as is; this layer neither checks nor maps it.
				return __ret;
			}


#pragma warning disable 0169
			/// <summary>
			/// The binding runtime finds this method by the name given as the third Register
			/// argument when it registers natives, so renaming either one breaks the link for
			/// ReadDecodersSettings.
			/// </summary>
			static Delegate GetReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler ()
			{
				// The delegate is created once and kept in a static field so that the native
				// function pointer built from it stays valid for as long as Java may call it.
				if (cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ == null)
					cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_);
				// Later registrations get the same cached delegate instance.
				return cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
			}

			/// <summary>
			/// This is the Java-to-C# entry for ReadDecodersSettings. Its argument type comes from
			/// the barcode.decoder package, not decoderparams, matching its descriptor.
			/// </summary>
			static int n_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The receiver is resolved to the existing Proxy peer without taking ownership of
				// the local reference.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument handle is wrapped as Decoders, the type named in this method's JNI
				// signature.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Decoders> (native_p0, JniHandleOwnership.DoNotTransfer);
				// This dispatches to the virtual method, so any managed override of
				// ReadDecodersSettings handles calls coming from Java.
				int __ret = __this.ReadDecodersSettings (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface.Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='ReadDecodersSettings' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoder.Decoders']]"
			[Register ("ReadDecodersSettings", "(Lcom/talvavel/barcode/decoder/Decoders;)I", "GetReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler")]
			public virtual int ReadDecodersSettings (global::Com.Talvavel.Barcode.Decoder.Decoders p0)
			{
				// The lazy static lookup of the ReadDecodersSettings ID uses class_ref and the
				// descriptor with the decoder/Decoders argument.
				if (id_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ == IntPtr.Zero)
					id_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ = JNIEnv.GetMethodID (class_ref, "ReadDecodersSettings", "(Lcom/talvavel/barcode/decoder/Decoders;)I");
				int __ret;
				// Same threshold rule as ReadDataMatrix. The non-exact type path resolves its
				// method ID against ThresholdClass on each call, since that ID is not stored.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadDecodersSettings", "(Lcom/talvavel/barcode/decoder/Decoders;)I"), new JValue (p0));
				// The result goes back to the C# caller unaltered.
				return __ret;
			}


#pragma warning disable 0169
			/// <summary>
			/// This is the handler getter for ReadDutchPostal, referenced by name from its Register
			/// attribute.
			/// </summary>
			static Delegate GetReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler ()
			{
				// A null field means no delegate has been built yet. Building it wraps
				// n_ReadDutchPostal for the three-IntPtr-in, int-out native shape.
				if (cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ == null)
					cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_);
				return cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
			}

			/// <summary>
			/// This is the Java-to-C# entry for ReadDutchPostal: it maps handles to managed objects
			/// and returns the override's int.
			/// </summary>
			static int n_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is wrapped as DutchPostal with DoNotTransfer, so the Java caller
				// keeps its reference.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DutchPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadDutchPostal (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface.Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='ReadDutchPostal' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.DutchPostal']]"
			[Register ("ReadDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)I", "GetReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler")]
			public virtual int ReadDutchPostal (global::Com.Talvavel.Barcode.Decoderparams.DutchPostal p0)
			{
				// The ReadDutchPostal ID is resolved from class_ref on the first managed call
				// only.
				if (id_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ == IntPtr.Zero)
					id_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ = JNIEnv.GetMethodID (class_ref, "ReadDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)I");
				int __ret;
				// An exact Proxy instance makes a virtual Java call. A subclass instance makes a
				// nonvirtual call through ThresholdClass so that base calls do not re-enter the
				// override.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)I"), new JValue (p0));
				return __ret;
			}


#pragma warning disable 0169
			/// <summary>
			/// This is the handler getter for ReadEan13, used during native registration.
			/// </summary>
			static Delegate GetReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler ()
			{
				// The delegate cache stops the wrapper around n_ReadEan13 from being rebuilt on
				// every registration.
				if (cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ == null)
					cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_);
				return cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
			}

			/// <summary>
			/// This is the Java-to-C# entry for ReadEan13, with the same three-step map, dispatch
			/// and return.
			/// </summary>
			static int n_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is wrapped as Ean13 per the descriptor
				// "(Lcom/talvavel/barcode/decoderparams/Ean13;)I".
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Ean13> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadEan13 (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface.Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='ReadEan13' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Ean13']]"
			[Register ("ReadEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)I", "GetReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler")]
			public virtual int ReadEan13 (global::Com.Talvavel.Barcode.Decoderparams.Ean13 p0)
			{
				// The ReadEan13 ID is cached in its own static field, separate from every other
				// method's ID.
				if (id_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ == IntPtr.Zero)
					id_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ = JNIEnv.GetMethodID (class_ref, "ReadEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)I");
				int __ret;
				// The threshold check picks virtual or nonvirtual dispatch for ReadEan13, as for
				// the methods above.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)I"), new JValue (p0));
				return __ret;
			}


#pragma warning disable 0169
			/// <summary>
			/// This is the handler getter for ReadEan8, whose name must stay in step with its
			/// Register attribute.
			/// </summary>
			static Delegate GetReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler ()
			{
				// The lazily created delegate for n_ReadEan8 is kept alive by this static field.
				if (cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ == null)
					cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_);
				return cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
			}

			/// <summary>
			/// This is the Java-to-C# entry for ReadEan8.
			/// </summary>
			static int n_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is wrapped as Ean8 without taking ownership of the handle.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Ean8> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadEan8 (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface.Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='ReadEan8' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Ean8']]"
			[Register ("ReadEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)I", "GetReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler")]
			public virtual int ReadEan8 (global::Com.Talvavel.Barcode.Decoderparams.Ean8 p0)
			{
				// The ReadEan8 ID lookup happens once and is reused by all later calls.
				if (id_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ == IntPtr.Zero)
					id_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ = JNIEnv.GetMethodID (class_ref, "ReadEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)I");
				int __ret;
				// Dispatch follows the same threshold rule, keeping base calls from managed
				// overrides out of a loop.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)I"), new JValue (p0));
				return __ret;
			}


#pragma warning disable 0169
			/// <summary>
			/// This is the handler getter for ReadGS1128.
			/// </summary>
			static Delegate GetReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler ()
			{
				// The delegate for n_ReadGS1128 is built on first request and reused afterward.
				if (cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ == null)
					cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_);
				return cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
			}

			/// <summary>
			/// This is the Java-to-C# entry for ReadGS1128: it wraps the handles, calls the virtual
			/// method, and returns its int.
			/// </summary>
			static int n_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is wrapped as GS1128, the class the JNI signature names.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1128> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadGS1128 (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface.Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='ReadGS1128' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.GS1128']]"
			[Register ("ReadGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)I", "GetReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler")]
			public virtual int ReadGS1128 (global::Com.Talvavel.Barcode.Decoderparams.GS1128 p0)
			{
				// The ReadGS1128 ID is resolved lazily against class_ref with its GS1128
				// descriptor.
				if (id_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ == IntPtr.Zero)
					id_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ = JNIEnv.GetMethodID (class_ref, "ReadGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)I");
				int __ret;
				// A subclass instance takes the nonvirtual path, which looks up the ID on
				// ThresholdClass each time.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)I"), new JValue (p0));
				return __ret;
			}


#pragma warning disable 0169
			/// <summary>
			/// This is the handler getter for ReadGS1DataBar14, tied by name to its Register
			/// attribute.
			/// </summary>
			static Delegate GetReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler ()
			{
				// A null check guards one-time delegate creation for n_ReadGS1DataBar14.
				if (cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ == null)
					cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_);
				return cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
			}

			/// <summary>
			/// This is the Java-to-C# entry for ReadGS1DataBar14.
			/// </summary>
			static int n_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is wrapped as GS1DataBar14 with DoNotTransfer ownership.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadGS1DataBar14 (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface.Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='ReadGS1DataBar14' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.GS1DataBar14']]"
			[Register ("ReadGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I", "GetReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler")]
			public virtual int ReadGS1DataBar14 (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14 p0)
			{
				// The ReadGS1DataBar14 ID is looked up once and cached in a static field.
				if (id_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ == IntPtr.Zero)
					id_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ = JNIEnv.GetMethodID (class_ref, "ReadGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I");
				int __ret;
				// Virtual dispatch applies only when the instance's type equals ThresholdType;
				// otherwise the call is nonvirtual.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I"), new JValue (p0));
				return __ret;
			}


#pragma warning disable 0169
			/// <summary>
			/// This is the handler getter for ReadGS1DataBarExpanded.
			/// </summary>
			static Delegate GetReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler ()
			{
				// The delegate for n_ReadGS1DataBarExpanded is created on first use and kept for
				// the life of the process.
				if (cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ == null)
					cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_);
				return cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
			}

			/// <summary>
			/// This is the Java-to-C# entry for ReadGS1DataBarExpanded.
			/// </summary>
			static int n_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is wrapped as GS1DataBarExpanded, matching its descriptor.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadGS1DataBarExpanded (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface.Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='ReadGS1DataBarExpanded' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.GS1DataBarExpanded']]"
			[Register ("ReadGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I", "GetReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler")]
			public virtual int ReadGS1DataBarExpanded (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded p0)
			{
				// The ReadGS1DataBarExpanded ID is cached after the first successful lookup.
				if (id_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ == IntPtr.Zero)
					id_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ = JNIEnv.GetMethodID (class_ref, "ReadGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I");
				int __ret;
				// The same threshold split applies, so a managed override that calls base reaches
				// Java's implementation once.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I"), new JValue (p0));
				return __ret;
			}


#pragma warning disable 0169
			/// <summary>
			/// This is the handler getter for ReadGS1DataBarLimited.
			/// </summary>
			static Delegate GetReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler ()
			{
				// Delegate creation for n_ReadGS1DataBarLimited happens only while the cache field
				// is null.
				if (cb_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ == null)
					cb_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_);
				return cb_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
			}

			/// <summary>
			/// This is the Java-to-C# entry for ReadGS1DataBarLimited.
			/// </summary>
			static int n_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is wrapped as GS1DataBarLimited without taking over the JNI
				// reference.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadGS1DataBarLimited (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface.Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='ReadGS1DataBarLimited' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.GS1DataBarLimited']]"
			[Register ("ReadGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I", "GetReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler")]
			public virtual int ReadGS1DataBarLimited (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited p0)
			{
				// The ReadGS1DataBarLimited ID is resolved lazily from class_ref.
				if (id_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ == IntPtr.Zero)
					id_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ = JNIEnv.GetMethodID (class_ref, "ReadGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I");
				int __ret;
				// The threshold check picks virtual or nonvirtual dispatch for
				// ReadGS1DataBarLimited.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I"), new JValue (p0));
				return __ret;
			}


#pragma warning disable 0169
			/// <summary>
			/// This is the handler getter for ReadISBT128, the last method in this group.
			/// </summary>
			static Delegate GetReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler ()
			{
				// The delegate for n_ReadISBT128 is built once and cached so it stays reachable.
				if (cb_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ == null)
					cb_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_);
				return cb_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
			}

			/// <summary>
			/// This is the Java-to-C# entry for ReadISBT128: it maps the handles, calls the virtual
			/// method, and returns its int.
			/// </summary>
			static int n_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is wrapped as ISBT128 per its JNI descriptor.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.ISBT128> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadISBT128 (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface.Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='ReadISBT128' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.ISBT128']]"
			[Register ("ReadISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)I", "GetReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler")]
			public virtual int ReadISBT128 (global::Com.Talvavel.Barcode.Decoderparams.ISBT128 p0)
			{
				// The ReadISBT128 ID is resolved on first managed call and reused afterward.
				if (id_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ == IntPtr.Zero)
					id_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ = JNIEnv.GetMethodID (class_ref, "ReadISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)I");
				int __ret;
				// An exact Proxy instance uses a virtual call; a subclass uses a nonvirtual call
				// through ThresholdClass.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)I"), new JValue (p0));
				// The Java int result goes back to the caller unchanged.
				return __ret;
			}

		}
	}
}

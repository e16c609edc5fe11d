/*
 * Connects the Java Binder stub class for the barcode reader service interface to managed code, so
 * that a managed subclass can stand in for the Java object and Java can call into it. Calls from
 * managed code into Java use JNI method IDs that are looked up against the Java class and cached.
 * Calls from Java into managed code enter through static n_ functions, whose delegates the
 * Get...Handler methods named in Register attributes create on first use. Each n_ function wraps
 * the raw JNI handles without taking ownership and forwards the call to the instance. The class
 * handle, method IDs and delegates are static fields, filled on first use and shared by every
 * instance.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Talvavel.Barcodebase {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface.Stub']"
	public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {
		/// <summary>
		/// Finds the Java class by its JNI name and stores the handle in java_class_handle through
		/// the ref argument, so later reads reuse it instead of searching again. The new modifier
		/// hides the base Binder member, so every method ID in this class resolves against the stub
		/// class rather than against android.os.Binder.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvavel/barcodebase/IBarcodeReaderServiceInterface$Stub", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used as the cut-off for non-virtual calls. When a managed subclass calls a
		/// base method, the call is bound to this class, so Java runs this class's implementation
		/// instead of dispatching back to the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in AsBinder and OnTransact. Equality means the instance is
		/// exactly this managed type and has no overrides, so an ordinary virtual JNI call is safe
		/// to use.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BarcodeReaderServiceInterfaceStub); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says what happens to the
		/// incoming reference: for example, TransferLocalRef makes this wrapper take it over, while
		/// DoNotTransfer leaves it with the caller.
		/// </summary>
		protected BarcodeReaderServiceInterfaceStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface.Stub']/constructor[@name='IBarcodeReaderServiceInterface.Stub' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BarcodeReaderServiceInterfaceStub ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so a non-zero handle here means a Java
			// object is already attached to this wrapper. Creating another object would replace
			// that peer, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Subclass path: a managed subclass needs a Java object of its own registered Java
			// type so that Java can reach its overrides. Creation therefore goes by the runtime
			// type and the no-argument "()V" signature, not by this class's cached constructor ID.
			if (GetType () != typeof (BarcodeReaderServiceInterfaceStub)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps. StartCreateInstance only allocates the object,
				// and the Java constructor runs here, after SetHandle has attached the reference,
				// so any callback into managed code during construction already finds this
				// wrapper.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: the constructor ID is looked up once and cached in id_ctor. In JNI,
			// "<init>" with "()V" names the constructor that takes no arguments.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef gives the local reference from the allocation to the wrapper, which
			// then becomes responsible for it. The handle must be set before FinishCreateInstance,
			// because that call uses Handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AsBinder, so the runtime asks for it when it binds
		/// the Java asBinder of a managed subclass. The delegate is built once and kept in the
		/// static cb_asBinder, which keeps it reachable for as long as Java may call through it.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Java-to-managed entry point. It finds the managed peer for native__this without taking
		/// ownership of the incoming handle, then calls the virtual AsBinder so that any override
		/// runs. The result goes back to Java as a new local JNI reference, which Java then owns.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// The method ID is looked up on the first call only. A zero value means it has not
			// been looked up yet.
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");

			// For a subclass, the call is non-virtual against ThresholdClass. Suppose a subclass
			// overrides AsBinder and calls base.AsBinder(). A virtual call would dispatch in Java
			// to the registered override, which enters n_AsBinder and then the same override
			// again, looping without end. The non-virtual call reaches the Java implementation
			// instead.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/talvavel/barcodebase/IBarcodeReaderServiceInterface;", "")]
		public static unsafe global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface AsInterface (global::Android.OS.IBinder p0)
		{
			// The static method ID is cached on first use in the same way as the instance method
			// IDs. No instance is involved, so the call goes through class_ref.
			if (id_asInterface_Landroid_os_IBinder_ == IntPtr.Zero)
				id_asInterface_Landroid_os_IBinder_ = JNIEnv.GetStaticMethodID (class_ref, "asInterface", "(Landroid/os/IBinder;)Lcom/talvavel/barcodebase/IBarcodeReaderServiceInterface;");
			try {
				// A single JValue on the stack holds the one argument. The stack memory lasts only
				// for this call, which is as long as JNI needs it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Java static asInterface produces the result. Its local reference is handed
				// to the wrapper that GetObject returns, typed as the interface.
				global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface> (JNIEnv.CallStaticObjectMethod  (class_ref, id_asInterface_Landroid_os_IBinder_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for onTransact on first use. Its type lists the JNI environment and
		/// this pointers, then the four Java parameters (int, Parcel, Parcel, int), then a bool
		/// result, and it must line up with the "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z"
		/// signature.
		/// </summary>
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Both Parcel handles are wrapped with DoNotTransfer because the references belong to the
		/// Java caller for the length of this call. The call then goes to the virtual OnTransact,
		/// so a subclass override sees the transaction exactly as Java passed it, and its bool
		/// becomes Java's return value.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
		{
			// The method ID is cached after the first lookup. The lookup goes against class_ref,
			// so it always names this class's onTransact.
			if (id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z");

			// This uses the same exact-type versus subclass split as AsBinder. A subclass that
			// overrides OnTransact and calls base for codes it does not handle reaches the Java
			// implementation through the non-virtual branch and does not loop back through
			// n_OnTransact. All four arguments are passed as JValue in the declared order.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

#pragma warning disable 0169
		/// <summary>
		/// First in a run of handler and entry pairs for the Read methods that all share one shape.
		/// Each delegate is a Func&lt;IntPtr, IntPtr, IntPtr, int&gt; taking the environment, this
		/// and one parameter object, and each is cached in its own static field.
		/// </summary>
		static Delegate GetReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler ()
		{
			if (cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == null)
				cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_);
			return cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		}

		/// <summary>
		/// The parameter object is wrapped with DoNotTransfer, since the Java caller keeps its
		/// reference. The int from ReadAustralianPostal is returned to Java unchanged.
		/// </summary>
		static int n_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java argument arrives as a zero handle, and GetObject then yields null, so
			// the Read method must cope with a null parameter.
			global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadAustralianPostal (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Each Java method keeps its own cached delegate. Sharing one field between methods would
		/// hand Java the wrong entry point.
		/// </summary>
		static Delegate GetReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler ()
		{
			if (cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ == null)
				cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_);
			return cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
		}

		/// <summary>
		/// This follows the same path as the other entry points: find the peer, wrap the Aztec
		/// parameters, and forward to ReadAztec through the instance, so a subclass implementation
		/// receives the call.
		/// </summary>
		static int n_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Aztec p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Aztec> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadAztec (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The cast to Func picks exactly one n_ overload, and its parameter list must match what
		/// JNI pushes for a method taking one object and returning an int.
		/// </summary>
		static Delegate GetReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler ()
		{
			if (cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ == null)
				cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_);
			return cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
		}

		/// <summary>
		/// The Chinese2Of5 object that Java passes is not copied into managed fields here. The
		/// wrapper refers to the same Java object, so the Read method sees the caller's object
		/// itself.
		/// </summary>
		static int n_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadChinese2Of5 (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Creates the Codabar delegate on the first request and returns the same instance on every
		/// later request.
		/// </summary>
		static Delegate GetReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler ()
		{
			if (cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ == null)
				cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_);
			return cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
		}

		/// <summary>
		/// native__this is resolved against the live peer for this object. With DoNotTransfer, the
		/// wrapper does not take over the caller's reference.
		/// </summary>
		static int n_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Codabar p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Codabar> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadCodabar (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for ReadCode11 in the same way as the other handlers.
		/// </summary>
		static Delegate GetReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler ()
		{
			if (cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ == null)
				cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_);
			return cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
		}

		/// <summary>
		/// Forwards the Code11 parameters to ReadCode11. Java receives the same int that the
		/// managed method returns, with no conversion.
		/// </summary>
		static int n_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Code11 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code11> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadCode11 (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The Code128 delegate is cached in a static field, so every instance shares it.
		/// </summary>
		static Delegate GetReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler ()
		{
			if (cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ == null)
				cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_);
			return cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
		}

		/// <summary>
		/// The Code128 parameter object is wrapped without ownership. Its lifetime stays with the
		/// Java caller.
		/// </summary>
		static int n_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Code128 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code128> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadCode128 (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the handler for ReadCode39, following the same pattern as its neighbours.
		/// </summary>
		static Delegate GetReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler ()
		{
			if (cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ == null)
				cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_);
			return cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
		}

		/// <summary>
		/// Code39 entry point. Any exception thrown by the managed ReadCode39 passes out through
		/// the delegate that JNINativeWrapper built, rather than through code in this method.
		/// </summary>
		static int n_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Code39 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code39> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadCode39 (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The Code93 handler follows the same lazy-creation rule: it is built only when first
		/// requested.
		/// </summary>
		static Delegate GetReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler ()
		{
			if (cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ == null)
				cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_);
			return cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
		}

		/// <summary>
		/// The Code93 parameter object is passed straight through to ReadCode93, and its int result
		/// is returned to Java.
		/// </summary>
		static int n_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Code93 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code93> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadCode93 (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the Composite parameters on the first request.
		/// </summary>
		static Delegate GetReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler ()
		{
			if (cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ == null)
				cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_);
			return cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
		}

		/// <summary>
		/// Wraps the Composite parameters for the managed ReadComposite and returns its result as
		/// is.
		/// </summary>
		static int n_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Composite p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Composite> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadComposite (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the DataMatrix handler in its own field.
		/// </summary>
		static Delegate GetReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler ()
		{
			if (cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ == null)
				cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_);
			return cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
		}

		/// <summary>
		/// Forwards to ReadDataMatrix through the instance, so an override in a subclass is the
		/// code that runs.
		/// </summary>
		static int n_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.DataMatrix p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DataMatrix> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadDataMatrix (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The delegate shape is unchanged, but the parameter type for this method comes from the
		/// Decoder namespace rather than Decoderparams.
		/// </summary>
		static Delegate GetReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler ()
		{
			if (cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ == null)
				cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_);
			return cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
		}

		/// <summary>
		/// Wraps the Decoders object without ownership and forwards it to ReadDecodersSettings. The
		/// int result goes back to Java as is.
		/// </summary>
		static int n_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoder.Decoders p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Decoders> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadDecodersSettings (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the DutchPostal handler on first use.
		/// </summary>
		static Delegate GetReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler ()
		{
			if (cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ == null)
				cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_);
			return cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
		}

		/// <summary>
		/// The DutchPostal parameter object goes to ReadDutchPostal on the peer found for
		/// native__this.
		/// </summary>
		static int n_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.DutchPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DutchPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadDutchPostal (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Creates the Ean13 delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler ()
		{
			if (cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ == null)
				cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_);
			return cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
		}

		/// <summary>
		/// Forwards the Ean13 parameters to ReadEan13. A zero handle reaches that method as null.
		/// </summary>
		static int n_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Ean13 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Ean13> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadEan13 (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the Ean8 handler in its own static field.
		/// </summary>
		static Delegate GetReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler ()
		{
			if (cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ == null)
				cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_);
			return cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
		}

		/// <summary>
		/// Wraps the Ean8 parameters and returns the int from ReadEan8 unchanged.
		/// </summary>
		static int n_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.Ean8 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Ean8> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadEan8 (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Creates the GS1128 delegate on the first request.
		/// </summary>
		static Delegate GetReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler ()
		{
			if (cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ == null)
				cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_);
			return cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
		}

		/// <summary>
		/// Forwards the GS1128 parameters to the managed ReadGS1128 through the instance.
		/// </summary>
		static int n_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.GS1128 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1128> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadGS1128 (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the GS1DataBar14 handler.
		/// </summary>
		static Delegate GetReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler ()
		{
			if (cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ == null)
				cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_);
			return cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
		}

		/// <summary>
		/// Wraps the GS1DataBar14 parameters without ownership and returns the result of
		/// ReadGS1DataBar14.
		/// </summary>
		static int n_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadGS1DataBar14 (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The last handler in the run, created and cached in the same way as the others.
		/// </summary>
		static Delegate GetReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler ()
		{
			if (cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ == null)
				cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_);
			return cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
		}

		/// <summary>
		/// Forwards the GS1DataBarExpanded parameters to ReadGS1DataBarExpanded. As in every entry
		/// point here, the handles that Java passes stay owned by the Java caller.
		/// </summary>
		static int n_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadGS1DataBarExpanded (p0);
			return __ret;
		}
#pragma warning restore 0169
	}
}

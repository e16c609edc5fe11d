/*
 * Wraps a Java object so C# code can drive it through JNI. Each public member looks up a Java
 * method ID once and caches it, calls that method on the wrapped handle, and turns the Java result
 * into a C# bool, string or wrapper object. Both constructors are protected, so callers get
 * instances from the static InitInstance, which hands an Android Context to the Java side. Each
 * virtual member also has a cached delegate and a static n_ callback, so that when a C# subclass
 * overrides it, calls made from Java are routed back into the override. All method IDs, delegates
 * and the class reference are static and shared by every instance.
 */
using System;
using Android.Content;
using Android.Runtime;
using Com.Talvavel.Barcode.Decoder;
using Com.Talvavel.Barcode.Decoderparams;


namespace Com.Talvavel.Barcode {
	/// <summary>
	/// Binds this C# type to an existing Java class path. DoNotGenerateAcw stops the build from
	/// emitting a Java wrapper class for it, because the Java class is already supplied by the
	/// bound library.
	/// </summary>
	[Register ("com/talvavel/barcode/ReaderManager", DoNotGenerateAcw = true)]
	public class ReaderManager : Java.Lang.Object {

		/// <summary>
		/// Class reference that FindClass fills in through the ref parameter the first time
		/// class_ref is read, and then reuses. It is shared by all instances and by subclasses.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and the static InitInstance call go through this property, so the
		/// Java class is resolved lazily the first time any member runs.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/talvavel/barcode/ReaderManager", ref java_class_handle); }
		}

		/// <summary>
		/// Each member below compares GetType() with ThresholdType. When they differ, the call
		/// targets this class's own Java implementation through ThresholdClass instead of
		/// dispatching virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ReaderManager); }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps a Java reference that already exists,
		/// such as the results of InitInstance or the this handles passed into the n_ callbacks.
		/// The transfer argument says whether this wrapper takes over that reference.
		/// </summary>
		protected ReaderManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor. It is looked up once and used only
		/// when the exact type ReaderManager is being built.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Protected, so code outside subclasses cannot create a Java object this way and must use
		/// InitInstance instead.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected ReaderManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so returning here avoids
			// creating a second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java object is created from the subclass type. That makes the
			// Java side use the subclass's peer class, and therefore its overrides, rather than
			// the plain Java class.
			if (GetType () != typeof (ReaderManager)) {
				// StartCreateInstance allocates the object and returns a local reference, which
				// SetHandle takes over. FinishCreateInstance then runs the ()V constructor, and it
				// must come after SetHandle so that Handle is already set when Java code runs.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// This is the exact-type path: the <init> ID is resolved once, and the Java object is
			// then allocated and constructed in the same two steps as above.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate that carries Java calls of GetActive into C#. It is built on first request and
		/// held in a static field so it stays alive while Java may still call it.
		/// </summary>
		static Delegate cb_GetActive;
		/// <summary>
		/// Named by the third argument of the Register attribute on the Active getter. The runtime
		/// calls it when it registers a C# subclass that overrides Active.
		/// </summary>
		static Delegate GetGetActiveHandler ()
		{
			if (cb_GetActive == null)
				cb_GetActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetActive);
			return cb_GetActive;
		}

		/// <summary>
		/// Java calls this for an overriding subclass. It finds the C# wrapper for the Java this
		/// without taking ownership of that reference, then reads the virtual Active, so the
		/// override runs. The bool goes back to Java unchanged.
		/// </summary>
		static bool n_GetActive (IntPtr jnienv, IntPtr native__this)
		{
			ReaderManager __this = Java.Lang.Object.GetObject<ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Active;
		}

		/// <summary>
		/// Cached JNI ID of the Java GetActive method. It stays zero until Active is first read.
		/// </summary>
		static IntPtr id_GetActive;
		/// <summary>
		/// Read-only from C#: the value is queried from Java on every read, and it is changed
		/// through SetActive.
		/// </summary>
		public virtual bool Active {
			[Register ("GetActive", "()Z", "GetGetActiveHandler")]
			get {
				if (id_GetActive == IntPtr.Zero)
					id_GetActive = JNIEnv.GetMethodID (class_ref, "GetActive", "()Z");

				// For example, on a plain ReaderManager the types match, so Java dispatches
				// virtually through the cached ID. For a subclass whose override reads
				// base.Active, the types differ, so this class's Java GetActive is called
				// nonvirtually. A virtual call there would reach the subclass's Java peer, return
				// through n_GetActive into the override, and recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_GetActive);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetActive", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of GetReaderType. It is created on first use by the
		/// getter named in the Register attribute.
		/// </summary>
		static Delegate cb_GetReaderType;
		static Delegate GetGetReaderTypeHandler ()
		{
			if (cb_GetReaderType == null)
				cb_GetReaderType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReaderType);
			return cb_GetReaderType;
		}

		/// <summary>
		/// Returns a fresh local JNI reference to the BcReaderType produced by the C# property,
		/// which Java receives as the method's result.
		/// </summary>
		static IntPtr n_GetReaderType (IntPtr jnienv, IntPtr native__this)
		{
			ReaderManager __this = Java.Lang.Object.GetObject<ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReaderType);
		}

		/// <summary>
		/// Cached JNI ID of the Java GetReaderType method. It is filled on the first read of
		/// ReaderType.
		/// </summary>
		static IntPtr id_GetReaderType;
		/// <summary>
		/// Asks Java for the BcReaderType object on each read and wraps it. TransferLocalRef gives
		/// the returned local reference to the wrapper, so the wrapper releases it.
		/// </summary>
		public virtual BcReaderType ReaderType {
			[Register ("GetReaderType", "()Lcom/talvavel/barcode/decoder/BcReaderType;", "GetGetReaderTypeHandler")]
			get {
				if (id_GetReaderType == IntPtr.Zero)
					id_GetReaderType = JNIEnv.GetMethodID (class_ref, "GetReaderType", "()Lcom/talvavel/barcode/decoder/BcReaderType;");

				// In the subclass branch, the method ID is looked up by name on every call instead
				// of coming from the cache.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<BcReaderType> (JNIEnv.CallObjectMethod (Handle, id_GetReaderType), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<BcReaderType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetReaderType", "()Lcom/talvavel/barcode/decoder/BcReaderType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate and factory for Java calls of Get_BarcodeServiceVer on an overriding subclass.
		/// They are created lazily and cached like the others.
		/// </summary>
		static Delegate cb_Get_BarcodeServiceVer;
		static Delegate GetGet_BarcodeServiceVerHandler ()
		{
			if (cb_Get_BarcodeServiceVer == null)
				cb_Get_BarcodeServiceVer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get_BarcodeServiceVer);
			return cb_Get_BarcodeServiceVer;
		}

		/// <summary>
		/// The override returns a C# string, and NewString copies it into a new Java string that is
		/// handed back to the Java caller.
		/// </summary>
		static IntPtr n_Get_BarcodeServiceVer (IntPtr jnienv, IntPtr native__this)
		{
			ReaderManager __this = Java.Lang.Object.GetObject<ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Get_BarcodeServiceVer ());
		}

		/// <summary>
		/// Cached JNI ID of the Java Get_BarcodeServiceVer method. It is filled on the first call.
		/// </summary>
		static IntPtr id_Get_BarcodeServiceVer;
		/// <summary>
		/// Asks Java for the string on every call. GetString copies it into a C# string and,
		/// because of TransferLocalRef, releases the local reference afterwards.
		/// </summary>
		[Register ("Get_BarcodeServiceVer", "()Ljava/lang/String;", "GetGet_BarcodeServiceVerHandler")]
		public virtual string Get_BarcodeServiceVer ()
		{
			if (id_Get_BarcodeServiceVer == IntPtr.Zero)
				id_Get_BarcodeServiceVer = JNIEnv.GetMethodID (class_ref, "Get_BarcodeServiceVer", "()Ljava/lang/String;");

			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_Get_BarcodeServiceVer), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Get_BarcodeServiceVer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls of Get_Decoders_Status. Its name carries the Java parameter
		/// type, which keeps it apart from the Set_ variant below.
		/// </summary>
		static Delegate cb_Get_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_;
		static Delegate GetGet_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_Handler ()
		{
			if (cb_Get_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_ == null)
				cb_Get_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_);
			return cb_Get_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_;
		}

		/// <summary>
		/// The Decoders argument is wrapped with DoNotTransfer because that reference belongs to
		/// the Java caller. The ClResult returned by the override is handed back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Get_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ReaderManager __this = Java.Lang.Object.GetObject<ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Decoders p0 = Java.Lang.Object.GetObject<Decoders> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get_Decoders_Status (p0));
		}

		/// <summary>
		/// Cached JNI ID of Get_Decoders_Status, taking a Decoders object and returning a ClResult.
		/// </summary>
		static IntPtr id_Get_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_;
		/// <summary>
		/// Passes the caller's Decoders object to Java wrapped in a JValue, and wraps the ClResult
		/// that Java returns. The outcome is carried in that object rather than thrown.
		/// </summary>
		[Register ("Get_Decoders_Status", "(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGet_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_Handler")]
		public virtual ClResult Get_Decoders_Status (Decoders p0)
		{
			if (id_Get_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_ == IntPtr.Zero)
				id_Get_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_ = JNIEnv.GetMethodID (class_ref, "Get_Decoders_Status", "(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;");

			// Same dispatch choice as Active: a virtual call for the exact type, and a nonvirtual
			// call with a freshly looked-up ID for subclasses.
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallObjectMethod (Handle, id_Get_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Get_Decoders_Status", "(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate that lets Java reach a C# override of Get_NotificationParams. It is created
		/// once and then reused.
		/// </summary>
		static Delegate cb_Get_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		static Delegate GetGet_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler ()
		{
			if (cb_Get_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == null)
				cb_Get_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_);
			return cb_Get_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		}

		/// <summary>
		/// Wraps both the Java this and the NotificationParams argument without taking ownership,
		/// then calls the virtual method so a subclass override runs.
		/// </summary>
		static IntPtr n_Get_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ReaderManager __this = Java.Lang.Object.GetObject<ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NotificationParams p0 = Java.Lang.Object.GetObject<NotificationParams> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get_NotificationParams (p0));
		}

		/// <summary>
		/// Cached JNI ID of Get_NotificationParams. It is zero until the method first runs on any
		/// instance.
		/// </summary>
		static IntPtr id_Get_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		/// <summary>
		/// Sends the caller's NotificationParams object to Java and returns the wrapped ClResult.
		/// Any values Java places into that object become visible through the same wrapper.
		/// </summary>
		[Register ("Get_NotificationParams", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGet_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler")]
		public virtual ClResult Get_NotificationParams (NotificationParams p0)
		{
			if (id_Get_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == IntPtr.Zero)
				id_Get_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNIEnv.GetMethodID (class_ref, "Get_NotificationParams", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)Lcom/talvavel/barcode/decoder/ClResult;");

			// A subclass that overrides this and calls the base version lands in the else branch,
			// which avoids routing back into its own override.
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallObjectMethod (Handle, id_Get_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Get_NotificationParams", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls of Get_ReaderOutputConfiguration. It is created on demand by the
		/// handler named in the Register attribute.
		/// </summary>
		static Delegate cb_Get_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		static Delegate GetGet_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler ()
		{
			if (cb_Get_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ == null)
				cb_Get_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_);
			return cb_Get_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		}

		/// <summary>
		/// Resolves the C# wrappers for this and for the ReaderOutputConfiguration argument. The
		/// Java caller keeps ownership of both references.
		/// </summary>
		static IntPtr n_Get_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ReaderManager __this = Java.Lang.Object.GetObject<ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ReaderOutputConfiguration p0 = Java.Lang.Object.GetObject<ReaderOutputConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get_ReaderOutputConfiguration (p0));
		}

		/// <summary>
		/// Cached JNI ID of Get_ReaderOutputConfiguration. The whole Java signature is needed
		/// because JNI looks methods up by both name and signature.
		/// </summary>
		static IntPtr id_Get_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		/// <summary>
		/// Passes the ReaderOutputConfiguration to Java through a JValue and wraps the ClResult it
		/// returns. The returned local reference is owned by the new wrapper.
		/// </summary>
		[Register ("Get_ReaderOutputConfiguration", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGet_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler")]
		public virtual ClResult Get_ReaderOutputConfiguration (ReaderOutputConfiguration p0)
		{
			if (id_Get_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ == IntPtr.Zero)
				id_Get_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ = JNIEnv.GetMethodID (class_ref, "Get_ReaderOutputConfiguration", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)Lcom/talvavel/barcode/decoder/ClResult;");

			// The virtual branch uses the cached ID; the nonvirtual branch resolves the same name
			// and signature on ThresholdClass each time.
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallObjectMethod (Handle, id_Get_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Get_ReaderOutputConfiguration", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls of Get_Symbology on an overriding subclass. It is built once and
		/// kept in this static field.
		/// </summary>
		static Delegate cb_Get_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_;
		static Delegate GetGet_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_Handler ()
		{
			if (cb_Get_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_ == null)
				cb_Get_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_);
			return cb_Get_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_;
		}

		/// <summary>
		/// The symbology argument is resolved as an ISymbologyInterface wrapper around the Java
		/// object, without taking its reference.
		/// </summary>
		static IntPtr n_Get_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ReaderManager __this = Java.Lang.Object.GetObject<ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ISymbologyInterface p0 = Java.Lang.Object.GetObject<ISymbologyInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get_Symbology (p0));
		}

		/// <summary>
		/// Cached JNI ID of Get_Symbology. Its parameter type in the signature is the Java
		/// SymbologyInterface type, not a concrete class.
		/// </summary>
		static IntPtr id_Get_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_;
		/// <summary>
		/// Hands the symbology object to Java and wraps the ClResult. The Java method chosen
		/// depends only on the declared parameter type in the signature, whatever the argument's
		/// runtime class is.
		/// </summary>
		[Register ("Get_Symbology", "(Lcom/talvavel/barcode/decoderparams/SymbologyInterface;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGet_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_Handler")]
		public virtual ClResult Get_Symbology (ISymbologyInterface p0)
		{
			if (id_Get_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_ == IntPtr.Zero)
				id_Get_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_ = JNIEnv.GetMethodID (class_ref, "Get_Symbology", "(Lcom/talvavel/barcode/decoderparams/SymbologyInterface;)Lcom/talvavel/barcode/decoder/ClResult;");

			// This choice between the cached ID and a nonvirtual call follows the same rule as
			// every other instance member here.
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallObjectMethod (Handle, id_Get_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Get_Symbology", "(Lcom/talvavel/barcode/decoderparams/SymbologyInterface;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate that lets Java reach a C# override of Get_UserPreferences. It is created
		/// lazily, once per process.
		/// </summary>
		static Delegate cb_Get_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		static Delegate GetGet_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler ()
		{
			if (cb_Get_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ == null)
				cb_Get_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_);
			return cb_Get_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		}

		/// <summary>
		/// Wraps the Java this and the UserPreference argument without taking ownership, then
		/// returns the override's ClResult as a new local reference.
		/// </summary>
		static IntPtr n_Get_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ReaderManager __this = Java.Lang.Object.GetObject<ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			UserPreference p0 = Java.Lang.Object.GetObject<UserPreference> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get_UserPreferences (p0));
		}

		/// <summary>
		/// Cached JNI ID of Get_UserPreferences, which takes a UserPreference and returns a
		/// ClResult.
		/// </summary>
		static IntPtr id_Get_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		/// <summary>
		/// Passes the UserPreference object to Java and returns the wrapped ClResult from that
		/// call.
		/// </summary>
		[Register ("Get_UserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGet_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler")]
		public virtual ClResult Get_UserPreferences (UserPreference p0)
		{
			if (id_Get_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ == IntPtr.Zero)
				id_Get_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNIEnv.GetMethodID (class_ref, "Get_UserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;");

			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallObjectMethod (Handle, id_Get_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Get_UserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached JNI ID of the static Java InitInstance method. It is looked up with
		/// GetStaticMethodID because the method has no receiver.
		/// </summary>
		static IntPtr id_InitInstance_Landroid_content_Context_;
		/// <summary>
		/// The handler argument is empty because a static method cannot be overridden, so there is
		/// no callback or delegate for it.
		/// </summary>
		[Register ("InitInstance", "(Landroid/content/Context;)Lcom/talvavel/barcode/ReaderManager;", "")]
		public static ReaderManager InitInstance (Context p0)
		{
			if (id_InitInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_InitInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "InitInstance", "(Landroid/content/Context;)Lcom/talvavel/barcode/ReaderManager;");

			// Calls the Java static method on class_ref with the Context and wraps the
			// ReaderManager it returns. With no instance involved, there is no virtual or
			// nonvirtual choice.
			return Java.Lang.Object.GetObject<ReaderManager> (JNIEnv.CallStaticObjectMethod (class_ref, id_InitInstance_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls of Release. It is an Action because the Java method returns
		/// void.
		/// </summary>
		static Delegate cb_Release;
		static Delegate GetReleaseHandler ()
		{
			if (cb_Release == null)
				cb_Release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_Release;
		}

		/// <summary>
		/// Runs the virtual Release on the C# wrapper, so an override in a subclass receives calls
		/// that Java makes.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			ReaderManager __this = Java.Lang.Object.GetObject<ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}

		/// <summary>
		/// Cached JNI ID of the Java Release method, with no arguments and no result.
		/// </summary>
		static IntPtr id_Release;
		/// <summary>
		/// Forwards to the Java Release of this object. Nothing is returned, so any failure can
		/// only surface as an exception from the call.
		/// </summary>
		[Register ("Release", "()V", "GetReleaseHandler")]
		public virtual void Release ()
		{
			if (id_Release == IntPtr.Zero)
				id_Release = JNIEnv.GetMethodID (class_ref, "Release", "()V");

			// The nonvirtual branch is what lets a subclass override call base.Release() and reach
			// this class's Java implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_Release);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Release", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls of ResetReaderToDefault. It is created on first use and then
		/// reused.
		/// </summary>
		static Delegate cb_ResetReaderToDefault;
		static Delegate GetResetReaderToDefaultHandler ()
		{
			if (cb_ResetReaderToDefault == null)
				cb_ResetReaderToDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ResetReaderToDefault);
			return cb_ResetReaderToDefault;
		}

		/// <summary>
		/// Calls the virtual ResetReaderToDefault and hands its ClResult back to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_ResetReaderToDefault (IntPtr jnienv, IntPtr native__this)
		{
			ReaderManager __this = Java.Lang.Object.GetObject<ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ResetReaderToDefault ());
		}

		/// <summary>
		/// Cached JNI ID of ResetReaderToDefault, which takes no arguments and returns a ClResult.
		/// </summary>
		static IntPtr id_ResetReaderToDefault;
		/// <summary>
		/// Asks Java to reset this object and wraps the ClResult it reports. No configuration
		/// object is passed in.
		/// </summary>
		[Register ("ResetReaderToDefault", "()Lcom/talvavel/barcode/decoder/ClResult;", "GetResetReaderToDefaultHandler")]
		public virtual ClResult ResetReaderToDefault ()
		{
			if (id_ResetReaderToDefault == IntPtr.Zero)
				id_ResetReaderToDefault = JNIEnv.GetMethodID (class_ref, "ResetReaderToDefault", "()Lcom/talvavel/barcode/decoder/ClResult;");

			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallObjectMethod (Handle, id_ResetReaderToDefault), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ResetReaderToDefault", "()Lcom/talvavel/barcode/decoder/ClResult;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls of SetActive. Its Func signature includes the bool argument
		/// between the this handle and the returned reference.
		/// </summary>
		static Delegate cb_SetActive_Z;
		static Delegate GetSetActive_ZHandler ()
		{
			if (cb_SetActive_Z == null)
				cb_SetActive_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetActive_Z);
			return cb_SetActive_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to a C# bool and is passed straight to the
		/// virtual SetActive.
		/// </summary>
		static IntPtr n_SetActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			ReaderManager __this = Java.Lang.Object.GetObject<ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetActive (p0));
		}

		/// <summary>
		/// Cached JNI ID of SetActive. The Z in its signature is the Java boolean parameter.
		/// </summary>
		static IntPtr id_SetActive_Z;
		/// <summary>
		/// Sends the flag to Java as a primitive inside a JValue and returns the wrapped ClResult.
		/// A later read of Active queries Java again, so it reflects whatever the Java side now
		/// reports.
		/// </summary>
		[Register ("SetActive", "(Z)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetActive_ZHandler")]
		public virtual ClResult SetActive (bool p0)
		{
			if (id_SetActive_Z == IntPtr.Zero)
				id_SetActive_Z = JNIEnv.GetMethodID (class_ref, "SetActive", "(Z)Lcom/talvavel/barcode/decoder/ClResult;");

			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallObjectMethod (Handle, id_SetActive_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetActive", "(Z)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls of Set_Decoders_Status. It is created on demand and kept in this
		/// static field.
		/// </summary>
		static Delegate cb_Set_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_;
		static Delegate GetSet_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_Handler ()
		{
			if (cb_Set_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_ == null)
				cb_Set_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_);
			return cb_Set_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_;
		}

		/// <summary>
		/// Wraps the incoming Decoders object without taking its reference and returns the
		/// override's ClResult to Java.
		/// </summary>
		static IntPtr n_Set_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ReaderManager __this = Java.Lang.Object.GetObject<ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Decoders p0 = Java.Lang.Object.GetObject<Decoders> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set_Decoders_Status (p0));
		}

		/// <summary>
		/// Cached JNI ID of Set_Decoders_Status, which has the same parameter and result types as
		/// Get_Decoders_Status.
		/// </summary>
		static IntPtr id_Set_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_;
		/// <summary>
		/// Hands the caller's Decoders object to Java to apply, and wraps the ClResult describing
		/// the outcome.
		/// </summary>
		[Register ("Set_Decoders_Status", "(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSet_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_Handler")]
		public virtual ClResult Set_Decoders_Status (Decoders p0)
		{
			if (id_Set_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_ == IntPtr.Zero)
				id_Set_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_ = JNIEnv.GetMethodID (class_ref, "Set_Decoders_Status", "(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;");

			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallObjectMethod (Handle, id_Set_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Set_Decoders_Status", "(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls of Set_NotificationParams on an overriding subclass.
		/// </summary>
		static Delegate cb_Set_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		static Delegate GetSet_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler ()
		{
			if (cb_Set_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == null)
				cb_Set_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_);
			return cb_Set_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		}

		/// <summary>
		/// Wraps this and the NotificationParams argument without ownership, then runs the virtual
		/// setter.
		/// </summary>
		static IntPtr n_Set_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ReaderManager __this = Java.Lang.Object.GetObject<ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NotificationParams p0 = Java.Lang.Object.GetObject<NotificationParams> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set_NotificationParams (p0));
		}

		/// <summary>
		/// Cached JNI ID of Set_NotificationParams. It is zero until the first call.
		/// </summary>
		static IntPtr id_Set_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		/// <summary>
		/// Passes the NotificationParams object to Java and wraps the returned ClResult.
		/// </summary>
		[Register ("Set_NotificationParams", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSet_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler")]
		public virtual ClResult Set_NotificationParams (NotificationParams p0)
		{
			if (id_Set_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == IntPtr.Zero)
				id_Set_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNIEnv.GetMethodID (class_ref, "Set_NotificationParams", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)Lcom/talvavel/barcode/decoder/ClResult;");

			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallObjectMethod (Handle, id_Set_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Set_NotificationParams", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls of Set_ReaderOutputConfiguration. It is built once by the
		/// handler below.
		/// </summary>
		static Delegate cb_Set_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		static Delegate GetSet_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler ()
		{
			if (cb_Set_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ == null)
				cb_Set_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_);
			return cb_Set_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		}

		/// <summary>
		/// Resolves the ReaderOutputConfiguration wrapper for the Java argument and returns the
		/// override's result as a new local reference.
		/// </summary>
		static IntPtr n_Set_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ReaderManager __this = Java.Lang.Object.GetObject<ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ReaderOutputConfiguration p0 = Java.Lang.Object.GetObject<ReaderOutputConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set_ReaderOutputConfiguration (p0));
		}

		/// <summary>
		/// Cached JNI ID of Set_ReaderOutputConfiguration.
		/// </summary>
		static IntPtr id_Set_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		/// <summary>
		/// Sends the ReaderOutputConfiguration to Java and wraps the ClResult that Java reports.
		/// </summary>
		[Register ("Set_ReaderOutputConfiguration", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSet_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler")]
		public virtual ClResult Set_ReaderOutputConfiguration (ReaderOutputConfiguration p0)
		{
			if (id_Set_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ == IntPtr.Zero)
				id_Set_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ = JNIEnv.GetMethodID (class_ref, "Set_ReaderOutputConfiguration", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)Lcom/talvavel/barcode/decoder/ClResult;");

			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallObjectMethod (Handle, id_Set_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Set_ReaderOutputConfiguration", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls of Set_Symbology. It is created on demand.
		/// </summary>
		static Delegate cb_Set_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_;
		static Delegate GetSet_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_Handler ()
		{
			if (cb_Set_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_ == null)
				cb_Set_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_);
			return cb_Set_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_;
		}

		/// <summary>
		/// The Java argument is resolved to an ISymbologyInterface wrapper before the virtual
		/// Set_Symbology is called.
		/// </summary>
		static IntPtr n_Set_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ReaderManager __this = Java.Lang.Object.GetObject<ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ISymbologyInterface p0 = Java.Lang.Object.GetObject<ISymbologyInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set_Symbology (p0));
		}

		/// <summary>
		/// Cached JNI ID of Set_Symbology. Its parameter type is the Java SymbologyInterface type.
		/// </summary>
		static IntPtr id_Set_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_;
		/// <summary>
		/// Hands the symbology object to Java to apply and wraps the ClResult.
		/// </summary>
		[Register ("Set_Symbology", "(Lcom/talvavel/barcode/decoderparams/SymbologyInterface;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSet_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_Handler")]
		public virtual ClResult Set_Symbology (ISymbologyInterface p0)
		{
			if (id_Set_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_ == IntPtr.Zero)
				id_Set_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_ = JNIEnv.GetMethodID (class_ref, "Set_Symbology", "(Lcom/talvavel/barcode/decoderparams/SymbologyInterface;)Lcom/talvavel/barcode/decoder/ClResult;");

			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallObjectMethod (Handle, id_Set_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Set_Symbology", "(Lcom/talvavel/barcode/decoderparams/SymbologyInterface;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls of Set_UserPreferences on an overriding subclass.
		/// </summary>
		static Delegate cb_Set_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		static Delegate GetSet_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler ()
		{
			if (cb_Set_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ == null)
				cb_Set_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_);
			return cb_Set_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		}

		/// <summary>
		/// Wraps the UserPreference argument without ownership and returns the override's ClResult
		/// to Java.
		/// </summary>
		static IntPtr n_Set_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ReaderManager __this = Java.Lang.Object.GetObject<ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			UserPreference p0 = Java.Lang.Object.GetObject<UserPreference> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set_UserPreferences (p0));
		}

		/// <summary>
		/// Cached JNI ID of Set_UserPreferences.
		/// </summary>
		static IntPtr id_Set_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		/// <summary>
		/// Passes the UserPreference object to Java and wraps the returned ClResult.
		/// </summary>
		[Register ("Set_UserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSet_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler")]
		public virtual ClResult Set_UserPreferences (UserPreference p0)
		{
			if (id_Set_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ == IntPtr.Zero)
				id_Set_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNIEnv.GetMethodID (class_ref, "Set_UserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;");

			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallObjectMethod (Handle, id_Set_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<ClResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Set_UserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls of SoftScanTrigger. It is an Action because the method takes no
		/// arguments and returns nothing.
		/// </summary>
		static Delegate cb_SoftScanTrigger;
		static Delegate GetSoftScanTriggerHandler ()
		{
			if (cb_SoftScanTrigger == null)
				cb_SoftScanTrigger = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SoftScanTrigger);
			return cb_SoftScanTrigger;
		}

		/// <summary>
		/// Calls the virtual SoftScanTrigger on the wrapper, so a subclass override receives
		/// triggers that come from Java.
		/// </summary>
		static void n_SoftScanTrigger (IntPtr jnienv, IntPtr native__this)
		{
			ReaderManager __this = Java.Lang.Object.GetObject<ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SoftScanTrigger ();
		}

		/// <summary>
		/// Cached JNI ID of the Java SoftScanTrigger method.
		/// </summary>
		static IntPtr id_SoftScanTrigger;
		/// <summary>
		/// Forwards a single no-argument call to Java with no result. Whatever the call starts on
		/// the Java side is not reported back through this method.
		/// </summary>
		[Register ("SoftScanTrigger", "()V", "GetSoftScanTriggerHandler")]
		public virtual void SoftScanTrigger ()
		{
			if (id_SoftScanTrigger == IntPtr.Zero)
				id_SoftScanTrigger = JNIEnv.GetMethodID (class_ref, "SoftScanTrigger", "()V");

			// As with Release, the nonvirtual branch lets an override call the base version
			// without recursing through its own Java peer.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_SoftScanTrigger);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SoftScanTrigger", "()V"));
		}
	}
}

/*
 * Bridges a barcode reader service proxy and its Java peer over JNI, in both directions. Each
 * public virtual method caches a JNI method ID in a static field on first use. It then calls the
 * Java method of the same name on this object's Handle, passing the argument as a JValue and
 * returning Java's int result, or nothing for SetSoftwareTriggerBool. For calls coming from Java,
 * each Register attribute names a static GetXHandler connector that lazily builds and caches a
 * delegate to a static n_X callback, which turns raw JNI pointers back into managed objects and
 * calls the matching virtual method. The ID and delegate caches are static and shared by all Proxy
 * instances, while class_ref, ThresholdType and ThresholdClass decide which Java class each lookup
 * and call uses.
 */
using System;
using Android.Runtime;

namespace Com.Talvavel.Barcodebase
{
	public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface
	{
		public partial class Proxy : global::Java.Lang.Object, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface
		{
			/// <summary>
			/// Register binds this method to the Java method ReadUSPostal with the JNI signature
			/// "takes a USPostal object, returns int". It also names the connector that routes Java
			/// calls back here. All three strings are matched by text, so they must stay in step
			/// with the Java class and with the connector's real method name.
			/// </summary>
			[Register ("ReadUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)I", "GetReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler")]
			public virtual unsafe int ReadUSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPostal p0)
			{
				// The method ID is resolved against class_ref only once and kept in a static
				// field, so later calls from any instance skip the lookup. If two threads race
				// here, both store the same ID for the same class and method.
				if (id_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ == IntPtr.Zero)
					id_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ = JNIEnv.GetMethodID (class_ref, "ReadUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)I");

				// When the object's type is exactly ThresholdType, a normal virtual Java call is
				// made, so any Java-side override runs. For a managed subclass, the call goes
				// non-virtually to ThresholdClass's implementation, so a subclass override that
				// calls base reaches the Java method instead of looping back into itself through
				// the Java peer. That branch looks the ID up again on every call rather than using
				// the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)I"), new JValue (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector named in ReadUccCoupon's Register attribute; it hands the runtime a
			/// delegate for Java-to-managed calls. The Func shape (JNI env pointer, this pointer,
			/// argument pointer, int result) must match
			/// n_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ exactly. Nothing in
			/// the code calls these statics directly, which is why warning 0169 is silenced around
			/// them.
			/// </summary>
			static Delegate GetReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler ()
			{
				// The delegate is built once and kept in a static field, so it stays referenced
				// for as long as native code may call it and is not rebuilt on later requests.
				if (cb_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == null)
					cb_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_);
				return cb_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
			}

			/// <summary>
			/// Entry point for Java calling ReadUccCoupon on the peer. It wraps the raw JNI
			/// pointers into managed objects and dispatches virtually, so an override in a managed
			/// subclass of Proxy is what runs.
			/// </summary>
			static int n_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer leaves ownership of the JNI reference with the caller, so this
				// lookup neither frees nor takes over the reference Java passed in. The argument
				// conversion on the next line follows the same rule.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UccCoupon> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The int from the managed method goes straight back to Java as the result of the
				// Java call.
				int __ret = __this.ReadUccCoupon (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// JNI signature: one UccCoupon object in, int out; the connector string must equal the
			/// static method name above.
			/// </summary>
			[Register ("ReadUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)I", "GetReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler")]
			public virtual unsafe int ReadUccCoupon (global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0)
			{
				// This cache field is separate from the one for ReadUSPostal, so each method pays
				// for its own first lookup.
				if (id_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == IntPtr.Zero)
					id_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNIEnv.GetMethodID (class_ref, "ReadUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)I");

				// Same dispatch rule as ReadUSPostal: a virtual call for the exact bound type, a
				// non-virtual call on ThresholdClass for a managed subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)I"), new JValue (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for ReadUpcA, with the same cache-once delegate and three-pointer-in,
			/// int-out shape as the other single-argument handlers.
			/// </summary>
			static Delegate GetReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler ()
			{
				if (cb_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == null)
					cb_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_);
				return cb_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
			}

			/// <summary>
			/// Converts the UpcA argument pointer and calls the virtual ReadUpcA, so Java callers
			/// reach a managed override if one exists.
			/// </summary>
			static int n_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.UpcA p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcA> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadUpcA (p0);
				return __ret;
			}
#pragma warning restore 0169

			[Register ("ReadUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)I", "GetReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler")]
			public virtual unsafe int ReadUpcA (global::Com.Talvavel.Barcode.Decoderparams.UpcA p0)
			{
				if (id_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == IntPtr.Zero)
					id_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNIEnv.GetMethodID (class_ref, "ReadUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)I"), new JValue (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// UpcE1 and UpcE each have their own connector, callback and cached fields. Swapping
			/// their names in a Register string would route one method's calls into the other's.
			/// </summary>
			static Delegate GetReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler ()
			{
				if (cb_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == null)
					cb_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_);
				return cb_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
			}

			static int n_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE1> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadUpcE1 (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// JNI signature: one UpcE1 object in, int out.
			/// </summary>
			[Register ("ReadUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)I", "GetReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler")]
			public virtual unsafe int ReadUpcE1 (global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0)
			{
				if (id_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == IntPtr.Zero)
					id_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNIEnv.GetMethodID (class_ref, "ReadUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)I"), new JValue (p0));
			}

#pragma warning disable 0169
			static Delegate GetReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler ()
			{
				if (cb_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == null)
					cb_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_);
				return cb_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
			}

			static int n_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.UpcE p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadUpcE (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// When Java calls ReadUpcE on a peer that forwards to managed code, the call goes
			/// through the cached delegate from
			/// GetReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler, then
			/// n_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_, then this method. A managed
			/// caller goes the other way, from this method into Java.
			/// </summary>
			[Register ("ReadUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)I", "GetReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler")]
			public virtual unsafe int ReadUpcE (global::Com.Talvavel.Barcode.Decoderparams.UpcE p0)
			{
				// The cached ID is tied to class_ref, while the non-virtual branch below looks up
				// against ThresholdClass instead.
				if (id_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == IntPtr.Zero)
					id_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNIEnv.GetMethodID (class_ref, "ReadUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)I"), new JValue (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for ReadUserPreferenceSettings. The Java method name differs from the
			/// parameter type name UserPreference, so the Register text, not the type, decides
			/// which Java method is bound.
			/// </summary>
			static Delegate GetReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler ()
			{
				if (cb_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ == null)
					cb_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_);
				return cb_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
			}

			static int n_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UserPreference> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadUserPreferenceSettings (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// JNI signature: one UserPreference object in, int out.
			/// </summary>
			[Register ("ReadUserPreferenceSettings", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)I", "GetReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler")]
			public virtual unsafe int ReadUserPreferenceSettings (global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0)
			{
				if (id_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ == IntPtr.Zero)
					id_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNIEnv.GetMethodID (class_ref, "ReadUserPreferenceSettings", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadUserPreferenceSettings", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)I"), new JValue (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// ResetToDefault takes no argument, so its delegate shape drops the argument pointer:
			/// JNI env and this pointer in, int out.
			/// </summary>
			static Delegate GetResetToDefaultHandler ()
			{
				if (cb_ResetToDefault == null)
					cb_ResetToDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ResetToDefault);
				return cb_ResetToDefault;
			}

			/// <summary>
			/// No argument conversion is needed here; only the this pointer is turned back into the
			/// managed Proxy before the virtual call, whose int is returned directly.
			/// </summary>
			static int n_ResetToDefault (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ResetToDefault ();
			}
#pragma warning restore 0169

			[Register ("ResetToDefault", "()I", "GetResetToDefaultHandler")]
			public virtual unsafe int ResetToDefault ()
			{
				if (id_ResetToDefault == IntPtr.Zero)
					id_ResetToDefault = JNIEnv.GetMethodID (class_ref, "ResetToDefault", "()I");

				// No JValue is passed because the Java method takes no arguments; the exact-type
				// versus subclass dispatch is unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_ResetToDefault);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ResetToDefault", "()I"));
			}

#pragma warning disable 0169
			/// <summary>
			/// The only void method in this group: the delegate is an Action taking the JNI env
			/// pointer, this pointer and a bool, so nothing is returned to Java.
			/// </summary>
			static Delegate GetSetSoftwareTriggerBool_ZHandler ()
			{
				if (cb_SetSoftwareTriggerBool_Z == null)
					cb_SetSoftwareTriggerBool_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSoftwareTriggerBool_Z);
				return cb_SetSoftwareTriggerBool_Z;
			}

			/// <summary>
			/// The bool arrives as a plain parameter, so unlike the object-argument callbacks no
			/// GetObject conversion is needed for it.
			/// </summary>
			static void n_SetSoftwareTriggerBool_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetSoftwareTriggerBool (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Signature (Z)V: one Java boolean in, void out.
			/// </summary>
			[Register ("SetSoftwareTriggerBool", "(Z)V", "GetSetSoftwareTriggerBool_ZHandler")]
			public virtual unsafe void SetSoftwareTriggerBool (bool p0)
			{
				if (id_SetSoftwareTriggerBool_Z == IntPtr.Zero)
					id_SetSoftwareTriggerBool_Z = JNIEnv.GetMethodID (class_ref, "SetSoftwareTriggerBool", "(Z)V");

				// CallVoidMethod and CallNonvirtualVoidMethod return nothing, matching the void
				// signature; the bool is wrapped in a JValue to pass as a Java boolean.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetSoftwareTriggerBool_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetSoftwareTriggerBool", "(Z)V"), new JValue (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// The Write methods follow the same pattern as the Read ones: an object argument goes
			/// to Java, and Java's int result comes back.
			/// </summary>
			static Delegate GetWriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler ()
			{
				if (cb_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == null)
					cb_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_);
				return cb_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
			}

			static int n_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteAustralianPostal (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// JNI signature: one AustralianPostal object in, int out.
			/// </summary>
			[Register ("WriteAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I", "GetWriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler")]
			public virtual unsafe int WriteAustralianPostal (global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0)
			{
				// As with the Read methods, the ID is fetched on the first call only and shared by
				// every Proxy instance afterward.
				if (id_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == IntPtr.Zero)
					id_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ = JNIEnv.GetMethodID (class_ref, "WriteAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I"), new JValue (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for WriteAztec, with the same cache-once delegate as the connectors above.
			/// </summary>
			static Delegate GetWriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler ()
			{
				if (cb_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ == null)
					cb_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_);
				return cb_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
			}

			/// <summary>
			/// Converts the Aztec argument with DoNotTransfer and calls the virtual WriteAztec,
			/// returning its int to Java.
			/// </summary>
			static int n_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Aztec p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Aztec> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteAztec (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// JNI signature: one Aztec object in, int out.
			/// </summary>
			[Register ("WriteAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)I", "GetWriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler")]
			public virtual unsafe int WriteAztec (global::Com.Talvavel.Barcode.Decoderparams.Aztec p0)
			{
				if (id_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ == IntPtr.Zero)
					id_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ = JNIEnv.GetMethodID (class_ref, "WriteAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)I");

				// For a managed subclass, the method ID is looked up against ThresholdClass on
				// each call, because only the class_ref ID is cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)I"), new JValue (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the delegate for the WriteChinese2Of5 callback in the same way as
			/// the other connectors, with the same three-pointer-in, int-out shape.
			/// </summary>
			static Delegate GetWriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler ()
			{
				if (cb_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ == null)
					cb_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_);
				return cb_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
			}

			/// <summary>
			/// Turns the Chinese2Of5 argument pointer into a managed object and calls
			/// WriteChinese2Of5 virtually, so a managed override handles calls that arrive from
			/// Java.
			/// </summary>
			static int n_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed result is passed back unchanged as the int the Java caller receives.
				int __ret = __this.WriteChinese2Of5 (p0);
				return __ret;
			}
#pragma warning restore 0169
		}
	}
}

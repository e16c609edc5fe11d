/*
 * Wraps a Java object that holds a set of decoder settings and can be written to and read from an
 * Android Parcel. Each Java field appears as a C# property and each Java method as a virtual C#
 * method. Every member looks up a JNI field or method ID on first use, caches it in a static
 * field, and then reads, writes or calls through the object's Handle. All lookups depend on
 * class_ref, ThresholdType decides between virtual and direct dispatch, and the static n_
 * callbacks let Java reach managed overrides in subclasses.
 */
using System;
using Android.Runtime;

namespace Com.Talvavel.Barcode.Decoderparams
{
	/// <summary>
	/// The attribute binds this type to an existing Java class, and DoNotGenerateAcw means no Java
	/// wrapper class is produced for it, so the Java class must already be present at run time.
	/// </summary>
	[Register ("com/talvavel/barcode/decoderparams/UserPreference", DoNotGenerateAcw = true)]
	public class UserPreference : global::Java.Lang.Object, global::Android.OS.IParcelable
	{
		/// <summary>
		/// Cached JNI ID of the static CREATOR field; zero means it has not been looked up yet, and
		/// it is filled on the first get or set.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The lookup runs only while the ID is zero, so after the first access both
				// accessors reuse the same ID.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The local reference is handed over with TransferLocalRef, so the returned
				// wrapper owns it and nothing here deletes it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replacing CREATOR changes the static Java field, so it affects every rebuild of this
			// Java class from a Parcel, not just this instance.
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// Converting the wrapper makes a fresh local reference, and it is deleted once the
				// field holds the object, so repeated sets do not fill the JNI local reference
				// table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Instance field IDs are the same for all instances, so one static cache is enough; the
		/// value itself lives only in the Java object.
		/// </summary>
		static IntPtr addonSecurityLevel_jfieldId;

		/// <summary>
		/// Signature "I" marks a Java int, which is read and written directly with no object
		/// references, unlike the object-typed properties below.
		/// </summary>
		[Register ("addonSecurityLevel")]
		public int AddonSecurityLevel {
			get {
				if (addonSecurityLevel_jfieldId == IntPtr.Zero)
					addonSecurityLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "addonSecurityLevel", "I");
				return JNIEnv.GetIntField (Handle, addonSecurityLevel_jfieldId);
			}
			set {
				if (addonSecurityLevel_jfieldId == IntPtr.Zero)
					addonSecurityLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "addonSecurityLevel", "I");
				JNIEnv.SetField (Handle, addonSecurityLevel_jfieldId, value);
			}
		}

		static IntPtr decodingAimingPattern_jfieldId;

		/// <summary>
		/// For object-typed fields the getter wraps the Java reference in a managed peer, and the
		/// setter passes the peer's Java reference, so no copy of the value is kept on the managed
		/// side.
		/// </summary>
		[Register ("decodingAimingPattern")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State DecodingAimingPattern {
			get {
				if (decodingAimingPattern_jfieldId == IntPtr.Zero)
					decodingAimingPattern_jfieldId = JNIEnv.GetFieldID (class_ref, "decodingAimingPattern", "Lcom/talvavel/barcode/decoder/Enable_State;");
				// When the Java field is null, the handle is zero and GetObject returns null, so
				// callers of this getter must handle null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, decodingAimingPattern_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (decodingAimingPattern_jfieldId == IntPtr.Zero)
					decodingAimingPattern_jfieldId = JNIEnv.GetFieldID (class_ref, "decodingAimingPattern", "Lcom/talvavel/barcode/decoder/Enable_State;");
				// This is the same create, store and delete sequence as the CREATOR setter, which
				// keeps local references from piling up when settings are changed in a loop.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, decodingAimingPattern_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr decodingIllumination_jfieldId;

		/// <summary>
		/// Works like DecodingAimingPattern but uses its own cached field ID, so the two lookups
		/// never share an ID.
		/// </summary>
		[Register ("decodingIllumination")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State DecodingIllumination {
			get {
				if (decodingIllumination_jfieldId == IntPtr.Zero)
					decodingIllumination_jfieldId = JNIEnv.GetFieldID (class_ref, "decodingIllumination", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, decodingIllumination_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (decodingIllumination_jfieldId == IntPtr.Zero)
					decodingIllumination_jfieldId = JNIEnv.GetFieldID (class_ref, "decodingIllumination", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, decodingIllumination_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr displayMode_jfieldId;

		[Register ("displayMode")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State DisplayMode {
			get {
				if (displayMode_jfieldId == IntPtr.Zero)
					displayMode_jfieldId = JNIEnv.GetFieldID (class_ref, "displayMode", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, displayMode_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (displayMode_jfieldId == IntPtr.Zero)
					displayMode_jfieldId = JNIEnv.GetFieldID (class_ref, "displayMode", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, displayMode_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr interCharGapSize_jfieldId;

		/// <summary>
		/// The JNI signature must match the Java field's declared type exactly; a mismatch makes
		/// the lookup fail on the first access, not when the class loads.
		/// </summary>
		[Register ("interCharGapSize")]
		public global::Com.Talvavel.Barcode.Decoder.InterCharacterGapSize InterCharGapSize {
			get {
				if (interCharGapSize_jfieldId == IntPtr.Zero)
					interCharGapSize_jfieldId = JNIEnv.GetFieldID (class_ref, "interCharGapSize", "Lcom/talvavel/barcode/decoder/InterCharacterGapSize;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, interCharGapSize_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.InterCharacterGapSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (interCharGapSize_jfieldId == IntPtr.Zero)
					interCharGapSize_jfieldId = JNIEnv.GetFieldID (class_ref, "interCharGapSize", "Lcom/talvavel/barcode/decoder/InterCharacterGapSize;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, interCharGapSize_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Like AddonSecurityLevel, this is a plain int with no conversion, so the number is stored
		/// exactly as given.
		/// </summary>
		static IntPtr laserOnTime_jfieldId;

		[Register ("laserOnTime")]
		public int LaserOnTime {
			get {
				if (laserOnTime_jfieldId == IntPtr.Zero)
					laserOnTime_jfieldId = JNIEnv.GetFieldID (class_ref, "laserOnTime", "I");
				return JNIEnv.GetIntField (Handle, laserOnTime_jfieldId);
			}
			set {
				if (laserOnTime_jfieldId == IntPtr.Zero)
					laserOnTime_jfieldId = JNIEnv.GetFieldID (class_ref, "laserOnTime", "I");
				JNIEnv.SetField (Handle, laserOnTime_jfieldId, value);
			}
		}

		/// <summary>
		/// The setter accepts null: converting null gives a zero handle, which stores a Java null,
		/// and deleting a zero reference does nothing.
		/// </summary>
		static IntPtr negativeBarcodes_jfieldId;

		[Register ("negativeBarcodes")]
		public global::Com.Talvavel.Barcode.Decoder.InverseType NegativeBarcodes {
			get {
				if (negativeBarcodes_jfieldId == IntPtr.Zero)
					negativeBarcodes_jfieldId = JNIEnv.GetFieldID (class_ref, "negativeBarcodes", "Lcom/talvavel/barcode/decoder/InverseType;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, negativeBarcodes_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.InverseType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (negativeBarcodes_jfieldId == IntPtr.Zero)
					negativeBarcodes_jfieldId = JNIEnv.GetFieldID (class_ref, "negativeBarcodes", "Lcom/talvavel/barcode/decoder/InverseType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, negativeBarcodes_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr pickListMode_jfieldId;

		[Register ("pickListMode")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State PickListMode {
			get {
				if (pickListMode_jfieldId == IntPtr.Zero)
					pickListMode_jfieldId = JNIEnv.GetFieldID (class_ref, "pickListMode", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, pickListMode_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (pickListMode_jfieldId == IntPtr.Zero)
					pickListMode_jfieldId = JNIEnv.GetFieldID (class_ref, "pickListMode", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, pickListMode_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr redundancyLevel_jfieldId;

		[Register ("redundancyLevel")]
		public global::Com.Talvavel.Barcode.Decoder.RedundancyLevel RedundancyLevel {
			get {
				if (redundancyLevel_jfieldId == IntPtr.Zero)
					redundancyLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "redundancyLevel", "Lcom/talvavel/barcode/decoder/RedundancyLevel;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, redundancyLevel_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.RedundancyLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (redundancyLevel_jfieldId == IntPtr.Zero)
					redundancyLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "redundancyLevel", "Lcom/talvavel/barcode/decoder/RedundancyLevel;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, redundancyLevel_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr scanAngle_jfieldId;

		[Register ("scanAngle")]
		public global::Com.Talvavel.Barcode.Decoder.ScanAngleType ScanAngle {
			get {
				if (scanAngle_jfieldId == IntPtr.Zero)
					scanAngle_jfieldId = JNIEnv.GetFieldID (class_ref, "scanAngle", "Lcom/talvavel/barcode/decoder/ScanAngleType;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, scanAngle_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ScanAngleType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (scanAngle_jfieldId == IntPtr.Zero)
					scanAngle_jfieldId = JNIEnv.GetFieldID (class_ref, "scanAngle", "Lcom/talvavel/barcode/decoder/ScanAngleType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, scanAngle_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr securityLevel_jfieldId;

		[Register ("securityLevel")]
		public global::Com.Talvavel.Barcode.Decoder.SecurityLevel SecurityLevel {
			get {
				if (securityLevel_jfieldId == IntPtr.Zero)
					securityLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "securityLevel", "Lcom/talvavel/barcode/decoder/SecurityLevel;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, securityLevel_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.SecurityLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (securityLevel_jfieldId == IntPtr.Zero)
					securityLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "securityLevel", "Lcom/talvavel/barcode/decoder/SecurityLevel;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, securityLevel_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// No range check is made here, so any int, including zero or a negative value, is written
		/// straight into the Java field.
		/// </summary>
		static IntPtr timeoutBetweenSameSymbol_jfieldId;

		[Register ("timeoutBetweenSameSymbol")]
		public int TimeoutBetweenSameSymbol {
			get {
				if (timeoutBetweenSameSymbol_jfieldId == IntPtr.Zero)
					timeoutBetweenSameSymbol_jfieldId = JNIEnv.GetFieldID (class_ref, "timeoutBetweenSameSymbol", "I");
				return JNIEnv.GetIntField (Handle, timeoutBetweenSameSymbol_jfieldId);
			}
			set {
				if (timeoutBetweenSameSymbol_jfieldId == IntPtr.Zero)
					timeoutBetweenSameSymbol_jfieldId = JNIEnv.GetFieldID (class_ref, "timeoutBetweenSameSymbol", "I");
				JNIEnv.SetField (Handle, timeoutBetweenSameSymbol_jfieldId, value);
			}
		}

		static IntPtr transmitCodeIdChar_jfieldId;

		[Register ("transmitCodeIdChar")]
		public global::Com.Talvavel.Barcode.Decoder.TransmitCodeIDType TransmitCodeIdChar {
			get {
				if (transmitCodeIdChar_jfieldId == IntPtr.Zero)
					transmitCodeIdChar_jfieldId = JNIEnv.GetFieldID (class_ref, "transmitCodeIdChar", "Lcom/talvavel/barcode/decoder/TransmitCodeIDType;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, transmitCodeIdChar_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.TransmitCodeIDType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (transmitCodeIdChar_jfieldId == IntPtr.Zero)
					transmitCodeIdChar_jfieldId = JNIEnv.GetFieldID (class_ref, "transmitCodeIdChar", "Lcom/talvavel/barcode/decoder/TransmitCodeIDType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, transmitCodeIdChar_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr triggerMode_jfieldId;

		[Register ("triggerMode")]
		public global::Com.Talvavel.Barcode.Decoder.TriggerType TriggerMode {
			get {
				if (triggerMode_jfieldId == IntPtr.Zero)
					triggerMode_jfieldId = JNIEnv.GetFieldID (class_ref, "triggerMode", "Lcom/talvavel/barcode/decoder/TriggerType;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, triggerMode_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.TriggerType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (triggerMode_jfieldId == IntPtr.Zero)
					triggerMode_jfieldId = JNIEnv.GetFieldID (class_ref, "triggerMode", "Lcom/talvavel/barcode/decoder/TriggerType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, triggerMode_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Global reference to the Java class; FindClass fills it on first use through class_ref
		/// and reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup in this class goes through this property, so the Java
		/// class must be loadable before any member is touched.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvavel/barcode/decoderparams/UserPreference", ref java_class_handle);
			}
		}

		/// <summary>
		/// Methods compare GetType() with ThresholdType to tell an instance of exactly this class
		/// from a managed subclass, and ThresholdClass is the Java class used for direct calls in
		/// the subclass case.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UserPreference); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer tells the peer whether to
		/// take over the given reference or only borrow it.
		/// </summary>
		protected UserPreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the no-argument Java constructor, used only when exactly this type is
		/// constructed.
		/// </summary>
		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public UserPreference () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own type so
			// that calls from Java reach its overrides; the base constructor ID cannot do that.
			if (GetType () != typeof (UserPreference)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation is split in two: StartCreateInstance allocates the object and SetHandle
			// takes its local reference, then FinishCreateInstance runs the Java constructor.
			// Because the handle is set first, Java callbacks made during construction already
			// find this peer.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		static IntPtr id_ctor_Landroid_os_Parcel_;

		/// <summary>
		/// Builds the Java object from a Parcel and takes the same three paths as the no-argument
		/// constructor: already bound, subclass, or exact type.
		/// </summary>
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public UserPreference (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue[] __args;
			if (GetType () != typeof (UserPreference)) {
				// Each of the two creation calls gets its own argument array holding the Parcel's
				// Java reference.
				__args = new JValue [1];
				__args [0] = new JValue (p0);
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", __args), JniHandleOwnership.TransferLocalRef);
				__args = new JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", __args);
				return;
			}

			// This ID is cached apart from id_ctor because JNI method IDs are tied to one
			// signature, here the constructor that takes a Parcel.
			if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
				id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
			__args = new JValue [1];
			__args [0] = new JValue (p0);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, __args), JniHandleOwnership.TransferLocalRef);
			__args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, __args);
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of SetIneffective; keeping
		/// it in a static field reuses it and stops it from being collected.
		/// </summary>
		static Delegate cb_SetIneffective;

		/// <summary>
		/// The Register attribute on SetIneffective names this method as the source of the callback
		/// delegate, which is created once and then returned on every call.
		/// </summary>
		static Delegate GetSetIneffectiveHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_SetIneffective so that a managed exception
			// is passed back to Java instead of escaping into native frames.
			if (cb_SetIneffective == null)
				cb_SetIneffective = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetIneffective);
			return cb_SetIneffective;
		}

		/// <summary>
		/// Entry point from Java: it finds the existing managed peer without taking ownership of
		/// its reference, and the virtual call then runs the subclass override.
		/// </summary>
		static void n_SetIneffective (IntPtr jnienv, IntPtr native__this)
		{
			UserPreference __this = global::Java.Lang.Object.GetObject<UserPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIneffective ();
		}

		static IntPtr id_SetIneffective;

		[Register ("SetIneffective", "()V", "GetSetIneffectiveHandler")]
		public virtual void SetIneffective ()
		{
			// Only the ID for this exact class is cached; the subclass branch below looks up its
			// ID again on every call.
			if (id_SetIneffective == IntPtr.Zero)
				id_SetIneffective = JNIEnv.GetMethodID (class_ref, "SetIneffective", "()V");

			// For exactly this type, a normal virtual call is made. For a subclass, the Java
			// method is called directly, because a virtual call would come back into the managed
			// override and recurse without end.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_SetIneffective);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetIneffective", "()V"));
		}

		/// <summary>
		/// Holds the callback delegate for describeContents, cached the same way as
		/// cb_SetIneffective.
		/// </summary>
		static Delegate cb_describeContents;

		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Passes the override's int result straight back to Java with no conversion.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			UserPreference __this = global::Java.Lang.Object.GetObject<UserPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}

		static IntPtr id_describeContents;

		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");

			// The Java method's int is returned unchanged, so any bit flags it sets reach the
			// caller as they are.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_describeContents);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
		}

		/// <summary>
		/// Callback delegate for writeToParcel; its four parameters are the JNI environment, this
		/// object, the Parcel and the int flags.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java passes the Parcel as a raw reference and the flags as an int, and both are
		/// converted before the managed override is called.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			UserPreference __this = global::Java.Lang.Object.GetObject<UserPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java keeps ownership of the Parcel reference, so the wrapper only borrows it for the
			// length of the call.
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int is cast directly to ParcelableWriteFlags, so 0 arrives as None and 1 as
			// ReturnValue.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual void WriteToParcel (global::Android.OS.Parcel p0, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");

			// Arguments are packed in the order of the Java signature: the Parcel's reference
			// first, then the flags as a plain int.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue ((int) p1);

			// The same virtual or direct choice as in SetIneffective stops a subclass that calls
			// base.WriteToParcel from looping back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
		}

		/// <summary>
		/// Callback delegate for readFromParcel, which takes only the JNI environment, this object
		/// and the Parcel.
		/// </summary>
		static Delegate cb_readFromParcel_Landroid_os_Parcel_;

		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// The Parcel is wrapped without taking ownership, in the same way as in
		/// n_WriteToParcel_Landroid_os_Parcel_I.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UserPreference __this = global::Java.Lang.Object.GetObject<UserPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (p0);
		}

		static IntPtr id_readFromParcel_Landroid_os_Parcel_;

		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual void ReadFromParcel (global::Android.OS.Parcel p0)
		{
			// Unlike the Parcel constructor, which makes a new Java object, this call fills the
			// object this peer already wraps.
			if (id_readFromParcel_Landroid_os_Parcel_ == IntPtr.Zero)
				id_readFromParcel_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "readFromParcel", "(Landroid/os/Parcel;)V");

			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);

			// A subclass calling the base method reaches the Java implementation directly, while a
			// plain instance uses the cached ID and normal virtual dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_readFromParcel_Landroid_os_Parcel_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readFromParcel", "(Landroid/os/Parcel;)V"), __args);
		}
	}
}

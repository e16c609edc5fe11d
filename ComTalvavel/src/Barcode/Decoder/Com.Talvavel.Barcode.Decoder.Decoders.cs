/*
 * Lets managed code read and write the fields of a Java `com/talvavel/barcode/decoder/Decoders`
 * object, and call its Java methods, through JNI. Each property reads or writes one Java field:
 * the static `CREATOR`, or an instance field holding an `Enable_State` object. The methods forward
 * to Java methods of the same name. Each field and method ID is looked up against `class_ref` on
 * first use and kept in a static IntPtr, so later calls skip the lookup. The managed methods call
 * Java nonvirtually when running on a subclass, and Java calls back into managed overrides through
 * the static `n_` handlers.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.OS;

namespace Com.Talvavel.Barcode.Decoder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='Decoders']"
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/Decoders", DoNotGenerateAcw=true)]
	public class Decoders : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Holds the JNI ID of the Java static field `CREATOR`. Zero means it has not been looked
		/// up yet. A successful lookup never yields zero, so zero works as the "empty" marker for
		/// this and for every other cached ID in the type.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		/// <summary>
		/// Exposes the Java class's static `CREATOR`, the `Parcelable.Creator` that Android uses to
		/// rebuild instances from a Parcel. It belongs to the class, not to any object, so both
		/// accessors pass `class_ref` where the instance properties pass `Handle`.
		/// </summary>
		[Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The lookup needs the exact Java name and type descriptor. If either does not
				// match the loaded class, the lookup fails and nothing is cached, so every later
				// access tries again and fails again.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// `GetStaticObjectField` returns a new local reference to whatever creator object
				// the field holds right now.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// `TransferLocalRef` gives that local reference to the returned wrapper, which
				// releases it. This getter must therefore not delete `__ret` itself.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter repeats the lazy lookup because it may be the first member to touch
				// `CREATOR` on this class.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// Turns the managed object into a temporary local reference that is only meant to
				// live for the next two calls.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				// Once `SetStaticField` has stored the value, the Java field keeps its own
				// reference, so the temporary one is released at once. Without this, each set
				// would hold an entry in the thread's limited local reference table until the
				// native frame returns.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of the Java instance field `enableAustrailianPostal`. It is static because
		/// a field ID belongs to the class, so one lookup serves every `Decoders` instance; the
		/// value itself is always read from or written to this object's `Handle`.
		/// </summary>
		static IntPtr enableAustrailianPostal_jfieldId;

		/// <summary>
		/// The `Register` name and the lookup string both keep the Java spelling exactly. JNI
		/// compares names character for character, so correcting the spelling on the managed side
		/// only would make every access fail.
		/// </summary>
		[Android.Runtime.Register ("enableAustrailianPostal")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableAustrailianPostal {
			get {
				// Besides the name, `GetFieldID` checks the type descriptor. A change to the Java
				// field's declared type, not just its name, would therefore break this lookup.
				if (enableAustrailianPostal_jfieldId == IntPtr.Zero)
					enableAustrailianPostal_jfieldId = JNIEnv.GetFieldID (class_ref, "enableAustrailianPostal", "Lcom/talvavel/barcode/decoder/Enable_State;");
				// Reads straight from the Java object each time; nothing is cached on the managed
				// side. A change made in Java, for example by `readFromParcel`, shows up on the
				// next read.
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableAustrailianPostal_jfieldId);
				// The wrapper takes over the local reference, so reading this property repeatedly
				// in a loop does not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Either accessor may run first, so the setter does its own check of the ID cache.
			set {
				if (enableAustrailianPostal_jfieldId == IntPtr.Zero)
					enableAustrailianPostal_jfieldId = JNIEnv.GetFieldID (class_ref, "enableAustrailianPostal", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Writes into this instance's Java field only; other `Decoders` objects keep their
				// own values.
				JNIEnv.SetField (Handle, enableAustrailianPostal_jfieldId, native_value);
				// Must come after `SetField`. Deleting first would hand `SetField` a reference
				// that had already been released.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableAztec`. It is filled by whichever accessor runs first
		/// and then reused by both.
		/// </summary>
		static IntPtr enableAztec_jfieldId;

		[Android.Runtime.Register ("enableAztec")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableAztec {
			get {
				// The check and the store are not locked. Two threads arriving first may both do
				// the lookup, and each stores the ID of the same field of the same class.
				if (enableAztec_jfieldId == IntPtr.Zero)
					enableAztec_jfieldId = JNIEnv.GetFieldID (class_ref, "enableAztec", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableAztec_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableAztec_jfieldId == IntPtr.Zero)
					enableAztec_jfieldId = JNIEnv.GetFieldID (class_ref, "enableAztec", "Lcom/talvavel/barcode/decoder/Enable_State;");
				// `value` is converted to a local reference here and released three lines below;
				// the pattern is the same as in the property above.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableAztec_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableChinese2Of5`, used against `Handle` for both reading
		/// and writing.
		/// </summary>
		static IntPtr enableChinese2Of5_jfieldId;

		/// <summary>
		/// Because these properties are not virtual, a managed subclass cannot intercept them. Java
		/// code that touches the field directly also bypasses them entirely.
		/// </summary>
		[Android.Runtime.Register ("enableChinese2Of5")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableChinese2Of5 {
			get {
				if (enableChinese2Of5_jfieldId == IntPtr.Zero)
					enableChinese2Of5_jfieldId = JNIEnv.GetFieldID (class_ref, "enableChinese2Of5", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableChinese2Of5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableChinese2Of5_jfieldId == IntPtr.Zero)
					enableChinese2Of5_jfieldId = JNIEnv.GetFieldID (class_ref, "enableChinese2Of5", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableChinese2Of5_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableCodabar`. Each access is still one JNI round trip,
		/// even after the ID is cached.
		/// </summary>
		static IntPtr enableCodabar_jfieldId;

		[Android.Runtime.Register ("enableCodabar")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableCodabar {
			get {
				if (enableCodabar_jfieldId == IntPtr.Zero)
					enableCodabar_jfieldId = JNIEnv.GetFieldID (class_ref, "enableCodabar", "Lcom/talvavel/barcode/decoder/Enable_State;");
				// `Handle` must refer to a live Java object here. It is set by one of the
				// constructors below, or by the wrapping constructor when the runtime wraps an
				// existing object.
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableCodabar_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableCodabar_jfieldId == IntPtr.Zero)
					enableCodabar_jfieldId = JNIEnv.GetFieldID (class_ref, "enableCodabar", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Nothing is buffered on the managed side, so the Java object holds the new value
				// as soon as this call returns.
				JNIEnv.SetField (Handle, enableCodabar_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableCode11`.
		/// </summary>
		static IntPtr enableCode11_jfieldId;

		[Android.Runtime.Register ("enableCode11")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableCode11 {
			get {
				if (enableCode11_jfieldId == IntPtr.Zero)
					enableCode11_jfieldId = JNIEnv.GetFieldID (class_ref, "enableCode11", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableCode11_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableCode11_jfieldId == IntPtr.Zero)
					enableCode11_jfieldId = JNIEnv.GetFieldID (class_ref, "enableCode11", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableCode11_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableCode128`.
		/// </summary>
		static IntPtr enableCode128_jfieldId;

		[Android.Runtime.Register ("enableCode128")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableCode128 {
			get {
				if (enableCode128_jfieldId == IntPtr.Zero)
					enableCode128_jfieldId = JNIEnv.GetFieldID (class_ref, "enableCode128", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableCode128_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableCode128_jfieldId == IntPtr.Zero)
					enableCode128_jfieldId = JNIEnv.GetFieldID (class_ref, "enableCode128", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableCode128_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableCode39`. Its name differs from `enableTriopticCode39`
		/// further down, so each has its own cached ID.
		/// </summary>
		static IntPtr enableCode39_jfieldId;

		[Android.Runtime.Register ("enableCode39")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableCode39 {
			get {
				if (enableCode39_jfieldId == IntPtr.Zero)
					enableCode39_jfieldId = JNIEnv.GetFieldID (class_ref, "enableCode39", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableCode39_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableCode39_jfieldId == IntPtr.Zero)
					enableCode39_jfieldId = JNIEnv.GetFieldID (class_ref, "enableCode39", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableCode39_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableCode93`.
		/// </summary>
		static IntPtr enableCode93_jfieldId;

		[Android.Runtime.Register ("enableCode93")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableCode93 {
			get {
				if (enableCode93_jfieldId == IntPtr.Zero)
					enableCode93_jfieldId = JNIEnv.GetFieldID (class_ref, "enableCode93", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableCode93_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableCode93_jfieldId == IntPtr.Zero)
					enableCode93_jfieldId = JNIEnv.GetFieldID (class_ref, "enableCode93", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableCode93_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableCompositeCC_AB`; the underscore is part of the Java
		/// name.
		/// </summary>
		static IntPtr enableCompositeCC_AB_jfieldId;

		/// <summary>
		/// The managed property name drops the underscore (`EnableCompositeCCAB`), but the
		/// `Register` value and both lookup strings keep `enableCompositeCC_AB`. Only the Java
		/// spelling may appear in those strings.
		/// </summary>
		[Android.Runtime.Register ("enableCompositeCC_AB")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableCompositeCCAB {
			get {
				if (enableCompositeCC_AB_jfieldId == IntPtr.Zero)
					enableCompositeCC_AB_jfieldId = JNIEnv.GetFieldID (class_ref, "enableCompositeCC_AB", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableCompositeCC_AB_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableCompositeCC_AB_jfieldId == IntPtr.Zero)
					enableCompositeCC_AB_jfieldId = JNIEnv.GetFieldID (class_ref, "enableCompositeCC_AB", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableCompositeCC_AB_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableCompositeCC_C`. As with the field above, the managed
		/// name `EnableCompositeCCC` leaves out the underscore while the JNI strings keep it.
		/// </summary>
		static IntPtr enableCompositeCC_C_jfieldId;

		[Android.Runtime.Register ("enableCompositeCC_C")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableCompositeCCC {
			get {
				if (enableCompositeCC_C_jfieldId == IntPtr.Zero)
					enableCompositeCC_C_jfieldId = JNIEnv.GetFieldID (class_ref, "enableCompositeCC_C", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableCompositeCC_C_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableCompositeCC_C_jfieldId == IntPtr.Zero)
					enableCompositeCC_C_jfieldId = JNIEnv.GetFieldID (class_ref, "enableCompositeCC_C", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableCompositeCC_C_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableCompositeTlc39`.
		/// </summary>
		static IntPtr enableCompositeTlc39_jfieldId;

		[Android.Runtime.Register ("enableCompositeTlc39")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableCompositeTlc39 {
			get {
				if (enableCompositeTlc39_jfieldId == IntPtr.Zero)
					enableCompositeTlc39_jfieldId = JNIEnv.GetFieldID (class_ref, "enableCompositeTlc39", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableCompositeTlc39_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableCompositeTlc39_jfieldId == IntPtr.Zero)
					enableCompositeTlc39_jfieldId = JNIEnv.GetFieldID (class_ref, "enableCompositeTlc39", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableCompositeTlc39_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableDataMatrix`.
		/// </summary>
		static IntPtr enableDataMatrix_jfieldId;

		[Android.Runtime.Register ("enableDataMatrix")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableDataMatrix {
			get {
				if (enableDataMatrix_jfieldId == IntPtr.Zero)
					enableDataMatrix_jfieldId = JNIEnv.GetFieldID (class_ref, "enableDataMatrix", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableDataMatrix_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableDataMatrix_jfieldId == IntPtr.Zero)
					enableDataMatrix_jfieldId = JNIEnv.GetFieldID (class_ref, "enableDataMatrix", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableDataMatrix_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableDutchPostal`.
		/// </summary>
		static IntPtr enableDutchPostal_jfieldId;

		[Android.Runtime.Register ("enableDutchPostal")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableDutchPostal {
			get {
				if (enableDutchPostal_jfieldId == IntPtr.Zero)
					enableDutchPostal_jfieldId = JNIEnv.GetFieldID (class_ref, "enableDutchPostal", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableDutchPostal_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableDutchPostal_jfieldId == IntPtr.Zero)
					enableDutchPostal_jfieldId = JNIEnv.GetFieldID (class_ref, "enableDutchPostal", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableDutchPostal_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableEanJan13`.
		/// </summary>
		static IntPtr enableEanJan13_jfieldId;

		[Android.Runtime.Register ("enableEanJan13")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableEanJan13 {
			get {
				if (enableEanJan13_jfieldId == IntPtr.Zero)
					enableEanJan13_jfieldId = JNIEnv.GetFieldID (class_ref, "enableEanJan13", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableEanJan13_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableEanJan13_jfieldId == IntPtr.Zero)
					enableEanJan13_jfieldId = JNIEnv.GetFieldID (class_ref, "enableEanJan13", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableEanJan13_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableEanJan8`. It is a separate Java field from
		/// `enableEanJan13`, so the two IDs are looked up and cached independently.
		/// </summary>
		static IntPtr enableEanJan8_jfieldId;

		[Android.Runtime.Register ("enableEanJan8")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableEanJan8 {
			get {
				if (enableEanJan8_jfieldId == IntPtr.Zero)
					enableEanJan8_jfieldId = JNIEnv.GetFieldID (class_ref, "enableEanJan8", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableEanJan8_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableEanJan8_jfieldId == IntPtr.Zero)
					enableEanJan8_jfieldId = JNIEnv.GetFieldID (class_ref, "enableEanJan8", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableEanJan8_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableGs1128`.
		/// </summary>
		static IntPtr enableGs1128_jfieldId;

		[Android.Runtime.Register ("enableGs1128")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableGs1128 {
			get {
				if (enableGs1128_jfieldId == IntPtr.Zero)
					enableGs1128_jfieldId = JNIEnv.GetFieldID (class_ref, "enableGs1128", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableGs1128_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableGs1128_jfieldId == IntPtr.Zero)
					enableGs1128_jfieldId = JNIEnv.GetFieldID (class_ref, "enableGs1128", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableGs1128_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableGs1DataBar14`.
		/// </summary>
		static IntPtr enableGs1DataBar14_jfieldId;

		[Android.Runtime.Register ("enableGs1DataBar14")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableGs1DataBar14 {
			get {
				if (enableGs1DataBar14_jfieldId == IntPtr.Zero)
					enableGs1DataBar14_jfieldId = JNIEnv.GetFieldID (class_ref, "enableGs1DataBar14", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableGs1DataBar14_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableGs1DataBar14_jfieldId == IntPtr.Zero)
					enableGs1DataBar14_jfieldId = JNIEnv.GetFieldID (class_ref, "enableGs1DataBar14", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableGs1DataBar14_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableGs1DataBarExpanded`.
		/// </summary>
		static IntPtr enableGs1DataBarExpanded_jfieldId;

		[Android.Runtime.Register ("enableGs1DataBarExpanded")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableGs1DataBarExpanded {
			get {
				if (enableGs1DataBarExpanded_jfieldId == IntPtr.Zero)
					enableGs1DataBarExpanded_jfieldId = JNIEnv.GetFieldID (class_ref, "enableGs1DataBarExpanded", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableGs1DataBarExpanded_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableGs1DataBarExpanded_jfieldId == IntPtr.Zero)
					enableGs1DataBarExpanded_jfieldId = JNIEnv.GetFieldID (class_ref, "enableGs1DataBarExpanded", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableGs1DataBarExpanded_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableGs1DataBarLimited`.
		/// </summary>
		static IntPtr enableGs1DataBarLimited_jfieldId;

		[Android.Runtime.Register ("enableGs1DataBarLimited")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableGs1DataBarLimited {
			get {
				if (enableGs1DataBarLimited_jfieldId == IntPtr.Zero)
					enableGs1DataBarLimited_jfieldId = JNIEnv.GetFieldID (class_ref, "enableGs1DataBarLimited", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableGs1DataBarLimited_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableGs1DataBarLimited_jfieldId == IntPtr.Zero)
					enableGs1DataBarLimited_jfieldId = JNIEnv.GetFieldID (class_ref, "enableGs1DataBarLimited", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableGs1DataBarLimited_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableGs1DatabarToUpcEan`. Note the lowercase "b" in
		/// "Databar", unlike the three fields above.
		/// </summary>
		static IntPtr enableGs1DatabarToUpcEan_jfieldId;

		/// <summary>
		/// JNI name matching is case-sensitive, so the lookup strings must keep `Databar` exactly
		/// as the Java field spells it. Matching the `DataBar` casing of neighbouring fields would
		/// make the lookup fail.
		/// </summary>
		[Android.Runtime.Register ("enableGs1DatabarToUpcEan")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableGs1DatabarToUpcEan {
			get {
				if (enableGs1DatabarToUpcEan_jfieldId == IntPtr.Zero)
					enableGs1DatabarToUpcEan_jfieldId = JNIEnv.GetFieldID (class_ref, "enableGs1DatabarToUpcEan", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableGs1DatabarToUpcEan_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableGs1DatabarToUpcEan_jfieldId == IntPtr.Zero)
					enableGs1DatabarToUpcEan_jfieldId = JNIEnv.GetFieldID (class_ref, "enableGs1DatabarToUpcEan", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableGs1DatabarToUpcEan_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableIndustrial2Of5`.
		/// </summary>
		static IntPtr enableIndustrial2Of5_jfieldId;

		[Android.Runtime.Register ("enableIndustrial2Of5")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableIndustrial2Of5 {
			get {
				if (enableIndustrial2Of5_jfieldId == IntPtr.Zero)
					enableIndustrial2Of5_jfieldId = JNIEnv.GetFieldID (class_ref, "enableIndustrial2Of5", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableIndustrial2Of5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableIndustrial2Of5_jfieldId == IntPtr.Zero)
					enableIndustrial2Of5_jfieldId = JNIEnv.GetFieldID (class_ref, "enableIndustrial2Of5", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableIndustrial2Of5_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableInterleaved2Of5`.
		/// </summary>
		static IntPtr enableInterleaved2Of5_jfieldId;

		[Android.Runtime.Register ("enableInterleaved2Of5")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableInterleaved2Of5 {
			get {
				if (enableInterleaved2Of5_jfieldId == IntPtr.Zero)
					enableInterleaved2Of5_jfieldId = JNIEnv.GetFieldID (class_ref, "enableInterleaved2Of5", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableInterleaved2Of5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableInterleaved2Of5_jfieldId == IntPtr.Zero)
					enableInterleaved2Of5_jfieldId = JNIEnv.GetFieldID (class_ref, "enableInterleaved2Of5", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableInterleaved2Of5_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableIsbt128`.
		/// </summary>
		static IntPtr enableIsbt128_jfieldId;

		[Android.Runtime.Register ("enableIsbt128")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableIsbt128 {
			get {
				if (enableIsbt128_jfieldId == IntPtr.Zero)
					enableIsbt128_jfieldId = JNIEnv.GetFieldID (class_ref, "enableIsbt128", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableIsbt128_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableIsbt128_jfieldId == IntPtr.Zero)
					enableIsbt128_jfieldId = JNIEnv.GetFieldID (class_ref, "enableIsbt128", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableIsbt128_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableJapanPostal`.
		/// </summary>
		static IntPtr enableJapanPostal_jfieldId;

		[Android.Runtime.Register ("enableJapanPostal")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableJapanPostal {
			get {
				if (enableJapanPostal_jfieldId == IntPtr.Zero)
					enableJapanPostal_jfieldId = JNIEnv.GetFieldID (class_ref, "enableJapanPostal", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableJapanPostal_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableJapanPostal_jfieldId == IntPtr.Zero)
					enableJapanPostal_jfieldId = JNIEnv.GetFieldID (class_ref, "enableJapanPostal", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableJapanPostal_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableKorean3Of5`.
		/// </summary>
		static IntPtr enableKorean3Of5_jfieldId;

		[Android.Runtime.Register ("enableKorean3Of5")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableKorean3Of5 {
			get {
				if (enableKorean3Of5_jfieldId == IntPtr.Zero)
					enableKorean3Of5_jfieldId = JNIEnv.GetFieldID (class_ref, "enableKorean3Of5", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableKorean3Of5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableKorean3Of5_jfieldId == IntPtr.Zero)
					enableKorean3Of5_jfieldId = JNIEnv.GetFieldID (class_ref, "enableKorean3Of5", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableKorean3Of5_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableMatrix2Of5`.
		/// </summary>
		static IntPtr enableMatrix2Of5_jfieldId;

		[Android.Runtime.Register ("enableMatrix2Of5")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableMatrix2Of5 {
			get {
				if (enableMatrix2Of5_jfieldId == IntPtr.Zero)
					enableMatrix2Of5_jfieldId = JNIEnv.GetFieldID (class_ref, "enableMatrix2Of5", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableMatrix2Of5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableMatrix2Of5_jfieldId == IntPtr.Zero)
					enableMatrix2Of5_jfieldId = JNIEnv.GetFieldID (class_ref, "enableMatrix2Of5", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableMatrix2Of5_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableMaxiCode`.
		/// </summary>
		static IntPtr enableMaxiCode_jfieldId;

		[Android.Runtime.Register ("enableMaxiCode")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableMaxiCode {
			get {
				if (enableMaxiCode_jfieldId == IntPtr.Zero)
					enableMaxiCode_jfieldId = JNIEnv.GetFieldID (class_ref, "enableMaxiCode", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableMaxiCode_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableMaxiCode_jfieldId == IntPtr.Zero)
					enableMaxiCode_jfieldId = JNIEnv.GetFieldID (class_ref, "enableMaxiCode", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableMaxiCode_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableMicroPDF417`.
		/// </summary>
		static IntPtr enableMicroPDF417_jfieldId;

		[Android.Runtime.Register ("enableMicroPDF417")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableMicroPDF417 {
			get {
				if (enableMicroPDF417_jfieldId == IntPtr.Zero)
					enableMicroPDF417_jfieldId = JNIEnv.GetFieldID (class_ref, "enableMicroPDF417", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableMicroPDF417_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableMicroPDF417_jfieldId == IntPtr.Zero)
					enableMicroPDF417_jfieldId = JNIEnv.GetFieldID (class_ref, "enableMicroPDF417", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableMicroPDF417_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableMicroQR`.
		/// </summary>
		static IntPtr enableMicroQR_jfieldId;

		[Android.Runtime.Register ("enableMicroQR")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableMicroQR {
			get {
				if (enableMicroQR_jfieldId == IntPtr.Zero)
					enableMicroQR_jfieldId = JNIEnv.GetFieldID (class_ref, "enableMicroQR", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableMicroQR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableMicroQR_jfieldId == IntPtr.Zero)
					enableMicroQR_jfieldId = JNIEnv.GetFieldID (class_ref, "enableMicroQR", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableMicroQR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableMsi`.
		/// </summary>
		static IntPtr enableMsi_jfieldId;

		[Android.Runtime.Register ("enableMsi")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableMsi {
			get {
				if (enableMsi_jfieldId == IntPtr.Zero)
					enableMsi_jfieldId = JNIEnv.GetFieldID (class_ref, "enableMsi", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableMsi_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableMsi_jfieldId == IntPtr.Zero)
					enableMsi_jfieldId = JNIEnv.GetFieldID (class_ref, "enableMsi", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableMsi_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enablePDF417`. It is a separate field from
		/// `enableMicroPDF417` above, with its own cached ID.
		/// </summary>
		static IntPtr enablePDF417_jfieldId;

		[Android.Runtime.Register ("enablePDF417")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnablePDF417 {
			get {
				if (enablePDF417_jfieldId == IntPtr.Zero)
					enablePDF417_jfieldId = JNIEnv.GetFieldID (class_ref, "enablePDF417", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enablePDF417_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enablePDF417_jfieldId == IntPtr.Zero)
					enablePDF417_jfieldId = JNIEnv.GetFieldID (class_ref, "enablePDF417", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enablePDF417_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableQRcode`. The lowercase "code" is the Java spelling
		/// and must stay as written in the lookup.
		/// </summary>
		static IntPtr enableQRcode_jfieldId;

		[Android.Runtime.Register ("enableQRcode")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableQRcode {
			get {
				if (enableQRcode_jfieldId == IntPtr.Zero)
					enableQRcode_jfieldId = JNIEnv.GetFieldID (class_ref, "enableQRcode", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableQRcode_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableQRcode_jfieldId == IntPtr.Zero)
					enableQRcode_jfieldId = JNIEnv.GetFieldID (class_ref, "enableQRcode", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableQRcode_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableTriopticCode39`.
		/// </summary>
		static IntPtr enableTriopticCode39_jfieldId;

		[Android.Runtime.Register ("enableTriopticCode39")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableTriopticCode39 {
			get {
				if (enableTriopticCode39_jfieldId == IntPtr.Zero)
					enableTriopticCode39_jfieldId = JNIEnv.GetFieldID (class_ref, "enableTriopticCode39", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableTriopticCode39_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableTriopticCode39_jfieldId == IntPtr.Zero)
					enableTriopticCode39_jfieldId = JNIEnv.GetFieldID (class_ref, "enableTriopticCode39", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableTriopticCode39_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableUKPostal`.
		/// </summary>
		static IntPtr enableUKPostal_jfieldId;

		[Android.Runtime.Register ("enableUKPostal")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableUKPostal {
			get {
				if (enableUKPostal_jfieldId == IntPtr.Zero)
					enableUKPostal_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUKPostal", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableUKPostal_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableUKPostal_jfieldId == IntPtr.Zero)
					enableUKPostal_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUKPostal", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableUKPostal_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableUPUFICSPostal`.
		/// </summary>
		static IntPtr enableUPUFICSPostal_jfieldId;

		[Android.Runtime.Register ("enableUPUFICSPostal")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableUPUFICSPostal {
			get {
				if (enableUPUFICSPostal_jfieldId == IntPtr.Zero)
					enableUPUFICSPostal_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUPUFICSPostal", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableUPUFICSPostal_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableUPUFICSPostal_jfieldId == IntPtr.Zero)
					enableUPUFICSPostal_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUPUFICSPostal", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableUPUFICSPostal_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableUSPSPostal`.
		/// </summary>
		static IntPtr enableUSPSPostal_jfieldId;

		[Android.Runtime.Register ("enableUSPSPostal")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableUSPSPostal {
			get {
				if (enableUSPSPostal_jfieldId == IntPtr.Zero)
					enableUSPSPostal_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUSPSPostal", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableUSPSPostal_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableUSPSPostal_jfieldId == IntPtr.Zero)
					enableUSPSPostal_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUSPSPostal", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableUSPSPostal_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableUSPlanet`.
		/// </summary>
		static IntPtr enableUSPlanet_jfieldId;

		[Android.Runtime.Register ("enableUSPlanet")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableUSPlanet {
			get {
				if (enableUSPlanet_jfieldId == IntPtr.Zero)
					enableUSPlanet_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUSPlanet", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableUSPlanet_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableUSPlanet_jfieldId == IntPtr.Zero)
					enableUSPlanet_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUSPlanet", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableUSPlanet_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableUSPostnet`.
		/// </summary>
		static IntPtr enableUSPostnet_jfieldId;

		[Android.Runtime.Register ("enableUSPostnet")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableUSPostnet {
			get {
				if (enableUSPostnet_jfieldId == IntPtr.Zero)
					enableUSPostnet_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUSPostnet", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableUSPostnet_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableUSPostnet_jfieldId == IntPtr.Zero)
					enableUSPostnet_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUSPostnet", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableUSPostnet_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableUccCoupon`.
		/// </summary>
		static IntPtr enableUccCoupon_jfieldId;

		[Android.Runtime.Register ("enableUccCoupon")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableUccCoupon {
			get {
				if (enableUccCoupon_jfieldId == IntPtr.Zero)
					enableUccCoupon_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUccCoupon", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableUccCoupon_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableUccCoupon_jfieldId == IntPtr.Zero)
					enableUccCoupon_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUccCoupon", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableUccCoupon_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableUpcA`.
		/// </summary>
		static IntPtr enableUpcA_jfieldId;

		[Android.Runtime.Register ("enableUpcA")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableUpcA {
			get {
				if (enableUpcA_jfieldId == IntPtr.Zero)
					enableUpcA_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUpcA", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableUpcA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableUpcA_jfieldId == IntPtr.Zero)
					enableUpcA_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUpcA", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableUpcA_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableUpcE`.
		/// </summary>
		static IntPtr enableUpcE_jfieldId;

		[Android.Runtime.Register ("enableUpcE")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableUpcE {
			get {
				if (enableUpcE_jfieldId == IntPtr.Zero)
					enableUpcE_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUpcE", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableUpcE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableUpcE_jfieldId == IntPtr.Zero)
					enableUpcE_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUpcE", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableUpcE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the ID of Java field `enableUpcE1`, the last of the `Enable_State` fields. It is
		/// distinct from `enableUpcE` above, and each has its own cached ID.
		/// </summary>
		static IntPtr enableUpcE1_jfieldId;

		[Android.Runtime.Register ("enableUpcE1")]
		public global::Com.Talvavel.Barcode.Decoder.Enable_State EnableUpcE1 {
			get {
				if (enableUpcE1_jfieldId == IntPtr.Zero)
					enableUpcE1_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUpcE1", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, enableUpcE1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (enableUpcE1_jfieldId == IntPtr.Zero)
					enableUpcE1_jfieldId = JNIEnv.GetFieldID (class_ref, "enableUpcE1", "Lcom/talvavel/barcode/decoder/Enable_State;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, enableUpcE1_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Starts at zero. `FindClass` fills it on the first call through `class_ref` and returns
		/// the stored handle afterwards, so every ID lookup and nonvirtual call in this type shares
		/// one class handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated JNI name. It is the class argument for
		/// every field and method lookup above and below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/Decoders", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation the virtual methods call nonvirtually when the
		/// object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with `GetType()` in each method. Equality means the object is exactly
		/// `Decoders`, so an ordinary virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Decoders); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object. It is used when the
		/// runtime turns a reference coming from Java into a `Decoders`, with `transfer` telling
		/// the base class how to treat ownership of `javaReference`.
		/// </summary>
		protected Decoders (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the method ID of the Java no-argument constructor, used only when the object is
		/// exactly `Decoders`.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='Decoders']/constructor[@name='Decoders' and count(parameter)=0]"
		[Android.Runtime.Register (".ctor", "()V", "")]
		public Decoders () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero `Handle` means the Java object already exists and this managed object is
			// being attached to it. Creating another here would produce a second, unrelated Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own Java type so its overrides are
			// reachable from Java. `StartCreateInstance` with `GetType()` creates that type
			// through the `()V` signature.
			if (GetType () != typeof (Decoders)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two. `StartCreateInstance` allocates the object and
				// `SetHandle` binds it to this managed instance before `FinishCreateInstance` runs
				// the Java constructor, so any callback the constructor makes into managed code
				// already finds this object.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exactly `Decoders`: the same two-step creation runs against `class_ref` with the
			// cached constructor ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Caches the method ID of the Java constructor that takes a Parcel.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Parcel_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='Decoders']/constructor[@name='Decoders' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public Decoders (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the no-argument constructor, an existing `Handle` means the Java object was
			// made first and this call only attaches to it.
			if (Handle != IntPtr.Zero)
				return;

			// For a subclass, its Java type must also have a constructor matching
			// `(Landroid/os/Parcel;)V`. The same `p0` is passed as a JValue to both creation
			// steps.
			if (GetType () != typeof (Decoders)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", new JValue (p0));
				return;
			}

			// The ID is looked up lazily, the same as `id_ctor` but for the Parcel signature.
			if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
				id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// `p0` is passed again here because this step is the one that actually runs the Java
			// constructor with its argument.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, new JValue (p0));
		}

		/// <summary>
		/// Caches the delegate that Java uses to reach `n_SetIneffective`. It is created at most
		/// once per process on the first request, apart from the unlocked first-use race described
		/// for the field IDs.
		/// </summary>
		static Delegate cb_SetIneffective;
#pragma warning disable 0169
		/// <summary>
		/// The `Register` attribute on `SetIneffective` names this method. The runtime calls it by
		/// that name when it registers native callbacks for a managed subclass that overrides
		/// `SetIneffective`.
		/// </summary>
		static Delegate GetSetIneffectiveHandler ()
		{
			if (cb_SetIneffective == null)
				cb_SetIneffective = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetIneffective);
			return cb_SetIneffective;
		}

		/// <summary>
		/// The entry point Java calls on an overriding subclass. It finds the managed object for
		/// `native__this` and calls the virtual method, which dispatches to the override.
		/// </summary>
		static void n_SetIneffective (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` because `native__this` belongs to the calling Java frame and must
			// not be released here.
			global::Com.Talvavel.Barcode.Decoder.Decoders __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Decoders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIneffective ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID used for the plain virtual call. The nonvirtual path below looks up its ID
		/// again on each call.
		/// </summary>
		static IntPtr id_SetIneffective;
		[Android.Runtime.Register ("SetIneffective", "()V", "GetSetIneffectiveHandler")]
		public virtual unsafe void SetIneffective ()
		{
			// The ID comes from `class_ref`, which is valid for both branches because
			// `ThresholdClass` returns the same class.
			if (id_SetIneffective == IntPtr.Zero)
				id_SetIneffective = JNIEnv.GetMethodID (class_ref, "SetIneffective", "()V");
			// On an exact `Decoders`, a virtual JNI call runs the Java method. On a subclass, this
			// code is the base behaviour reached from an override, and a virtual Java call would
			// route back through `n_SetIneffective` into that override again and again. The
			// nonvirtual call on `ThresholdClass` runs this class's Java implementation instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SetIneffective);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetIneffective", "()V"));
		}

		/// <summary>
		/// Caches the delegate that lets Java reach `n_DescribeContents` for an overriding
		/// subclass.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the `Register` attribute on `DescribeContents`.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Returns the override's int result straight back to Java, with no conversion.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// The object reference belongs to the Java caller, so it is wrapped with
			// `DoNotTransfer`.
			global::Com.Talvavel.Barcode.Decoder.Decoders __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Decoders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of Java `describeContents`, with signature `()I`.
		/// </summary>
		static IntPtr id_describeContents;
		[Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// Same split as `SetIneffective`: a virtual call on an exact `Decoders`, a nonvirtual
			// call on `ThresholdClass` otherwise, with the int from Java returned unchanged.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_describeContents);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
		}

		/// <summary>
		/// Caches the delegate through which Java reaches `n_ReadFromParcel_Landroid_os_Parcel_`.
		/// </summary>
		static Delegate cb_readFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute on `ReadFromParcel`, which is how the runtime finds
		/// it.
		/// </summary>
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// Receives the Java object and the Parcel as raw references and turns both into managed
		/// wrappers before calling the override.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.Decoder.Decoders __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Decoders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Parcel reference is also owned by the Java caller, so it is wrapped with
			// `DoNotTransfer` and not released here.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of Java `readFromParcel`, with signature `(Landroid/os/Parcel;)V`.
		/// </summary>
		static IntPtr id_readFromParcel_Landroid_os_Parcel_;
		[Android.Runtime.Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel p0)
		{
			if (id_readFromParcel_Landroid_os_Parcel_ == IntPtr.Zero)
				id_readFromParcel_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "readFromParcel", "(Landroid/os/Parcel;)V");
			// `p0` is passed as a JValue carrying its Java reference. The subclass test picks a
			// virtual or nonvirtual call for the same recursion reason as in `SetIneffective`.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_readFromParcel_Landroid_os_Parcel_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readFromParcel", "(Landroid/os/Parcel;)V"), new JValue (p0));
		}

		/// <summary>
		/// Caches the delegate through which Java reaches `n_WriteToParcel_Landroid_os_Parcel_I`.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the `Register` attribute on `WriteToParcel`.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// `native_p1` arrives as the raw Java int flags argument next to the Parcel reference.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Talvavel.Barcode.Decoder.Decoders __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Decoders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int is cast to `ParcelableWriteFlags` without any check, so bits that match no
			// named value pass through unchanged. For example, 1 becomes the enum value 1.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of Java `writeToParcel`; the `I` in its signature is the flags argument.
		/// </summary>
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		[Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// The flags are cast back to int to match the `I` in `(Landroid/os/Parcel;I)V`. The
			// subclass test picks a virtual or nonvirtual call, as in the other methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, new JValue (p0), new JValue ((int) p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), new JValue (p0), new JValue ((int) p1));
		}

	}
}

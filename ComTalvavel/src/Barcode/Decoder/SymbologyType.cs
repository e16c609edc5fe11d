/*
 * Exposes the constants of a Java enum class to managed code through JNI: each static property
 * reads or writes one Java static field, and ValueOf and Values wrap the enum's static valueOf and
 * values methods. Every member reaches the Java class through class_ref, whose class handle is
 * looked up once and then reused. Each member also looks up its own field or method ID on first
 * use and keeps it in a static IntPtr of its own. Handles that Java returns are turned into
 * managed wrappers that take them over, while setters and ValueOf create temporary local
 * references and delete them after the call. The only constructor is internal and wraps an
 * existing Java handle, so managed code wraps objects Java already holds instead of creating new
 * ones.
 */
using System;
using Android.Runtime;

namespace Com.Talvavel.Barcode.Decoder
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']"
	[global::Android.Runtime.Register("com/talvavel/barcode/decoder/SymbologyType", DoNotGenerateAcw=true)]
	public sealed class SymbologyType : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI field ID for the Java static field AustralianPostal. IntPtr.Zero means it has
		/// not been looked up yet; once set, the getter and the setter below both reuse it.
		/// </summary>
		static IntPtr AustralianPostal_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='AustralianPostal']"
		[Register ("AustralianPostal")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType AustralianPostal {
			// Reads the Java static field again on every access instead of caching the wrapper, so
			// a value stored through the setter, or by Java code, shows up on the next read.
			get {
				// The lookup needs both the Java field name and its JNI type signature, an object
				// signature naming this same enum class. If either fails to match the Java class,
				// no ID is stored, so the cache stays zero and the next access tries again.
				if (AustralianPostal_jfieldId == IntPtr.Zero)
					AustralianPostal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AustralianPostal", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				// GetStaticObjectField returns a new JNI local reference, which is valid only on
				// the calling thread and only until it is released.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AustralianPostal_jfieldId);
				// TransferLocalRef hands that local reference over to the wrapper machinery, which
				// releases it, so the getter has no DeleteLocalRef of its own as the setter does.
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces what the Java static field holds, so every later read of this constant,
			// from managed or Java code, sees the stored object.
			set {
				// The setter may be the first member to touch this field, so it repeats the
				// getter's lazy lookup and fills the same shared cache.
				if (AustralianPostal_jfieldId == IntPtr.Zero)
					AustralianPostal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AustralianPostal", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				// ToLocalJniHandle creates a new local reference to value's Java object; this
				// method owns that reference and must release it.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				// The Java field keeps its own reference to the stored object, so the local
				// reference is no longer needed after this call.
				JNIEnv.SetStaticField (class_ref, AustralianPostal_jfieldId, __ptr);
				// Deleting the local reference keeps repeated sets, such as in a loop on one
				// thread, from piling up entries in that thread's JNI local reference table.
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Each constant needs its own cache because a JNI field ID names one field of one class;
		/// the ID looked up for AustralianPostal cannot read Aztec.
		/// </summary>
		static IntPtr Aztec_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='Aztec']"
		[Register ("Aztec")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Aztec {
			get {
				if (Aztec_jfieldId == IntPtr.Zero)
					Aztec_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Aztec", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				// class_ref is read on every call, but after its first use it returns the stored
				// class handle without another class lookup.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Aztec_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Aztec_jfieldId == IntPtr.Zero)
					Aztec_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Aztec", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Aztec_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Neighbouring constants differ only in this cache field, the Register name and the name
		/// string given to GetStaticFieldID. All three must spell the Java field Chinese2Of5 the
		/// same way.
		/// </summary>
		static IntPtr Chinese2Of5_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='Chinese2Of5']"
		[Register ("Chinese2Of5")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Chinese2Of5 {
			get {
				if (Chinese2Of5_jfieldId == IntPtr.Zero)
					Chinese2Of5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Chinese2Of5", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Chinese2Of5_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Chinese2Of5_jfieldId == IntPtr.Zero)
					Chinese2Of5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Chinese2Of5", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Chinese2Of5_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr Codabar_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='Codabar']"
		[Register ("Codabar")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Codabar {
			get {
				// The cache is filled without locking. Two threads that both see zero each do the
				// lookup and store the same ID, since a JNI field ID stays fixed while its class
				// is loaded.
				if (Codabar_jfieldId == IntPtr.Zero)
					Codabar_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Codabar", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Codabar_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Codabar_jfieldId == IntPtr.Zero)
					Codabar_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Codabar", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Codabar_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr Code11_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='Code11']"
		[Register ("Code11")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Code11 {
			get {
				// The string passed here decides which Java field is read, not the C# property
				// name, so renaming the property leaves the lookup unchanged.
				if (Code11_jfieldId == IntPtr.Zero)
					Code11_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code11", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code11_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Code11_jfieldId == IntPtr.Zero)
					Code11_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code11", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Code11_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr Code128_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='Code128']"
		[Register ("Code128")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Code128 {
			get {
				if (Code128_jfieldId == IntPtr.Zero)
					Code128_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code128", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				// __ret is a raw local reference. It must not be kept in a field or used after the
				// next line, where GetObject takes it over.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code128_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Code128_jfieldId == IntPtr.Zero)
					Code128_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code128", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Code128_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr Code39_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='Code39']"
		[Register ("Code39")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Code39 {
			get {
				// Under JNI rules, a static field lookup initializes the Java class if that has
				// not happened yet. The first access to any constant here can therefore run the
				// enum's static initializer, where its constants are created.
				if (Code39_jfieldId == IntPtr.Zero)
					Code39_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code39", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code39_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Code39_jfieldId == IntPtr.Zero)
					Code39_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code39", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Code39_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Like every ID cache in this class, this one is never reset. It relies on the Java class
		/// staying loaded, which the class handle that class_ref keeps provides.
		/// </summary>
		static IntPtr Code93_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='Code93']"
		[Register ("Code93")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Code93 {
			get {
				if (Code93_jfieldId == IntPtr.Zero)
					Code93_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code93", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code93_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Code93_jfieldId == IntPtr.Zero)
					Code93_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code93", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Code93_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Adding a constant means copying this cache field, the Register attribute and both
		/// accessors, with the new Java name in every string. The type signature stays the same
		/// because each constant has the enum's own type.
		/// </summary>
		static IntPtr Composite_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='Composite']"
		[Register ("Composite")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Composite {
			get {
				if (Composite_jfieldId == IntPtr.Zero)
					Composite_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Composite", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Composite_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Composite_jfieldId == IntPtr.Zero)
					Composite_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Composite", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Composite_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr DataMatrix_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='DataMatrix']"
		[Register ("DataMatrix")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType DataMatrix {
			get {
				if (DataMatrix_jfieldId == IntPtr.Zero)
					DataMatrix_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DataMatrix", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DataMatrix_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (DataMatrix_jfieldId == IntPtr.Zero)
					DataMatrix_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DataMatrix", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				// value is statically a SymbologyType, so any non-null object stored here has the
				// type that the field's signature names.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, DataMatrix_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr DutchPostal_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='DutchPostal']"
		[Register ("DutchPostal")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType DutchPostal {
			get {
				if (DutchPostal_jfieldId == IntPtr.Zero)
					DutchPostal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DutchPostal", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DutchPostal_jfieldId);
				// The generic argument makes GetObject wrap the handle as SymbologyType, which it
				// can build through the internal (IntPtr, JniHandleOwnership) constructor further
				// down.
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (DutchPostal_jfieldId == IntPtr.Zero)
					DutchPostal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DutchPostal", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, DutchPostal_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr Ean13_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='Ean13']"
		[Register ("Ean13")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Ean13 {
			get {
				if (Ean13_jfieldId == IntPtr.Zero)
					Ean13_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Ean13", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Ean13_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Ean13_jfieldId == IntPtr.Zero)
					Ean13_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Ean13", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				// SetStaticField must run before DeleteLocalRef; deleting first would hand JNI a
				// reference that is no longer valid.
				JNIEnv.SetStaticField (class_ref, Ean13_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr Ean8_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='Ean8']"
		[Register ("Ean8")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Ean8 {
			get {
				if (Ean8_jfieldId == IntPtr.Zero)
					Ean8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Ean8", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				// The field is read through the same class handle that was used for the lookup,
				// since a field ID is valid only with the class it came from.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Ean8_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Ean8_jfieldId == IntPtr.Zero)
					Ean8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Ean8", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Ean8_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// The cache, the Register name and the lookup string keep the Java spelling GS1128, while
		/// the public property is Gs1128. The lookup must keep the Java spelling or it finds no
		/// field.
		/// </summary>
		static IntPtr GS1128_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='GS1128']"
		[Register ("GS1128")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Gs1128 {
			get {
				if (GS1128_jfieldId == IntPtr.Zero)
					GS1128_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1128", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1128_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GS1128_jfieldId == IntPtr.Zero)
					GS1128_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1128", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GS1128_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr GS1DataBar14_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='GS1DataBar14']"
		[Register ("GS1DataBar14")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType GS1DataBar14 {
			// Every get costs one JNI field read and one wrapping, so a caller that needs this
			// constant many times in a loop can keep the returned wrapper instead.
			get {
				if (GS1DataBar14_jfieldId == IntPtr.Zero)
					GS1DataBar14_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1DataBar14", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1DataBar14_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GS1DataBar14_jfieldId == IntPtr.Zero)
					GS1DataBar14_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1DataBar14", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GS1DataBar14_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr GS1DataBarExpanded_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='GS1DataBarExpanded']"
		[Register ("GS1DataBarExpanded")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType GS1DataBarExpanded {
			get {
				// Only the first access through either accessor pays for the lookup; afterwards
				// the zero check is the only added cost.
				if (GS1DataBarExpanded_jfieldId == IntPtr.Zero)
					GS1DataBarExpanded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1DataBarExpanded", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1DataBarExpanded_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GS1DataBarExpanded_jfieldId == IntPtr.Zero)
					GS1DataBarExpanded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1DataBarExpanded", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GS1DataBarExpanded_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Static IntPtr fields start as IntPtr.Zero, which is the not-yet-looked-up state that
		/// both accessors test.
		/// </summary>
		static IntPtr GS1DataBarLimited_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='GS1DataBarLimited']"
		[Register ("GS1DataBarLimited")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType GS1DataBarLimited {
			get {
				if (GS1DataBarLimited_jfieldId == IntPtr.Zero)
					GS1DataBarLimited_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1DataBarLimited", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1DataBarLimited_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GS1DataBarLimited_jfieldId == IntPtr.Zero)
					GS1DataBarLimited_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1DataBarLimited", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GS1DataBarLimited_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Another recased property: the Java field is ISBT128, and that spelling in the Register
		/// attribute and lookup string is what binds it to Java.
		/// </summary>
		static IntPtr ISBT128_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='ISBT128']"
		[Register ("ISBT128")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Isbt128 {
			get {
				if (ISBT128_jfieldId == IntPtr.Zero)
					ISBT128_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISBT128", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ISBT128_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ISBT128_jfieldId == IntPtr.Zero)
					ISBT128_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISBT128", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ISBT128_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr Industrial2Of5_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='Industrial2Of5']"
		[Register ("Industrial2Of5")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Industrial2Of5 {
			get {
				if (Industrial2Of5_jfieldId == IntPtr.Zero)
					Industrial2Of5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Industrial2Of5", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Industrial2Of5_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Industrial2Of5_jfieldId == IntPtr.Zero)
					Industrial2Of5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Industrial2Of5", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				// The handle comes from the managed wrapper passed in. The wrapper stays usable
				// after the set, because only this extra local reference is deleted below.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Industrial2Of5_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for the Java constant Interleaved2Of5, looked up by that exact name on the
		/// first get or set.
		/// </summary>
		static IntPtr Interleaved2Of5_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='Interleaved2Of5']"
		[Register ("Interleaved2Of5")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Interleaved2Of5 {
			get {
				if (Interleaved2Of5_jfieldId == IntPtr.Zero)
					Interleaved2Of5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Interleaved2Of5", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Interleaved2Of5_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Interleaved2Of5_jfieldId == IntPtr.Zero)
					Interleaved2Of5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Interleaved2Of5", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Interleaved2Of5_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr JapanPostal_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='JapanPostal']"
		[Register ("JapanPostal")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType JapanPostal {
			get {
				if (JapanPostal_jfieldId == IntPtr.Zero)
					JapanPostal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JapanPostal", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JapanPostal_jfieldId);
				// Passing DoNotTransfer here instead of TransferLocalRef would leave the local
				// reference from the field read unreleased.
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (JapanPostal_jfieldId == IntPtr.Zero)
					JapanPostal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JapanPostal", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, JapanPostal_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for Korean3Of5. An ID stored here must never be taken from another constant's
		/// lookup, because every constant shares one type signature and a mix-up would not be
		/// detected.
		/// </summary>
		static IntPtr Korean3Of5_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='Korean3Of5']"
		[Register ("Korean3Of5")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Korean3Of5 {
			get {
				if (Korean3Of5_jfieldId == IntPtr.Zero)
					Korean3Of5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Korean3Of5", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Korean3Of5_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Korean3Of5_jfieldId == IntPtr.Zero)
					Korean3Of5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Korean3Of5", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Korean3Of5_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for the Java constant Matrix2Of5; its name string appears in both accessors and
		/// must stay identical in each.
		/// </summary>
		static IntPtr Matrix2Of5_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='Matrix2Of5']"
		[Register ("Matrix2Of5")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Matrix2Of5 {
			get {
				if (Matrix2Of5_jfieldId == IntPtr.Zero)
					Matrix2Of5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Matrix2Of5", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Matrix2Of5_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Matrix2Of5_jfieldId == IntPtr.Zero)
					Matrix2Of5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Matrix2Of5", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Matrix2Of5_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr MaxiCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='MaxiCode']"
		[Register ("MaxiCode")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType MaxiCode {
			get {
				if (MaxiCode_jfieldId == IntPtr.Zero)
					MaxiCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MaxiCode", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MaxiCode_jfieldId);
				// GetObject gives back a SymbologyType directly, so no cast is needed on the
				// managed side.
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MaxiCode_jfieldId == IntPtr.Zero)
					MaxiCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MaxiCode", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MaxiCode_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// This property keeps the Java casing MicroPDF417, while the PDF417 constant below is
		/// exposed as Pdf417. Java names for ValueOf therefore cannot be derived from C# property
		/// names by one rule.
		/// </summary>
		static IntPtr MicroPDF417_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='MicroPDF417']"
		[Register ("MicroPDF417")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType MicroPDF417 {
			get {
				if (MicroPDF417_jfieldId == IntPtr.Zero)
					MicroPDF417_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MicroPDF417", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MicroPDF417_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MicroPDF417_jfieldId == IntPtr.Zero)
					MicroPDF417_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MicroPDF417", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MicroPDF417_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr MicroQR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='MicroQR']"
		[Register ("MicroQR")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType MicroQR {
			// The first access to MicroQR, whether get or set, is slower than later ones because
			// it includes the field-ID lookup.
			get {
				if (MicroQR_jfieldId == IntPtr.Zero)
					MicroQR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MicroQR", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MicroQR_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MicroQR_jfieldId == IntPtr.Zero)
					MicroQR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MicroQR", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MicroQR_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr Msi_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='Msi']"
		[Register ("Msi")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Msi {
			get {
				// If the lookup throws, the assignment never happens, so the cache stays zero and
				// the failure repeats on each access until the field exists.
				if (Msi_jfieldId == IntPtr.Zero)
					Msi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Msi", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Msi_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Msi_jfieldId == IntPtr.Zero)
					Msi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Msi", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Msi_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Third recased constant: the Java field PDF417 backs the property Pdf417.
		/// </summary>
		static IntPtr PDF417_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='PDF417']"
		[Register ("PDF417")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType Pdf417 {
			get {
				if (PDF417_jfieldId == IntPtr.Zero)
					PDF417_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PDF417", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PDF417_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PDF417_jfieldId == IntPtr.Zero)
					PDF417_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PDF417", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PDF417_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		static IntPtr QRCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='QRCode']"
		[Register ("QRCode")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType QRCode {
			get {
				if (QRCode_jfieldId == IntPtr.Zero)
					QRCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QRCode", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				// Java enum constants are single instances, so while this field is not reassigned,
				// repeated reads return handles to the same Java object.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QRCode_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (QRCode_jfieldId == IntPtr.Zero)
					QRCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QRCode", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, QRCode_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for the Java constant TriopticCode39, separate from the Code39 cache above even
		/// though the names overlap.
		/// </summary>
		static IntPtr TriopticCode39_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='TriopticCode39']"
		[Register ("TriopticCode39")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType TriopticCode39 {
			get {
				if (TriopticCode39_jfieldId == IntPtr.Zero)
					TriopticCode39_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TriopticCode39", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TriopticCode39_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TriopticCode39_jfieldId == IntPtr.Zero)
					TriopticCode39_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TriopticCode39", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TriopticCode39_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for the Java constant UKPostal, resolved by name on first use like the other
		/// postal constants.
		/// </summary>
		static IntPtr UKPostal_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='UKPostal']"
		[Register ("UKPostal")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType UKPostal {
			get {
				if (UKPostal_jfieldId == IntPtr.Zero)
					UKPostal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UKPostal", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UKPostal_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UKPostal_jfieldId == IntPtr.Zero)
					UKPostal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UKPostal", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UKPostal_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for the Java constant UPUFICSPostal; the name is passed to JNI exactly as
		/// written, with no case change.
		/// </summary>
		static IntPtr UPUFICSPostal_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='UPUFICSPostal']"
		[Register ("UPUFICSPostal")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType UPUFICSPostal {
			get {
				if (UPUFICSPostal_jfieldId == IntPtr.Zero)
					UPUFICSPostal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPUFICSPostal", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPUFICSPostal_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UPUFICSPostal_jfieldId == IntPtr.Zero)
					UPUFICSPostal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPUFICSPostal", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UPUFICSPostal_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// USPSPostal and USPostal below differ by one letter and have separate caches. Swapping
		/// their cache fields would still compile and run, but would read the other constant.
		/// </summary>
		static IntPtr USPSPostal_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='USPSPostal']"
		[Register ("USPSPostal")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType USPSPostal {
			get {
				if (USPSPostal_jfieldId == IntPtr.Zero)
					USPSPostal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USPSPostal", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USPSPostal_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (USPSPostal_jfieldId == IntPtr.Zero)
					USPSPostal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USPSPostal", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, USPSPostal_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for the Java constant USPostal; see the note on USPSPostal about keeping the
		/// two caches apart.
		/// </summary>
		static IntPtr USPostal_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='USPostal']"
		[Register ("USPostal")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType USPostal {
			get {
				if (USPostal_jfieldId == IntPtr.Zero)
					USPostal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USPostal", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USPostal_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (USPostal_jfieldId == IntPtr.Zero)
					USPostal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USPostal", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, USPostal_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for the Java constant UccCoupon, filled by whichever accessor runs first.
		/// </summary>
		static IntPtr UccCoupon_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='UccCoupon']"
		[Register ("UccCoupon")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType UccCoupon {
			get {
				if (UccCoupon_jfieldId == IntPtr.Zero)
					UccCoupon_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UccCoupon", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UccCoupon_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UccCoupon_jfieldId == IntPtr.Zero)
					UccCoupon_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UccCoupon", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UccCoupon_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for the Java constant UpcA.
		/// </summary>
		static IntPtr UpcA_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='UpcA']"
		[Register ("UpcA")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType UpcA {
			get {
				if (UpcA_jfieldId == IntPtr.Zero)
					UpcA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UpcA", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UpcA_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UpcA_jfieldId == IntPtr.Zero)
					UpcA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UpcA", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UpcA_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for the Java constant UpcE, distinct from the UpcE1 cache that follows.
		/// </summary>
		static IntPtr UpcE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='UpcE']"
		[Register ("UpcE")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType UpcE {
			get {
				if (UpcE_jfieldId == IntPtr.Zero)
					UpcE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UpcE", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UpcE_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UpcE_jfieldId == IntPtr.Zero)
					UpcE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UpcE", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UpcE_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for the Java constant UpcE1. It is the last constant here; Values returns the
		/// full set in Java declaration order.
		/// </summary>
		static IntPtr UpcE1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/field[@name='UpcE1']"
		[Register ("UpcE1")]
		public static Com.Talvavel.Barcode.Decoder.SymbologyType UpcE1 {
			get {
				if (UpcE1_jfieldId == IntPtr.Zero)
					UpcE1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UpcE1", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UpcE1_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.SymbologyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UpcE1_jfieldId == IntPtr.Zero)
					UpcE1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UpcE1", "Lcom/talvavel/barcode/decoder/SymbologyType;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UpcE1_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, IntPtr.Zero until the first class_ref read stores it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field lookup, field access and method call in this class goes through this
		/// property. Passing java_class_handle by ref lets FindClass look the class up only while
		/// the handle is still zero, and return the stored handle after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/SymbologyType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds, using the same
		/// cached class handle as the static members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, given as this sealed class itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SymbologyType); }
		}

		/// <summary>
		/// Used when GetObject wraps a Java handle as SymbologyType. transfer says whether the new
		/// wrapper takes over the given reference, as with the TransferLocalRef passed throughout
		/// this class.
		/// </summary>
		internal SymbologyType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID for the static valueOf(String) method; zero until the first ValueOf
		/// call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/SymbologyType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.SymbologyType ValueOf (string p0)
		{
			// The signature takes a Java String and returns this enum type, which picks the
			// single-argument valueOf declared on this class.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/SymbologyType;");
			// NewString copies p0 into a new Java string held by a local reference that this
			// method must delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// valueOf returns the constant whose Java name equals p0 exactly. Java names such as
			// GS1128 must be used, not recased C# property names such as Gs1128, and a name with
			// no matching constant makes the Java method throw instead of returning a value.
			global::Com.Talvavel.Barcode.Decoder.SymbologyType __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.SymbologyType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The string is deleted only after the call and the wrapping have finished, since
			// valueOf reads it during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached JNI method ID for the static values() method.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='SymbologyType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvavel/barcode/decoder/SymbologyType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.SymbologyType[] Values ()
		{
			// The signature takes no arguments and returns an array of this enum type.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/SymbologyType;");
			// values returns a new Java array of all constants in declaration order. GetArray
			// copies its elements into a new managed array of wrappers and, through
			// TransferLocalRef, releases the Java array's local reference, so changing the
			// returned array does not affect the Java side.
			return (global::Com.Talvavel.Barcode.Decoder.SymbologyType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.SymbologyType));
		}
	}
}

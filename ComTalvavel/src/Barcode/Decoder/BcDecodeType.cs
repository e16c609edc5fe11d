/*
 * Exposes the Java enum BcDecodeType to C# through JNI: each static property reads or writes one
 * static field of the Java class, and the remaining methods call the matching Java methods. Every
 * member reaches the Java class through class_ref, which resolves the class handle on first use
 * and caches it. Each member also keeps its own field or method ID in a static IntPtr; the ID
 * starts at zero and is filled on the first call. Getters wrap the returned local reference in a
 * managed BcDecodeType that takes ownership of it, while setters create a local handle for the
 * value, store it in the field, then free it.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Talvavel.Barcode.Decoder
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='BcDecodeType']"
	[global::Android.Runtime.RegisterAttribute ("com/talvavel/barcode/decoder/BcDecodeType", DoNotGenerateAcw=true)]
	public sealed class BcDecodeType : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field ID for the Java static field Australian_Postal, where IntPtr.Zero means
		/// not yet looked up. Each constant below keeps its own ID field in the same way, so the
		/// lookup by name and descriptor runs once per field instead of on every access. Two
		/// threads may both see zero and both do the lookup, but a JNI field ID stays valid for as
		/// long as its class is loaded, so either result can be kept.
		/// </summary>
		static IntPtr Australian_Postal_jfieldId;

		/// <summary>
		/// The Register name must match the Java field name exactly; it is the same string that
		/// GetStaticFieldID receives below.
		/// </summary>
		[Register ("Australian_Postal")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType AustralianPostal {
			get {
				// The descriptor is the JNI form of the field's type, an object of this same enum
				// class. A misspelled name or descriptor is not caught by the C# compiler; it
				// makes the JVM lookup fail on the first access.
				if (Australian_Postal_jfieldId == IntPtr.Zero)
					Australian_Postal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Australian_Postal", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				// GetStaticObjectField returns a new local reference to whatever object the field
				// holds at this moment.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Australian_Postal_jfieldId);
				// TransferLocalRef passes that local reference to GetObject, which becomes
				// responsible for releasing it, so the getter must not delete __ret itself. The
				// caller receives a managed wrapper for the Java object stored in the field.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter shares Australian_Postal_jfieldId with the getter, so whichever accessor
			// runs first fills the cache for both.
			set {
				if (Australian_Postal_jfieldId == IntPtr.Zero)
					Australian_Postal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Australian_Postal", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				// ToLocalJniHandle yields a local reference owned by this method; it must be
				// released after the store.
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Australian_Postal_jfieldId, value_);
				// The delete comes after SetStaticField because the field keeps its own reference
				// to the object. Deleting value_ first would hand the JVM a freed handle, and
				// never deleting it would leave one local slot used per call until the native
				// frame ends.
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Field ID cache for Aztec, used by both accessors below. Resolving it goes through
		/// class_ref, so the first access of any member of this class also loads the class handle.
		/// </summary>
		static IntPtr Aztec_jfieldId;

		[Register ("Aztec")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Aztec {
			get {
				if (Aztec_jfieldId == IntPtr.Zero)
					Aztec_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Aztec", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Aztec_jfieldId);
				// Each read builds a wrapper for whatever the field holds now, so a value written
				// through the setter is what later reads return.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Aztec_jfieldId == IntPtr.Zero)
					Aztec_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Aztec", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Aztec_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Bookland ID, filled by the first get or set, whichever comes first; both accessors test
		/// it against IntPtr.Zero before they use it.
		/// </summary>
		static IntPtr Bookland_jfieldId;

		[Register ("Bookland")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Bookland {
			get {
				if (Bookland_jfieldId == IntPtr.Zero)
					Bookland_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Bookland", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Bookland_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Bookland_jfieldId == IntPtr.Zero)
					Bookland_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Bookland", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Bookland_jfieldId, value_);
				// This release pairs with ToLocalJniHandle two lines above; together they keep the
				// number of local references unchanged once the setter returns.
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field Chinese_2_of_5. The C# property is named Chinese2Of5, but both
		/// the Register attribute and the JNI lookup use the underscored Java spelling.
		/// </summary>
		static IntPtr Chinese_2_of_5_jfieldId;

		[Register ("Chinese_2_of_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Chinese2Of5 {
			get {
				if (Chinese_2_of_5_jfieldId == IntPtr.Zero)
					Chinese_2_of_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Chinese_2_of_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Chinese_2_of_5_jfieldId);
				// The returned wrapper owns the local reference from GetStaticObjectField, so
				// nothing in this getter releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Chinese_2_of_5_jfieldId == IntPtr.Zero)
					Chinese_2_of_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Chinese_2_of_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Chinese_2_of_5_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Codabar field ID. A zero here only means unresolved, because a successful JNI lookup
		/// never returns a null ID.
		/// </summary>
		static IntPtr Codabar_jfieldId;

		[Register ("Codabar")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Codabar {
			get {
				if (Codabar_jfieldId == IntPtr.Zero)
					Codabar_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Codabar", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Codabar_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing this field changes what Codabar returns for every later reader, managed or
			// Java, because the property goes straight to the shared Java static field.
			set {
				if (Codabar_jfieldId == IntPtr.Zero)
					Codabar_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Codabar", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Codabar_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field Code_11, exposed in C# as Code11; only the Java spelling
		/// reaches JNI.
		/// </summary>
		static IntPtr Code_11_jfieldId;

		[Register ("Code_11")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Code11 {
			get {
				if (Code_11_jfieldId == IntPtr.Zero)
					Code_11_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code_11", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code_11_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Code_11_jfieldId == IntPtr.Zero)
					Code_11_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code_11", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Code_11_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Code_128 field ID. Both accessors of Code128 read and write this one static, so the
		/// cache is shared by every thread that touches the constant.
		/// </summary>
		static IntPtr Code_128_jfieldId;

		[Register ("Code_128")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Code128 {
			get {
				if (Code_128_jfieldId == IntPtr.Zero)
					Code_128_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code_128", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code_128_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Code_128_jfieldId == IntPtr.Zero)
					Code_128_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code_128", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Code_128_jfieldId, value_);
				// Release of the setter's temporary handle; the Java field still refers to the
				// stored object afterward.
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for Code_39. Its lookup is separate from Code_39_Full_ASCII below even though the
		/// names share a prefix, because JNI matches field names in full.
		/// </summary>
		static IntPtr Code_39_jfieldId;

		[Register ("Code_39")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Code39 {
			get {
				if (Code_39_jfieldId == IntPtr.Zero)
					Code_39_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code_39", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code_39_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Code_39_jfieldId == IntPtr.Zero)
					Code_39_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code_39", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Code_39_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field Code_39_Full_ASCII, exposed as Code39FullASCII. The C# name
		/// keeps ASCII in capitals while other constants, such as Ean13, use mixed case, so search
		/// by the Java name when mapping between the two sides.
		/// </summary>
		static IntPtr Code_39_Full_ASCII_jfieldId;

		[Register ("Code_39_Full_ASCII")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Code39FullASCII {
			get {
				if (Code_39_Full_ASCII_jfieldId == IntPtr.Zero)
					Code_39_Full_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code_39_Full_ASCII", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code_39_Full_ASCII_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Code_39_Full_ASCII_jfieldId == IntPtr.Zero)
					Code_39_Full_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code_39_Full_ASCII", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Code_39_Full_ASCII_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Code_93 field ID, resolved lazily like the others; no member looks it up until Code93 is
		/// first read or written.
		/// </summary>
		static IntPtr Code_93_jfieldId;

		[Register ("Code_93")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Code93 {
			get {
				if (Code_93_jfieldId == IntPtr.Zero)
					Code_93_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code_93", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code_93_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Code_93_jfieldId == IntPtr.Zero)
					Code_93_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code_93", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Code_93_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for Composite_CC_A. Each of the three Composite_CC constants has its own ID field
		/// and lookup, even though they differ only in the last letter.
		/// </summary>
		static IntPtr Composite_CC_A_jfieldId;

		[Register ("Composite_CC_A")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType CompositeCCA {
			get {
				if (Composite_CC_A_jfieldId == IntPtr.Zero)
					Composite_CC_A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Composite_CC_A", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Composite_CC_A_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Composite_CC_A_jfieldId == IntPtr.Zero)
					Composite_CC_A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Composite_CC_A", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Composite_CC_A_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Composite_CC_B field ID; the pattern matches Composite_CC_A, with its own static so the
		/// cached IDs never collide.
		/// </summary>
		static IntPtr Composite_CC_B_jfieldId;

		[Register ("Composite_CC_B")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType CompositeCCB {
			get {
				if (Composite_CC_B_jfieldId == IntPtr.Zero)
					Composite_CC_B_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Composite_CC_B", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Composite_CC_B_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Composite_CC_B_jfieldId == IntPtr.Zero)
					Composite_CC_B_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Composite_CC_B", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Composite_CC_B_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Composite_CC_C field ID, the last of the three composite constants, exposed as
		/// CompositeCCC.
		/// </summary>
		static IntPtr Composite_CC_C_jfieldId;

		[Register ("Composite_CC_C")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType CompositeCCC {
			get {
				if (Composite_CC_C_jfieldId == IntPtr.Zero)
					Composite_CC_C_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Composite_CC_C", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Composite_CC_C_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Composite_CC_C_jfieldId == IntPtr.Zero)
					Composite_CC_C_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Composite_CC_C", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Composite_CC_C_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for Coupon_Code, exposed in C# as CouponCode.
		/// </summary>
		static IntPtr Coupon_Code_jfieldId;

		[Register ("Coupon_Code")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType CouponCode {
			get {
				if (Coupon_Code_jfieldId == IntPtr.Zero)
					Coupon_Code_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Coupon_Code", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Coupon_Code_jfieldId);
				// The wrapper returned here is typed as BcDecodeType; GetObject is asked for that
				// type explicitly through its generic argument.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Coupon_Code_jfieldId == IntPtr.Zero)
					Coupon_Code_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Coupon_Code", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Coupon_Code_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field Data_Matrix, exposed as DataMatrix.
		/// </summary>
		static IntPtr Data_Matrix_jfieldId;

		[Register ("Data_Matrix")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType DataMatrix {
			get {
				if (Data_Matrix_jfieldId == IntPtr.Zero)
					Data_Matrix_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Data_Matrix", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Data_Matrix_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Data_Matrix_jfieldId == IntPtr.Zero)
					Data_Matrix_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Data_Matrix", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Data_Matrix_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Dutch_Postal field ID. Like every constant here, its descriptor names this enum class as
		/// the field's type, so the lookup only succeeds if the Java field has exactly that type.
		/// </summary>
		static IntPtr Dutch_Postal_jfieldId;

		[Register ("Dutch_Postal")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType DutchPostal {
			get {
				if (Dutch_Postal_jfieldId == IntPtr.Zero)
					Dutch_Postal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Dutch_Postal", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Dutch_Postal_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Dutch_Postal_jfieldId == IntPtr.Zero)
					Dutch_Postal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Dutch_Postal", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Dutch_Postal_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field EAN13. The C# property is Ean13, a case change only, while the
		/// add-on variants below keep EAN13 in capitals.
		/// </summary>
		static IntPtr EAN13_jfieldId;

		[Register ("EAN13")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Ean13 {
			get {
				if (EAN13_jfieldId == IntPtr.Zero)
					EAN13_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EAN13_jfieldId == IntPtr.Zero)
					EAN13_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EAN13_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for EAN13_with_Addon_2, exposed as EAN13WithAddon2; JNI needs the exact Java
		/// spelling, including its lower-case "with".
		/// </summary>
		static IntPtr EAN13_with_Addon_2_jfieldId;

		[Register ("EAN13_with_Addon_2")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType EAN13WithAddon2 {
			get {
				if (EAN13_with_Addon_2_jfieldId == IntPtr.Zero)
					EAN13_with_Addon_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13_with_Addon_2", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13_with_Addon_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EAN13_with_Addon_2_jfieldId == IntPtr.Zero)
					EAN13_with_Addon_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13_with_Addon_2", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EAN13_with_Addon_2_jfieldId, value_);
				// Frees the temporary handle from ToLocalJniHandle once the field holds the value.
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for EAN13_with_Addon_5, separate from the Addon_2 field above.
		/// </summary>
		static IntPtr EAN13_with_Addon_5_jfieldId;

		[Register ("EAN13_with_Addon_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType EAN13WithAddon5 {
			get {
				if (EAN13_with_Addon_5_jfieldId == IntPtr.Zero)
					EAN13_with_Addon_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13_with_Addon_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13_with_Addon_5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EAN13_with_Addon_5_jfieldId == IntPtr.Zero)
					EAN13_with_Addon_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13_with_Addon_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EAN13_with_Addon_5_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field EAN8, exposed as Ean8.
		/// </summary>
		static IntPtr EAN8_jfieldId;

		[Register ("EAN8")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Ean8 {
			get {
				if (EAN8_jfieldId == IntPtr.Zero)
					EAN8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN8_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EAN8_jfieldId == IntPtr.Zero)
					EAN8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EAN8_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for EAN8_with_Addon_2, exposed as EAN8WithAddon2.
		/// </summary>
		static IntPtr EAN8_with_Addon_2_jfieldId;

		[Register ("EAN8_with_Addon_2")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType EAN8WithAddon2 {
			get {
				if (EAN8_with_Addon_2_jfieldId == IntPtr.Zero)
					EAN8_with_Addon_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8_with_Addon_2", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN8_with_Addon_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EAN8_with_Addon_2_jfieldId == IntPtr.Zero)
					EAN8_with_Addon_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8_with_Addon_2", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EAN8_with_Addon_2_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for EAN8_with_Addon_5, exposed as EAN8WithAddon5.
		/// </summary>
		static IntPtr EAN8_with_Addon_5_jfieldId;

		[Register ("EAN8_with_Addon_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType EAN8WithAddon5 {
			get {
				if (EAN8_with_Addon_5_jfieldId == IntPtr.Zero)
					EAN8_with_Addon_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8_with_Addon_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN8_with_Addon_5_jfieldId);
				// Ownership of the local reference passes to the wrapper, which is why the getter
				// has no matching DeleteLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EAN8_with_Addon_5_jfieldId == IntPtr.Zero)
					EAN8_with_Addon_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8_with_Addon_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EAN8_with_Addon_5_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field EAN_128, exposed as Ean128. The underscore sets it apart from
		/// the EAN13 and EAN8 fields, which have none.
		/// </summary>
		static IntPtr EAN_128_jfieldId;

		[Register ("EAN_128")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Ean128 {
			get {
				if (EAN_128_jfieldId == IntPtr.Zero)
					EAN_128_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN_128", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN_128_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EAN_128_jfieldId == IntPtr.Zero)
					EAN_128_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN_128", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EAN_128_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// French_Pharmacode field ID, exposed as FrenchPharmacode.
		/// </summary>
		static IntPtr French_Pharmacode_jfieldId;

		[Register ("French_Pharmacode")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType FrenchPharmacode {
			get {
				if (French_Pharmacode_jfieldId == IntPtr.Zero)
					French_Pharmacode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "French_Pharmacode", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, French_Pharmacode_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (French_Pharmacode_jfieldId == IntPtr.Zero)
					French_Pharmacode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "French_Pharmacode", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, French_Pharmacode_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for GS1_DataBar14, exposed as GS1DataBar14. It is one of three GS1_DataBar fields
		/// that are each looked up on their own.
		/// </summary>
		static IntPtr GS1_DataBar14_jfieldId;

		[Register ("GS1_DataBar14")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType GS1DataBar14 {
			get {
				if (GS1_DataBar14_jfieldId == IntPtr.Zero)
					GS1_DataBar14_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1_DataBar14", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1_DataBar14_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GS1_DataBar14_jfieldId == IntPtr.Zero)
					GS1_DataBar14_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1_DataBar14", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GS1_DataBar14_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for GS1_DataBarExpanded, exposed as GS1DataBarExpanded.
		/// </summary>
		static IntPtr GS1_DataBarExpanded_jfieldId;

		[Register ("GS1_DataBarExpanded")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType GS1DataBarExpanded {
			get {
				if (GS1_DataBarExpanded_jfieldId == IntPtr.Zero)
					GS1_DataBarExpanded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1_DataBarExpanded", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1_DataBarExpanded_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GS1_DataBarExpanded_jfieldId == IntPtr.Zero)
					GS1_DataBarExpanded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1_DataBarExpanded", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GS1_DataBarExpanded_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for GS1_DataBarLimited, exposed as GS1DataBarLimited.
		/// </summary>
		static IntPtr GS1_DataBarLimited_jfieldId;

		[Register ("GS1_DataBarLimited")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType GS1DataBarLimited {
			get {
				if (GS1_DataBarLimited_jfieldId == IntPtr.Zero)
					GS1_DataBarLimited_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1_DataBarLimited", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1_DataBarLimited_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GS1_DataBarLimited_jfieldId == IntPtr.Zero)
					GS1_DataBarLimited_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1_DataBarLimited", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GS1_DataBarLimited_jfieldId, value_);
				// The setter keeps no managed reference to the value passed in; after this line,
				// only the Java field holds it.
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field IATA25, exposed as Iata25.
		/// </summary>
		static IntPtr IATA25_jfieldId;

		[Register ("IATA25")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Iata25 {
			get {
				if (IATA25_jfieldId == IntPtr.Zero)
					IATA25_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IATA25", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IATA25_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IATA25_jfieldId == IntPtr.Zero)
					IATA25_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IATA25", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IATA25_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for ISBT_128, exposed as Isbt128, with its own ID apart from
		/// ISBT_128_Concatenation.
		/// </summary>
		static IntPtr ISBT_128_jfieldId;

		[Register ("ISBT_128")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Isbt128 {
			get {
				if (ISBT_128_jfieldId == IntPtr.Zero)
					ISBT_128_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISBT_128", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ISBT_128_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ISBT_128_jfieldId == IntPtr.Zero)
					ISBT_128_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISBT_128", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ISBT_128_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for ISBT_128_Concatenation, exposed as ISBT128Concatenation.
		/// </summary>
		static IntPtr ISBT_128_Concatenation_jfieldId;

		[Register ("ISBT_128_Concatenation")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType ISBT128Concatenation {
			get {
				if (ISBT_128_Concatenation_jfieldId == IntPtr.Zero)
					ISBT_128_Concatenation_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISBT_128_Concatenation", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ISBT_128_Concatenation_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ISBT_128_Concatenation_jfieldId == IntPtr.Zero)
					ISBT_128_Concatenation_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISBT_128_Concatenation", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ISBT_128_Concatenation_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field ISSN, exposed as Issn.
		/// </summary>
		static IntPtr ISSN_jfieldId;

		[Register ("ISSN")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Issn {
			get {
				if (ISSN_jfieldId == IntPtr.Zero)
					ISSN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISSN", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ISSN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ISSN_jfieldId == IntPtr.Zero)
					ISSN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISSN", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ISSN_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for Industrial_2_of_5, exposed as Industrial2Of5.
		/// </summary>
		static IntPtr Industrial_2_of_5_jfieldId;

		[Register ("Industrial_2_of_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Industrial2Of5 {
			get {
				if (Industrial_2_of_5_jfieldId == IntPtr.Zero)
					Industrial_2_of_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Industrial_2_of_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Industrial_2_of_5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Industrial_2_of_5_jfieldId == IntPtr.Zero)
					Industrial_2_of_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Industrial_2_of_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Industrial_2_of_5_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for Interleaved_2_of_5, exposed as Interleaved2Of5.
		/// </summary>
		static IntPtr Interleaved_2_of_5_jfieldId;

		[Register ("Interleaved_2_of_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Interleaved2Of5 {
			get {
				if (Interleaved_2_of_5_jfieldId == IntPtr.Zero)
					Interleaved_2_of_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Interleaved_2_of_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Interleaved_2_of_5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Interleaved_2_of_5_jfieldId == IntPtr.Zero)
					Interleaved_2_of_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Interleaved_2_of_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Interleaved_2_of_5_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for Italian_Pharmacode, exposed as ItalianPharmacode; this ID is separate from the
		/// French_Pharmacode one.
		/// </summary>
		static IntPtr Italian_Pharmacode_jfieldId;

		[Register ("Italian_Pharmacode")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType ItalianPharmacode {
			get {
				if (Italian_Pharmacode_jfieldId == IntPtr.Zero)
					Italian_Pharmacode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Italian_Pharmacode", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Italian_Pharmacode_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Italian_Pharmacode_jfieldId == IntPtr.Zero)
					Italian_Pharmacode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Italian_Pharmacode", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Italian_Pharmacode_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Japan_Postal field ID, exposed as JapanPostal.
		/// </summary>
		static IntPtr Japan_Postal_jfieldId;

		[Register ("Japan_Postal")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType JapanPostal {
			get {
				if (Japan_Postal_jfieldId == IntPtr.Zero)
					Japan_Postal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Japan_Postal", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Japan_Postal_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Japan_Postal_jfieldId == IntPtr.Zero)
					Japan_Postal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Japan_Postal", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Japan_Postal_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for Korean_3_of_5, exposed as Korean3Of5.
		/// </summary>
		static IntPtr Korean_3_of_5_jfieldId;

		[Register ("Korean_3_of_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Korean3Of5 {
			get {
				if (Korean_3_of_5_jfieldId == IntPtr.Zero)
					Korean_3_of_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Korean_3_of_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Korean_3_of_5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Korean_3_of_5_jfieldId == IntPtr.Zero)
					Korean_3_of_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Korean_3_of_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Korean_3_of_5_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field MSI, exposed as Msi.
		/// </summary>
		static IntPtr MSI_jfieldId;

		[Register ("MSI")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Msi {
			get {
				if (MSI_jfieldId == IntPtr.Zero)
					MSI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSI", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MSI_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MSI_jfieldId == IntPtr.Zero)
					MSI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSI", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MSI_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for Macro_Micro_PDF417, exposed as MacroMicroPDF417.
		/// </summary>
		static IntPtr Macro_Micro_PDF417_jfieldId;

		[Register ("Macro_Micro_PDF417")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType MacroMicroPDF417 {
			get {
				if (Macro_Micro_PDF417_jfieldId == IntPtr.Zero)
					Macro_Micro_PDF417_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Macro_Micro_PDF417", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Macro_Micro_PDF417_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Macro_Micro_PDF417_jfieldId == IntPtr.Zero)
					Macro_Micro_PDF417_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Macro_Micro_PDF417", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Macro_Micro_PDF417_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for Macro_PDF, exposed as MacroPDF.
		/// </summary>
		static IntPtr Macro_PDF_jfieldId;

		[Register ("Macro_PDF")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType MacroPDF {
			get {
				if (Macro_PDF_jfieldId == IntPtr.Zero)
					Macro_PDF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Macro_PDF", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Macro_PDF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Macro_PDF_jfieldId == IntPtr.Zero)
					Macro_PDF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Macro_PDF", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Macro_PDF_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for Matrix_2_of_5, exposed as Matrix2Of5.
		/// </summary>
		static IntPtr Matrix_2_of_5_jfieldId;

		[Register ("Matrix_2_of_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Matrix2Of5 {
			get {
				if (Matrix_2_of_5_jfieldId == IntPtr.Zero)
					Matrix_2_of_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Matrix_2_of_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Matrix_2_of_5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Matrix_2_of_5_jfieldId == IntPtr.Zero)
					Matrix_2_of_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Matrix_2_of_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Matrix_2_of_5_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field Maxicode. The C# name is the same, so only the Register
		/// attribute ties the property to the field.
		/// </summary>
		static IntPtr Maxicode_jfieldId;

		[Register ("Maxicode")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Maxicode {
			get {
				if (Maxicode_jfieldId == IntPtr.Zero)
					Maxicode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Maxicode", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Maxicode_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Maxicode_jfieldId == IntPtr.Zero)
					Maxicode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Maxicode", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Maxicode_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for Micro_PDF, exposed as MicroPDF.
		/// </summary>
		static IntPtr Micro_PDF_jfieldId;

		[Register ("Micro_PDF")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType MicroPDF {
			get {
				if (Micro_PDF_jfieldId == IntPtr.Zero)
					Micro_PDF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Micro_PDF", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Micro_PDF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Micro_PDF_jfieldId == IntPtr.Zero)
					Micro_PDF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Micro_PDF", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Micro_PDF_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for Micro_QR_Code, exposed as MicroQRCode.
		/// </summary>
		static IntPtr Micro_QR_Code_jfieldId;

		[Register ("Micro_QR_Code")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType MicroQRCode {
			get {
				if (Micro_QR_Code_jfieldId == IntPtr.Zero)
					Micro_QR_Code_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Micro_QR_Code", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Micro_QR_Code_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Micro_QR_Code_jfieldId == IntPtr.Zero)
					Micro_QR_Code_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Micro_QR_Code", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Micro_QR_Code_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field PDF417, exposed as Pdf417.
		/// </summary>
		static IntPtr PDF417_jfieldId;

		[Register ("PDF417")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Pdf417 {
			get {
				if (PDF417_jfieldId == IntPtr.Zero)
					PDF417_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PDF417", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PDF417_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PDF417_jfieldId == IntPtr.Zero)
					PDF417_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PDF417", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PDF417_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Plessey field ID. The Java and C# names are identical here.
		/// </summary>
		static IntPtr Plessey_jfieldId;

		[Register ("Plessey")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Plessey {
			get {
				if (Plessey_jfieldId == IntPtr.Zero)
					Plessey_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Plessey", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Plessey_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Plessey_jfieldId == IntPtr.Zero)
					Plessey_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Plessey", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Plessey_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field QR_Code, exposed as QRCode.
		/// </summary>
		static IntPtr QR_Code_jfieldId;

		[Register ("QR_Code")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType QRCode {
			get {
				if (QR_Code_jfieldId == IntPtr.Zero)
					QR_Code_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QR_Code", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QR_Code_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (QR_Code_jfieldId == IntPtr.Zero)
					QR_Code_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QR_Code", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, QR_Code_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field TLC_39, exposed as Tlc39.
		/// </summary>
		static IntPtr TLC_39_jfieldId;

		[Register ("TLC_39")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Tlc39 {
			get {
				if (TLC_39_jfieldId == IntPtr.Zero)
					TLC_39_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TLC_39", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TLC_39_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TLC_39_jfieldId == IntPtr.Zero)
					TLC_39_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TLC_39", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TLC_39_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Telepen field ID. The Java and C# names are identical here.
		/// </summary>
		static IntPtr Telepen_jfieldId;

		[Register ("Telepen")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Telepen {
			get {
				if (Telepen_jfieldId == IntPtr.Zero)
					Telepen_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Telepen", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Telepen_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Telepen_jfieldId == IntPtr.Zero)
					Telepen_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Telepen", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Telepen_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for Trioptic_Code_39, exposed as TriopticCode39. Its lookup is separate from
		/// Code_39 even though the names end the same way.
		/// </summary>
		static IntPtr Trioptic_Code_39_jfieldId;

		[Register ("Trioptic_Code_39")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType TriopticCode39 {
			get {
				if (Trioptic_Code_39_jfieldId == IntPtr.Zero)
					Trioptic_Code_39_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Trioptic_Code_39", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Trioptic_Code_39_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Trioptic_Code_39_jfieldId == IntPtr.Zero)
					Trioptic_Code_39_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Trioptic_Code_39", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Trioptic_Code_39_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field UK_Postal, exposed as UKPostal.
		/// </summary>
		static IntPtr UK_Postal_jfieldId;

		[Register ("UK_Postal")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UKPostal {
			get {
				if (UK_Postal_jfieldId == IntPtr.Zero)
					UK_Postal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UK_Postal", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UK_Postal_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UK_Postal_jfieldId == IntPtr.Zero)
					UK_Postal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UK_Postal", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UK_Postal_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field UPC_A, exposed as UpcA.
		/// </summary>
		static IntPtr UPC_A_jfieldId;

		[Register ("UPC_A")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UpcA {
			get {
				if (UPC_A_jfieldId == IntPtr.Zero)
					UPC_A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_A", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_A_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UPC_A_jfieldId == IntPtr.Zero)
					UPC_A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_A", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UPC_A_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for UPC_A_with_Addon_2, exposed as UPCAWithAddon2. In C#, the base constant is
		/// UpcA, but its add-on variants keep UPCA in capitals.
		/// </summary>
		static IntPtr UPC_A_with_Addon_2_jfieldId;

		[Register ("UPC_A_with_Addon_2")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UPCAWithAddon2 {
			get {
				if (UPC_A_with_Addon_2_jfieldId == IntPtr.Zero)
					UPC_A_with_Addon_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_A_with_Addon_2", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_A_with_Addon_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UPC_A_with_Addon_2_jfieldId == IntPtr.Zero)
					UPC_A_with_Addon_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_A_with_Addon_2", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UPC_A_with_Addon_2_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for UPC_A_with_Addon_5, exposed as UPCAWithAddon5.
		/// </summary>
		static IntPtr UPC_A_with_Addon_5_jfieldId;

		[Register ("UPC_A_with_Addon_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UPCAWithAddon5 {
			get {
				if (UPC_A_with_Addon_5_jfieldId == IntPtr.Zero)
					UPC_A_with_Addon_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_A_with_Addon_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_A_with_Addon_5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UPC_A_with_Addon_5_jfieldId == IntPtr.Zero)
					UPC_A_with_Addon_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_A_with_Addon_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UPC_A_with_Addon_5_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field UPC_E0, exposed as UpcE0.
		/// </summary>
		static IntPtr UPC_E0_jfieldId;

		[Register ("UPC_E0")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UpcE0 {
			get {
				if (UPC_E0_jfieldId == IntPtr.Zero)
					UPC_E0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_E0", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_E0_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UPC_E0_jfieldId == IntPtr.Zero)
					UPC_E0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_E0", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UPC_E0_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for UPC_E0_with_Addon_2, exposed as UPCE0WithAddon2.
		/// </summary>
		static IntPtr UPC_E0_with_Addon_2_jfieldId;

		[Register ("UPC_E0_with_Addon_2")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UPCE0WithAddon2 {
			get {
				if (UPC_E0_with_Addon_2_jfieldId == IntPtr.Zero)
					UPC_E0_with_Addon_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_E0_with_Addon_2", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_E0_with_Addon_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UPC_E0_with_Addon_2_jfieldId == IntPtr.Zero)
					UPC_E0_with_Addon_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_E0_with_Addon_2", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UPC_E0_with_Addon_2_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for UPC_E0_with_Addon_5, exposed as UPCE0WithAddon5.
		/// </summary>
		static IntPtr UPC_E0_with_Addon_5_jfieldId;

		[Register ("UPC_E0_with_Addon_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UPCE0WithAddon5 {
			get {
				if (UPC_E0_with_Addon_5_jfieldId == IntPtr.Zero)
					UPC_E0_with_Addon_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_E0_with_Addon_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_E0_with_Addon_5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UPC_E0_with_Addon_5_jfieldId == IntPtr.Zero)
					UPC_E0_with_Addon_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_E0_with_Addon_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UPC_E0_with_Addon_5_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field UPC_E1, exposed as UpcE1. It is separate from the UPC_E0 fields
		/// above.
		/// </summary>
		static IntPtr UPC_E1_jfieldId;

		[Register ("UPC_E1")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UpcE1 {
			get {
				if (UPC_E1_jfieldId == IntPtr.Zero)
					UPC_E1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_E1", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_E1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UPC_E1_jfieldId == IntPtr.Zero)
					UPC_E1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_E1", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UPC_E1_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for UPC_E1_with_Addon_2, exposed as UPCE1WithAddon2.
		/// </summary>
		static IntPtr UPC_E1_with_Addon_2_jfieldId;

		[Register ("UPC_E1_with_Addon_2")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UPCE1WithAddon2 {
			get {
				if (UPC_E1_with_Addon_2_jfieldId == IntPtr.Zero)
					UPC_E1_with_Addon_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_E1_with_Addon_2", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_E1_with_Addon_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UPC_E1_with_Addon_2_jfieldId == IntPtr.Zero)
					UPC_E1_with_Addon_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_E1_with_Addon_2", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UPC_E1_with_Addon_2_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for UPC_E1_with_Addon_5, exposed as UPCE1WithAddon5.
		/// </summary>
		static IntPtr UPC_E1_with_Addon_5_jfieldId;

		[Register ("UPC_E1_with_Addon_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UPCE1WithAddon5 {
			get {
				if (UPC_E1_with_Addon_5_jfieldId == IntPtr.Zero)
					UPC_E1_with_Addon_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_E1_with_Addon_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_E1_with_Addon_5_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UPC_E1_with_Addon_5_jfieldId == IntPtr.Zero)
					UPC_E1_with_Addon_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_E1_with_Addon_5", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UPC_E1_with_Addon_5_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for UPU_FICS_Postal, exposed as UPUFICSPostal.
		/// </summary>
		static IntPtr UPU_FICS_Postal_jfieldId;

		[Register ("UPU_FICS_Postal")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UPUFICSPostal {
			get {
				if (UPU_FICS_Postal_jfieldId == IntPtr.Zero)
					UPU_FICS_Postal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPU_FICS_Postal", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPU_FICS_Postal_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UPU_FICS_Postal_jfieldId == IntPtr.Zero)
					UPU_FICS_Postal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPU_FICS_Postal", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UPU_FICS_Postal_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for USPS_4CB_One_Code_Intelligent_Mail, the longest Java field name here, exposed
		/// as USPS4CBOneCodeIntelligentMail.
		/// </summary>
		static IntPtr USPS_4CB_One_Code_Intelligent_Mail_jfieldId;

		[Register ("USPS_4CB_One_Code_Intelligent_Mail")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType USPS4CBOneCodeIntelligentMail {
			get {
				if (USPS_4CB_One_Code_Intelligent_Mail_jfieldId == IntPtr.Zero)
					USPS_4CB_One_Code_Intelligent_Mail_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USPS_4CB_One_Code_Intelligent_Mail", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USPS_4CB_One_Code_Intelligent_Mail_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (USPS_4CB_One_Code_Intelligent_Mail_jfieldId == IntPtr.Zero)
					USPS_4CB_One_Code_Intelligent_Mail_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USPS_4CB_One_Code_Intelligent_Mail", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, USPS_4CB_One_Code_Intelligent_Mail_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field US_Planet, exposed as USPlanet.
		/// </summary>
		static IntPtr US_Planet_jfieldId;

		[Register ("US_Planet")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType USPlanet {
			get {
				if (US_Planet_jfieldId == IntPtr.Zero)
					US_Planet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "US_Planet", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, US_Planet_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (US_Planet_jfieldId == IntPtr.Zero)
					US_Planet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "US_Planet", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, US_Planet_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field US_Postnet, exposed as USPostnet.
		/// </summary>
		static IntPtr US_Postnet_jfieldId;

		[Register ("US_Postnet")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType USPostnet {
			get {
				if (US_Postnet_jfieldId == IntPtr.Zero)
					US_Postnet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "US_Postnet", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, US_Postnet_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (US_Postnet_jfieldId == IntPtr.Zero)
					US_Postnet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "US_Postnet", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, US_Postnet_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cache for the Java field Unknown. It is read and written like any other constant;
		/// nothing in this class treats it specially.
		/// </summary>
		static IntPtr Unknown_jfieldId;

		[Register ("Unknown")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Unknown {
			get {
				if (Unknown_jfieldId == IntPtr.Zero)
					Unknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Unknown_jfieldId);
				// Like every getter above, this builds the wrapper from a transferred local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Unknown_jfieldId == IntPtr.Zero)
					Unknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Lcom/talvavel/barcode/decoder/BcDecodeType;");
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Unknown_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Cached handle of the Java class, which JNIEnv.FindClass fills through its ref argument
		/// on the first lookup. It stays zero until some member first reads class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated internal name. Passing java_class_handle
		/// by ref lets FindClass reuse the handle once one is stored. Every field and method ID in
		/// this class is looked up against the handle returned here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Runs on every read of class_ref, including from each ID lookup, so the cached
				// handle is what keeps repeated reads cheap.
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/BcDecodeType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the same class handle that class_ref returns, naming the
		/// Java class this managed type binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass: both name BcDecodeType, so the base class sees this managed
		/// type as the one bound to that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BcDecodeType); }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer flag tells the base class how to treat
		/// that reference. Because the constructor is internal, outside code gets instances only
		/// from the static properties, ValueOf or Values.
		/// </summary>
		internal BcDecodeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getValue;
		/// <summary>
		/// The Register attribute sits on the getter, so Value maps to the Java method getValue and
		/// not to a field.
		/// </summary>
		public int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='BcDecodeType']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// Method IDs belong to the class, not to an instance, so one cached ID serves
				// every constant's Value.
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				// Handle is the JNI reference this wrapper holds, and CallIntMethod invokes
				// getValue on that Java object. The int is returned unchanged; nothing here checks
				// it against a range.
				return JNIEnv.CallIntMethod (Handle, id_getValue);
			}
		}

		static IntPtr id_value;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='BcDecodeType']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()I", "")]
		public unsafe int InvokeValue ()
		{
			// Looked up with GetMethodID because value() is an instance method, called on this
			// wrapper's Handle.
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
			// The result comes straight from the Java call; whether it matches Value depends on
			// the two Java methods, not on anything in this class.
			return JNIEnv.CallIntMethod (Handle, id_value);
		}

		/// <summary>
		/// ID for the static valueOf(int) overload. Its descriptor differs from the String
		/// overload's, so each overload keeps its own cache.
		/// </summary>
		static IntPtr id_valueOf_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='BcDecodeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/talvavel/barcode/decoder/BcDecodeType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.BcDecodeType ValueOf (int p0)
		{
			// GetStaticMethodID rather than GetMethodID, because valueOf is called on the class
			// and not on an instance.
			if (id_valueOf_I == IntPtr.Zero)
				id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lcom/talvavel/barcode/decoder/BcDecodeType;");
			// p0 crosses as a JNI int wrapped in a JValue, and the returned local reference goes
			// to GetObject with TransferLocalRef, so the wrapper owns it. Which constant comes
			// back for a given int is decided by the Java method.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// ID for the enum's implicit valueOf(String). It matches a constant by its exact Java
		/// name, so ValueOf("Code_128") finds the constant behind the Code128 property, while
		/// ValueOf("Code128") matches none.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='BcDecodeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/BcDecodeType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.BcDecodeType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/BcDecodeType;");
			// Converts the C# string into a new Java string local reference, which this method
			// owns and must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The wrapper is built before the string is freed. When no constant has that exact
			// name, the Java valueOf throws instead of returning.
			global::Com.Talvavel.Barcode.Decoder.BcDecodeType __ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The string is freed only after the call returns, since the Java method reads it
			// during the call; freeing it earlier would pass an invalid reference.
			JNIEnv.DeleteLocalRef (native_p0);
			// __ret holds its own reference from the transfer, so deleting native_p0 above does
			// not affect it.
			return __ret;
		}

		/// <summary>
		/// ID for the enum's implicit values() method, which takes no arguments and returns an
		/// array of this class.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='BcDecodeType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvavel/barcode/decoder/BcDecodeType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.BcDecodeType[] Values ()
		{
			// Uses the same lazy pattern as every other ID here; the lookup happens on the first
			// call to Values.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/BcDecodeType;");
			// values() returns a Java array of every constant in declaration order. GetArray takes
			// ownership of that array's local reference and builds a managed BcDecodeType array
			// from it; the cast is needed because GetArray returns an untyped Array.
			return (global::Com.Talvavel.Barcode.Decoder.BcDecodeType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.BcDecodeType));
		}

	}
}

/*
 * Exposes four Java enum classes from the com.talvavel.barcode.decoder package to C# through JNI:
 * InterCharacterGapSize, InverseType, ISBNFormat and ISBTConcatenationType. Each wrapper resolves
 * its Java class through class_ref. The first time a member is used, the wrapper looks up a field
 * or method ID and caches it in a static IntPtr, and later calls reuse that ID. Static properties
 * read or write the Java enum constants, and ValueOf and Values forward to the Java static methods
 * of the same names. Every Java object that comes back is a local reference handed to a managed
 * wrapper with TransferLocalRef. Local references the code creates itself, such as a Java string
 * for a name or a handle for a value being written, are deleted right after the JNI call that
 * needed them.
 */
using System;
using Android.Runtime;
 
#pragma warning disable 1591
namespace Com.Talvavel.Barcode.Decoder
{
	// The following are fields from: com.talvavel.barcode.decoder.InterCharacterGapSize
	// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='InterCharacterGapSize']/field[@name='Large']"
	[Register ("com/talvavel/barcode/decoder/InterCharacterGapSize", DoNotGenerateAcw=true)]
	public sealed class InterCharacterGapSize : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI field ID for the Java static field Large. IntPtr.Zero means it has not been
		/// looked up yet, so the first getter or setter call fills it and every later call skips
		/// the lookup.
		/// </summary>
		static IntPtr Large_jfieldId;
		public static InterCharacterGapSize Large {
			[Register ("Large")]
			get {
				// The lookup goes through class_ref, so the Java class is resolved before the
				// field. Both the name and the descriptor must match the Java field exactly; here
				// the descriptor names an object of this enum class, written L...; in JNI type
				// syntax.
				if (Large_jfieldId == IntPtr.Zero)
					Large_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Large", "Lcom/talvavel/barcode/decoder/InterCharacterGapSize;");
				// GetStaticObjectField yields a JNI local reference. Passing it with
				// TransferLocalRef hands ownership to GetObject, so this getter does not delete
				// the reference itself.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Large_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.InterCharacterGapSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the lazy ID lookup because it may run before any getter has
			// filled the cache.
			set {
				if (Large_jfieldId == IntPtr.Zero)
					Large_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Large", "Lcom/talvavel/barcode/decoder/InterCharacterGapSize;");
				// The managed value becomes a temporary local handle for SetStaticField. The
				// handle is deleted right after the write, so repeated writes do not pile up local
				// references on the calling thread.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Large_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Each constant keeps its own ID field, so looking up Large never fills the cache for
		/// Normal, and each needs its own first lookup.
		/// </summary>
		static IntPtr Normal_jfieldId;
		public static InterCharacterGapSize Normal {
			[Register ("Normal")]
			get {
				if (Normal_jfieldId == IntPtr.Zero)
					Normal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Normal", "Lcom/talvavel/barcode/decoder/InterCharacterGapSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Normal_jfieldId);
				// As with Large, the wrapper takes over the returned local reference, so there is
				// no matching DeleteLocalRef here.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.InterCharacterGapSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Normal_jfieldId == IntPtr.Zero)
					Normal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Normal", "Lcom/talvavel/barcode/decoder/InterCharacterGapSize;");
				// The local handle is released right after the write, following the same pattern
				// as the Large setter.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Normal_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Cache for NotSupport, filled on first use by either accessor. The same constant name
		/// appears in all four enums here, but each class caches its own ID, because field IDs
		/// belong to one Java class.
		/// </summary>
		static IntPtr NotSupport_jfieldId;
		public static InterCharacterGapSize NotSupport {
			[Register ("NotSupport")]
			get {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/InterCharacterGapSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotSupport_jfieldId);
				// The returned reference is converted into an InterCharacterGapSize wrapper rather
				// than left as a raw handle.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.InterCharacterGapSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/InterCharacterGapSize;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NotSupport_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Holds the Java class reference that JNIEnv.FindClass stores on the first class_ref read.
		/// Every field and method ID lookup in this class depends on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The new modifier hides the class_ref of the Java.Lang.Enum base, so lookups here search
		/// this enum class and not java.lang.Enum. Because FindClass takes the handle by ref, it
		/// can reuse a stored handle instead of searching again on each read.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/InterCharacterGapSize", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java class
		/// and which managed type this wrapper stands for. Both point at this enum and nothing
		/// broader.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InterCharacterGapSize); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object, and transfer says
		/// whether the wrapper takes that reference over. Because the constructor is internal,
		/// instances come from GetObject and GetArray in the members below, not from callers.
		/// </summary>
		internal InterCharacterGapSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getValue;
		public int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				// The call runs on Handle, the Java object this wrapper holds, so each constant
				// answers with its own integer, as defined on the Java side.
				return JNIEnv.CallIntMethod (Handle, id_getValue);
			}
		}

		static IntPtr id_value;
		[Register ("value", "()I", "")]
		public int InvokeValue ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
			// Like Value, this is an instance call on Handle, and the returned int passes straight
			// through with no conversion.
			return JNIEnv.CallIntMethod (Handle, id_value);
		}

		/// <summary>
		/// ID for the static valueOf(int) overload. C# overloads need separate caches because the
		/// Java methods differ by descriptor even though they share a name.
		/// </summary>
		static IntPtr id_valueOf_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='InterCharacterGapSize']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/talvavel/barcode/decoder/InterCharacterGapSize;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.InterCharacterGapSize ValueOf (int p0)
		{
			if (id_valueOf_I == IntPtr.Zero)
				id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lcom/talvavel/barcode/decoder/InterCharacterGapSize;");
			// JValue carries p0 as a Java int argument. The Java method decides which constant, if
			// any, matches the integer, and the returned local reference is wrapped with
			// TransferLocalRef just as in the getters.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.InterCharacterGapSize> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// ID for the valueOf(String) overload. A Java enum's valueOf(String) matches a constant's
		/// declared name exactly and throws IllegalArgumentException when no constant has that
		/// name.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='InterCharacterGapSize']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/InterCharacterGapSize;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.InterCharacterGapSize ValueOf (string p0)
		{
			// NewString creates a Java string local reference from p0. It must stay alive until
			// the Java call returns, which is why the result is first held in __ret and only then
			// is the string deleted.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Talvavel.Barcode.Decoder.InterCharacterGapSize __ret;
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/InterCharacterGapSize;");
			// Worked case: ValueOf("Large") sends the Java string "Large" to valueOf, which
			// returns the same constant the Large property reads. A differently cased name such as
			// "large" matches no constant and throws.
			__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.InterCharacterGapSize> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Releasing the string here keeps local references from building up when ValueOf is
			// called in a loop.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// ID for the static values method. Its descriptor [L...; means it returns a Java array of
		/// this enum type.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='InterCharacterGapSize']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvavel/barcode/decoder/InterCharacterGapSize;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.InterCharacterGapSize[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/InterCharacterGapSize;");
			// GetArray copies each element of the returned Java array into a managed
			// InterCharacterGapSize[], in the array's order, and TransferLocalRef lets it take
			// over the array's local reference. Java builds a new array on each values call, so
			// this does a JNI round trip every time.
			return (global::Com.Talvavel.Barcode.Decoder.InterCharacterGapSize[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.InterCharacterGapSize));
		}
	}

	// The following are fields from: com.talvavel.barcode.decoder.InverseType
	// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='InverseType']/field[@name='AutoDetect']"
	[Register ("com/talvavel/barcode/decoder/InverseType", DoNotGenerateAcw=true)]
	public sealed class InverseType : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID cache for AutoDetect. Like every ID cache in this file, it stays IntPtr.Zero
		/// until the first getter or setter call on this constant.
		/// </summary>
		static IntPtr AutoDetect_jfieldId;
		public static InverseType AutoDetect {
			[Register ("AutoDetect")]
			get {
				// The descriptor names InverseType and not InterCharacterGapSize; copying a
				// descriptor from the enum above would make this lookup fail.
				if (AutoDetect_jfieldId == IntPtr.Zero)
					AutoDetect_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AutoDetect", "Lcom/talvavel/barcode/decoder/InverseType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AutoDetect_jfieldId);
				// The returned local reference is wrapped as an InverseType, and ownership passes
				// with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.InverseType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (AutoDetect_jfieldId == IntPtr.Zero)
					AutoDetect_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AutoDetect", "Lcom/talvavel/barcode/decoder/InverseType;");
				// Same write sequence as the setters above: make a local handle, store it, delete
				// the handle at once.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, AutoDetect_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Field ID cache for InverseOnly, filled on first use and kept apart from the caches of
		/// the other constants.
		/// </summary>
		static IntPtr InverseOnly_jfieldId;
		public static InverseType InverseOnly {
			[Register ("InverseOnly")]
			get {
				if (InverseOnly_jfieldId == IntPtr.Zero)
					InverseOnly_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InverseOnly", "Lcom/talvavel/barcode/decoder/InverseType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InverseOnly_jfieldId);
				// Each read calls JNI again and builds the wrapper from the reference Java
				// returns, rather than keeping the wrapper in a managed field.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.InverseType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (InverseOnly_jfieldId == IntPtr.Zero)
					InverseOnly_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InverseOnly", "Lcom/talvavel/barcode/decoder/InverseType;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, InverseOnly_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// This NotSupport belongs to InverseType, so its ID is looked up against this class_ref
		/// and cannot be shared with the NotSupport in the other enums.
		/// </summary>
		static IntPtr NotSupport_jfieldId;
		public static InverseType NotSupport {
			[Register ("NotSupport")]
			get {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/InverseType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotSupport_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.InverseType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/InverseType;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NotSupport_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Field ID cache for RegularOnly; the access pattern is the same as for AutoDetect.
		/// </summary>
		static IntPtr RegularOnly_jfieldId;
		public static InverseType RegularOnly {
			[Register ("RegularOnly")]
			get {
				if (RegularOnly_jfieldId == IntPtr.Zero)
					RegularOnly_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RegularOnly", "Lcom/talvavel/barcode/decoder/InverseType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RegularOnly_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.InverseType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (RegularOnly_jfieldId == IntPtr.Zero)
					RegularOnly_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RegularOnly", "Lcom/talvavel/barcode/decoder/InverseType;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, RegularOnly_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Class handle for InverseType, set on the first class_ref read and then reused.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The class name given to FindClass uses slash-separated JNI form, as do the L...;
		/// descriptors in this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/InverseType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Points the base class at the InverseType Java class rather than java.lang.Enum.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InverseType); }
		}

		/// <summary>
		/// Internal wrapping constructor; GetObject and GetArray in this class use it to produce
		/// InverseType instances from Java references.
		/// </summary>
		internal InverseType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// InverseType binds only the string form of valueOf. It has no integer ValueOf, Value or
		/// InvokeValue member, so a constant can be looked up only by its name.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='InverseType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/InverseType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.InverseType ValueOf (string p0)
		{
			// The temporary Java string for the name is created before the ID lookup, and only
			// after the call returns is it deleted.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Talvavel.Barcode.Decoder.InverseType __ret;
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/InverseType;");
			// Worked case: ValueOf("RegularOnly") returns the constant that the RegularOnly
			// property also reads. A name that no constant has makes Java's valueOf throw.
			__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.InverseType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cache for the values method ID, looked up on the first Values call.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='InverseType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvavel/barcode/decoder/InverseType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.InverseType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/InverseType;");
			// Converts the returned Java array into an InverseType[] with one wrapper per element,
			// in the order Java returns them.
			return (global::Com.Talvavel.Barcode.Decoder.InverseType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.InverseType));
		}
	}

	// The following are fields from: com.talvavel.barcode.decoder.ISBNFormat
	// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='ISBNFormat']/field[@name='ISBN_10']"
	[Register ("com/talvavel/barcode/decoder/ISBNFormat", DoNotGenerateAcw=true)]
	public sealed class ISBNFormat : global::Java.Lang.Enum {

		/// <summary>
		/// Cache for the Java field ISBN_10, which C# exposes as Isbn10. JNI matches the name
		/// string in GetStaticFieldID, not the property name.
		/// </summary>
		static IntPtr ISBN_10_jfieldId;
		public static ISBNFormat Isbn10 {
			[Register ("ISBN_10")]
			get {
				// The lookup must use "ISBN_10" with its underscore; passing the C# name Isbn10
				// would find no field.
				if (ISBN_10_jfieldId == IntPtr.Zero)
					ISBN_10_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISBN_10", "Lcom/talvavel/barcode/decoder/ISBNFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ISBN_10_jfieldId);
				// The local reference becomes an ISBNFormat wrapper with TransferLocalRef, as in
				// the other getters.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ISBNFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ISBN_10_jfieldId == IntPtr.Zero)
					ISBN_10_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISBN_10", "Lcom/talvavel/barcode/decoder/ISBNFormat;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ISBN_10_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Cache for ISBN_13, exposed as Isbn13. As with ISBN_10, only the Java name counts for the
		/// lookup.
		/// </summary>
		static IntPtr ISBN_13_jfieldId;
		public static ISBNFormat Isbn13 {
			[Register ("ISBN_13")]
			get {
				if (ISBN_13_jfieldId == IntPtr.Zero)
					ISBN_13_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISBN_13", "Lcom/talvavel/barcode/decoder/ISBNFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ISBN_13_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ISBNFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ISBN_13_jfieldId == IntPtr.Zero)
					ISBN_13_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISBN_13", "Lcom/talvavel/barcode/decoder/ISBNFormat;");
				// The temporary handle made from value exists only for this write and is deleted
				// once SetStaticField returns.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ISBN_13_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// NotSupport for ISBNFormat has its own ID because field IDs are specific to the Java
		/// class they were looked up on.
		/// </summary>
		static IntPtr NotSupport_jfieldId;
		public static ISBNFormat NotSupport {
			[Register ("NotSupport")]
			get {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/ISBNFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotSupport_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ISBNFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/ISBNFormat;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NotSupport_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Class handle for ISBNFormat, resolved lazily through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Every member of ISBNFormat reads class_ref first, so the first access to any of
				// them triggers this FindClass.
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/ISBNFormat", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the ISBNFormat Java class to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISBNFormat); }
		}

		/// <summary>
		/// Wraps Java references returned by the getters, ValueOf and Values; this class creates no
		/// Java objects of its own.
		/// </summary>
		internal ISBNFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Only the string overload of valueOf is bound for ISBNFormat.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='ISBNFormat']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/ISBNFormat;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ISBNFormat ValueOf (string p0)
		{
			// Worked case: ValueOf("ISBN_13") sends the Java field name, underscore included, and
			// returns the same constant as Isbn13. ValueOf("Isbn13") matches no Java constant and
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Talvavel.Barcode.Decoder.ISBNFormat __ret;
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/ISBNFormat;");
			__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ISBNFormat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The string's local reference is released only after the result has been wrapped.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cache for the values method ID of ISBNFormat.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='ISBNFormat']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvavel/barcode/decoder/ISBNFormat;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ISBNFormat[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/ISBNFormat;");
			// Returns a managed ISBNFormat[] copied from the Java array, in Java's order, with the
			// array's local reference handed over through TransferLocalRef.
			return (global::Com.Talvavel.Barcode.Decoder.ISBNFormat[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.ISBNFormat));
		}
	}

	// The following are fields from: com.talvavel.barcode.decoder.ISBTConcatenationType
	// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='ISBTConcatenationType']/field[@name='Auto']"
	[Register ("com/talvavel/barcode/decoder/ISBTConcatenationType", DoNotGenerateAcw=true)]
	public sealed class ISBTConcatenationType : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID cache for Auto, filled by whichever accessor runs first.
		/// </summary>
		static IntPtr Auto_jfieldId;
		public static ISBTConcatenationType Auto {
			[Register ("Auto")]
			get {
				// The descriptor must name ISBTConcatenationType; each enum in this file looks up
				// its constants with its own type.
				if (Auto_jfieldId == IntPtr.Zero)
					Auto_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Auto", "Lcom/talvavel/barcode/decoder/ISBTConcatenationType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Auto_jfieldId);
				// The returned local reference is wrapped as an ISBTConcatenationType, and
				// ownership passes with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ISBTConcatenationType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Auto_jfieldId == IntPtr.Zero)
					Auto_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Auto", "Lcom/talvavel/barcode/decoder/ISBTConcatenationType;");
				// Converts value to a temporary local handle, writes it, and deletes the handle
				// right after.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Auto_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Field ID cache for Disable.
		/// </summary>
		static IntPtr Disable_jfieldId;
		public static ISBTConcatenationType Disable {
			[Register ("Disable")]
			get {
				if (Disable_jfieldId == IntPtr.Zero)
					Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Disable", "Lcom/talvavel/barcode/decoder/ISBTConcatenationType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ISBTConcatenationType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Disable_jfieldId == IntPtr.Zero)
					Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Disable", "Lcom/talvavel/barcode/decoder/ISBTConcatenationType;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Disable_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Field ID cache for Enable; it follows the same lazy lookup as the constants above.
		/// </summary>
		static IntPtr Enable_jfieldId;
		public static ISBTConcatenationType Enable {
			[Register ("Enable")]
			get {
				if (Enable_jfieldId == IntPtr.Zero)
					Enable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Enable", "Lcom/talvavel/barcode/decoder/ISBTConcatenationType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Enable_jfieldId);
				// Each read performs a fresh JNI field read and wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ISBTConcatenationType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Enable_jfieldId == IntPtr.Zero)
					Enable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Enable", "Lcom/talvavel/barcode/decoder/ISBTConcatenationType;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Enable_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// NotSupport for ISBTConcatenationType is cached separately from the NotSupport fields in
		/// the other three enums.
		/// </summary>
		static IntPtr NotSupport_jfieldId;
		public static ISBTConcatenationType NotSupport {
			[Register ("NotSupport")]
			get {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/ISBTConcatenationType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotSupport_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ISBTConcatenationType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotSupport_jfieldId == IntPtr.Zero)
					NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/ISBTConcatenationType;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NotSupport_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Class handle for ISBTConcatenationType, filled on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Every field and method lookup in this class resolves the class through this call
				// first.
				return JNIEnv.FindClass ("com/talvavel/barcode/decoder/ISBTConcatenationType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this enum's Java class and managed type to the base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISBTConcatenationType); }
		}

		/// <summary>
		/// Internal wrapping constructor; instances of this enum come from GetObject and GetArray.
		/// </summary>
		internal ISBTConcatenationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// As with InverseType and ISBNFormat, only valueOf(String) is bound, so constants are
		/// found by their exact Java name.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='ISBTConcatenationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/ISBTConcatenationType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ISBTConcatenationType ValueOf (string p0)
		{
			// Creates the Java string for p0; it stays alive across the call and is deleted
			// afterward.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Talvavel.Barcode.Decoder.ISBTConcatenationType __ret;
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/ISBTConcatenationType;");
			// Worked case: ValueOf("Enable") returns the constant the Enable property reads, while
			// an unknown name makes Java's valueOf throw.
			__ret = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ISBTConcatenationType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cache for the values method ID of ISBTConcatenationType.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='ISBTConcatenationType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvavel/barcode/decoder/ISBTConcatenationType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ISBTConcatenationType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/ISBTConcatenationType;");
			// Copies the Java array of constants into a managed ISBTConcatenationType[] in Java's
			// order. Each call asks Java for a new array.
			return (global::Com.Talvavel.Barcode.Decoder.ISBTConcatenationType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.ISBTConcatenationType));
		}
	}
}
#pragma warning restore 1591

/*
 * Lets .NET code use four Java enum classes from com.talvavel.barcode.decoder through JNI: it can
 * read their constants and call their static valueOf and values methods. Each wrapper finds its
 * Java class through its own class_ref. It looks up a JNI field or method ID the first time a
 * member is used and caches it for later calls. On reads, the local reference that JNI returns
 * goes to Java.Lang.Object.GetObject, which takes ownership of it. Writes and string arguments
 * create temporary local references, and the code deletes them right after the JNI call. The four
 * classes share no state; each keeps its own class handle and ID caches.
 */
using System;
using Java.Interop;
using Android.Runtime;


namespace Com.Talvavel.Barcode.Decoder
{
    // Java name  : com/talvavel/barcode/decoder/DecoderType
    [global::Android.Runtime.Register ("com/talvavel/barcode/decoder/DecoderType", DoNotGenerateAcw=true)]
    public sealed partial class DecoderType : global::Java.Lang.Enum {


        /// <summary>
        /// Cached JNI field ID for the Java static field DC_READER_BC. Zero means it has not been
        /// looked up yet; once set, the getter and setter both reuse it.
        /// </summary>
        static nint DC_READER_BC_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='DecoderType']/field[@name='DC_READER_BC']"
        [Register ("DC_READER_BC")]
        public static Com.Talvavel.Barcode.Decoder.DecoderType DcReaderBc {
            // Reads whatever Java object the static field currently holds and returns it as a
            // managed DecoderType.
            get {
                // On the first access the ID is zero, so the lookup by name and descriptor runs.
                // On the second access it is nonzero and the lookup is skipped. The descriptor
                // Lcom/talvavel/barcode/decoder/DecoderType; tells JNI that the field holds an
                // object of that class.
                if (DC_READER_BC_jfieldId == IntPtr.Zero)
                    DC_READER_BC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DC_READER_BC", "Lcom/talvavel/barcode/decoder/DecoderType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DC_READER_BC_jfieldId);
                // TransferLocalRef hands the local reference from GetStaticObjectField to
                // GetObject, which releases it itself, so this getter has no DeleteLocalRef.
                // GetObject builds a new wrapper through the internal (IntPtr, JniHandleOwnership)
                // constructor when it needs one.
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.DecoderType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Turns the managed value into a fresh local JNI handle, stores it in the Java static
            // field, then deletes that handle. The Java field keeps its own reference to the
            // object, so only the temporary handle is released. Without the delete, local
            // references would pile up until the native frame returns.
            set {
                if (DC_READER_BC_jfieldId == IntPtr.Zero)
                    DC_READER_BC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DC_READER_BC", "Lcom/talvavel/barcode/decoder/DecoderType;");
                IntPtr to_value = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, DC_READER_BC_jfieldId, to_value); JNIEnv.DeleteLocalRef (to_value);
            }
        }

        /// <summary>
        /// Cached ID for DC_READER_RFID, kept apart from DC_READER_BC_jfieldId, so using one
        /// constant never resolves the other.
        /// </summary>
        static nint DC_READER_RFID_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='DecoderType']/field[@name='DC_READER_RFID']"
        [Register ("DC_READER_RFID")]
        public static Com.Talvavel.Barcode.Decoder.DecoderType DcReaderRfid {
            // Works the same way as the DcReaderBc getter, against the DC_READER_RFID field.
            get {
                if (DC_READER_RFID_jfieldId == IntPtr.Zero)
                    DC_READER_RFID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DC_READER_RFID", "Lcom/talvavel/barcode/decoder/DecoderType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DC_READER_RFID_jfieldId);
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.DecoderType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (DC_READER_RFID_jfieldId == IntPtr.Zero)
                    DC_READER_RFID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DC_READER_RFID", "Lcom/talvavel/barcode/decoder/DecoderType;");
                // DeleteLocalRef comes after SetStaticField on purpose; deleting first would hand
                // JNI a released handle.
                IntPtr to_value = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, DC_READER_RFID_jfieldId, to_value); JNIEnv.DeleteLocalRef (to_value);
            }
        }

        /// <summary>
        /// Class reference shared by every member of DecoderType. While it is zero, FindClass
        /// resolves the class and stores the handle here through the ref argument; later calls
        /// return the stored value.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every field ID, method ID and static call in DecoderType goes through this property, so
        /// the first use of any member resolves the class for all the others.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/talvavel/barcode/decoder/DecoderType", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this wrapper stands for. The base uses them when it invokes members on the
        /// wrapped instance.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (DecoderType); }
        }

        /// <summary>
        /// Wraps an existing Java handle. transfer says whether the wrapper takes over a local or
        /// global reference or only borrows it. No constructor is public, so callers get instances
        /// from the constants, ValueOf or Values.
        /// </summary>
        internal DecoderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached method ID for the static valueOf(String). Zero until the first ValueOf call.
        /// </summary>
        static IntPtr id_valueOf_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='DecoderType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/DecoderType;", "")]
        public static unsafe Com.Talvavel.Barcode.Decoder.DecoderType ValueOf (string p0)
        {
            // The descriptor (Ljava/lang/String;)Lcom/talvavel/barcode/decoder/DecoderType; picks
            // the overload that takes one String and returns a DecoderType.
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/DecoderType;");
            // Copies the managed string into a new Java string held by a local reference. That
            // reference has to stay valid for the duration of the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // Java's Enum.valueOf matches the exact constant name. For example, "DC_READER_BC"
            // yields the same constant that DcReaderBc reads, while a name with no matching
            // constant makes the Java side throw instead of returning.
            Com.Talvavel.Barcode.Decoder.DecoderType __ret = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.DecoderType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            // The argument string is released only after the call has returned, because the Java
            // method reads it during the call.
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Cached method ID for the static values(), filled on the first Values call.
        /// </summary>
        static IntPtr id_values;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='DecoderType']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/talvavel/barcode/decoder/DecoderType;", "")]
        public static unsafe Com.Talvavel.Barcode.Decoder.DecoderType[] Values ()
        {
            // The descriptor ()[L...; means no arguments and an array of DecoderType as the
            // result.
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/DecoderType;");
            // GetArray takes ownership of the returned array reference and copies its elements
            // into a new managed DecoderType[] in Java declaration order. Writing to that managed
            // array does not change the Java array.
            return (Com.Talvavel.Barcode.Decoder.DecoderType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Talvavel.Barcode.Decoder.DecoderType));
        }

    }
}


namespace Com.Talvavel.Barcode.Decoder
{
    // Java name  : com/talvavel/barcode/decoder/DigitAlgorithm
    [global::Android.Runtime.Register ("com/talvavel/barcode/decoder/DigitAlgorithm", DoNotGenerateAcw=true)]
    public sealed partial class DigitAlgorithm : global::Java.Lang.Enum {


        /// <summary>
        /// Cached ID for the Java field DoubleModulo_10. The managed property drops the underscore
        /// and is named DoubleModulo10.
        /// </summary>
        static nint DoubleModulo_10_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='DigitAlgorithm']/field[@name='DoubleModulo_10']"
        [Register ("DoubleModulo_10")]
        public static Com.Talvavel.Barcode.Decoder.DigitAlgorithm DoubleModulo10 {
            // Works like the DecoderType getters: look up the ID if it is still zero, read the
            // static field, and let GetObject take the local reference.
            get {
                if (DoubleModulo_10_jfieldId == IntPtr.Zero)
                    DoubleModulo_10_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DoubleModulo_10", "Lcom/talvavel/barcode/decoder/DigitAlgorithm;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DoubleModulo_10_jfieldId);
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.DigitAlgorithm> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Creates a temporary local handle for value, stores it, and deletes it afterwards, in
            // that order, as in the other setters.
            set {
                if (DoubleModulo_10_jfieldId == IntPtr.Zero)
                    DoubleModulo_10_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DoubleModulo_10", "Lcom/talvavel/barcode/decoder/DigitAlgorithm;");
                IntPtr to_value = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, DoubleModulo_10_jfieldId, to_value); JNIEnv.DeleteLocalRef (to_value);
            }
        }

        /// <summary>
        /// Cached ID for Modulo_10_11, exposed as Modulo1011. It is separate from the other
        /// DigitAlgorithm IDs, so each constant is resolved independently on its first use.
        /// </summary>
        static nint Modulo_10_11_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='DigitAlgorithm']/field[@name='Modulo_10_11']"
        [Register ("Modulo_10_11")]
        public static Com.Talvavel.Barcode.Decoder.DigitAlgorithm Modulo1011 {
            // Here the JNI name Modulo_10_11 must match the Java field exactly; the managed
            // property name plays no part in the lookup.
            get {
                if (Modulo_10_11_jfieldId == IntPtr.Zero)
                    Modulo_10_11_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Modulo_10_11", "Lcom/talvavel/barcode/decoder/DigitAlgorithm;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Modulo_10_11_jfieldId);
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.DigitAlgorithm> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (Modulo_10_11_jfieldId == IntPtr.Zero)
                    Modulo_10_11_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Modulo_10_11", "Lcom/talvavel/barcode/decoder/DigitAlgorithm;");
                IntPtr to_value = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, Modulo_10_11_jfieldId, to_value); JNIEnv.DeleteLocalRef (to_value);
            }
        }

        /// <summary>
        /// This NotSupport ID belongs to DigitAlgorithm only. Enable_State and
        /// I20f5CheckDigitVerification have their own NotSupport IDs, each resolved against a
        /// different Java class with a different descriptor.
        /// </summary>
        static nint NotSupport_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='DigitAlgorithm']/field[@name='NotSupport']"
        [Register ("NotSupport")]
        public static Com.Talvavel.Barcode.Decoder.DigitAlgorithm NotSupport {
            // The descriptor names DigitAlgorithm, so this reads DigitAlgorithm.NotSupport and not
            // any other enum's NotSupport.
            get {
                if (NotSupport_jfieldId == IntPtr.Zero)
                    NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/DigitAlgorithm;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotSupport_jfieldId);
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.DigitAlgorithm> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (NotSupport_jfieldId == IntPtr.Zero)
                    NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/DigitAlgorithm;");
                IntPtr to_value = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, NotSupport_jfieldId, to_value); JNIEnv.DeleteLocalRef (to_value);
            }
        }

        /// <summary>
        /// DigitAlgorithm's own class cache. It is filled by FindClass on first use and is
        /// independent of the DecoderType cache of the same name.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/talvavel/barcode/decoder/DigitAlgorithm", ref java_class_handle);
            }
        }

        /// <summary>
        /// Report DigitAlgorithm's Java class and managed type to the Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (DigitAlgorithm); }
        }

        /// <summary>
        /// Wraps a handle that GetObject or GetArray passes in when a DigitAlgorithm constant first
        /// crosses into managed code.
        /// </summary>
        internal DigitAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached ID for DigitAlgorithm.valueOf(String). It is distinct from the valueOf IDs of the
        /// other classes, whose descriptors differ in return type.
        /// </summary>
        static IntPtr id_valueOf_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='DigitAlgorithm']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/DigitAlgorithm;", "")]
        public static unsafe Com.Talvavel.Barcode.Decoder.DigitAlgorithm ValueOf (string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/DigitAlgorithm;");
            // The temporary Java string lives only across the static call; it is deleted right
            // after the result has been wrapped.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // "Modulo_10_11" resolves to the same constant as Modulo1011; the managed spelling
            // "Modulo1011" is not a Java constant name and so is not matched.
            Com.Talvavel.Barcode.Decoder.DigitAlgorithm __ret = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.DigitAlgorithm> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Cached ID for DigitAlgorithm.values().
        /// </summary>
        static IntPtr id_values;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='DigitAlgorithm']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/talvavel/barcode/decoder/DigitAlgorithm;", "")]
        public static unsafe Com.Talvavel.Barcode.Decoder.DigitAlgorithm[] Values ()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/DigitAlgorithm;");
            // The result is a fresh managed array on each call, copied from the Java array in
            // declaration order.
            return (Com.Talvavel.Barcode.Decoder.DigitAlgorithm[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Talvavel.Barcode.Decoder.DigitAlgorithm));
        }

    }
}


namespace Com.Talvavel.Barcode.Decoder
{
    // Java name  : com/talvavel/barcode/decoder/Enable_State
    [global::Android.Runtime.Register ("com/talvavel/barcode/decoder/Enable_State", DoNotGenerateAcw=true)]
    public sealed partial class Enable_State : global::Java.Lang.Enum {


        /// <summary>
        /// Cached ID for the Java constant FALSE. The property False returns an Enable_State
        /// object, not a bool.
        /// </summary>
        static nint FALSE_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='Enable_State']/field[@name='FALSE']"
        [Register ("FALSE")]
        public static Com.Talvavel.Barcode.Decoder.Enable_State False {
            // Reads the Java static field FALSE and wraps the object it holds. As with the other
            // getters, GetObject disposes of the local reference.
            get {
                if (FALSE_jfieldId == IntPtr.Zero)
                    FALSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FALSE", "Lcom/talvavel/barcode/decoder/Enable_State;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FALSE_jfieldId);
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FALSE_jfieldId == IntPtr.Zero)
                    FALSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FALSE", "Lcom/talvavel/barcode/decoder/Enable_State;");
                // The same create, set and delete sequence as the other setters; the local handle
                // is released once the field has been written.
                IntPtr to_value = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, FALSE_jfieldId, to_value); JNIEnv.DeleteLocalRef (to_value);
            }
        }

        /// <summary>
        /// Enable_State's own NotSupport ID, resolved with an Enable_State descriptor and separate
        /// from the DigitAlgorithm field of the same name.
        /// </summary>
        static nint NotSupport_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='Enable_State']/field[@name='NotSupport']"
        [Register ("NotSupport")]
        public static Com.Talvavel.Barcode.Decoder.Enable_State NotSupport {
            // Reads Enable_State.NotSupport, the third value next to TRUE and FALSE.
            get {
                if (NotSupport_jfieldId == IntPtr.Zero)
                    NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/Enable_State;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotSupport_jfieldId);
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (NotSupport_jfieldId == IntPtr.Zero)
                    NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/Enable_State;");
                IntPtr to_value = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, NotSupport_jfieldId, to_value); JNIEnv.DeleteLocalRef (to_value);
            }
        }

        /// <summary>
        /// Cached ID for the Java constant TRUE, exposed as True.
        /// </summary>
        static nint TRUE_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='Enable_State']/field[@name='TRUE']"
        [Register ("TRUE")]
        public static Com.Talvavel.Barcode.Decoder.Enable_State True {
            // Looks up the ID on first use and reuses it later, then wraps the object stored in
            // Enable_State.TRUE.
            get {
                if (TRUE_jfieldId == IntPtr.Zero)
                    TRUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRUE", "Lcom/talvavel/barcode/decoder/Enable_State;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRUE_jfieldId);
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.Enable_State> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TRUE_jfieldId == IntPtr.Zero)
                    TRUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRUE", "Lcom/talvavel/barcode/decoder/Enable_State;");
                IntPtr to_value = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, TRUE_jfieldId, to_value); JNIEnv.DeleteLocalRef (to_value);
            }
        }

        /// <summary>
        /// Enable_State's own class cache. The property below fills it through FindClass the first
        /// time any member needs the class.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/talvavel/barcode/decoder/Enable_State", ref java_class_handle);
            }
        }

        /// <summary>
        /// Report Enable_State's Java class and managed type to the Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Enable_State); }
        }

        /// <summary>
        /// Constructor that GetObject and GetArray use to wrap Enable_State handles coming from
        /// Java.
        /// </summary>
        internal Enable_State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached ID for Enable_State.valueOf(String).
        /// </summary>
        static IntPtr id_valueOf_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='Enable_State']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/Enable_State;", "")]
        public static unsafe Com.Talvavel.Barcode.Decoder.Enable_State ValueOf (string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/Enable_State;");
            // Creates the Java string argument as a local reference; it is deleted once the static
            // call has finished.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // The name must use Java's spelling. "TRUE" returns the constant behind True, while
            // the managed spelling "True" matches no constant, so the Java side throws.
            Com.Talvavel.Barcode.Decoder.Enable_State __ret = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.Enable_State> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Cached ID for Enable_State.values().
        /// </summary>
        static IntPtr id_values;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='Enable_State']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/talvavel/barcode/decoder/Enable_State;", "")]
        public static unsafe Com.Talvavel.Barcode.Decoder.Enable_State[] Values ()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/Enable_State;");
            // Copies the Java result into a new Enable_State[] in declaration order and frees the
            // array's local reference through TransferLocalRef.
            return (Com.Talvavel.Barcode.Decoder.Enable_State[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Talvavel.Barcode.Decoder.Enable_State));
        }

    }
}


namespace Com.Talvavel.Barcode.Decoder
{
    // Java name  : com/talvavel/barcode/decoder/I20f5CheckDigitVerification
    [global::Android.Runtime.Register ("com/talvavel/barcode/decoder/I20f5CheckDigitVerification", DoNotGenerateAcw=true)]
    public sealed partial class I20f5CheckDigitVerification : global::Java.Lang.Enum {


        /// <summary>
        /// Cached ID for the Java constant Disable of I20f5CheckDigitVerification.
        /// </summary>
        static nint Disable_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='I20f5CheckDigitVerification']/field[@name='Disable']"
        [Register ("Disable")]
        public static Com.Talvavel.Barcode.Decoder.I20f5CheckDigitVerification Disable {
            // The same lazy lookup and GetObject hand-off as the other getters, against the
            // Disable field.
            get {
                if (Disable_jfieldId == IntPtr.Zero)
                    Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Disable", "Lcom/talvavel/barcode/decoder/I20f5CheckDigitVerification;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Disable_jfieldId);
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.I20f5CheckDigitVerification> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (Disable_jfieldId == IntPtr.Zero)
                    Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Disable", "Lcom/talvavel/barcode/decoder/I20f5CheckDigitVerification;");
                IntPtr to_value = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, Disable_jfieldId, to_value); JNIEnv.DeleteLocalRef (to_value);
            }
        }

        /// <summary>
        /// This class's NotSupport ID; its descriptor names I20f5CheckDigitVerification, so it
        /// cannot resolve another enum's NotSupport.
        /// </summary>
        static nint NotSupport_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='I20f5CheckDigitVerification']/field[@name='NotSupport']"
        [Register ("NotSupport")]
        public static Com.Talvavel.Barcode.Decoder.I20f5CheckDigitVerification NotSupport {
            get {
                if (NotSupport_jfieldId == IntPtr.Zero)
                    NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/I20f5CheckDigitVerification;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotSupport_jfieldId);
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.I20f5CheckDigitVerification> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (NotSupport_jfieldId == IntPtr.Zero)
                    NotSupport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSupport", "Lcom/talvavel/barcode/decoder/I20f5CheckDigitVerification;");
                IntPtr to_value = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, NotSupport_jfieldId, to_value); JNIEnv.DeleteLocalRef (to_value);
            }
        }

        /// <summary>
        /// Cached ID for the Java constant OPCC, exposed with the managed casing Opcc.
        /// </summary>
        static nint OPCC_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='I20f5CheckDigitVerification']/field[@name='OPCC']"
        [Register ("OPCC")]
        public static Com.Talvavel.Barcode.Decoder.I20f5CheckDigitVerification Opcc {
            // The JNI lookup uses the Java name OPCC; the casing of the property name Opcc plays
            // no part in it.
            get {
                if (OPCC_jfieldId == IntPtr.Zero)
                    OPCC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPCC", "Lcom/talvavel/barcode/decoder/I20f5CheckDigitVerification;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OPCC_jfieldId);
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.I20f5CheckDigitVerification> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (OPCC_jfieldId == IntPtr.Zero)
                    OPCC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPCC", "Lcom/talvavel/barcode/decoder/I20f5CheckDigitVerification;");
                IntPtr to_value = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, OPCC_jfieldId, to_value); JNIEnv.DeleteLocalRef (to_value);
            }
        }

        /// <summary>
        /// Cached ID for the Java constant USS, exposed as Uss.
        /// </summary>
        static nint USS_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='I20f5CheckDigitVerification']/field[@name='USS']"
        [Register ("USS")]
        public static Com.Talvavel.Barcode.Decoder.I20f5CheckDigitVerification Uss {
            // Reads the static field USS and returns it as a managed I20f5CheckDigitVerification.
            get {
                if (USS_jfieldId == IntPtr.Zero)
                    USS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USS", "Lcom/talvavel/barcode/decoder/I20f5CheckDigitVerification;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USS_jfieldId);
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.I20f5CheckDigitVerification> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // A temporary local handle for value is stored and then deleted, as in the other
            // setters.
            set {
                if (USS_jfieldId == IntPtr.Zero)
                    USS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USS", "Lcom/talvavel/barcode/decoder/I20f5CheckDigitVerification;");
                IntPtr to_value = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, USS_jfieldId, to_value); JNIEnv.DeleteLocalRef (to_value);
            }
        }

        /// <summary>
        /// I20f5CheckDigitVerification's own class cache, filled through FindClass on first use and
        /// independent of the other classes' caches.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/talvavel/barcode/decoder/I20f5CheckDigitVerification", ref java_class_handle);
            }
        }

        /// <summary>
        /// Report I20f5CheckDigitVerification's Java class and managed type to the Java.Lang.Object
        /// base.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (I20f5CheckDigitVerification); }
        }

        /// <summary>
        /// Wraps handles that GetObject and GetArray pass in; there is no public way to construct
        /// one.
        /// </summary>
        internal I20f5CheckDigitVerification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached ID for I20f5CheckDigitVerification.valueOf(String).
        /// </summary>
        static IntPtr id_valueOf_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='I20f5CheckDigitVerification']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/I20f5CheckDigitVerification;", "")]
        public static unsafe Com.Talvavel.Barcode.Decoder.I20f5CheckDigitVerification ValueOf (string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/I20f5CheckDigitVerification;");
            // The Java copy of p0 must stay valid until the call returns, which is why it is
            // deleted only afterwards.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // "OPCC" and "USS" resolve to the constants behind Opcc and Uss. Java's valueOf
            // rejects the managed spellings "Opcc" and "Uss" with an exception.
            Com.Talvavel.Barcode.Decoder.I20f5CheckDigitVerification __ret = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.I20f5CheckDigitVerification> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Cached ID for I20f5CheckDigitVerification.values().
        /// </summary>
        static IntPtr id_values;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='I20f5CheckDigitVerification']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/talvavel/barcode/decoder/I20f5CheckDigitVerification;", "")]
        public static unsafe Com.Talvavel.Barcode.Decoder.I20f5CheckDigitVerification[] Values ()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talvavel/barcode/decoder/I20f5CheckDigitVerification;");
            // Each call asks Java again and copies the result into a new managed array in
            // declaration order, so the caller may change that array without affecting later
            // calls.
            return (Com.Talvavel.Barcode.Decoder.I20f5CheckDigitVerification[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Talvavel.Barcode.Decoder.I20f5CheckDigitVerification));
        }

    }
}

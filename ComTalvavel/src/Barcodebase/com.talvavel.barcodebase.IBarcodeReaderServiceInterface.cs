#pragma warning disable 1591

using Android.Runtime;

namespace Com.Talvavel.Barcodebase {
	/// <summary>
	/// The three Register arguments tie this interface to the Java type
	/// "com/talvavel/barcodebase/IBarcodeReaderServiceInterface", and they name the invoker class
	/// that wraps Java objects implementing it. If the invoker class or its namespace is renamed,
	/// this string must change with it. Otherwise the runtime cannot build a managed wrapper for a
	/// Java instance handed back across JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcodebase/IBarcodeReaderServiceInterface", "", "Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker")]
	public interface IBarcodeReaderServiceInterface : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// ReaderActive is the only property with both accessors bound. GetReaderActive returns a
		/// Java boolean ("()Z"), and SetReaderActive takes one and returns nothing ("(Z)V"). These
		/// are two separate Java methods joined into one C# property, so renaming one side without
		/// the other leaves that accessor unable to find its Java method.
		/// </summary>
		bool ReaderActive {
			// The connector string has the form "handler method : invoker type, assembly". The
			// trailing ", CalviLor" is the assembly name used to find the invoker. If the assembly
			// name changes, every connector in this file must be updated, or the handler lookup
			// fails at run time.
			[Register ("GetReaderActive", "()Z", "GetGetReaderActiveHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
			get;
			// The handler name is built as "Get" + Java method name + parameter part + "Handler".
			// For example, "Get" + "SetReaderActive" + "_Z" + "Handler" gives
			// GetSetReaderActive_ZHandler. A primitive parameter adds only its letter, with no
			// trailing underscore, unlike the object parameters further down.
			[Register ("SetReaderActive", "(Z)V", "GetSetReaderActive_ZHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
			set;
		}

		/// <summary>
		/// ScannerType has only a getter, so no Java setter is bound and C# code cannot assign it.
		/// Adding a set accessor would need its own Register entry naming a Java method that takes
		/// an int and returns void.
		/// </summary>
		int ScannerType {
			// "()I" means no arguments and a Java int result. A Java int is 32 bits and signed,
			// like a C# int, so the value fits without conversion. With no parameters the handler
			// has no suffix: "Get" + "GetScannerType" + "Handler".
			[Register ("GetScannerType", "()I", "GetGetScannerTypeHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
			get;
		}

		/// <summary>
		/// ServiceVersion is also read-only, and its Java method returns a java.lang.String that
		/// reaches C# as a string.
		/// </summary>
		string ServiceVersion {
			// An object type in a JNI descriptor is written as "L", then the class path, then ";".
			// So "()Ljava/lang/String;" is a method with no arguments that returns
			// java.lang.String. With no parameters, the handler name again ends right after the
			// Java method name.
			[Register ("GetServiceVersion", "()Ljava/lang/String;", "GetGetServiceVersionHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
			get;
		}

		/// <summary>
		/// Each Read method passes one parameter object across JNI and gets back an int. The JNI
		/// descriptor uses slashes in the package path, such as "Lcom/talvavel/...;", while the C#
		/// type uses dotted, capitalised namespaces. Both must name the same class.
		/// </summary>
		[Register ("ReadAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I", "GetReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadAustralianPostal (global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0);

		/// <summary>
		/// The parameter part of the handler name repeats the descriptor with slashes and the
		/// closing ";" replaced by underscores. Here "Lcom/talvavel/barcode/decoderparams/Aztec;"
		/// becomes "_Lcom_talvavel_barcode_decoderparams_Aztec_", and "Handler" follows. The return
		/// type "I" does not appear in the handler name.
		/// </summary>
		[Register ("ReadAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)I", "GetReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadAztec (global::Com.Talvavel.Barcode.Decoderparams.Aztec p0);

		/// <summary>
		/// Digits in a class name, as in Chinese2Of5, stay as they are in the descriptor, the
		/// handler name and the C# type. In these names only the slashes and the semicolon are
		/// replaced.
		/// </summary>
		[Register ("ReadChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I", "GetReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadChinese2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0);

		/// <summary>
		/// ReadCodabar pairs with WriteCodabar below, and both take the same Codabar class. Each of
		/// the 42 parameter types in this interface has exactly one Read and one Write.
		/// </summary>
		[Register ("ReadCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)I", "GetReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadCodabar (global::Com.Talvavel.Barcode.Decoderparams.Codabar p0);

		/// <summary>
		/// The parameter name p0 is not part of the JNI signature, so renaming it in C# has no
		/// effect on how the Java method is found. Only the Java name and the descriptor are
		/// matched.
		/// </summary>
		[Register ("ReadCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)I", "GetReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadCode11 (global::Com.Talvavel.Barcode.Decoderparams.Code11 p0);

		/// <summary>
		/// JNI names are case sensitive, so "ReadCode128" must match the Java method's spelling
		/// exactly, including its capital first letter.
		/// </summary>
		[Register ("ReadCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)I", "GetReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadCode128 (global::Com.Talvavel.Barcode.Decoderparams.Code128 p0);

		/// <summary>
		/// Code39 here and TriopticCode39 below are distinct Java classes with distinct Read
		/// methods. A descriptor that names the wrong class is still a valid string at compile
		/// time, but the Java method lookup fails at run time.
		/// </summary>
		[Register ("ReadCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)I", "GetReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadCode39 (global::Com.Talvavel.Barcode.Decoderparams.Code39 p0);

		/// <summary>
		/// The int that ReadCode93 returns comes straight from the Java method. Nothing in this
		/// interface gives its values a meaning, so what each number signals is decided on the Java
		/// side.
		/// </summary>
		[Register ("ReadCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)I", "GetReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadCode93 (global::Com.Talvavel.Barcode.Decoderparams.Code93 p0);

		/// <summary>
		/// Composite follows the same pattern as the others: one object argument from the
		/// decoderparams package and an int result, giving the shape "(L…/Composite;)I".
		/// </summary>
		[Register ("ReadComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)I", "GetReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadComposite (global::Com.Talvavel.Barcode.Decoderparams.Composite p0);

		/// <summary>
		/// Member order in this interface has no effect on binding, because each member is matched
		/// to Java by its name and descriptor alone.
		/// </summary>
		[Register ("ReadDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I", "GetReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadDataMatrix (global::Com.Talvavel.Barcode.Decoderparams.DataMatrix p0);

		/// <summary>
		/// This is the only parameter type taken from the "com/talvavel/barcode/decoder" package
		/// instead of "decoderparams". Its JNI signature and C# namespace differ from the other
		/// Read methods, so it cannot be copied from one of them unchanged.
		/// </summary>
		[Register ("ReadDecodersSettings", "(Lcom/talvavel/barcode/decoder/Decoders;)I", "GetReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadDecodersSettings (global::Com.Talvavel.Barcode.Decoder.Decoders p0);

		/// <summary>
		/// After the Decoders entry, the package goes back to decoderparams, so both the descriptor
		/// and the C# namespace return to the Decoderparams form.
		/// </summary>
		[Register ("ReadDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)I", "GetReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadDutchPostal (global::Com.Talvavel.Barcode.Decoderparams.DutchPostal p0);

		/// <summary>
		/// Ean13 and Ean8 are separate classes with separate methods. Swapping their descriptors
		/// would point each C# method at a Java signature that expects the other type, and the
		/// lookup would fail.
		/// </summary>
		[Register ("ReadEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)I", "GetReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadEan13 (global::Com.Talvavel.Barcode.Decoderparams.Ean13 p0);

		[Register ("ReadEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)I", "GetReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadEan8 (global::Com.Talvavel.Barcode.Decoderparams.Ean8 p0);

		/// <summary>
		/// Names made of capitals and digits, such as GS1128, keep that exact spelling in the Java
		/// name, the descriptor, the handler and the C# type. Changing the case in any one of them
		/// breaks the match.
		/// </summary>
		[Register ("ReadGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)I", "GetReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadGS1128 (global::Com.Talvavel.Barcode.Decoderparams.GS1128 p0);

		/// <summary>
		/// The three GS1DataBar methods take three different classes, GS1DataBar14,
		/// GS1DataBarExpanded and GS1DataBarLimited, so each needs its own descriptor rather than a
		/// shared one.
		/// </summary>
		[Register ("ReadGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I", "GetReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadGS1DataBar14 (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14 p0);

		/// <summary>
		/// Traced: the handler is "GetReadGS1DataBarExpanded" +
		/// "_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_" + "Handler". The class name
		/// appears twice, once in the method name and once in the parameter part.
		/// </summary>
		[Register ("ReadGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I", "GetReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadGS1DataBarExpanded (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded p0);

		[Register ("ReadGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I", "GetReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadGS1DataBarLimited (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited p0);

		/// <summary>
		/// The handler named before the colon must exist as a method in the invoker class named
		/// after it. A misspelling still compiles and shows up only at run time, when the runtime
		/// tries to bind this member.
		/// </summary>
		[Register ("ReadISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)I", "GetReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadISBT128 (global::Com.Talvavel.Barcode.Decoderparams.ISBT128 p0);

		/// <summary>
		/// Industrial2Of5 and Interleaved2Of5 below share the "2Of5" ending but are separate Java
		/// classes. Each descriptor must name the class that its own C# parameter type wraps.
		/// </summary>
		[Register ("ReadIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I", "GetReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadIndustrial2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5 p0);

		[Register ("ReadInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I", "GetReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadInterleaved2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0);

		/// <summary>
		/// The postal types, such as AustralianPostal, DutchPostal, JapanPostal and those below,
		/// each have their own class and their own Read and Write pair. No two of them share a
		/// parameter type.
		/// </summary>
		[Register ("ReadJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)I", "GetReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadJapanPostal (global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0);

		/// <summary>
		/// The handler follows the same rule here and ends in "_Korean3Of5_Handler", with the
		/// digits and the mixed case kept as they are.
		/// </summary>
		[Register ("ReadKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I", "GetReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadKorean3Of5 (global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0);

		[Register ("ReadMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I", "GetReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadMatrix2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0);

		[Register ("ReadMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)I", "GetReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadMaxiCode (global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0);

		/// <summary>
		/// MicroPDF417 and PDF417 are separate classes with separate methods, so neither descriptor
		/// can stand in for the other.
		/// </summary>
		[Register ("ReadMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I", "GetReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadMicroPDF417 (global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0);

		/// <summary>
		/// Likewise, MicroQR and QRCode differ in both class and method name, and each needs its
		/// own descriptor and handler.
		/// </summary>
		[Register ("ReadMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)I", "GetReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadMicroQR (global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0);

		/// <summary>
		/// Msi is spelled with a capital M and lower-case "si" in the Java method, the descriptor,
		/// the handler and the C# type alike. Since matching is case sensitive, all four must
		/// agree.
		/// </summary>
		[Register ("ReadMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)I", "GetReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadMsi (global::Com.Talvavel.Barcode.Decoderparams.Msi p0);

		/// <summary>
		/// The method name says NotificationSettings, but the parameter class is
		/// NotificationParams, so the handler carries both. It is "GetReadNotificationSettings"
		/// followed by "_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler".
		/// </summary>
		[Register ("ReadNotificationSettings", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)I", "GetReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadNotificationSettings (global::Com.Talvavel.Barcode.Decoderparams.NotificationParams p0);

		/// <summary>
		/// Here too the method name and the type differ: ReadOutputSettings takes a
		/// ReaderOutputConfiguration. The parameter part of the handler follows the type, not the
		/// method.
		/// </summary>
		[Register ("ReadOutputSettings", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)I", "GetReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadOutputSettings (global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration p0);

		[Register ("ReadPDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)I", "GetReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadPDF417 (global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0);

		[Register ("ReadQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)I", "GetReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadQRCode (global::Com.Talvavel.Barcode.Decoderparams.QRCode p0);

		/// <summary>
		/// TriopticCode39 has its own class in the decoderparams package, separate from Code39
		/// above. Each has its own Read and Write method.
		/// </summary>
		[Register ("ReadTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)I", "GetReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadTriopticCode39 (global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0);

		[Register ("ReadUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)I", "GetReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadUKPostal (global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0);

		/// <summary>
		/// UPUFICSPostal is all capitals before "Postal", and that spelling has to match exactly in
		/// every one of its four places.
		/// </summary>
		[Register ("ReadUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)I", "GetReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadUPUFICSPostal (global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0);

		/// <summary>
		/// USPSPostal and USPostal below differ only by "PS". To make one line from the other, the
		/// name must change in four places: the Java name, the descriptor, the handler and the C#
		/// type.
		/// </summary>
		[Register ("ReadUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)I", "GetReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadUSPSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0);

		[Register ("ReadUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)I", "GetReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadUSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPostal p0);

		[Register ("ReadUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)I", "GetReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadUccCoupon (global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0);

		[Register ("ReadUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)I", "GetReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadUpcA (global::Com.Talvavel.Barcode.Decoderparams.UpcA p0);

		/// <summary>
		/// UpcE1 and UpcE below are separate classes. The trailing digit is part of the class name,
		/// so ".../UpcE1;" and ".../UpcE;" name different Java types.
		/// </summary>
		[Register ("ReadUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)I", "GetReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadUpcE1 (global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0);

		[Register ("ReadUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)I", "GetReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadUpcE (global::Com.Talvavel.Barcode.Decoderparams.UpcE p0);

		/// <summary>
		/// The method name ends in "Settings", but the class is UserPreference, so the descriptor
		/// and the handler suffix use UserPreference.
		/// </summary>
		[Register ("ReadUserPreferenceSettings", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)I", "GetReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ReadUserPreferenceSettings (global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0);

		/// <summary>
		/// ResetToDefault takes nothing and returns an int ("()I"), so like the property getters
		/// its handler has no parameter suffix. It is one of two methods outside the Read and Write
		/// pairs and has no counterpart.
		/// </summary>
		[Register ("ResetToDefault", "()I", "GetResetToDefaultHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int ResetToDefault ();

		/// <summary>
		/// Apart from the ReaderActive setter, this is the only member that returns void ("(Z)V"),
		/// so the caller gets no result back. Its Java boolean argument gives the handler suffix
		/// "_Z".
		/// </summary>
		[Register ("SetSoftwareTriggerBool", "(Z)V", "GetSetSoftwareTriggerBool_ZHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		void SetSoftwareTriggerBool (bool p0);

		/// <summary>
		/// A JNI descriptor covers only the arguments and the return type, so each Write uses the
		/// same descriptor as its Read partner. The two are told apart only by the Java method name
		/// and the handler name built from it.
		/// </summary>
		[Register ("WriteAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I", "GetWriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteAustralianPostal (global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0);

		/// <summary>
		/// Traced: GetWriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler differs from the
		/// Read handler only in "Write", so both handlers must exist side by side in the invoker
		/// class.
		/// </summary>
		[Register ("WriteAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)I", "GetWriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteAztec (global::Com.Talvavel.Barcode.Decoderparams.Aztec p0);

		[Register ("WriteChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I", "GetWriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteChinese2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0);

		/// <summary>
		/// As with the Read methods, the int result comes back from the Java method as is and means
		/// whatever the Java side makes it mean.
		/// </summary>
		[Register ("WriteCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)I", "GetWriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteCodabar (global::Com.Talvavel.Barcode.Decoderparams.Codabar p0);

		/// <summary>
		/// Here too p0 plays no part in binding; only the Java method name and the descriptor are
		/// matched.
		/// </summary>
		[Register ("WriteCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)I", "GetWriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteCode11 (global::Com.Talvavel.Barcode.Decoderparams.Code11 p0);

		[Register ("WriteCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)I", "GetWriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteCode128 (global::Com.Talvavel.Barcode.Decoderparams.Code128 p0);

		[Register ("WriteCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)I", "GetWriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteCode39 (global::Com.Talvavel.Barcode.Decoderparams.Code39 p0);

		[Register ("WriteCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)I", "GetWriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteCode93 (global::Com.Talvavel.Barcode.Decoderparams.Code93 p0);

		/// <summary>
		/// Every connector in this interface names the same invoker type. That class must therefore
		/// hold one handler for each Write method as well as each Read method and property
		/// accessor.
		/// </summary>
		[Register ("WriteComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)I", "GetWriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteComposite (global::Com.Talvavel.Barcode.Decoderparams.Composite p0);

		[Register ("WriteDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I", "GetWriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteDataMatrix (global::Com.Talvavel.Barcode.Decoderparams.DataMatrix p0);

		/// <summary>
		/// Like ReadDecodersSettings, this uses the "decoder" package rather than "decoderparams".
		/// The JNI signature must name com/talvavel/barcode/decoder/Decoders, or the method lookup
		/// fails.
		/// </summary>
		[Register ("WriteDecodersSettings", "(Lcom/talvavel/barcode/decoder/Decoders;)I", "GetWriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteDecodersSettings (global::Com.Talvavel.Barcode.Decoder.Decoders p0);

		/// <summary>
		/// After WriteDecodersSettings, the parameter package is decoderparams again, matching the
		/// order on the Read side.
		/// </summary>
		[Register ("WriteDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)I", "GetWriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteDutchPostal (global::Com.Talvavel.Barcode.Decoderparams.DutchPostal p0);

		/// <summary>
		/// WriteEan13 and WriteEan8 take different classes, so each keeps its own descriptor. A
		/// copied line that keeps the other class name fails the Java method lookup.
		/// </summary>
		[Register ("WriteEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)I", "GetWriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteEan13 (global::Com.Talvavel.Barcode.Decoderparams.Ean13 p0);

		[Register ("WriteEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)I", "GetWriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteEan8 (global::Com.Talvavel.Barcode.Decoderparams.Ean8 p0);

		[Register ("WriteGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)I", "GetWriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteGS1128 (global::Com.Talvavel.Barcode.Decoderparams.GS1128 p0);

		[Register ("WriteGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I", "GetWriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteGS1DataBar14 (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14 p0);

		/// <summary>
		/// The handler repeats the class name in both the method part and the parameter part:
		/// "GetWriteGS1DataBarExpanded" +
		/// "_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_" + "Handler".
		/// </summary>
		[Register ("WriteGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I", "GetWriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteGS1DataBarExpanded (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded p0);

		[Register ("WriteGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I", "GetWriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteGS1DataBarLimited (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited p0);

		[Register ("WriteISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)I", "GetWriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteISBT128 (global::Com.Talvavel.Barcode.Decoderparams.ISBT128 p0);

		[Register ("WriteIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I", "GetWriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteIndustrial2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5 p0);

		[Register ("WriteInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I", "GetWriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteInterleaved2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0);

		[Register ("WriteJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)I", "GetWriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteJapanPostal (global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0);

		[Register ("WriteKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I", "GetWriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteKorean3Of5 (global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0);

		[Register ("WriteMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I", "GetWriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteMatrix2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0);

		[Register ("WriteMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)I", "GetWriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteMaxiCode (global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0);

		/// <summary>
		/// WriteMicroPDF417 and WritePDF417 below take separate classes, just as their Read
		/// partners do.
		/// </summary>
		[Register ("WriteMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I", "GetWriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteMicroPDF417 (global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0);

		[Register ("WriteMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)I", "GetWriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteMicroQR (global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0);

		[Register ("WriteMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)I", "GetWriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteMsi (global::Com.Talvavel.Barcode.Decoderparams.Msi p0);

		/// <summary>
		/// As on the Read side, the handler's parameter part follows the type NotificationParams,
		/// not the "Settings" wording in the method name.
		/// </summary>
		[Register ("WriteNotificationSettings", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)I", "GetWriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteNotificationSettings (global::Com.Talvavel.Barcode.Decoderparams.NotificationParams p0);

		/// <summary>
		/// WriteOutputSettings takes a ReaderOutputConfiguration, the same class as
		/// ReadOutputSettings, and its handler suffix names that class.
		/// </summary>
		[Register ("WriteOutputSettings", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)I", "GetWriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteOutputSettings (global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration p0);

		[Register ("WritePDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)I", "GetWritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WritePDF417 (global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0);

		[Register ("WriteQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)I", "GetWriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteQRCode (global::Com.Talvavel.Barcode.Decoderparams.QRCode p0);

		[Register ("WriteTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)I", "GetWriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteTriopticCode39 (global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0);

		[Register ("WriteUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)I", "GetWriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteUKPostal (global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0);

		[Register ("WriteUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)I", "GetWriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteUPUFICSPostal (global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0);

		/// <summary>
		/// WriteUSPSPostal and WriteUSPostal below differ only by "PS" in all four places, so an
		/// edit to one must not spill into the other.
		/// </summary>
		[Register ("WriteUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)I", "GetWriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteUSPSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0);

		[Register ("WriteUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)I", "GetWriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteUSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPostal p0);

		[Register ("WriteUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)I", "GetWriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteUccCoupon (global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0);

		[Register ("WriteUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)I", "GetWriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteUpcA (global::Com.Talvavel.Barcode.Decoderparams.UpcA p0);

		/// <summary>
		/// WriteUpcE1 and WriteUpcE below bind to different Java classes, told apart only by the
		/// trailing digit in each name.
		/// </summary>
		[Register ("WriteUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)I", "GetWriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteUpcE1 (global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0);

		[Register ("WriteUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)I", "GetWriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteUpcE (global::Com.Talvavel.Barcode.Decoderparams.UpcE p0);

		/// <summary>
		/// The method name ends in "Settings", but the class is UserPreference, and the handler
		/// follows the class. With this member, every one of the 42 Read types has its Write
		/// partner.
		/// </summary>
		[Register ("WriteUserPreferenceSettings", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)I", "GetWriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, CalviLor")]
		int WriteUserPreferenceSettings (global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0);

	}
}
#pragma warning restore 1591

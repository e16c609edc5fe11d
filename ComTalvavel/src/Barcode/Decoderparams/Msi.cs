/*
 * Wraps the Java class com.talvavel.barcode.decoderparams.Msi as a managed peer used only for
 * creation. Its public constructor builds the Java object over JNI, and the protected constructor
 * adopts an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Talvavel.Barcode.Decoderparams
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvavel.barcode.decoderparams']/class[@name='Msi']"
	[Register ("com/talvavel/barcode/decoderparams/Msi", DoNotGenerateAcw = true)]
	public partial class Msi : global::Java.Lang.Object
	{
		/// <summary>
		/// Filled by the first class_ref read and reused on every later one.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/talvavel/barcode/decoderparams/Msi", ref java_class_handle); }
		}

		/// <summary>
		/// Names the exact bound class and type, so the runtime can spot a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Msi); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Msi that comes back from Java.
		/// </summary>
		protected Msi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvavel.barcode.decoderparams']/class[@name='Msi']/constructor[@name='Msi' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Msi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing peer handle means there is nothing left to create.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses instantiate their own Java class through GetType instead of id_ctor.
			if (GetType () != typeof (Msi)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Lookup happens once; the cached ID serves all later constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}

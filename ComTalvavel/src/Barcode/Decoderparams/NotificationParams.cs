/*
 * Represents the Java class com.talvavel.barcode.decoderparams.NotificationParams as a managed
 * peer whose members only construct it. New Java instances are made over JNI by the parameterless
 * constructor, and the protected constructor wraps references that come back from Java.
 */
using System;
using Android.Runtime;

namespace Com.Talvavel.Barcode.Decoderparams
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvavel.barcode.decoderparams']/class[@name='NotificationParams']"
	[Register ("com/talvavel/barcode/decoderparams/NotificationParams", DoNotGenerateAcw = true)]
	public partial class NotificationParams : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class reference stored by FindClass on the first class_ref read and shared by every
		/// instance.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/talvavel/barcode/decoderparams/NotificationParams", ref java_class_handle); }
		}

		/// <summary>
		/// The exact class and type returned here let the runtime tell NotificationParams apart
		/// from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NotificationParams); }
		}

		/// <summary>
		/// Used by the runtime to wrap a NotificationParams that comes back from Java.
		/// </summary>
		protected NotificationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvavel.barcode.decoderparams']/class[@name='NotificationParams']/constructor[@name='NotificationParams' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NotificationParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java peer is already attached, construction stops so no duplicate Java object
			// appears.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass creates an instance of its own Java class, located through GetType rather
			// than the cached constructor ID.
			if (GetType () != typeof (NotificationParams)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Resolved once on first construction and reused by every later instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}

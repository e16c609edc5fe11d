/*
 * Declares a member-less marker interface for Java objects implementing
 * com.talvavel.barcode.decoderparams.SymbologyInterface, plus an internal invoker that wraps any
 * such Java object. The invoker first checks the object's class, then keeps a global reference to
 * its actual runtime class for as long as the wrapper lives, and releases it in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Talvavel.Barcode.Decoderparams
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvavel.barcode.decoderparams']/interface[@name='SymbologyInterface']"
	[Register ("com/talvavel/barcode/decoderparams/SymbologyInterface", "", "Com.Talvavel.Barcode.Decoderparams.ISymbologyInterfaceInvoker")]
	public partial interface ISymbologyInterface : IJavaObject
	{
	}

	[global::Android.Runtime.Register ("com/talvavel/barcode/decoderparams/SymbologyInterface", DoNotGenerateAcw = true)]
	internal partial class ISymbologyInterfaceInvoker : global::Java.Lang.Object, ISymbologyInterface
	{
		/// <summary>
		/// Resolves the interface's Java class on first use and caches it in java_class_handle;
		/// only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return JNIEnv.FindClass ("com/talvavel/barcode/decoderparams/SymbologyInterface", ref java_class_handle); }
		}
		static IntPtr java_class_handle;

		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned per instance and freed in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Delegates to Java.Lang.Object.GetObject, which returns a managed wrapper typed as the
		/// interface.
		/// </summary>
		public static ISymbologyInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISymbologyInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle of the wrong Java class raises
			// InvalidCastException before anything is wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.talvavel.barcode.decoderparams.SymbologyInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps a repeated Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISymbologyInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then freed, so only the
			// global reference outlives the constructor.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the object's real runtime class instead of the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISymbologyInterfaceInvoker); }
		}
	}
}

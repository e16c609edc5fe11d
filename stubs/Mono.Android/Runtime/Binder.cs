// Stand-in for Mono.Android's Android.OS.Binder, IBinder and IInterface (the AIDL base types).
// A Binder is a plain Java object of the stand-in object model; no transactions cross processes.
using System;
using Android.Runtime;

namespace Android.OS
{
	/// <summary>
	/// This IBinder declares no members, unlike Android's, which has transact, pingBinder,
	/// linkToDeath and more.
	/// </summary>
	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public interface IBinder : IJavaObject
	{
	}

	[Register ("android/os/IInterface", "", "Android.OS.IInterfaceInvoker")]
	public interface IInterface : IJavaObject
	{
		IBinder AsBinder ();
	}

	[Register ("android/os/Binder", DoNotGenerateAcw = true)]
	public class Binder : Java.Lang.Object, IBinder
	{
		public Binder ()
		{
		}

		protected Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/os/IBinder", DoNotGenerateAcw = true)]
	internal sealed class IBinderInvoker : Java.Lang.Object, IBinder
	{
		public IBinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("android/os/IInterface", DoNotGenerateAcw = true)]
	internal sealed class IInterfaceInvoker : Java.Lang.Object, IInterface
	{
		public IInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public IBinder AsBinder ()
		{
			IntPtr cls = JNIEnv.FindClass ("android/os/IInterface");
			return Java.Lang.Object.GetObject<IBinder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (cls, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
		}
	}
}

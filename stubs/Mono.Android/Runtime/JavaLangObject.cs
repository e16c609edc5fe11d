// Stand-in for Mono.Android's Java.Lang.Object: the managed peer of a Java object.
// The peer keeps the handle of its Java object in the stand-in object model (JniObjectModel.cs).
// An object made with the parameterless constructor gets its Java object on first use of Handle.
// (Conversions, ToString and the like are in the Core part of this partial class.)
using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IDisposable
	{
		IntPtr handle;
		bool handleOnFirstUse;

		public Object ()
		{
			handleOnFirstUse = true;
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get {
				if (handle == IntPtr.Zero && handleOnFirstUse) {
					handleOnFirstUse = false;
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				}
				return handle;
			}
		}

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object"); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			handleOnFirstUse = false;
			if (value != IntPtr.Zero)
				JniVM.SetPeer (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		/// <summary>
		/// The managed peer of a Java object: the one already made for the handle, or a new one of the
		/// binding type registered for the object's Java class (or T, or T's invoker).
		/// </summary>
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			type = type ?? typeof (Object);
			Object peer = JniVM.GetPeer (handle);
			if (peer != null && type.IsInstanceOfType (peer))
				return peer;

			Type target = PeerType (handle, type);
			var ctor = target.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				throw new InvalidCastException ("JNI stand-in: " + target.FullName + " has no (IntPtr, JniHandleOwnership) constructor");
			return (IJavaObject) ctor.Invoke (new object [] { handle, transfer });
		}

		static Type PeerType (IntPtr handle, Type type)
		{
			string javaClass = JNIEnv.GetClassNameFromInstance (handle).Replace ('.', '/');
			Type registered = JniVM.ManagedTypesFor (javaClass)
				.Where (t => t.IsClass && !t.IsAbstract && type.IsAssignableFrom (t))
				.OrderBy (t => t.Name.EndsWith ("Invoker", StringComparison.Ordinal) ? 1 : 0)
				.FirstOrDefault ();
			if (registered != null)
				return registered;
			if (type.IsClass && !type.IsAbstract)
				return type;

			string invoker = type.FullName + "Invoker";
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			if (type.IsInterface && !string.IsNullOrEmpty (reg?.Connector))
				invoker = reg.Connector.Split (',') [0].Trim ();
			Type found = type.Assembly.GetType (invoker)
				?? AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (invoker)).FirstOrDefault (t => t != null);
			if (found == null)
				throw new InvalidCastException ("JNI stand-in: no managed type for Java class " + javaClass + " as " + type.FullName);
			return found;
		}
	}
}

// Stand-in for Mono.Android's Android.Runtime.JavaArray<T>: a Java array seen as IList<T>.
// The stand-in copies the array out of (and into) the object model.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public sealed class JavaArray<T> : List<T>
	{
		JavaArray (IEnumerable<T> items) : base (items) {}

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			return new JavaArray<T> ((T[]) JNIEnv.GetArray (handle, transfer, typeof (T)));
		}

		public static IntPtr ToLocalJniHandle (IList<T> value)
		{
			if (value == null)
				return IntPtr.Zero;
			return JNIEnv.NewArray (value, typeof (T));
		}
	}
}

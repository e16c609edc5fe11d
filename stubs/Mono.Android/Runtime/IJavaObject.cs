// Stand-in for Mono.Android's Android.Runtime.IJavaObject: a managed object that has a Java peer handle.
using System;

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}
}

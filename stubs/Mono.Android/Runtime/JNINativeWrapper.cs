// Stand-in for Mono.Android's Android.Runtime.JNINativeWrapper: wraps a Java-to-managed callback.
// No JVM calls back here, so the delegate is returned as it is.
using System;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			return dlg;
		}
	}
}

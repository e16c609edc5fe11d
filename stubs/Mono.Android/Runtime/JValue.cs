// Stand-in for Mono.Android's Android.Runtime.JValue: one JNI call argument.
// It stays an unmanaged struct (the bindings stackalloc it); object arguments are kept as their handle.
using System;

namespace Android.Runtime
{
	public struct JValue
	{
		internal long value;

		public JValue (bool value) { this.value = value ? 1 : 0; }
		public JValue (int value) { this.value = value; }
		public JValue (long value) { this.value = value; }
		public JValue (IntPtr value) { this.value = (long) value; }
		public JValue (IJavaObject value) { this.value = value == null ? 0 : (long) value.Handle; }
	}
}

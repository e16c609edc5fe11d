// Stand-in for Android's Android.Content.ContextWrapper (Mono.Android API), plain .NET.
using System;
using Android.Runtime;

namespace Android.Content
{
    public partial class ContextWrapper : Context
    {
        public ContextWrapper() { }
        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

// Stand-in for Android's Android.App.Application (Mono.Android API), plain .NET. The host makes it
// through Android.App.ActivityThread.CreateApplication.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public partial class Application : ContextWrapper
    {
        static Context context;

        /// <summary>The application context (the running Application).</summary>
        public static Context Context
        {
            get { return context; }
            internal set { context = value; }
        }

        public Application() { }
        public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void OnCreate() { }
        public virtual void OnLowMemory() { }
    }
}

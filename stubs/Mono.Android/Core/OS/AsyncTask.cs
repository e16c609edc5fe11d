// Stand-in for Android's Android.OS.AsyncTask (Mono.Android API, non-generic form).
using System;
using Android.Runtime;

namespace Android.OS
{
    /// <summary>
    /// Lacks Android's Execute; nothing here runs DoInBackground.
    /// </summary>
    public abstract class AsyncTask : Java.Lang.Object
    {
        protected AsyncTask() { }
        protected AsyncTask(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected abstract Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params);
        protected virtual void OnPreExecute() { }
        protected virtual void OnPostExecute(Java.Lang.Object result) { }
    }
}

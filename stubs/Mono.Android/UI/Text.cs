// Stands in for Android's Android.Text types (Mono.Android API) that the app names: text-watcher
// event args and input types.
using System;

namespace Android.Text
{
    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs() { }
    }

    [Flags]
    public enum InputTypes
    {
        NumberFlagDecimal = 8192,
    }
}

namespace Android.Text.Method
{
    /// <summary>Changes the text a view shows (e.g. all caps on buttons); the stand-in shows text as set.</summary>
    public interface ITransformationMethod : Android.Runtime.IJavaObject, IDisposable
    {
    }
}

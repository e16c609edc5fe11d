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
        Null = 0,
        ClassText = 1,
        ClassNumber = 2,
        ClassPhone = 3,
        ClassDatetime = 4,
        NumberFlagSigned = 4096,
        NumberFlagDecimal = 8192,
        TextVariationPassword = 128,
    }
}

namespace Android.Text.Method
{
    /// <summary>Changes the text a view shows (e.g. all caps on buttons); the stand-in shows text as set.</summary>
    public interface ITransformationMethod : Android.Runtime.IJavaObject, IDisposable
    {
    }
}

// Stand-in for Java's java.io.Serializable as bound by Mono.Android (Java.IO.ISerializable).
using System;
using Android.Runtime;

namespace Java.IO
{
    public interface ISerializable : IJavaObject, IDisposable
    {
    }
}

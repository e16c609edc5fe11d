// Stand-in for Java.Interop.ExportFieldAttribute (Mono.Android): marks the static method whose
// result stands for a Java static field, e.g. a Parcelable's CREATOR (read by Android.Content.Intent).
using System;

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class ExportFieldAttribute : Attribute
    {
        public ExportFieldAttribute(string name) { Name = name; }
        public string Name { get; }
    }
}

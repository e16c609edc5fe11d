// Stand-in for Java's java.io.File as bound by Mono.Android (Java.IO.File): a path on the host's disk.
using System;
using Android.Runtime;

namespace Java.IO
{
    public class File : Java.Lang.Object, ISerializable
    {
        readonly string path;

        public File(string pathname) { path = pathname ?? throw new ArgumentNullException(nameof(pathname)); }

        public string AbsolutePath => System.IO.Path.GetFullPath(path);

        public override string ToString() { return path; }
    }
}

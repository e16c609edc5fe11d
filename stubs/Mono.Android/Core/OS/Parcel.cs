// Stand-in for Android's Android.OS.Parcel, IParcelable, IParcelableCreator, ParcelableWriteFlags (Mono.Android API):
// a parcel is an in-memory FIFO of values.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    public sealed class Parcel : Java.Lang.Object
    {
        readonly List<object> values = new List<object>();
        int readPos;

        public Parcel() { }
        public Parcel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The position counts written values here, one per write, not bytes as in Android;
        /// SetDataPosition(0) still rewinds to the first value.
        /// </summary>
        public void SetDataPosition(int pos) { readPos = pos; }

        public void WriteString(string val) { values.Add(val); }
        public string ReadString() { return (string)Next(); }

        object Next()
        {
            if (readPos >= values.Count)
                throw new InvalidOperationException("Parcel: read past the end");
            return values[readPos++];
        }
    }

    public interface IParcelable : IJavaObject, IDisposable
    {
        int DescribeContents();
        void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
    }

    public interface IParcelableCreator : IJavaObject, IDisposable
    {
        Java.Lang.Object CreateFromParcel(Parcel source);
        Java.Lang.Object[] NewArray(int size);
    }

    [Flags]
    public enum ParcelableWriteFlags
    {
        None = 0,
        ReturnValue = 1,
    }
}

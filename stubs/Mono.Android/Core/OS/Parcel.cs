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

        public static Parcel Obtain() { return new Parcel(); }
        public void Recycle() { values.Clear(); readPos = 0; }
        public int DataSize() { return values.Count; }
        public void SetDataPosition(int pos) { readPos = pos; }

        public void WriteString(string val) { values.Add(val); }
        public string ReadString() { return (string)Next(); }
        public void WriteInt(int val) { values.Add(val); }
        public int ReadInt() { return (int)Next(); }
        public void WriteLong(long val) { values.Add(val); }
        public long ReadLong() { return (long)Next(); }
        public void WriteDouble(double val) { values.Add(val); }
        public double ReadDouble() { return (double)Next(); }
        public void WriteFloat(float val) { values.Add(val); }
        public float ReadFloat() { return (float)Next(); }
        public void WriteByte(sbyte val) { values.Add(val); }
        public sbyte ReadByte() { return (sbyte)Next(); }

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

/*
 * Connects Android's parcel recreation to C# models: a model passes in a function that rebuilds it
 * from a Parcel, and CreateFromParcel calls that function for each object read back.
 */
using Android.OS;
using Java.Interop;
using System;
namespace Logistik.Models
{
    public sealed class GenericParcelableCreator<T> : Java.Lang.Object, IParcelableCreator where T : Java.Lang.Object, new()
    {
        readonly Func<Parcel, T> _createFunc;

        public GenericParcelableCreator(Func<Parcel, T> createFromParcelFunc)
        {
            _createFunc = createFromParcelFunc;
        }

        public Java.Lang.Object CreateFromParcel(Parcel source)
        {
            return _createFunc(source);
        }

        /// <summary>
        /// Returns a typed array of the requested size whose slots all start null.
        /// </summary>
        public Java.Lang.Object[] NewArray(int size)
        {
            return new T[size];
        }
    }
}

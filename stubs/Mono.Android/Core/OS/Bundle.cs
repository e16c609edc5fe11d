// Stand-in for Android's Android.OS.Bundle (Mono.Android API): a map of keys to values in memory.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> Values;

        public Bundle() { Values = new Dictionary<string, object>(); }
        public Bundle(Bundle b) { Values = new Dictionary<string, object>(b.Values); }

        public bool ContainsKey(string key) { return key != null && Values.ContainsKey(key); }

        /// <summary>
        /// A null key makes the dictionary throw ArgumentNullException here, whereas Android's
        /// Bundle accepts null as a key.
        /// </summary>
        public void PutString(string key, string value) { Values[key] = value; }
        public string GetString(string key) { return Get(key) as string; }

        public void PutBoolean(string key, bool value) { Values[key] = value; }
        public bool GetBoolean(string key) { return GetBoolean(key, false); }
        public bool GetBoolean(string key, bool defaultValue) { return Get(key) is bool b ? b : defaultValue; }

        internal object Get(string key)
        {
            object v;
            return key != null && Values.TryGetValue(key, out v) ? v : null;
        }

        internal void Put(string key, object value) { Values[key] = value; }

        public override string ToString()
        {
            return "Bundle[" + string.Join(", ", Values) + "]";
        }
    }
}

// Stand-in for Android's Android.Content.ISharedPreferences and its editor (Mono.Android API):
// one preferences file per name, kept as JSON under the app's data folder
// (<data folder>/data/<package>/shared_prefs/<name>.json), loaded on first use, written on Commit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace Android.Content
{
    /// <summary>
    /// Only boolean, int and string values are offered here; Android's interface also has long,
    /// float and string-set getters and change listeners.
    /// </summary>
    public interface ISharedPreferences : IJavaObject, IDisposable
    {
        IDictionary<string, object> All { get; }
        ISharedPreferencesEditor Edit();
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        string GetString(string key, string defValue);
    }

    /// <summary>
    /// This editor has no Apply or Clear, and no long, float or string-set puts; Android's editor
    /// offers all of them.
    /// </summary>
    public interface ISharedPreferencesEditor : IJavaObject, IDisposable
    {
        bool Commit();
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor Remove(string key);
    }

    internal sealed class SharedPreferencesFile : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferencesFile> open = new Dictionary<string, SharedPreferencesFile>();

        readonly string path;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        SharedPreferencesFile(string path)
        {
            this.path = path;
            Load();
        }

        internal static ISharedPreferences Get(string name)
        {
            var dir = Path.Combine(Android.App.ActivityThread.AppDataDirectory, "shared_prefs");
            var file = Path.Combine(dir, name + ".json");
            lock (open)
            {
                SharedPreferencesFile prefs;
                if (!open.TryGetValue(file, out prefs))
                    open[file] = prefs = new SharedPreferencesFile(file);
                return prefs;
            }
        }

        /// <summary>Forgets the loaded files (the host's data folder changed).</summary>
        internal static void Reset() { lock (open) open.Clear(); }

        void Load()
        {
            if (!File.Exists(path)) return;
            var root = JsonNode.Parse(File.ReadAllText(path)) as JsonObject;
            if (root == null) return;
            foreach (var kv in root)
            {
                var entry = kv.Value as JsonObject;
                if (entry == null) continue;
                var type = (string)entry["type"];
                var v = entry["value"];
                switch (type)
                {
                    case "boolean": values[kv.Key] = (bool)v; break;
                    case "int": values[kv.Key] = (int)v; break;
                    default: values[kv.Key] = (string)v; break;
                }
            }
        }

        void Save()
        {
            var root = new JsonObject();
            foreach (var kv in values)
            {
                string type = kv.Value is bool ? "boolean" : kv.Value is int ? "int" : "string";
                JsonNode v = kv.Value is bool b ? JsonValue.Create(b) : kv.Value is int i ? JsonValue.Create(i) : JsonValue.Create((string)kv.Value);
                root[kv.Key] = new JsonObject { ["type"] = type, ["value"] = v };
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var tmp = path + ".tmp";
            File.WriteAllText(tmp, root.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
            File.Move(tmp, path, true);
        }

        public IDictionary<string, object> All
        {
            get
            {
                lock (values) return new Dictionary<string, object>(values);
            }
        }

        object Value(string key) { lock (values) return values.TryGetValue(key, out var v) ? v : null; }

        public bool GetBoolean(string key, bool defValue) { return Typed<bool>(key, defValue); }
        public int GetInt(string key, int defValue) { return Typed<int>(key, defValue); }
        public string GetString(string key, string defValue)
        {
            var v = Value(key);
            if (v == null) return defValue;
            return v as string ?? throw new InvalidCastException("java.lang.ClassCastException: " + key + " is not a String");
        }

        T Typed<T>(string key, T defValue)
        {
            var v = Value(key);
            if (v == null) return defValue;
            if (v is T t) return t;
            throw new InvalidCastException("java.lang.ClassCastException: " + key + " is not a " + typeof(T).Name);
        }

        public ISharedPreferencesEditor Edit() { return new Editor(this); }

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferencesFile prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            readonly object removed = new object();

            public Editor(SharedPreferencesFile prefs) { this.prefs = prefs; }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) { changes[key] = value; return this; }
            public ISharedPreferencesEditor PutInt(string key, int value) { changes[key] = value; return this; }
            public ISharedPreferencesEditor PutString(string key, string value) { changes[key] = (object)value ?? removed; return this; }
            public ISharedPreferencesEditor Remove(string key) { changes[key] = removed; return this; }

            public bool Commit()
            {
                lock (prefs.values)
                {
                    foreach (var kv in changes)
                    {
                        if (kv.Value == removed) prefs.values.Remove(kv.Key);
                        else prefs.values[kv.Key] = kv.Value;
                    }
                    changes.Clear();
                    try { prefs.Save(); }
                    catch (IOException) { return false; }
                }
                return true;
            }
        }
    }
}

// Stands in for Android's packaged resources (the compiled res/ of an APK): the host reads the app's
// own Logistik/Resources folder (layout/, menu/, values/) and names resource ids through the
// app's generated Resource class (Logistik.Resource), found by reflection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Views
{
    internal static class ResourceFiles
    {
        static readonly object sync = new object();
        static string directory;
        static Type appResource;
        static readonly Dictionary<string, Dictionary<int, string>> namesByKind = new Dictionary<string, Dictionary<int, string>>();
        static readonly Dictionary<string, Dictionary<string, int>> idsByKind = new Dictionary<string, Dictionary<string, int>>();
        static Dictionary<string, string> strings;
        static Dictionary<string, string[]> arrays;

        /// <summary>The app's Resources folder: $LOGISTIK_RESOURCES, else a Resources folder next
        /// to the program or Logistik/Resources above the program's or current folder.</summary>
        internal static string Directory
        {
            get
            {
                lock (sync)
                {
                    if (directory == null) directory = FindDirectory();
                    return directory;
                }
            }
            set { lock (sync) { directory = value; strings = null; arrays = null; } }
        }

        static string FindDirectory()
        {
            var env = System.Environment.GetEnvironmentVariable("LOGISTIK_RESOURCES");
            if (!string.IsNullOrEmpty(env)) return env;
            foreach (var start in new[] { AppContext.BaseDirectory, System.IO.Directory.GetCurrentDirectory() })
            {
                for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                {
                    var own = Path.Combine(dir.FullName, "Logistik", "Resources");
                    if (System.IO.Directory.Exists(Path.Combine(own, "layout"))) return own;
                    var near = Path.Combine(dir.FullName, "Resources");
                    if (System.IO.Directory.Exists(Path.Combine(near, "layout"))) return near;
                }
            }
            throw new DirectoryNotFoundException("The app's Resources folder was not found; set LOGISTIK_RESOURCES.");
        }

        /// <summary>The app's generated Resource class (with nested Layout, Id, Menu ...).</summary>
        internal static Type AppResource
        {
            get
            {
                lock (sync)
                {
                    if (appResource == null)
                    {
                        appResource = AppDomain.CurrentDomain.GetAssemblies()
                            .Where(a => a != typeof(ResourceFiles).Assembly && !a.IsDynamic)
                            .Select(a => a.GetType(a.GetName().Name + ".Resource"))
                            .FirstOrDefault(t => t != null && t.GetNestedType("Layout") != null);
                        if (appResource == null)
                            throw new InvalidOperationException("No app Resource class (<Assembly>.Resource with a nested Layout class) is loaded.");
                    }
                    return appResource;
                }
            }
            set { lock (sync) { appResource = value; namesByKind.Clear(); idsByKind.Clear(); } }
        }

        static void LoadKind(string kind)
        {
            if (namesByKind.ContainsKey(kind)) return;
            var names = new Dictionary<int, string>();
            var ids = new Dictionary<string, int>();
            var nested = AppResource.GetNestedTypes().FirstOrDefault(t => string.Equals(t.Name, kind, StringComparison.OrdinalIgnoreCase));
            if (nested != null)
            {
                foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    if (f.FieldType != typeof(int)) continue;
                    var value = (int)f.GetValue(null);
                    names[value] = f.Name;
                    ids[f.Name] = value;
                }
            }
            if (kind == "id")
            {
                foreach (var f in typeof(Resource.Id).GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    var value = (int)f.GetValue(null);
                    names[value] = "android:" + Framework(f.Name);
                    ids["android:" + Framework(f.Name)] = value;
                }
                names[Widget.SearchView.SearchSrcTextId] = "android:search_src_text";
                ids["android:search_src_text"] = Widget.SearchView.SearchSrcTextId;
                names[Widget.SearchView.SearchCloseBtnId] = "android:search_close_btn";
                ids["android:search_close_btn"] = Widget.SearchView.SearchCloseBtnId;
            }
            namesByKind[kind] = names;
            idsByKind[kind] = ids;
        }

        // "Text1" -> "text1", "SimpleListItem1" -> "simple_list_item_1"
        static string Framework(string name)
        {
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                if (i > 0 && (char.IsUpper(c) || (char.IsDigit(c) && !char.IsDigit(name[i - 1])))) sb.Append('_');
                sb.Append(char.ToLowerInvariant(c));
            }
            var s = sb.ToString();
            return s == "text_1" ? "text1" : s;
        }

        /// <summary>The resource's name in the app's Resource class (kind e.g. "layout", "id"), or null.</summary>
        internal static string NameOf(string kind, int value)
        {
            lock (sync)
            {
                LoadKind(kind);
                return namesByKind[kind].TryGetValue(value, out var name) ? name : null;
            }
        }

        /// <summary>The resource id of a name of the app's Resource class, or 0.</summary>
        internal static int ValueOf(string kind, string name)
        {
            lock (sync)
            {
                LoadKind(kind);
                var ids = idsByKind[kind];
                if (ids.TryGetValue(name, out var v)) return v;
                // A name that differs only in case still matches here; Android's GetIdentifier
                // matches resource names exactly.
                var key = ids.Keys.FirstOrDefault(k => string.Equals(k, name, StringComparison.OrdinalIgnoreCase));
                return key != null ? ids[key] : 0;
            }
        }

        /// <summary>The id of "@+id/x", "@id/x" or "@android:id/x"; -1 (no id) for null.</summary>
        internal static int IdOf(string reference)
        {
            if (string.IsNullOrEmpty(reference)) return -1;
            var r = reference.TrimStart('@').TrimStart('+');
            if (r.StartsWith("android:id/")) return ValueOf("id", "android:" + r.Substring(11));
            if (r.StartsWith("id/")) r = r.Substring(3);
            var id = ValueOf("id", r);
            if (id == 0)
                throw new InvalidOperationException("Id '" + reference + "' is not in the app's Resource.Id class.");
            return id;
        }

        /// <summary>Resources.GetIdentifier: "android:id/x", "type/name" or name with its type.</summary>
        internal static int GetIdentifier(string name, string defType, string defPackage)
        {
            // Only android:id/ names resolve in the android package, where Android also resolves
            // other framework types such as android:string/x; defPackage is ignored, so the app's
            // Resource class always answers.
            if (name.StartsWith("android:"))
                return name.StartsWith("android:id/") ? ValueOf("id", "android:" + name.Substring(11)) : 0;
            var slash = name.IndexOf('/');
            if (slash > 0) { defType = name.Substring(0, slash); name = name.Substring(slash + 1); }
            var colon = name.IndexOf(':');
            if (colon >= 0) name = name.Substring(colon + 1);
            return defType == null ? 0 : ValueOf(defType, name);
        }

        /// <summary>The XML file of a layout or menu id (kind "layout" or "menu").</summary>
        internal static XDocument LoadXml(string kind, int id)
        {
            var name = NameOf(kind, id);
            if (name == null)
                throw new InvalidOperationException("No " + kind + " resource with id " + id + " in the app's Resource class.");
            return LoadXml(kind, name);
        }

        internal static XDocument LoadXml(string kind, string name)
        {
            // The file name is matched ignoring case, and only the unqualified folder is read, so
            // folders such as layout-land never apply as they would on Android.
            var folder = Path.Combine(Directory, kind);
            var file = System.IO.Directory.Exists(folder)
                ? System.IO.Directory.GetFiles(folder, "*.xml").FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase))
                : null;
            if (file == null)
                throw new FileNotFoundException("Resource file " + kind + "/" + name + ".xml is missing in " + Directory);
            return XDocument.Load(file);
        }

        /// <summary>The value of an attribute by local name (android:text -> "text"), or null.</summary>
        internal static string Attr(XElement e, string localName)
        {
            foreach (var a in e.Attributes())
                if (a.Name.LocalName == localName && !a.IsNamespaceDeclaration) return a.Value;
            return null;
        }

        static void LoadValues()
        {
            if (strings != null) return;
            var s = new Dictionary<string, string>();
            var a = new Dictionary<string, string[]>();
            // Only the unqualified values folder is read, so qualified folders such as values-de
            // never apply; a name defined in two files keeps the later file's value in ordinal
            // order, where Android's build rejects duplicate resources.
            var folder = Path.Combine(Directory, "values");
            if (System.IO.Directory.Exists(folder))
            {
                foreach (var file in System.IO.Directory.GetFiles(folder, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
                {
                    foreach (var e in XDocument.Load(file).Root.Elements())
                    {
                        var name = (string)e.Attribute("name");
                        if (name == null) continue;
                        if (e.Name.LocalName == "string") s[name] = Unescape(e.Value);
                        else if (e.Name.LocalName == "string-array" || e.Name.LocalName == "array")
                            a[name] = e.Elements("item").Select(i => Unescape(i.Value)).ToArray();
                    }
                }
            }
            strings = s;
            arrays = a;
        }

        static string Unescape(string value)
        {
            var v = value.Trim();
            if (v.Length >= 2 && v[0] == '"' && v[v.Length - 1] == '"') v = v.Substring(1, v.Length - 2);
            return v.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\@", "@");
        }

        /// <summary>Resources.GetString: the string of Resources/values/*.xml named by the id.</summary>
        internal static string GetString(int id)
        {
            var name = NameOf("string", id);
            lock (sync)
            {
                LoadValues();
                // A missing string throws InvalidOperationException here; Android's GetString
                // throws Resources.NotFoundException.
                if (name == null || !strings.TryGetValue(name, out var value))
                    throw new InvalidOperationException("String resource ID #0x" + id.ToString("x") + " (" + name + ") not found");
                return value;
            }
        }

        /// <summary>The string-array of Resources/values/*.xml named by the id.</summary>
        internal static string[] GetStringArray(int id)
        {
            var name = NameOf("array", id);
            lock (sync)
            {
                LoadValues();
                if (name == null || !arrays.TryGetValue(name, out var value))
                    throw new InvalidOperationException("Array resource ID #0x" + id.ToString("x") + " (" + name + ") not found");
                return value;
            }
        }

        internal static string[] GetStringArray(string name)
        {
            lock (sync)
            {
                LoadValues();
                return arrays.TryGetValue(name, out var value) ? value : throw new InvalidOperationException("Array resource " + name + " not found");
            }
        }

        /// <summary>An attribute's text: "@string/x" is looked up, anything else is taken as written.</summary>
        internal static string ResolveText(string value)
        {
            if (value == null) return null;
            if (value.StartsWith("@string/"))
            {
                lock (sync)
                {
                    LoadValues();
                    return strings.TryGetValue(value.Substring(8), out var s) ? s : throw new InvalidOperationException("String resource " + value + " not found");
                }
            }
            // Gives the name x itself, not the framework's text for it as on Android.
            if (value.StartsWith("@android:string/")) return value.Substring(16);
            return Unescape(value);
        }
    }
}

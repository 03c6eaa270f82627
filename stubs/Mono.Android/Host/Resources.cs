// Stand-in for the Android host (Mono.Android / AndroidX / Xamarin.Essentials) written for this project:
// the app's resources. Ids come from the app's generated Resource class (nested Layout, Id, Menu, Xml,
// Drawable, String, Color ... of int constants), read by reflection; the files from the resources folder
// (layout/NAME.xml, menu/NAME.xml, xml/NAME.xml, values/*.xml).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace Android.App
{
    internal sealed class ResourceIndex
    {
        const int FirstGeneratedId = 0x7E000000;

        readonly Dictionary<string, Dictionary<string, int>> byKind = new Dictionary<string, Dictionary<string, int>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<int, (string kind, string name)> byId = new Dictionary<int, (string, string)>();
        readonly Dictionary<string, string> strings = new Dictionary<string, string>();
        readonly Dictionary<string, string> colors = new Dictionary<string, string>();
        readonly Dictionary<string, string[]> arrays = new Dictionary<string, string[]>();
        int nextGeneratedId = FirstGeneratedId;
        bool valuesLoaded;

        public ResourceIndex(Type resourceType, string root)
        {
            ResourceType = resourceType;
            Root = root;
            if (resourceType != null) AddConstants(resourceType, "");
            AddConstants(typeof(Android.Resource), "android:");
        }

        public Type ResourceType { get; }
        public string Root { get; }

        void AddConstants(Type resourceType, string prefix)
        {
            foreach (var nested in resourceType.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic))
            {
                string kind = prefix + nested.Name.ToLowerInvariant();
                foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                {
                    int id = (int)field.GetValue(null);
                    Add(kind, field.Name, id);
                }
            }
        }

        void Add(string kind, string name, int id)
        {
            if (!byKind.TryGetValue(kind, out var names)) byKind[kind] = names = new Dictionary<string, int>(StringComparer.Ordinal);
            names[name] = id;
            if (!byId.ContainsKey(id) || byId[id].kind == "attribute") byId[id] = (kind, name);
        }

        /// <summary>The id of a name; framework names may be written as in Android ("simple_list_item_1", "content").</summary>
        public int? Find(string kind, string name)
        {
            if (!byKind.TryGetValue(kind, out var names)) return null;
            if (names.TryGetValue(name, out int id)) return id;
            if (!kind.StartsWith("android:")) return null;
            string wanted = name.Replace("_", "");
            foreach (var kv in names)
                if (kv.Key.Equals(wanted, StringComparison.OrdinalIgnoreCase)) return kv.Value;
            return null;
        }

        public string Name(int id) => byId.TryGetValue(id, out var e) ? e.name : null;
        public string Kind(int id) => byId.TryGetValue(id, out var e) ? e.kind : null;

        /// <summary>The name of an id of the given kind ("layout", "menu" ...), or an explanation of what is missing.</summary>
        public string NameOf(string kind, int id)
        {
            if (byId.TryGetValue(id, out var e) && e.kind.Equals(kind, StringComparison.OrdinalIgnoreCase)) return e.name;
            if (byKind.TryGetValue(kind, out var names))
                foreach (var kv in names) if (kv.Value == id) return kv.Key;
            throw new Resources.NotFoundException($"Resource ID #0x{id:x} is not a {kind} of {ResourceType?.FullName ?? "(no Resource type: set AndroidHost.ResourceType)"}");
        }

        /// <summary>The id for an XML reference: "@+id/x", "@id/x", "@android:id/x", "@layout/x" ...</summary>
        public int IdFromReference(string reference)
        {
            var m = Regex.Match(reference ?? "", @"^@\+?(android:)?(\w+)/(\w+)$");
            if (!m.Success) throw new Android.Views.InflateException("not a resource reference: " + reference);
            string kind = (m.Groups[1].Success ? "android:" : "") + m.Groups[2].Value;
            string name = m.Groups[3].Value;
            var id = Find(kind, name);
            if (id != null) return id.Value;
            if (kind == "id" && (reference.StartsWith("@+") || reference.StartsWith("@id/")))
            {
                int generated = nextGeneratedId++;
                Add("id", name, generated);
                return generated;
            }
            throw new Resources.NotFoundException($"{reference}: no such resource in {ResourceType?.FullName}");
        }

        /// <summary>The file res/FOLDER/NAME.xml (or .axml), any letter case.</summary>
        public string FileOf(string folder, string name)
        {
            if (Root == null || !Directory.Exists(Root))
                throw new Resources.NotFoundException($"resources folder not found ({Root ?? "not set"}): set AndroidHost.ResourcesRoot");
            // Only a folder named exactly as asked is used, so qualified variants such as
            // layout-land, which Android would select by configuration, are ignored.
            string dir = Directory.GetDirectories(Root).FirstOrDefault(d => Path.GetFileName(d).Equals(folder, StringComparison.OrdinalIgnoreCase));
            string file = dir == null ? null : Directory.GetFiles(dir).FirstOrDefault(f =>
                Path.GetFileNameWithoutExtension(f).Equals(name, StringComparison.OrdinalIgnoreCase) &&
                (f.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".axml", StringComparison.OrdinalIgnoreCase)));
            return file ?? throw new Resources.NotFoundException($"{folder}/{name}.xml not found under {Root}");
        }

        public XElement Load(string folder, int id) => XDocument.Load(FileOf(folder, NameOf(folder, id))).Root;

        void LoadValues()
        {
            if (valuesLoaded) return;
            valuesLoaded = true;
            // Only these four framework strings have values here, so GetString throws
            // NotFoundException for any other android:string id, where Android returns the system
            // text.
            strings["android:ok"] = "OK"; strings["android:cancel"] = "Cancel"; strings["android:yes"] = "Yes"; strings["android:no"] = "No";
            // Only the unqualified values folder is read: values-xx, values-night and other
            // qualified folders are never used, unlike Android, which picks them by the device
            // configuration.
            string dir = Root == null ? null : Path.Combine(Root, "values");
            if (dir == null || !Directory.Exists(dir)) return;
            foreach (var file in Directory.GetFiles(dir, "*.xml"))
            {
                foreach (var e in XDocument.Load(file).Root.Elements())
                {
                    string name = (string)e.Attribute("name");
                    if (name == null) continue;
                    switch (e.Name.LocalName)
                    {
                        case "string": strings[name] = Unescape(e.Value); break;
                        case "color": colors[name] = e.Value.Trim(); break;
                        case "string-array":
                        case "array": arrays[name] = e.Elements("item").Select(i => Unescape(i.Value)).ToArray(); break;
                    }
                }
            }
        }

        static string Unescape(string s)
        {
            s = s.Trim();
            if (s.Length >= 2 && s[0] == '"' && s[^1] == '"') s = s[1..^1];
            return s.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\@", "@");
        }

        /// <summary>A text attribute's value: "@string/x" (or "@android:string/x") resolved, anything else as written.</summary>
        public string Text(string value)
        {
            if (value == null) return null;
            var m = Regex.Match(value, @"^@(android:)?string/(\w+)$");
            if (!m.Success) return value.StartsWith("\\@") ? value.Substring(1) : value;
            LoadValues();
            string key = (m.Groups[1].Success ? "android:" : "") + m.Groups[2].Value;
            return strings.TryGetValue(key, out string s) ? Text(s) : throw new Resources.NotFoundException("string resource not found: " + value);
        }

        public string[] Array(string value)
        {
            if (value == null) return null;
            var m = Regex.Match(value, @"^@(string-)?array/(\w+)$");
            if (!m.Success) throw new Resources.NotFoundException("not an array reference: " + value);
            LoadValues();
            return arrays.TryGetValue(m.Groups[2].Value, out var a) ? a.Select(Text).ToArray() : throw new Resources.NotFoundException("array resource not found: " + value);
        }

        public string GetString(int id)
        {
            string name = NameOf(Kind(id)?.StartsWith("android:") == true ? "android:string" : "string", id);
            LoadValues();
            string key = Kind(id)?.StartsWith("android:") == true ? "android:" + name.ToLowerInvariant() : name;
            return strings.TryGetValue(key, out string s) ? Text(s) : throw new Resources.NotFoundException($"String resource ID #0x{id:x} ({name}) has no value in values/*.xml");
        }

        public string[] GetStringArray(int id) => Array("@array/" + NameOf("array", id));

        public int GetColor(int id)
        {
            string name = NameOf("color", id);
            LoadValues();
            if (!colors.TryGetValue(name, out string value))
                throw new Resources.NotFoundException($"Color resource ID #0x{id:x} ({name}) has no value in values/*.xml");
            while (value.StartsWith("@color/") && colors.TryGetValue(value.Substring(7), out string next)) value = next;
            return Android.Graphics.Color.ParseColor(value);
        }

        /// <summary>
        /// The drawable carries only its resource name and no image file is read, unlike Android,
        /// which loads the bitmap or XML drawable.
        /// </summary>
        public Drawable GetDrawable(int id) => new Drawable { ResourceName = NameOf(Kind(id)?.StartsWith("mipmap") == true ? "mipmap" : "drawable", id) };
    }
}

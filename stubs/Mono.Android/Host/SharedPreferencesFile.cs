// Stand-in for the Android host (Mono.Android / AndroidX / Xamarin.Essentials) written for this project:
// SharedPreferences kept in one JSON file per name under AndroidHost.DataFolder/shared_prefs. As on Android,
// values are typed (reading a key as another type throws), only keys whose value changed are reported, and
// listeners are called at once on the main thread or posted to it from another thread.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;
using Android.Content;

namespace Android.App
{
    internal sealed class SharedPreferencesFile : Java.Lang.Object, ISharedPreferences
    {
        readonly object gate = new object();
        readonly Dictionary<string, object> map = new Dictionary<string, object>();
        /// <summary>
        /// Listeners are held strongly until unregistered, unlike Android, which keeps them in a
        /// weak map so that a listener nothing else references stops being called.
        /// </summary>
        readonly List<ISharedPreferencesOnSharedPreferenceChangeListener> listeners = new List<ISharedPreferencesOnSharedPreferenceChangeListener>();
        readonly string path;

        public SharedPreferencesFile(string name, string folder)
        {
            Name = name;
            string safe = string.Concat(name.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
            path = Path.Combine(folder, "shared_prefs", safe + ".json");
            Load();
        }

        public string Name { get; }

        public IDictionary<string, object> All { get { lock (gate) return new Dictionary<string, object>(map); } }

        public bool Contains(string key) { lock (gate) return map.ContainsKey(key); }

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public float GetFloat(string key, float defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public long GetLong(string key, long defValue) => Get(key, defValue);
        public string GetString(string key, string defValue) => Get(key, defValue);

        T Get<T>(string key, T defValue)
        {
            lock (gate)
            {
                if (key == null || !map.TryGetValue(key, out var v)) return defValue;
                if (v is T t) return t;
                // A mismatched type throws System.InvalidCastException here, where Mono.Android
                // surfaces Java's ClassCastException as Java.Lang.ClassCastException.
                throw new InvalidCastException($"SharedPreferences '{Name}': '{key}' holds a {v.GetType().Name}, not a {typeof(T).Name}");
            }
        }

        public ISharedPreferencesEditor Edit() => new Editor(this);

        public void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener)
        {
            lock (gate) if (!listeners.Contains(listener)) listeners.Add(listener);
        }

        public void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener)
        {
            lock (gate) listeners.Remove(listener);
        }

        void Apply(Dictionary<string, object> changes, bool clear)
        {
            var changed = new List<string>();
            ISharedPreferencesOnSharedPreferenceChangeListener[] toTell;
            lock (gate)
            {
                if (clear && map.Count > 0) { changed.AddRange(map.Keys); map.Clear(); }
                foreach (var kv in changes)
                {
                    if (kv.Value == null)
                    {
                        if (map.Remove(kv.Key)) changed.Add(kv.Key);
                    }
                    else if (!map.TryGetValue(kv.Key, out var old) || !Equals(old, kv.Value))
                    {
                        map[kv.Key] = kv.Value;
                        changed.Add(kv.Key);
                    }
                }
                Save();
                toTell = listeners.ToArray();
            }
            if (changed.Count == 0 || toTell.Length == 0) return;
            void Tell()
            {
                foreach (var key in changed.Distinct())
                    foreach (var l in toTell) l.OnSharedPreferenceChanged(this, key);
            }
            if (SynchronizationContext.Current == AndroidHost.UiContext) Tell();
            else AndroidHost.Post(Tell);
        }

        void Load()
        {
            if (!File.Exists(path)) return;
            var root = JsonNode.Parse(File.ReadAllText(path)) as JsonObject;
            if (root == null) return;
            foreach (var kv in root)
            {
                if (kv.Value is not JsonObject o) continue;
                string type = (string)o["type"];
                var value = o["value"];
                object v = type switch
                {
                    "string" => (object)(string)value,
                    "boolean" => (bool)value,
                    "int" => (int)value,
                    "long" => (long)value,
                    "float" => (float)value,
                    _ => null,
                };
                if (v != null) map[kv.Key] = v;
            }
        }

        void Save()
        {
            var root = new JsonObject();
            foreach (var kv in map.OrderBy(k => k.Key, StringComparer.Ordinal))
            {
                var (type, value) = kv.Value switch
                {
                    string s => ("string", JsonValue.Create(s)),
                    bool b => ("boolean", JsonValue.Create(b)),
                    int i => ("int", JsonValue.Create(i)),
                    long l => ("long", JsonValue.Create(l)),
                    float f => ("float", (JsonNode)JsonValue.Create(f)),
                    _ => ("string", JsonValue.Create(Convert.ToString(kv.Value, CultureInfo.InvariantCulture))),
                };
                root[kv.Key] = new JsonObject { ["type"] = type, ["value"] = value };
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, root.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
        }

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferencesFile owner;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            bool clear;

            public Editor(SharedPreferencesFile owner) { this.owner = owner; }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) { changes[key] = value; return this; }
            public ISharedPreferencesEditor PutFloat(string key, float value) { changes[key] = value; return this; }
            public ISharedPreferencesEditor PutInt(string key, int value) { changes[key] = value; return this; }
            public ISharedPreferencesEditor PutLong(string key, long value) { changes[key] = value; return this; }
            /// <summary>A null string removes the key, as on Android.</summary>
            public ISharedPreferencesEditor PutString(string key, string value) { changes[key] = value; return this; }
            public ISharedPreferencesEditor Remove(string key) { changes[key] = null; return this; }
            public ISharedPreferencesEditor Clear() { clear = true; return this; }

            public bool Commit()
            {
                owner.Apply(new Dictionary<string, object>(changes), clear);
                changes.Clear();
                clear = false;
                // Commit reports true whenever it returns: a failed write throws from Save instead
                // of giving false as on Android.
                return true;
            }

            /// <summary>
            /// Apply writes the file before it returns, unlike Android, whose apply updates memory
            /// at once and writes to disk in the background.
            /// </summary>
            public void Apply() => Commit();
        }
    }
}

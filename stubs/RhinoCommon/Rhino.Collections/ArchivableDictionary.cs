// Stand-in for RhinoCommon's Rhino.Collections.ArchivableDictionary: a string-keyed dictionary of values the host
// can save with an object.
using System;
using System.Collections;
using System.Collections.Generic;
using Rhino.DocObjects.Custom;

namespace Rhino.Collections
{
    [Serializable]
    public class ArchivableDictionary : IEnumerable<KeyValuePair<string, object>>
    {
        readonly Dictionary<string, object> _items = new Dictionary<string, object>();

        public ArchivableDictionary() { }
        public ArchivableDictionary(UserData parentUserData) { _parentUserData = parentUserData; }
        public ArchivableDictionary(int version, string name) { Version = version; Name = name; }

        [NonSerialized] readonly UserData _parentUserData; // the object's user data is not saved with the archive
        public UserData ParentUserData => _parentUserData;
        public int Version { get; set; }
        public string Name { get; set; }
        public int Count => _items.Count;
        public ICollection<string> Keys => _items.Keys;
        public ICollection<object> Values => _items.Values;

        public object this[string key]
        {
            get { return _items[key]; }
            set { _items[key] = value; }
        }

        public bool ContainsKey(string key) => _items.ContainsKey(key);
        public bool TryGetValue(string key, out object value) => _items.TryGetValue(key, out value);
        public bool Remove(string key) => _items.Remove(key);

        bool TryGet<T>(string key, out T value)
        {
            object o;
            if (_items.TryGetValue(key, out o) && o is T) { value = (T)o; return true; }
            value = default(T);
            return false;
        }

        public bool TryGetGuid(string key, out Guid value) => TryGet(key, out value);
        /// <summary>The Guid stored under key; throws when there is none.</summary>
        public Guid GetGuid(string key) { Guid value; if (!TryGetGuid(key, out value)) throw new KeyNotFoundException(key); return value; }
        public bool TryGetDouble(string key, out double value) => TryGet(key, out value);
        public bool TryGetInteger(string key, out int value) => TryGet(key, out value);
        public void Clear() => _items.Clear();

        /// <summary>Stores the value under the key, replacing any value there.</summary>
        public bool Set(string key, object val)
        {
            _items[key] = val;
            return true;
        }

        /// <summary>Copies every entry of the source (existing keys are overwritten).</summary>
        public bool AddContentsFrom(ArchivableDictionary source)
        {
            if (source == null) return false;
            foreach (var pair in source._items) _items[pair.Key] = pair.Value;
            return true;
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    
        public bool TryGetBytes(string key, out byte[] value) => TryGet(key, out value);
        public bool TryGetBool(string key, out bool value) => TryGet(key, out value);
        public bool TryGetString(string key, out string value) => TryGet(key, out value);
        public bool TryGetFloat(string key, out float value) => TryGet(key, out value);
        public bool TryGetPoint3d(string key, out Rhino.Geometry.Point3d value) => TryGet(key, out value);
        public bool TryGetVector3d(string key, out Rhino.Geometry.Vector3d value) => TryGet(key, out value);
        public float GetFloat(string key) => (float)_items[key];
        public Rhino.Geometry.Point3d GetPoint3d(string key) => (Rhino.Geometry.Point3d)_items[key];
}
}

// Stand-in for Android.OS.Bundle (Android host, not available here): a map of named values.
using System.Collections.Generic;

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object, IParcelable
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public Bundle()
        {
        }

        public Bundle(Bundle bundle)
        {
            foreach (var pair in bundle.values)
            {
                values[pair.Key] = pair.Value;
            }
        }

        public ICollection<string> KeySet()
        {
            return values.Keys;
        }

        public bool ContainsKey(string key)
        {
            return values.ContainsKey(key);
        }

        public void Remove(string key)
        {
            values.Remove(key);
        }

        internal object Get(string key)
        {
            values.TryGetValue(key, out object value);
            return value;
        }

        internal void Put(string key, object value)
        {
            values[key] = value;
        }

        public string GetString(string key)
        {
            return Get(key) as string;
        }

        public void PutString(string key, string value)
        {
            Put(key, value);
        }

        public int GetInt(string key, int defaultValue = 0)
        {
            return Get(key) is int value ? value : defaultValue;
        }

        public void PutInt(string key, int value)
        {
            Put(key, value);
        }

        public bool GetBoolean(string key, bool defaultValue = false)
        {
            return Get(key) is bool value ? value : defaultValue;
        }

        public void PutBoolean(string key, bool value)
        {
            Put(key, value);
        }

        public IParcelable GetParcelable(string key)
        {
            return Get(key) as IParcelable;
        }

        public void PutParcelable(string key, IParcelable value)
        {
            Put(key, value);
        }
    }
}

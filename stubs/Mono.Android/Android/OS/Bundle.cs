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

        public bool ContainsKey(string key)
        {
            return values.ContainsKey(key);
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

        public IParcelable GetParcelable(string key)
        {
            return Get(key) as IParcelable;
        }
    }
}

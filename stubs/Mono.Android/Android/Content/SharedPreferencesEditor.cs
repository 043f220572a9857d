// Stand-in for Android's shared preferences editor (Android host, not available here): collects changes and writes them on Commit or Apply.
using System.Collections.Generic;

namespace Android.Content
{
    internal sealed class SharedPreferencesEditor : Java.Lang.Object, ISharedPreferencesEditor
    {
        readonly SharedPreferences preferences;
        readonly Dictionary<string, object> changes = new Dictionary<string, object>();
        bool clear;

        internal SharedPreferencesEditor(SharedPreferences preferences)
        {
            this.preferences = preferences;
        }

        ISharedPreferencesEditor Put(string key, object value)
        {
            changes[key] = value;
            return this;
        }

        public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);

        public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);

        public ISharedPreferencesEditor Remove(string key) => Put(key, null);

        public bool Commit()
        {
            preferences.Apply(clear, changes);
            clear = false;
            changes.Clear();
            return true;
        }
    }
}

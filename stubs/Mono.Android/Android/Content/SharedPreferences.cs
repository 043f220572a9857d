// Stand-in for Android's shared preferences (Android host, not available here): settings kept in an XML file under the app's folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Android.Content
{
    internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> opened = new Dictionary<string, SharedPreferences>();

        readonly string file;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        SharedPreferences(string file)
        {
            this.file = file;
            if (!File.Exists(file))
            {
                return;
            }
            foreach (XElement entry in XDocument.Load(file).Root.Elements())
            {
                string name = (string)entry.Attribute("name");
                string value = (string)entry.Attribute("value");
                switch (entry.Name.LocalName)
                {
                    case "string": values[name] = entry.Value; break;
                    case "boolean": values[name] = bool.Parse(value); break;
                    case "int": values[name] = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "long": values[name] = long.Parse(value, CultureInfo.InvariantCulture); break;
                    case "float": values[name] = float.Parse(value, CultureInfo.InvariantCulture); break;
                }
            }
        }

        internal static SharedPreferences Open(string name)
        {
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "shared_prefs", name + ".xml");
            lock (opened)
            {
                if (!opened.TryGetValue(file, out SharedPreferences preferences))
                {
                    opened[file] = preferences = new SharedPreferences(file);
                }
                return preferences;
            }
        }

        public ISharedPreferencesEditor Edit()
        {
            return new SharedPreferencesEditor(this);
        }

        T Get<T>(string key, T defValue)
        {
            lock (values)
            {
                return values.TryGetValue(key, out object value) ? (T)value : defValue;
            }
        }

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);

        public string GetString(string key, string defValue) => Get(key, defValue);

        internal void Apply(bool clear, Dictionary<string, object> changes)
        {
            lock (values)
            {
                if (clear)
                {
                    values.Clear();
                }
                foreach (var change in changes)
                {
                    if (change.Value == null)
                    {
                        values.Remove(change.Key);
                    }
                    else
                    {
                        values[change.Key] = change.Value;
                    }
                }
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                new XElement("map", values.Select(pair => pair.Value is string text
                    ? new XElement("string", new XAttribute("name", pair.Key), text)
                    : new XElement(pair.Value is bool ? "boolean" : pair.Value is int ? "int" : pair.Value is long ? "long" : "float",
                        new XAttribute("name", pair.Key),
                        new XAttribute("value", Convert.ToString(pair.Value, CultureInfo.InvariantCulture).ToLowerInvariant())))).Save(file);
            }
        }
    }
}

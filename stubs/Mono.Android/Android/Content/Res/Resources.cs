// Stand-in for Android.Content.Res.Resources (Android host, not available here): finds resources by id and name in the app's Resource class.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        static readonly Dictionary<string, string> typeNames = new Dictionary<string, string>
        {
            ["Animation"] = "anim", ["Attribute"] = "attr", ["Color"] = "color", ["Dimension"] = "dimen",
            ["Drawable"] = "drawable", ["Id"] = "id", ["Layout"] = "layout", ["Menu"] = "menu",
            ["String"] = "string", ["Style"] = "style"
        };

        static Dictionary<int, string> byId;
        static Dictionary<string, int> byName;

        internal static Resources App { get; } = new Resources();

        public Configuration Configuration { get; } = new Configuration();

        public Util.DisplayMetrics DisplayMetrics { get; } = new Util.DisplayMetrics();

        static void Load()
        {
            if (byId != null)
            {
                return;
            }
            var ids = new Dictionary<int, string>();
            var names = new Dictionary<string, int>();
            var designer = AppDomain.CurrentDomain.GetAssemblies()
                .Select(assembly => new { assembly, attribute = assembly.GetCustomAttribute<ResourceDesignerAttribute>() })
                .FirstOrDefault(found => found.attribute != null && found.attribute.IsApplication);
            foreach (var resource in new[] { typeof(Android.Resource), designer?.assembly.GetType(designer.attribute.FullName) })
            {
                string package = resource == typeof(Android.Resource) ? "android:" : "";
                foreach (Type nested in resource?.GetNestedTypes() ?? new Type[0])
                {
                    if (!typeNames.TryGetValue(nested.Name, out string type))
                    {
                        continue;
                    }
                    foreach (FieldInfo field in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                    {
                        int id = (int)field.GetValue(null);
                        ids[id] = package + field.Name;
                        names[package + type + "/" + field.Name] = id;
                    }
                }
            }
            byName = names;
            byId = ids;
        }

        public string GetResourceEntryName(int resid)
        {
            Load();
            if (!byId.TryGetValue(resid, out string entry))
            {
                throw new NotFoundException("Unable to find resource ID #0x" + resid.ToString("x"));
            }
            return entry;
        }

        /// <summary>
        /// The host has no colour values, so every colour that exists is opaque black.
        /// </summary>
        public int GetColor(int id)
        {
            GetResourceEntryName(id);
            return unchecked((int)0xFF000000);
        }

        /// <summary>
        /// Returns 0 when there is no such resource.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            Load();
            return byName.TryGetValue((defPackage == "android" ? "android:" : "") + defType + "/" + name, out int id) ? id : 0;
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }
    }
}

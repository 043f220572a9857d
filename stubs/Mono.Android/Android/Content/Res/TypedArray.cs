// Stand-in for Android.Content.Res.TypedArray (Android host, not available here): the values a layout file gives for a styleable's attributes; only attributes the layout sets are present.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Android.Content.Res
{
    public class TypedArray : Java.Lang.Object
    {
        readonly Resources resources;

        readonly SortedDictionary<int, string> values = new SortedDictionary<int, string>();

        /// <summary>
        /// Finds each styleable attribute in the set by its resource name ("android:" ones by their plain name).
        /// </summary>
        internal TypedArray(Resources resources, Util.IAttributeSet set, int[] attrs)
        {
            this.resources = resources;
            for (int index = 0; set != null && index < attrs.Length; index++)
            {
                string name = resources.GetResourceEntryName(attrs[index]);
                name = name.Substring(name.IndexOf(':') + 1);
                for (int i = 0; i < set.AttributeCount; i++)
                    if (set.GetAttributeName(i) == name)
                        values[index] = set.GetAttributeValue(i);
            }
        }

        public int IndexCount => values.Count;

        public int GetIndex(int at) => values.Keys.ElementAt(at);

        /// <summary>
        /// "@type/name" references are resolved to their resource id.
        /// </summary>
        public int GetResourceId(int index, int defValue)
        {
            if (!values.TryGetValue(index, out string value) || !value.StartsWith("@"))
                return defValue;
            string[] parts = value.TrimStart('@', '+').Split('/');
            return resources.GetIdentifier(parts[1], parts[0], null);
        }

        public Graphics.Color GetColor(int index, Graphics.Color defValue)
        {
            if (!values.TryGetValue(index, out string value))
                return defValue;
            return value.StartsWith("@") ? new Graphics.Color(resources.GetColor(GetResourceId(index, 0))) : Graphics.Color.ParseColor(value);
        }

        public string GetString(int index) => values.TryGetValue(index, out string value) ? value : null;

        public int GetInt(int index, int defValue) => values.TryGetValue(index, out string value) ? int.Parse(value, CultureInfo.InvariantCulture) : defValue;

        public float GetFloat(int index, float defValue) => values.TryGetValue(index, out string value) ? float.Parse(value, CultureInfo.InvariantCulture) : defValue;

        public bool GetBoolean(int index, bool defValue) => values.TryGetValue(index, out string value) ? bool.Parse(value) : defValue;

        /// <summary>
        /// "12dp" and "12sp" are scaled by the display density; "12px" is taken as it is.
        /// </summary>
        public int GetDimensionPixelSize(int index, int defValue)
        {
            if (!values.TryGetValue(index, out string value))
                return defValue;
            string number = value.TrimEnd('d', 'p', 's', 'x');
            float size = float.Parse(number, CultureInfo.InvariantCulture);
            return (int)(value.EndsWith("px") ? size : size * resources.DisplayMetrics.Density);
        }

        /// <summary>
        /// There is no art here: a set drawable is a blank one.
        /// </summary>
        public Graphics.Drawables.Drawable GetDrawable(int index) => values.ContainsKey(index) ? new Graphics.Drawables.ColorDrawable(Graphics.Color.Transparent) : null;

        public void Recycle()
        {
        }
    }
}

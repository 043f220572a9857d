// Stand-in for java.util.Locale (Android host, not available here): the device's locale, taken from the current culture, written like "fr_LU".
using System.Globalization;

namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
        readonly string name;

        Locale(string name)
        {
            this.name = name;
        }

        public static Locale Default => new Locale(CultureInfo.CurrentCulture.Name.Replace('-', '_'));

        public override string ToString()
        {
            return name;
        }
    }
}

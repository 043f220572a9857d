// Stand-in for Android.Graphics.Typeface (Android host, not available here): a font family name and style.
namespace Android.Graphics
{
    public class Typeface : Java.Lang.Object
    {
        Typeface(string familyName, TypefaceStyle style)
        {
            FamilyName = familyName;
            Style = style;
        }

        public string FamilyName { get; }

        public TypefaceStyle Style { get; }

        public static Typeface Create(string familyName, TypefaceStyle style) => new Typeface(familyName, style);

        public static Typeface Default { get; } = new Typeface("sans-serif", TypefaceStyle.Normal);

        public static Typeface SansSerif { get; } = new Typeface("sans-serif", TypefaceStyle.Normal);
    }
}

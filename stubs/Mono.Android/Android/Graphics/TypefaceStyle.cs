// Stand-in for Android.Graphics.TypefaceStyle (Android host, not available here): the style of a typeface.
namespace Android.Graphics
{
    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1
    }
}

// Stand-in for Android.Views.TextAlignment (Android host, not available here): how a view aligns its text.
namespace Android.Views
{
    public enum TextAlignment
    {
        Center = 4,
        ViewStart = 5
    }
}

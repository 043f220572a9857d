// Stand-in for Android.Views.TextAlignment (Android host, not available here): how a view aligns its text.
namespace Android.Views
{
    public enum TextAlignment
    {
        Inherit = 0,
        Gravity = 1,
        TextStart = 2,
        TextEnd = 3,
        Center = 4,
        ViewStart = 5,
        ViewEnd = 6
    }
}

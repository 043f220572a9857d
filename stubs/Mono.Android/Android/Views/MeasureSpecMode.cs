// Stand-in for Android.Views.MeasureSpecMode (Android host, not available here): how a measure size constrains a view.
namespace Android.Views
{
    public enum MeasureSpecMode
    {
        Unspecified = 0,
        Exactly = 1 << 30,
        AtMost = 2 << 30
    }
}

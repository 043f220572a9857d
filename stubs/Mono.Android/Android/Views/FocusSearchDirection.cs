// Stand-in for Android.Views.FocusSearchDirection (Android host, not available here): the direction of a focus search.
namespace Android.Views
{
    public enum FocusSearchDirection
    {
    }
}

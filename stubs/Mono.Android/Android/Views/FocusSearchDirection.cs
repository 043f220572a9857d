// Stand-in for Android.Views.FocusSearchDirection (Android host, not available here): the direction of a focus search.
namespace Android.Views
{
    public enum FocusSearchDirection
    {
        Backward = 1,
        Forward = 2,
        Left = 17,
        Up = 33,
        Right = 66,
        Down = 130
    }
}

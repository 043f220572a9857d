// Stand-in for Android.Content.Res.Orientation (Android host, not available here): how the screen is turned.
namespace Android.Content.Res
{
    public enum Orientation
    {
        Portrait = 1
    }
}

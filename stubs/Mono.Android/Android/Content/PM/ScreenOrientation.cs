// Stand-in for Android.Content.PM.ScreenOrientation (Android host, not available here): the orientation an activity asks for.
namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Portrait = 1,
        SensorLandscape = 6,
        SensorPortrait = 7
    }
}

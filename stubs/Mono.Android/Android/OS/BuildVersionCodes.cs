// Stand-in for Android.OS.BuildVersionCodes (Android host, not available here): the Android API levels.
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Lollipop = 21,
        N = 24,
        O = 26,
        P = 28
    }
}

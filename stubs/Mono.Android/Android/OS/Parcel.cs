// Stand-in for Android.OS.Parcel (Android host, not available here): a buffer that parcelable values are written to.
namespace Android.OS
{
    public sealed class Parcel : Java.Lang.Object
    {
    }
}

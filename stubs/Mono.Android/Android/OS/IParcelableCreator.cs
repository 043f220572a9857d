// Stand-in for Android.OS.IParcelableCreator (Android host, not available here): builds parcelable values back from a parcel.
using Android.Runtime;

namespace Android.OS
{
    public interface IParcelableCreator : IJavaObject
    {
    }
}

// Stand-in for Android.OS.IParcelable (Android host, not available here): a value an Intent or Bundle can carry.
using Android.Runtime;

namespace Android.OS
{
    public interface IParcelable : IJavaObject
    {
    }
}

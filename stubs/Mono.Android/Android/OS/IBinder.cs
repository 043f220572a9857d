// Stand-in for Android.OS.IBinder (Android host, not available here): a handle to a window or service.
using Android.Runtime;

namespace Android.OS
{
    public interface IBinder : IJavaObject
    {
    }
}

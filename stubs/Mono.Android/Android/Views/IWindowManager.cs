// Stand-in for Android.Views.IWindowManager (Android host, not available here): the window service; it knows the display.
using Android.Runtime;

namespace Android.Views
{
    public interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }
}

// Stand-in for the window service (Android host, not available here): serves the one display.
namespace Android.Views
{
    internal sealed class WindowManager : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }
}

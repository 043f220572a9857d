// Stand-in for Android.Views.WindowManagerFlags (Android host, not available here): flags of a window.
using System;

namespace Android.Views
{
    [Flags]
    public enum WindowManagerFlags
    {
        Secure = 0x2000,
        TranslucentStatus = 0x4000000,
        TranslucentNavigation = 0x8000000,
        DrawsSystemBarBackgrounds = unchecked((int)0x80000000)
    }
}

// Stand-in for Android.Views.GravityFlags (Android host, not available here): where content sits inside its space.
using System;

namespace Android.Views
{
    [Flags]
    public enum GravityFlags
    {
        Center = 17,
        Top = 48,
        Bottom = 80,
        Left = 3
    }
}

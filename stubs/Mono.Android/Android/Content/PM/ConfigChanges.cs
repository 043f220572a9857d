// Stand-in for Android.Content.PM.ConfigChanges (Android host, not available here): configuration changes an activity handles itself.
using System;

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 128,
        ScreenSize = 1024
    }
}

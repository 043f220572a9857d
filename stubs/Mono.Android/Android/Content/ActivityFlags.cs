// Stand-in for Android.Content.ActivityFlags (Android host, not available here): flags on an Intent that starts an activity.
using System;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 0x00000001,
        NewTask = 0x10000000
    }
}

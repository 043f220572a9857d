// Stand-in for Android.Content.PM.ApplicationInfoFlags (Android host, not available here): how the app is installed.
using System;

namespace Android.Content.PM
{
    [Flags]
    public enum ApplicationInfoFlags
    {
        Debuggable = 2,
        ExternalStorage = 262144
    }
}

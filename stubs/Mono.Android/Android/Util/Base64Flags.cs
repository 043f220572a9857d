// Stand-in for Android.Util.Base64Flags (Android host, not available here): options of the Base64 coder.
using System;

namespace Android.Util
{
    [Flags]
    public enum Base64Flags
    {
        Default = 0,
        NoWrap = 2
    }
}

// Stand-in for Android.Util.Base64Flags (Android host, not available here): options of the Base64 coder.
using System;

namespace Android.Util
{
    [Flags]
    public enum Base64Flags
    {
        NoWrap = 2
    }
}

// Stand-in for Android.OS.ParcelableWriteFlags (Android host, not available here): flags for writing a parcelable.
using System;

namespace Android.OS
{
    [Flags]
    public enum ParcelableWriteFlags
    {
    }
}

// Stand-in for Android.Graphics.PaintFlags (Android host, not available here): flags of a Paint.
using System;

namespace Android.Graphics
{
    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1
    }
}

// Stand-in for Android.Views.SoftInput (Android host, not available here): how a window treats the on-screen keyboard.
using System;

namespace Android.Views
{
    [Flags]
    public enum SoftInput
    {
        StateHidden = 2,
        StateAlwaysHidden = 3,
        AdjustPan = 32
    }
}

// Stand-in for Android.Views.ShowAsAction (Android host, not available here): whether a menu item shows in the app bar.
using System;

namespace Android.Views
{
    [Flags]
    public enum ShowAsAction
    {
        Always = 2,
        WithText = 4
    }
}

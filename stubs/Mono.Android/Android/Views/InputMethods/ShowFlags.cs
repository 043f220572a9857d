// Stand-in for Android.Views.InputMethods.ShowFlags (Android host, not available here): how the soft keyboard is asked to show.
using System;

namespace Android.Views.InputMethods
{
    [Flags]
    public enum ShowFlags
    {
        Forced = 2
    }
}

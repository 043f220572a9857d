// Stand-in for Android.Views.InputMethods.HideSoftInputFlags (Android host, not available here): how the soft keyboard is asked to hide.
using System;

namespace Android.Views.InputMethods
{
    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1
    }
}

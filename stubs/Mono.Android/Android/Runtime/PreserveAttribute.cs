// Stand-in for Android.Runtime.PreserveAttribute (Android host, not available here): marks code the linker must keep; no effect here.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
    }
}

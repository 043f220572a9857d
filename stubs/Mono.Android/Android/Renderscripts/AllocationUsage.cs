// Stand-in for Android.Renderscripts.AllocationUsage (Android host, not available here): how an allocation's memory is used.
using System;

namespace Android.Renderscripts
{
    [Flags]
    public enum AllocationUsage
    {
        Script = 1
    }
}

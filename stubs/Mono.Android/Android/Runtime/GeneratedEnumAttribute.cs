// Stand-in for Android.Runtime.GeneratedEnumAttribute (Android host, not available here): marks a parameter or return value bound from Java int constants.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }
}

// Stand-in for Android.App.ServiceAttribute (Android host, not available here): a manifest service entry; nothing reads it here.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public bool Exported { get; set; }
    }
}

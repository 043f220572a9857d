// Stand-in for Android.Runtime.ResourceDesignerAttribute (Android host, not available here): names the app's Resource class.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; set; }

        public bool IsApplication { get; set; }
    }
}

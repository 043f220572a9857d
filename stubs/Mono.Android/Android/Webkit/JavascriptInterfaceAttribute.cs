// Stand-in for Android.Webkit.JavascriptInterfaceAttribute (Android host, not available here): marks a method that page scripts may call.
using System;

namespace Android.Webkit
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class JavascriptInterfaceAttribute : Attribute
    {
    }
}

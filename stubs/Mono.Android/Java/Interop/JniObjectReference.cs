// Stand-in for Java.Interop.JniObjectReference (Android host, not available here): a JNI reference; without a JVM it stays zero.
using System;

namespace Java.Interop
{
    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }
}

// Stand-in for Android.Runtime.JValue (Android host, not available here): one argument of a raw JNI call.
using System;

namespace Android.Runtime
{
    public struct JValue
    {
        readonly long integral;

        public JValue(int value) : this((long) value) { }

        public JValue(long value)
        {
            integral = value;
        }

        public JValue(IntPtr value) : this(value.ToInt64()) { }

        public JValue(IJavaObject value) : this(value == null ? IntPtr.Zero : value.Handle) { }
    }
}

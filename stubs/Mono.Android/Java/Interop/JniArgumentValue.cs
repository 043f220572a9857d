// Stand-in for Java.Interop.JniArgumentValue (Android host, not available here): one argument of a JNI call.
using System;

namespace Java.Interop
{
    public struct JniArgumentValue
    {
        readonly long integral;

        public JniArgumentValue(bool value) : this(value ? 1L : 0L) { }

        public JniArgumentValue(int value) : this((long) value) { }

        public JniArgumentValue(long value)
        {
            integral = value;
        }

        public JniArgumentValue(IntPtr value) : this(value.ToInt64()) { }
    }
}

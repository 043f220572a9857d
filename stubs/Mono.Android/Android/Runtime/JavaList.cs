// Stand-in for Android.Runtime.JavaList (Android host, not available here): converts between a java.util.List handle and a managed list; without a JVM no list lies behind a handle.
using System;
using System.Collections;

namespace Android.Runtime
{
    public static class JavaList
    {
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(IList items) => IntPtr.Zero;
    }
}

// Stand-in for Android.Runtime.JavaList<T> (Android host, not available here): converts between a java.util.List handle and a typed list; without a JVM no list lies behind a handle.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(IList<T> items) => IntPtr.Zero;
    }
}

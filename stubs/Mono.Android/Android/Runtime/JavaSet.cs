// Stand-in for Android.Runtime.JavaSet<T> (Android host, not available here): converts a java.util.Set handle to a collection; without a JVM no set lies behind a handle.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class JavaSet<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
    }
}

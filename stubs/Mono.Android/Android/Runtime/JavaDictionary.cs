// Stand-in for Android.Runtime.JavaDictionary<K, V> (Android host, not available here): converts between a java.util.Map handle and a dictionary; without a JVM no map lies behind a handle.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => IntPtr.Zero;
    }
}

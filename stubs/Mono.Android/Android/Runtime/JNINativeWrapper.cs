// Stand-in for Android.Runtime.JNINativeWrapper (Android host, not available here): wraps a callback that Java calls; with no JVM the callback is used as is.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }
}

// Stand-in for Java.Interop.JavaObjectExtensions (Android host, not available here): casts a Java peer to another of its interfaces; with no JVM this is a plain cast.
namespace Java.Interop
{
    public static class JavaObjectExtensions
    {
        public static TResult JavaCast<TResult>(this Android.Runtime.IJavaObject instance) where TResult : class, Android.Runtime.IJavaObject => (TResult)instance;
    }
}

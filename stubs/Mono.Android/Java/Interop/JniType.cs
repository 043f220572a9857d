// Stand-in for Java.Interop.JniType (Android host, not available here): a Java class by its JNI name; without a JVM its reference stays zero.
namespace Java.Interop
{
    public sealed class JniType
    {
        public JniType(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public JniObjectReference PeerReference { get; }
    }
}

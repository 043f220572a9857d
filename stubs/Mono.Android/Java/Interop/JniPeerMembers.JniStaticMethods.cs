// Stand-in for Java.Interop.JniPeerMembers.JniStaticMethods (Android host, not available here): static calls into Java; without a JVM they return defaults.
namespace Java.Interop
{
    public partial class JniPeerMembers
    {
        public sealed unsafe class JniStaticMethods
        {
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => default;
        }
    }
}

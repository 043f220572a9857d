// Stand-in for Java.Interop.JniPeerMembers.JniStaticFields (Android host, not available here): Java static fields; without a JVM reads give defaults.
namespace Java.Interop
{
    public partial class JniPeerMembers
    {
        public sealed class JniStaticFields
        {
            public JniObjectReference GetObjectValue(string encodedMember) => default;
        }
    }
}

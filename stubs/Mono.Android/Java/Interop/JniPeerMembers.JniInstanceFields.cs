// Stand-in for Java.Interop.JniPeerMembers.JniInstanceFields (Android host, not available here): Java instance fields; without a JVM reads give defaults and writes go nowhere.
namespace Java.Interop
{
    public partial class JniPeerMembers
    {
        public sealed class JniInstanceFields
        {
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => default;

            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => default;

            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) { }

            public void SetValue(string encodedMember, IJavaPeerable self, bool value) { }
        }
    }
}

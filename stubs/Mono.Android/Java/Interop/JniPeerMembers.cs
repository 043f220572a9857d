// Stand-in for Java.Interop.JniPeerMembers (Android host, not available here): the Java class and member tables a binding calls through.
using System;

namespace Java.Interop
{
    public partial class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerType = new JniType(jniPeerTypeName);
            ManagedPeerType = managedPeerType;
        }

        public JniType JniPeerType { get; }

        public Type ManagedPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods();

        public JniStaticMethods StaticMethods { get; } = new JniStaticMethods();

        public JniInstanceFields InstanceFields { get; } = new JniInstanceFields();

        public JniStaticFields StaticFields { get; } = new JniStaticFields();
    }
}

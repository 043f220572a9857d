// Stand-in for Android.Runtime.XAPeerMembers (Android host, not available here): the member table of a bound Java class.
using System;
using Java.Interop;

namespace Android.Runtime
{
    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }
}

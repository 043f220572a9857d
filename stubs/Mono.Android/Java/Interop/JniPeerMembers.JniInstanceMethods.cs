// Stand-in for Java.Interop.JniPeerMembers.JniInstanceMethods (Android host, not available here): instance calls into Java; without a JVM they do nothing and return defaults.
using System;

namespace Java.Interop
{
    public partial class JniPeerMembers
    {
        public sealed unsafe class JniInstanceMethods
        {
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;

            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }

            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }

            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }

            public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

            public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

            public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

            public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
        }
    }
}

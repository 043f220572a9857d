// Stand-in for Java.Interop.JavaTypeParametersAttribute (Android host, not available here): names the Java generic parameters of a bound type.
using System;

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }
}

// Stand-in for java.security.spec.AlgorithmParameterSpec (Android host, not available here): parameters of a cipher.
namespace Java.Security.Spec
{
    public interface IAlgorithmParameterSpec : Android.Runtime.IJavaObject
    {
    }
}

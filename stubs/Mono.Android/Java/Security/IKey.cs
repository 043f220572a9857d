// Stand-in for java.security.Key (Android host, not available here): a cryptographic key.
namespace Java.Security
{
    public interface IKey : Android.Runtime.IJavaObject
    {
    }
}

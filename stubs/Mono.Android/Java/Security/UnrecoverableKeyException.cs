// Stand-in for java.security.UnrecoverableKeyException (Android host, not available here): a key that cannot be read back.
namespace Java.Security
{
    public class UnrecoverableKeyException : GeneralSecurityException
    {
        public UnrecoverableKeyException(string message) : base(message)
        {
        }
    }
}

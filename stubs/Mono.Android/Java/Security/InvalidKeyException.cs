// Stand-in for java.security.InvalidKeyException (Android host, not available here): a key that cannot be used.
namespace Java.Security
{
    public class InvalidKeyException : GeneralSecurityException
    {
        public InvalidKeyException(string message) : base(message)
        {
        }
    }
}

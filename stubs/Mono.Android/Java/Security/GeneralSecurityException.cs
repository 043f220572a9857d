// Stand-in for java.security.GeneralSecurityException (Android host, not available here): a failure of a security operation, thrown as a .NET exception so that it can be caught.
namespace Java.Security
{
    public class GeneralSecurityException : System.Exception
    {
        public GeneralSecurityException(string message) : base(message)
        {
        }
    }
}

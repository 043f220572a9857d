// Stand-in for Android.Security.Keystore.KeyPermanentlyInvalidatedException (Android host, not available here): a key made unusable, for example by new fingerprints.
namespace Android.Security.Keystore
{
    public class KeyPermanentlyInvalidatedException : Java.Security.InvalidKeyException
    {
        public KeyPermanentlyInvalidatedException(string message) : base(message)
        {
        }
    }
}

// Stand-in for javax.crypto.spec.IvParameterSpec (Android host, not available here): the initialisation vector of a cipher.
namespace Javax.Crypto.Spec
{
    public class IvParameterSpec : Java.Lang.Object, Java.Security.Spec.IAlgorithmParameterSpec
    {
        public IvParameterSpec(byte[] iv)
        {
            IV = iv;
        }

        public byte[] IV { get; }
    }
}

// Stand-in for javax.crypto.Cipher (Android host, not available here): a cipher for a transformation; it needs a key to start.
using Java.Security;
using Java.Security.Spec;

namespace Javax.Crypto
{
    public class Cipher : Java.Lang.Object
    {
        Cipher(string transformation)
        {
            Algorithm = transformation;
        }

        public string Algorithm { get; }

        public static Cipher GetInstance(string transformation)
        {
            return new Cipher(transformation);
        }

        /// <summary>
        /// Throws InvalidKeyException without a key, as the platform does.
        /// </summary>
        public void Init(CipherMode opmode, IKey key, IAlgorithmParameterSpec @params)
        {
            if (key == null)
            {
                throw new InvalidKeyException("no key");
            }
        }
    }
}

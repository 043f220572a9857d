// Stand-in for Javax.Crypto.CipherMode (Android host, not available here): whether a cipher encrypts or decrypts.
namespace Javax.Crypto
{
    public enum CipherMode
    {
        EncryptMode = 1,
        DecryptMode = 2
    }
}

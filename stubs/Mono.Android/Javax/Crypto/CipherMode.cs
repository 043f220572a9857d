// Stand-in for Javax.Crypto.CipherMode (Android host, not available here): whether a cipher encrypts or decrypts.
namespace Javax.Crypto
{
    public enum CipherMode
    {
        DecryptMode = 2
    }
}

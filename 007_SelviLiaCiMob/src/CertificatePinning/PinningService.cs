using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace SelviLia.Ci.Mob.CertificatePinning
{
    public static class PinningService
    {
        /// <summary>
        /// A server is trusted only when its certificate chain is valid. The pinned keys are not in
        /// the first commit, so the chain check is all that is made.
        /// </summary>
        public static bool VerifyRighteousness(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }
    }
}

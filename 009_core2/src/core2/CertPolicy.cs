using System;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace core2
{
    public partial class CertPolicy : ICertificatePolicy
    {
        public bool CheckValidationResult(ServicePoint sp, X509Certificate cert, WebRequest request, int problem)
        {
            bool isDemo = smobile.isDemo;
            if (isDemo) return problem == 0;

            bool isHost = request.RequestUri.Host.ToLower() == smobile.ApiUrls.GetPinnedHost();
            if (isHost)
            {
                string fpStr = GetSPKIFingerprint(cert as X509Certificate2);
                if (string.IsNullOrEmpty(fpStr)) return false;
                
                bool sameFP = fpStr.Equals(smobile.ApiUrls.GetPinnedFingerprint());
                if (!sameFP) return false;
            }

            bool isSoapHost = request.RequestUri.Host.ToLower().Contains(StringTable.GetString(15960));
            if (isSoapHost)
            {
                smobile.comcore.SetCertificate(cert, problem);
            }

            return isHost || problem == 0;
        }
        public enum CertificateProblem : long
        {
            CertEXPIRED = 0x800B0101,
            CertVALIDITYPERIODNESTING = 0x800B0102,
            CertROLE = 0x800B0103,
            CertPATHLENCONST = 0x800B0104,
            CertCRITICAL = 0x800B0105,
            CertPURPOSE = 0x800B0106,
            CertISSUERCHAINING = 0x800B0107,
            CertMALFORMED = 0x800B0108,
            CertUNTRUSTEDROOT = 0x800B0109,
            CertCHAINING = 0x800B010A,
            CertREVOKED = 0x800B010C,
            CertUNTRUSTEDTESTROOT = 0x800B010D,
            CertREVOCATION_FAILURE = 0x800B010E,
            CertCN_NO_MATCH = 0x800B010F,
            CertWRONG_USAGE = 0x800B0110,
            CertUNTRUSTEDCA = 0x800B0112
        }
        private static string GetSPKIFingerprint(X509Certificate2 cert)
        {
            byte[] data = GetSubjectPublicKeyInfos(cert);
            byte[] hash;
            using (var sha256 = new SHA256Managed())
            {
                hash = sha256.ComputeHash(data);
            }
            return Convert.ToBase64String(hash);
        }
    }
}

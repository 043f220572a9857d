/*
 * Decides whether a TLS certificate is accepted for a web request through the ICertificatePolicy
 * callback. In demo mode only a problem-free certificate passes. Otherwise the pinned host must
 * present a SubjectPublicKeyInfo whose SHA-256, in Base64, equals the pinned fingerprint, and a
 * match is accepted whatever the problem code. Other hosts pass only when the problem code is
 * zero. The key info is cut out of the raw DER by a small header reader.
 */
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

            // Only the request host is lowercased, so the pinned host must be stored in lowercase
            // to match.
            bool isHost = request.RequestUri.Host.ToLower() == smobile.ApiUrls.GetPinnedHost();
            if (isHost)
            {
                string fpStr = GetSPKIFingerprint(cert as X509Certificate2);
                if (string.IsNullOrEmpty(fpStr)) return false;
                
                bool sameFP = fpStr.Equals(smobile.ApiUrls.GetPinnedFingerprint());
                if (!sameFP) return false;
            }

            // Reached only when pinning did not reject, so the SOAP layer gets the certificate and
            // its problem code before the result is returned.
            bool isSoapHost = request.RequestUri.Host.ToLower().Contains(StringTable.GetString(15960));
            if (isSoapHost)
            {
                smobile.comcore.SetCertificate(cert, problem);
            }

            return isHost || problem == 0;
        }
        /// <summary>
        /// Backed by long because each value is above int.MaxValue.
        /// </summary>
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
        /// <summary>
        /// The DER bytes of the certificate's SubjectPublicKeyInfo: the seventh element of
        /// tbsCertificate, counting the optional explicit version.
        /// </summary>
        private static byte[] GetSubjectPublicKeyInfos(X509Certificate2 cert)
        {
            byte[] der = cert.RawData;
            int pos = 0;
            // The first header is the outer Certificate SEQUENCE and the second is tbsCertificate,
            // so pos lands on tbsCertificate's first element.
            ReadHeader(der, ref pos);
            ReadHeader(der, ref pos);
            // A leading 0xA0 tag is the explicit version, which makes the key info the seventh
            // element instead of the sixth; each skipped element is header plus content.
            for (int skip = der[pos] == 0xA0 ? 6 : 5; skip > 0; skip--)
            {
                int length = ReadHeader(der, ref pos);
                pos += length;
            }
            int start = pos;
            int spkiLength = ReadHeader(der, ref pos);
            // The copy keeps the header: e.g. start 300 with header 30 82 01 22 puts pos at 304
            // with length 290, giving 294 bytes.
            byte[] spki = new byte[pos + spkiLength - start];
            Array.Copy(der, start, spki, 0, spki.Length);
            return spki;
        }

        /// <summary>
        /// Steps over one tag and length, leaving pos on the content, and returns the length.
        /// </summary>
        private static int ReadHeader(byte[] der, ref int pos)
        {
            pos++;
            int length = der[pos++];
            if (length >= 0x80)
            {
                // Long form: the low seven bits count the length bytes that follow, read
                // big-endian; e.g. 82 01 22 gives count 2 and length 0x0122 = 290.
                int count = length & 0x7F;
                length = 0;
                while (count-- > 0) length = (length << 8) | der[pos++];
            }
            return length;
        }

        private static string GetSPKIFingerprint(X509Certificate2 cert)
        {
            byte[] data = GetSubjectPublicKeyInfos(cert);
            byte[] hash;
            using (var sha256 = new SHA256Managed())
            {
                hash = sha256.ComputeHash(data);
            }
            // The 32-byte hash becomes a 44-character Base64 string, which is compared ordinally
            // with the pinned value.
            return Convert.ToBase64String(hash);
        }
    }
}

/*
 * Hash helpers that return lower-case hex text: SHA-512 over a string's UTF-8 bytes or over raw
 * bytes, and MD5 over a string's UTF-8 bytes.
 */
using System;
using Android.Runtime;
using System.Text;
using System.Security.Cryptography;

namespace core2
{
    public static partial class encryption
    {
        /// <summary>
        /// Lower-case hexadecimal, two digits a byte.
        /// </summary>
        public static string ByteArrayToString(byte[] bytes)
        {
            // Example: the bytes 0x0A and 0xFF give "0aff".
            StringBuilder hex = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes) hex.Append(b.ToString("x2"));
            return hex.ToString();
        }

        /// <summary>
        /// SHA-512 yields 64 bytes, so the result is always 128 characters.
        /// </summary>
        public static string sha2(string text)
        {
            SHA512 shaM = new SHA512Managed();
            Byte[] textData = System.Text.Encoding.UTF8.GetBytes(text);
            Byte[] hash = shaM.ComputeHash(textData);

            return ByteArrayToString(hash);
        }

        public static string sha2(byte[] bytes)
        {
            SHA512 shaM = new SHA512Managed();
            Byte[] hash = shaM.ComputeHash(bytes);

            return ByteArrayToString(hash);
        }

        /// <summary>
        /// MD5 yields 16 bytes, giving a 32-character result.
        /// </summary>
        public static string GetSimpleHash(string inputString)
        {

            MD5 md5 = MD5.Create();
            byte[] inputBytes = Encoding.UTF8.GetBytes(inputString);
            byte[] hash = md5.ComputeHash(inputBytes);

            return ByteArrayToString(hash);
        }
    }
}

/*
 * IBAN helpers that remove separators, run the mod-97 checksum test, and look up a bank name for
 * Luxembourg IBANs from the three characters after the check digits. Bank names come from a static
 * table of translated texts.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using System.Text.RegularExpressions;

namespace core2
{
    public static class iban
    {
        /// <summary>
        /// Keeps only ASCII letters and digits and upper-cases them: "lu28 0019-4006" becomes
        /// "LU2800194006".
        /// </summary>
        public static string trimIBAN(string pIBAN)
        {
            Regex r = new Regex(@"([^a-zA-Z0-9]+)");
            return r.Replace(pIBAN, "").ToUpper();
        }

        /// <summary>
        /// ISO 13616 check: with the first four characters moved to the end and letters read as
        /// 10 to 35, the number must leave 1 when divided by 97. Separators are ignored.
        /// </summary>
        public static bool validateIBANCheckSum(string pIBAN)
        {
            string value = trimIBAN(pIBAN);
            // Fewer than five characters after trimming cannot hold a country code, check digits
            // and an account part, so such input fails.
            if (value.Length < 5)
            {
                return false;
            }
            int remainder = 0;
            foreach (char c in value.Substring(4) + value.Substring(0, 4))
            {
                // After trimming, each character is a digit or an upper-case letter, so letters
                // map to 10 through 35.
                int digit = char.IsDigit(c) ? c - '0' : c - 'A' + 10;
                // A letter adds two decimal digits, so the remainder is shifted by 100 instead of
                // 10, and reducing mod 97 at each step keeps it small. Example: a remainder of 5
                // followed by "L" (21) gives (500 + 21) % 97 = 36.
                remainder = ((digit > 9 ? remainder * 100 : remainder * 10) + digit) % 97;
            }
            return remainder == 1;
        }

        public static string getBankNameForIBAN(string pIBAN)
        {

            // Null or empty input gives the empty string, while any IBAN that matches no bank
            // gives null.
            if (string.IsNullOrEmpty(pIBAN))
            {
                return string.Empty;
            }

            Regex regExp = new Regex(@"([^a-zA-Z0-9]+)");

            string iban = regExp.Replace(pIBAN, "").ToUpper();

            // IBAN has pattern LU33-A0A0-CCCA-AAAA-AAAA-A
            if (iban.Length >= 7 && iban.Substring(0, 2) == "LU")
            {

                // Takes the characters at positions 4 to 6, right after the check digits: "LU28
                // 0019 ..." gives "001".
                string key = iban.Substring(4, 3);
                if (banks.ContainsKey(key))
                {
                    return banks[key];
                }
            }

            return null;
        }

        /// <summary>
        /// The names are translated once, when this static field is initialized, and are not looked
        /// up again afterwards.
        /// </summary>
        static Dictionary<string, string> banks = new Dictionary<string, string>{{"001", TranslationExtensions.Translate("Iban00", Dict.Main)},
                                                                       {"003", TranslationExtensions.Translate("Iban01", Dict.Main)},
                                                                       {"005", TranslationExtensions.Translate("Iban02", Dict.Main)},
                                                                       {"007", TranslationExtensions.Translate("Iban03", Dict.Main)},
                                                                       {"009", TranslationExtensions.Translate("Iban04", Dict.Main)},
                                                                       {"010", TranslationExtensions.Translate("Iban05", Dict.Main)},
                                                                       {"011", TranslationExtensions.Translate("Iban06", Dict.Main)},
                                                                       {"012", TranslationExtensions.Translate("Iban07", Dict.Main)},
                                                                       {"014", TranslationExtensions.Translate("Iban08", Dict.Main)},
                                                                       {"016", TranslationExtensions.Translate("Iban09", Dict.Main)},
                                                                       {"018", TranslationExtensions.Translate("Iban10", Dict.Main)},
                                                                       {"023", TranslationExtensions.Translate("Iban11", Dict.Main)},
                                                                       {"029", TranslationExtensions.Translate("Iban12", Dict.Main)}};
    }
}

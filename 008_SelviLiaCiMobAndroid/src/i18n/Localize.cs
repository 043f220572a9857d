using System;
using System.Globalization;
using System.Threading;
using Java.Util;
using SelviLia.Ci.Mob.Interfaces;
using SelviLia.Ci.Mob.i18n;

namespace SelviLia.Ci.Mob.Android.i18n
{
    public class Localize : ILocalize
    {
        public static void Init()
        {
        }

        /// <summary>
        /// Only the calling thread's cultures change. Other threads keep theirs.
        /// </summary>
        public void SetLocale(CultureInfo ci)
        {
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
        }

        public object GetAndroidLocale()
        {
            return Locale.Default;
        }

        /// <summary>
        /// Fallback chain: the full tag, then only the language part (e.g. "en-XX" becomes "en"),
        /// and finally "fr".
        /// </summary>
        public CultureInfo GetCurrentCultureInfo()
        {
            var netLanguage = GetAndroidLocale();
            string androidLocale = AndroidToDotnetLanguage(netLanguage.ToString().Replace("_", "-")); // turns "es_ES" into "es-ES"

            CultureInfo ci = null;
            try
            {
                ci = new CultureInfo(androidLocale);
            }
            catch (CultureNotFoundException)
            {
                //try to get the culture only (eg for en_US or fr_CH use en or fr)
                try
                {
                    ci = new CultureInfo(ToDotnetFallbackLanguage(new PlatformCulture(androidLocale)));
                }
                catch (CultureNotFoundException)
                {
                    ci = new CultureInfo("fr");
                }
            }

            return ci;
        }

        /// <summary>
        /// Maps Android tags that .NET cannot use. Any other tag passes through unchanged, and all
        /// Malay regions collapse to "ms".
        /// </summary>
        string AndroidToDotnetLanguage(string androidLanguage)
        {
            string netLanguage = androidLanguage;

            switch (androidLanguage)
            {
                case "ms-BN":
                case "ms-MY":
                case "ms-SG":
                    netLanguage = "ms";
                    break;
                // problem cases for Android and dotnet
                case "in-ID": // Indonesian (Indonesia)
                    netLanguage = "id-ID"; // correct code for dotnet
                    break;
                case "gsw-CH": // Schwiizertürkch
                    netLanguage = "de-CH"; // closest supported culture... not sure about this one!
                    break;
            }
            return netLanguage;
        }


        string ToDotnetFallbackLanguage(PlatformCulture platCulture)
        {
            var netLanguage = platCulture.LanguageCode; //use the first part of the identifier (two chars, usually); 

            // "gsw" alone is not accepted as a culture here, so it falls back to Swiss German.
            if (platCulture.LanguageCode == "gsw")
            {
                netLanguage = "de-CH"; //closest supported culture... not sure about this one!
            }

            return netLanguage;
        }


    }
}

namespace SelviLia.Ci.Mob.i18n
{
    /// <summary>
    /// A platform locale name such as "fr-LU" and its language code.
    /// </summary>
    public class PlatformCulture
    {
        public string LanguageCode { get; }

        public PlatformCulture(string platformCultureString)
        {
            LanguageCode = platformCultureString.Split('-')[0];
        }
    }
}

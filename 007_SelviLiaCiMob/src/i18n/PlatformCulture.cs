namespace SelviLia.Ci.Mob.i18n
{
    /// <summary>
    /// A platform locale name such as "fr-LU" split into its language and region codes.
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

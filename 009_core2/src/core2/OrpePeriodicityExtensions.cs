/*
 * Turns an OrpePeriodicityTypeEnum value into display text by looking up a fixed translation key
 * in Dict.Main, one key per listed periodicity. Values with no case get an empty string rather
 * than an exception.
 */
namespace core2
{
    public static class OrpePeriodicityExtensions
    {
        /// <summary>
        /// T is an extension method, so it is called as value.T(). The result is whatever Translate
        /// returns for the key, not the enum name.
        /// </summary>
        public static string T(this OrpePeriodicityTypeEnum type)
        {
            // Five periodicities are handled: quarterly, half-yearly, yearly, personalized and
            // monthly. The order of the cases does not affect the result, because each value
            // matches at most one case.
            switch (type)
            {
                case OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_QUARTERLY:
                    return TranslationExtensions.Translate("\u2518\u2551\u2557\u2551\u256a\u2551\u2563\u2551\u2511\u2551\u2560\u2551\u2555\u2551\u2550\u2551\u2557\u2551\u255a\u2551\u2563\u2551\u253e", Dict.Main);
                case OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_HALFYEARLY:
                    return TranslationExtensions.Translate("\u2518\u2551\u2557\u2551\u256a\u2551\u2563\u2551\u2511\u2551\u2560\u2551\u2550\u2551\u2523\u2551\u2508\u2551\u2534\u2551\u2535\u2551\u2502\u2551\u2550", Dict.Main);
                case OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_YEARLY:
                    return TranslationExtensions.Translate("\u2518\u2551\u2557\u2551\u256a\u2551\u2563\u2551\u2511\u2551\u2560\u2551\u2555\u2551\u2550\u2551\u2557\u2551\u255a\u2551\u2563\u2551\u253e", Dict.Main);
                case OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_PERSONALIZED:
                    return TranslationExtensions.Translate("\u2518\u2551\u2557\u2551\u2504\u2551\u2557\u2551\u255d\u2551\u2510\u2551\u2561\u2551\u2555\u2551\u2511\u2551\u2561\u2551\u2562\u2551\u255b\u2551\u255d\u2551\u2510\u2551\u2555\u2551\u255b\u2551\u255e\u2551\u2502\u2551\u256a\u2551\u255e\u2551\u255c\u2551\u2533\u2551\u255a\u2551\u255b\u2551\u255f\u2551\u2523\u2551\u255a\u2551\u2557\u2551\u255c", Dict.Main);
                case OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_MONTHLY:
                    return TranslationExtensions.Translate("\u2518\u2551\u2557\u2551\u255f\u2551\u2508\u2551\u2533\u2551\u255b\u2551\u2550\u2551\u2524\u2551\u2561\u2551\u2555\u2551\u2510\u2551\u2561\u2551\u2562\u2551\u255b\u2551\u255d\u2551\u2510\u2551\u2555\u2551\u255b\u2551\u255e\u2551\u2502\u2551\u256a\u2551\u255e\u2551\u255c\u2551\u2533\u2551\u255a\u2551\u255b\u2551\u255f\u2551\u2523\u2551\u255a\u2551\u2557\u2551\u255c", Dict.Main);
                // Any other member of the enum lands here and yields string.Empty, so callers see
                // a blank label instead of an error.
                default:
                    return string.Empty;
            }
        }
    }
}

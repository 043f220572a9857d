/*
 * Gives each SecuritiesTypeEnum value a display label and a color, both through extension methods
 * built from switch statements. GetLabel passes a fixed key to TranslationExtensions.Translate
 * with Dict.Main, and GetColor returns an SColors member that callers can turn into a value
 * through SColorsUtils.RGB or HEX. Both switches list the same six security types, and a value
 * outside them gets an empty label and SColors.White.
 */
using System;
//@GENERATOR@USING_START
//@GENERATOR@USING_END

namespace core2
{
    /// <summary>
    /// Contains util functions
    /// </summary>
    public static class SecuritiesTypeEnumUtils
    {
        /// <summary>
        /// Returns label for type
        /// </summary>
        /// <param name="value">Type</param>
        /// <returns>>label for type, empty string if no match is found</returns>
        public static string GetLabel(this SecuritiesTypeEnum value)
        {
            // The label comes from the translation lookup, not from the enum name, so the
            // displayed text depends on what Dict.Main holds for each key.
            switch (value)
            {
                //@GENERATOR@LABEL_START
                case SecuritiesTypeEnum.SECURITY_STOCK: return TranslationExtensions.Translate("\u2518\u2551\u2557\u2551\u255c\u2551\u255f\u2551\u2563\u2551\u2511\u2551\u2506", Dict.Main);
                case SecuritiesTypeEnum.SECURITY_FUND: return TranslationExtensions.Translate("\u2518\u2551\u2557\u2551\u2520\u2551\u255f\u2551\u2560\u2551\u2511\u2551\u2562=", Dict.Main);
                case SecuritiesTypeEnum.SECURITY_ETF: return TranslationExtensions.Translate("\u2518\u2551\u2557\u2551\u2524\u2551\u2561\u2551\u2550=", Dict.Main);
                case SecuritiesTypeEnum.SECURITY_BOND: return TranslationExtensions.Translate("\u2518\u2551\u2557\u2551\u2520\u2551\u2535\u2551\u2550\u2551\u2511\u2551\u2528<", Dict.Main);
                case SecuritiesTypeEnum.SECURITY_COMMODITY: return TranslationExtensions.Translate("\u2518\u2551\u2557\u2551\u2520\u2551\u255b\u2551\u255e\u2551\u255f\u2551\u2508\u2551\u2562$", Dict.Main);
                case SecuritiesTypeEnum.SECURITY_OTHER: return TranslationExtensions.Translate("\u2518\u2551\u2557\u2551\u2520\u2551\u255b\u2551\u255c\u2551\u2535\u2551\u2508\u2551\u257e8", Dict.Main);
                //@GENERATOR@LABEL_END
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns color for type
        /// </summary>
        /// <param name="value">Type</param>
        /// <returns>color for type, white as fallback</returns>
        public static SColors GetColor(this SecuritiesTypeEnum value)
        {
            // For example, SECURITY_BOND returns BondBlue, which SColorsUtils.HEX turns into
            // 008AC6 and RGB turns into 0, 138, 198. The fallback SColors.White has no case in
            // SColorsUtils, so it resolves through that class's own defaults to 255, 255, 255 or
            // FFFFFF.
            switch (value)
            {
                //@GENERATOR@COLOR_START
case SecuritiesTypeEnum.SECURITY_STOCK: return SColors.StockDarkBlue;
case SecuritiesTypeEnum.SECURITY_FUND: return SColors.FundBlue;
case SecuritiesTypeEnum.SECURITY_ETF: return SColors.EtfGreen;
case SecuritiesTypeEnum.SECURITY_BOND: return SColors.BondBlue;
case SecuritiesTypeEnum.SECURITY_COMMODITY: return SColors.CommodityGreen;
case SecuritiesTypeEnum.SECURITY_OTHER: return SColors.OtherLimeGreen;
                //@GENERATOR@COLOR_END
                default: return SColors.White;
            }
        }

    }

}

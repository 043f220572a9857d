/*
 * Maps a robo transfer direction, or a periodic-order flag, to translated screen texts. Each
 * method tests isOrpe first, so when it is true the direction is ignored. Otherwise the withdrawal
 * and payment directions each map to a string id, and any other direction gets an empty string.
 * Every text comes from StringTable and is translated through the main dictionary.
 */
using System.Text;
using core2;

namespace lu.telvevel.snetmobile
{
    public static class SpeedInvestDetailsTransferTools
    {
        /// <summary>
        /// Example: GetTitle(ROBO_PAYMENT_DISINVEST, true) returns the order title, because the
        /// flag is tested before the direction.
        /// </summary>
        public static string GetTitle(RoboDirectionTypeEnum pTransferMode, bool isOrpe)
        {
            if (isOrpe)
                return TranslationExtensions.Translate(StringTable.GetString(81744), Dict.Main);
            if (pTransferMode == RoboDirectionTypeEnum.ROBO_WITHDRAWAL_INVEST)
                return TranslationExtensions.Translate(StringTable.GetString(81834), Dict.Main);
            else if (pTransferMode == RoboDirectionTypeEnum.ROBO_PAYMENT_DISINVEST)
                return TranslationExtensions.Translate(StringTable.GetString(81854), Dict.Main);
            // Directions other than the two handled ones give an empty title, not null.
            return string.Empty;
        }
        public static string GetFirstInstructions(RoboDirectionTypeEnum pTransferMode, bool isOrpe)
        {
            // The order flag and the withdrawal direction share one string id, and only the
            // payment direction differs.
            if (isOrpe)
                return TranslationExtensions.Translate(StringTable.GetString(81815), Dict.Main);
            if (pTransferMode == RoboDirectionTypeEnum.ROBO_WITHDRAWAL_INVEST)
                return TranslationExtensions.Translate(StringTable.GetString(81815), Dict.Main);
            else if (pTransferMode == RoboDirectionTypeEnum.ROBO_PAYMENT_DISINVEST)
                return TranslationExtensions.Translate(StringTable.GetString(81906), Dict.Main);
            return string.Empty;
        }
        public static string GetContinueInstructions(RoboDirectionTypeEnum pTransferMode, bool isOrpe)
        {
            // All three handled cases use the same string id, so only an unhandled direction
            // changes the result.
            if (isOrpe)
                return TranslationExtensions.Translate(StringTable.GetString(81874), Dict.Main);
            if (pTransferMode == RoboDirectionTypeEnum.ROBO_WITHDRAWAL_INVEST)
                return TranslationExtensions.Translate(StringTable.GetString(81874), Dict.Main);
            else if (pTransferMode == RoboDirectionTypeEnum.ROBO_PAYMENT_DISINVEST)
                return TranslationExtensions.Translate(StringTable.GetString(81874), Dict.Main);
            return string.Empty;
        }
        public static string GetValidateInstructions(RoboDirectionTypeEnum pTransferMode, bool isOrpe)
        {
            // As with the continue instructions, every handled case shares one id.
            if (isOrpe)
                return TranslationExtensions.Translate(StringTable.GetString(80941), Dict.Main);
            if (pTransferMode == RoboDirectionTypeEnum.ROBO_WITHDRAWAL_INVEST)
                return TranslationExtensions.Translate(StringTable.GetString(80941), Dict.Main);
            else if (pTransferMode == RoboDirectionTypeEnum.ROBO_PAYMENT_DISINVEST)
                return TranslationExtensions.Translate(StringTable.GetString(80941), Dict.Main);
            return string.Empty;
        }

        public static string GetValidate(RoboDirectionTypeEnum pTransferMode, bool isOrpe)
        {
            // Here each of the three cases has its own string id.
            if (isOrpe)
                return TranslationExtensions.Translate(StringTable.GetString(80913), Dict.Main);
            if (pTransferMode == RoboDirectionTypeEnum.ROBO_WITHDRAWAL_INVEST)
                return TranslationExtensions.Translate(StringTable.GetString(81003), Dict.Main);
            else if (pTransferMode == RoboDirectionTypeEnum.ROBO_PAYMENT_DISINVEST)
                return TranslationExtensions.Translate(StringTable.GetString(81020), Dict.Main);
            return string.Empty;
        }

        public static string GetContinue(RoboDirectionTypeEnum pTransferMode, bool isOrpe)
        {
            // The three cases use distinct ids again, and an unhandled direction falls through to
            // an empty string.
            if (isOrpe)
                return TranslationExtensions.Translate(StringTable.GetString(80986), Dict.Main);
            if (pTransferMode == RoboDirectionTypeEnum.ROBO_WITHDRAWAL_INVEST)
                return TranslationExtensions.Translate(StringTable.GetString(81078), Dict.Main);
            else if (pTransferMode == RoboDirectionTypeEnum.ROBO_PAYMENT_DISINVEST)
                return TranslationExtensions.Translate(StringTable.GetString(81038), Dict.Main);
            return string.Empty;
        }

        public static string GetCheck(RoboDirectionTypeEnum pTransferMode, bool isOrpe)
        {
            // The order, withdrawal and payment cases each resolve to their own check text.
            if (isOrpe)
                return TranslationExtensions.Translate(StringTable.GetString(81131), Dict.Main);
            if (pTransferMode == RoboDirectionTypeEnum.ROBO_WITHDRAWAL_INVEST)
                return TranslationExtensions.Translate(StringTable.GetString(81091), Dict.Main);
            else if (pTransferMode == RoboDirectionTypeEnum.ROBO_PAYMENT_DISINVEST)
                return TranslationExtensions.Translate(StringTable.GetString(81114), Dict.Main);
            return string.Empty;
        }

        public static string GetCancel(RoboDirectionTypeEnum pTransferMode, bool isOrpe)
        {
            // The three cancel texts differ by case, and any other direction returns an empty
            // string.
            if (isOrpe)
                return TranslationExtensions.Translate(StringTable.GetString(81206), Dict.Main);
            if (pTransferMode == RoboDirectionTypeEnum.ROBO_WITHDRAWAL_INVEST)
                return TranslationExtensions.Translate(StringTable.GetString(81167), Dict.Main);
            else if (pTransferMode == RoboDirectionTypeEnum.ROBO_PAYMENT_DISINVEST)
                return TranslationExtensions.Translate(StringTable.GetString(81263), Dict.Main);
            return string.Empty;
        }
    }
}

/*
 * Maps each FinSitUserActionsEnum value to a display label and to an image, so callers can get the
 * text and icon for an action from one enum value. Each label is looked up in StringTable by a
 * fixed number and then translated through Dict.Main. The images come straight from SImages. The
 * two results fit the name and image parameters of UserAction's constructor.
 */
using System;

using Android.Text;
using core2;

internal static class FinSitActionExtensions
{
    /// <summary>
    /// Values with no case fall to the default and get an empty string, not an exception, so a new
    /// enum member shows a blank label until a case is added. Each case calls GetString and then
    /// Translate, so the label follows the current translation at call time.
    /// </summary>
    public static String GetLabel(this FinSitUserActionsEnum value)
    {
        switch (value)
        {
            case FinSitUserActionsEnum.CHANGE_ALIAS:
                // Every case uses this pattern: fetch the raw key by its table number, then
                // translate it in the Main dictionary.
                return TranslationExtensions.Translate(StringTable.GetString(42590), Dict.Main);
            case FinSitUserActionsEnum.CHANGE_LIMIT:
                return TranslationExtensions.Translate(StringTable.GetString(42686), Dict.Main);
            case FinSitUserActionsEnum.CHANGE_PIN:
                return TranslationExtensions.Translate(StringTable.GetString(42653), Dict.Main);
            case FinSitUserActionsEnum.CARD_PARAMETERS:
                return TranslationExtensions.Translate(StringTable.GetString(42751), Dict.Main);
            case FinSitUserActionsEnum.CARD_BLOCK:
                return TranslationExtensions.Translate(StringTable.GetString(42716), Dict.Main);
            case FinSitUserActionsEnum.REDIRECT_TRANSFERT:
                return TranslationExtensions.Translate(StringTable.GetString(42814), Dict.Main);
            case FinSitUserActionsEnum.REDIRECT_RIB:
                return TranslationExtensions.Translate(StringTable.GetString(42848), Dict.Main);
            case FinSitUserActionsEnum.REDIRECT_MIA:
                return TranslationExtensions.Translate(StringTable.GetString(42872), Dict.Main);
            case FinSitUserActionsEnum.CARD_PAYMENT:
                return TranslationExtensions.Translate(StringTable.GetString(42840), Dict.Main);
            case FinSitUserActionsEnum.REFRESH_BALANCE:
                return TranslationExtensions.Translate(StringTable.GetString(42936), Dict.Main);
            case FinSitUserActionsEnum.REDIRECT_INVEST:
                return TranslationExtensions.Translate(StringTable.GetString(42909), Dict.Main);
            case FinSitUserActionsEnum.INFORMATIONS:
                return TranslationExtensions.Translate(StringTable.GetString(42946), Dict.Main);
            case FinSitUserActionsEnum.STATISTICS:
                return TranslationExtensions.Translate(StringTable.GetString(42018), Dict.Main);
            case FinSitUserActionsEnum.BANKING_MOBILITY_DOM:
                return TranslationExtensions.Translate(StringTable.GetString(41987), Dict.Main);
            case FinSitUserActionsEnum.BANKING_MOBILITY_RECUR:
                return TranslationExtensions.Translate(StringTable.GetString(42081), Dict.Main);
            case FinSitUserActionsEnum.CARD_STATEMENT:
                return TranslationExtensions.Translate(StringTable.GetString(42104), Dict.Main);
            case FinSitUserActionsEnum.STRATEGY:
                return TranslationExtensions.Translate(StringTable.GetString(42078), Dict.Main);
            case FinSitUserActionsEnum.DELETE:
                return TranslationExtensions.Translate(StringTable.GetString(42166), Dict.Main);
            case FinSitUserActionsEnum.STANDING_ORDER:
                return TranslationExtensions.Translate(StringTable.GetString(42120), Dict.Main);

            default:
                return string.Empty;
        }
    }
    /// <summary>
    /// Gives the icon for the same enum values GetLabel covers; unmatched values get
    /// SImages.Undefined.
    /// </summary>
    public static SImages GetImage(this FinSitUserActionsEnum value)
    {
        switch (value)
        {
            // Some images are shared. CHANGE_ALIAS and STRATEGY both give Edit, and
            // CARD_PARAMETERS and CARD_PAYMENT both give Card, so an image alone can't tell these
            // actions apart.
            case FinSitUserActionsEnum.CHANGE_ALIAS:
                return SImages.Edit;
            case FinSitUserActionsEnum.CHANGE_LIMIT:
                return SImages.Limit2;
            case FinSitUserActionsEnum.CHANGE_PIN:
                return SImages.Pin2;
            case FinSitUserActionsEnum.CARD_PARAMETERS:
                return SImages.Card;
            case FinSitUserActionsEnum.CARD_BLOCK:
                return SImages.Lock;
            case FinSitUserActionsEnum.REDIRECT_TRANSFERT:
                return SImages.Contract;
            case FinSitUserActionsEnum.REDIRECT_RIB:
                return SImages.Document;
            case FinSitUserActionsEnum.REDIRECT_MIA:
                return SImages.MIA;
            case FinSitUserActionsEnum.CARD_PAYMENT:
                return SImages.Card;
            case FinSitUserActionsEnum.REFRESH_BALANCE:
                return SImages.Balance;
            case FinSitUserActionsEnum.REDIRECT_INVEST:
                return SImages.Instruments;
            case FinSitUserActionsEnum.INFORMATIONS:
                return SImages.InfoRed;
            // STATISTICS gives Undefined explicitly, the same result as the default branch.
            case FinSitUserActionsEnum.STATISTICS:
                return SImages.Undefined;
            // The two banking-mobility values fall through to one return and both get Document,
            // which REDIRECT_RIB also uses.
            case FinSitUserActionsEnum.BANKING_MOBILITY_DOM:
            case FinSitUserActionsEnum.BANKING_MOBILITY_RECUR:
                return SImages.Document;
            case FinSitUserActionsEnum.CARD_STATEMENT:
                return SImages.CardStatement;
            case FinSitUserActionsEnum.STRATEGY:
                return SImages.Edit;
            case FinSitUserActionsEnum.DELETE:
                return SImages.Remove2;
            // STANDING_ORDER gets the RefreshBalance image, while REFRESH_BALANCE itself gets
            // Balance.
            case FinSitUserActionsEnum.STANDING_ORDER:
                return SImages.RefreshBalance;

            default:
                return SImages.Undefined;
        }

    }
}

/*
 * Turns a Payconiq transaction type into its dashboard label. Three types use presentation fields,
 * TO_VALIDATE is translated from the string table on each call, and any other value gives an empty
 * string.
 */
namespace core2
{
    public static class PYQTransactionTypeExtension
    {
        public static string Translate(this PYQTransactionType pType)
        {
            switch (pType)
            {
                case PYQTransactionType.EXPIRED:
                    return PYQPresentation.DashboardExpired;
                case PYQTransactionType.IN_PROGRESS:
                    return PYQPresentation.DashboardInProgress;
                case PYQTransactionType.LAST_30:
                    return PYQPresentation.DashboardLast30;
                case PYQTransactionType.TO_VALIDATE:
                    return TranslationExtensions.Translate(StringTable.GetString(92277), Dict.Main);
                default:
                    return string.Empty;
            }
        }
    }
}

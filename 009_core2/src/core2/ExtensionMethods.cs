/*
 * Extension methods turn the security operation, order type and order-book status enums into
 * yes/no checks, translated display texts and status colors. SecurityOrder relies on IsBuy and
 * HasLimit to pick prices, titles and whether a rate limit goes into a request. The two-argument
 * GetDescription builds on HasLimit and on the one-argument form. Texts are string-table entries
 * translated with the main dictionary, and enum values that are not listed yield an empty string.
 */
namespace core2
{
    public static class OrderTypeExtensions
    {
        /// <summary>
        /// True for BUY and CHECK_TO_BUY. The state flag only records whether the value is
        /// CHECK_TO_BUY, and every other value, sells included, gives false.
        /// </summary>
        public static bool IsBuy(this SecurityOperationTypeEnum type)
        {
            int state;
            if (type != SecurityOperationTypeEnum.TYPE_HANDLE_SECURITY_OPERATION_CHECK_TO_BUY)
            {
                state = 0;
            }
            else
            {
                state = 1;
            }
            return state != 0 || type == SecurityOperationTypeEnum.TYPE_HANDLE_SECURITY_OPERATION_BUY;
        }

        /// <summary>
        /// True for the two check operations, CHECK_TO_BUY and CHECK_TO_SELL, so a check operation
        /// also answers true to IsBuy or IsSell.
        /// </summary>
        public static bool IsCheck(this SecurityOperationTypeEnum type)
        {
            int state;
            if (type != SecurityOperationTypeEnum.TYPE_HANDLE_SECURITY_OPERATION_CHECK_TO_BUY)
            {
                state = 0;
            }
            else
            {
                state = 1;
            }
            return state != 0 || type == SecurityOperationTypeEnum.TYPE_HANDLE_SECURITY_OPERATION_CHECK_TO_SELL;
        }

        /// <summary>
        /// True for SELL and CHECK_TO_SELL, and false for every other value.
        /// </summary>
        public static bool IsSell(this SecurityOperationTypeEnum type)
        {
            if (type != SecurityOperationTypeEnum.TYPE_HANDLE_SECURITY_OPERATION_CHECK_TO_SELL)
            {
                return type == SecurityOperationTypeEnum.TYPE_HANDLE_SECURITY_OPERATION_SELL;
            }

            return true;
        }

        /// <summary>
        /// Only LIMIT and LIMITSTOP carry a limit. MARKET and any other value give false, which
        /// makes ToRequest leave rateLimit null and UpdatePrice store the given amount.
        /// </summary>
        public static bool HasLimit(this SecurityOrderTypeEnum type)
        {
            if (type != SecurityOrderTypeEnum.TYPE_HANDLE_SECURITY_ORDERTYPE_LIMIT)
            {
                return type == SecurityOrderTypeEnum.TYPE_HANDLE_SECURITY_ORDERTYPE_LIMITSTOP;
            }

            return true;
        }

        public static string GetDescription(this SecurityOrderTypeEnum type)
        {
            switch (type)
            {
                case SecurityOrderTypeEnum.TYPE_HANDLE_SECURITY_ORDERTYPE_LIMIT:
                    return TranslationExtensions.Translate(StringTable.GetString(50882), Dict.Main);
                case SecurityOrderTypeEnum.TYPE_HANDLE_SECURITY_ORDERTYPE_MARKET:
                    return TranslationExtensions.Translate(StringTable.GetString(50976), Dict.Main);
                case SecurityOrderTypeEnum.TYPE_HANDLE_SECURITY_ORDERTYPE_LIMITSTOP:
                    return TranslationExtensions.Translate(StringTable.GetString(50944), Dict.Main);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Without a limit type, or with a null rateLimit, this falls back to the plain
        /// description. Otherwise the limit, formatted unsigned with up to four decimals, is
        /// appended between two string-table pieces.
        /// </summary>
        public static string GetDescription(this SecurityOrderTypeEnum type, Amount rateLimit)
        {
            bool hasLimit = type.HasLimit();
            if (!hasLimit || rateLimit == null)
            {
                return type.GetDescription();
            }

            return type.GetDescription() + StringTable.GetString(50972) + rateLimit.GetPrettyUnsigned(DecimalFormat.UpTo4Decimals) + StringTable.GetString(51041);
        }
    }
    public static class OrderBookEntryExtensions
    {
        /// <summary>
        /// Each listed status maps to one translated string-table text, and unlisted statuses give
        /// an empty string.
        /// </summary>
        public static string GetStatusText(this SecuritiesOrderBookStatusEnum type)
        {
            switch (type)
            {
                case SecuritiesOrderBookStatusEnum.OB_STATUS_TOTALLY_EXECUTED:
                    return TranslationExtensions.Translate(StringTable.GetString(51047), Dict.Main);
                case SecuritiesOrderBookStatusEnum.OB_STATUS_NOT_CONFIRMED:
                    return TranslationExtensions.Translate(StringTable.GetString(51015), Dict.Main);
                case SecuritiesOrderBookStatusEnum.OB_STATUS_WAITING_FOR_COVERAGE_DEPOSIT:
                    return TranslationExtensions.Translate(StringTable.GetString(51047), Dict.Main);
                case SecuritiesOrderBookStatusEnum.OB_STATUS_PREPARING:
                    return TranslationExtensions.Translate(StringTable.GetString(51115), Dict.Main);
                case SecuritiesOrderBookStatusEnum.OB_STATUS_EXECUTING:
                    return TranslationExtensions.Translate(StringTable.GetString(51086), Dict.Main);
                case SecuritiesOrderBookStatusEnum.OB_STATUS_PARTIALLY_EXECUTED:
                    return TranslationExtensions.Translate(StringTable.GetString(51181), Dict.Main);
                case SecuritiesOrderBookStatusEnum.OB_STATUS_REVERSAL:
                    return TranslationExtensions.Translate(StringTable.GetString(51163), Dict.Main);
                case SecuritiesOrderBookStatusEnum.OB_STATUS_ASKING_CANCEL:
                    return TranslationExtensions.Translate(StringTable.GetString(50235), Dict.Main);
                case SecuritiesOrderBookStatusEnum.OB_STATUS_CANCELLED:
                    return TranslationExtensions.Translate(StringTable.GetString(50277), Dict.Main);
                case SecuritiesOrderBookStatusEnum.OB_STATUS_EXPIRED:
                    return TranslationExtensions.Translate(StringTable.GetString(50244), Dict.Main);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Green only for fully executed orders and orange for the listed pending and in-progress
        /// statuses. Cancelled, expired and any status not listed fall to the default red.
        /// </summary>
        public static SColors RGBColor(this SecuritiesOrderBookStatusEnum type)
        {
            switch (type)
            {
                case SecuritiesOrderBookStatusEnum.OB_STATUS_TOTALLY_EXECUTED:
                    return SColors.Green;
                case SecuritiesOrderBookStatusEnum.OB_STATUS_NOT_CONFIRMED:
                case SecuritiesOrderBookStatusEnum.OB_STATUS_WAITING_FOR_COVERAGE_DEPOSIT:
                case SecuritiesOrderBookStatusEnum.OB_STATUS_PREPARING:
                case SecuritiesOrderBookStatusEnum.OB_STATUS_EXECUTING:
                case SecuritiesOrderBookStatusEnum.OB_STATUS_PARTIALLY_EXECUTED:
                case SecuritiesOrderBookStatusEnum.OB_STATUS_REVERSAL:
                case SecuritiesOrderBookStatusEnum.OB_STATUS_ASKING_CANCEL:
                    return SColors.Orange;
                default:
                    return SColors.Red;
            }
        }
    }
}

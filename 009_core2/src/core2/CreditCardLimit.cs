using System;
using System.ComponentModel;

namespace core2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://app.bank.example/")]
    public class CreditCardLimit
    {

        public CardLimitHistoryStatusEnum status;

        public Amount limit;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> endDate;

        public string GetStatus()
        {
            switch (this.status)
            {
                default:
                    return string.Empty;
                case CardLimitHistoryStatusEnum.CARD_LIMIT_HISTORY_CANCELLED:
                    return "Cancelled".Translate(Dict.Main);
                case CardLimitHistoryStatusEnum.CARD_LIMIT_HISTORY_CONFIRMED:
                    return "Confirmed".Translate(Dict.Main);
                case CardLimitHistoryStatusEnum.CARD_LIMIT_HISTORY_INACTIVE:
                    return "Inactive".Translate(Dict.Main);
                case CardLimitHistoryStatusEnum.CARD_LIMIT_HISTORY_PENDING:
                    return "Pending".Translate(Dict.Main);
                case CardLimitHistoryStatusEnum.CARD_LIMIT_HISTORY_REFUSED:
                    return "Refused".Translate(Dict.Main);
                case CardLimitHistoryStatusEnum.CARD_LIMIT_HISTORY_NONE:
                    return "None".Translate(Dict.Main);
            }
        }

        public string GetLimitType()
        {
            if (!this.endDate.HasValue)
            {
                return "Unlimited".Translate(Dict.Main);
            }
            return "Until X".TranslateFormat(new string[]
            {
                "endDate", 
                DateTimeExtensions.ToRelativeDateString(this.endDate.Value, RelativeDate.None)

            });
        }

        public SColors GetStatusColor()
        {
            switch (this.status)
            {
                default:
                    return SColors.Gray;
                case CardLimitHistoryStatusEnum.CARD_LIMIT_HISTORY_CANCELLED:
                    return SColors.Orange;
                case CardLimitHistoryStatusEnum.CARD_LIMIT_HISTORY_CONFIRMED:
                    return SColors.Green;
                case CardLimitHistoryStatusEnum.CARD_LIMIT_HISTORY_INACTIVE:
                    return SColors.Orange;
                case CardLimitHistoryStatusEnum.CARD_LIMIT_HISTORY_PENDING:
                    return SColors.Orange;
                case CardLimitHistoryStatusEnum.CARD_LIMIT_HISTORY_REFUSED:
                    return SColors.Red;
                case CardLimitHistoryStatusEnum.CARD_LIMIT_HISTORY_NONE:
                    return SColors.Orange;
            }
        }
    }
}

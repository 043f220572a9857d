using System;
using System.ComponentModel;

namespace core2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://app.bank.example/")]
    public class CreditCardInformation
    {

        public ID cardID;

        public string linkedAccount;

        public string linkedAccountOwner;

        public string cardImgLink;

        public CardTypeEnum cardType;

        public string cardTypeLabel;

        public DataSection[] datasections;

        public Amount currentLimit;

        public Amount givenLimit;

        public bool limitCanBeFunctionallyModified;

        public bool limitCanBeTechnicallyModified;

        public CreditCardLimit requestedLimit;

        public Amount[] availableLimits;

        public bool isRevolving;

        public FunctionalRestrictionStatusEnum functionalRestrictionStatus;

        public string owner;

        public CardBlockTypeEnum cardBlockType;

        public CardStatusEnum cardStatus;

        public DateTime expiryDate;

        public string cardIban;

        public string cardNumber;

        public string cardImgLinkLarge;

        public string cardImgLinkBg;

        public string creditCardAlias;

        public CreditCardAction[] cardParameterActions;

        public string holderName;

        public string cardDescription;

        public string carHolderAdress1;

        public string carHolderAdress2;

        public CardModPayType cardModPayType;

        public CreditCardType cardFamily;

        public Amount carCurrentBalance;

        public string GetEditWarning()
        {
            switch (cardBlockType)
            {
                default:
                    return null;
                case CardBlockTypeEnum.Total:
                case CardBlockTypeEnum.Branch:
                    return "This credit card is blocked technically and its limit cannot be changed anymore.".Translate(Dict.Main);
                case CardBlockTypeEnum.Client:
                    return "Your account is under restriction and no modification of your own PIN is allowed.".Translate(Dict.Main);
            }
        }
        public string GetLimitModificationWarning()
        {
            string str = GetEditWarning();

            if (str != null)
                return str;

            if (!this.limitCanBeTechnicallyModified)
            {
                return "You can't modify the limit of this credit card".Translate(Dict.Main);
            }
            if (!this.limitCanBeFunctionallyModified)
            {
                if (this.functionalRestrictionStatus == FunctionalRestrictionStatusEnum.FUNCTIONAL_RESTRICTION_STATUS_PENDING_REQUEST)
                {
                    return "A temporary limit change is being processed. Please try again later.".Translate(Dict.Main);
                }
                if (this.functionalRestrictionStatus == FunctionalRestrictionStatusEnum.FUNCTIONAL_RESTRICTION_STATUS_TEMP_LIMIT_IN_PROGRESS)
                {
                    return "This credit card requires a temporary limit change. Upon confirmation, you will be sent a secure code (pseudo-TAN) for its activation.".Translate(Dict.Main);
                }
                return "You can't modify the limit of this credit card".Translate(Dict.Main);
            }
            return null;
        }
    }
}

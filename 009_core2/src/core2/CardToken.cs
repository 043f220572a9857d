using System;

namespace core2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.bank.example/")]
    public class CardToken {

        public string TokenId;

        public string TokenReferenceId;

        public string WalletId;

        public string WalletName;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExpirationDate;

        public System.DateTime CreationDate;

        public CardTokenStatus CurrentStatus;

        public string ObfuscatedCardNumber;

        public string CardLinkedIbanAccount;

        public System.DateTime CardExpiryDate;

        public string CardId;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastTransactionDate;

        public string DebitCardNumber;
    }
}

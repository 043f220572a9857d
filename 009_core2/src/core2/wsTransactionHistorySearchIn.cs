namespace core2 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.example/")]
    public class wsTransactionHistorySearchIn : wsRequest {
        
        public int index;
        
        public ID accountID;
        
        public string query;
        
        public bool isCredit;
        
        public bool isDebit;

        [System.Xml.Serialization.XmlElementAttribute("fromAmountSpecified")]
        public bool fromAmountSpecified1;

        public double fromAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fromAmountSpecified;

        [System.Xml.Serialization.XmlElementAttribute("toAmountSpecified")]
        public bool toAmountSpecified1;

        public double toAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool toAmountSpecified;

        [System.Xml.Serialization.XmlElementAttribute("fromDateSpecified")]
        public bool fromDateSpecified1;

        public System.DateTime fromDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fromDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute("toDateSpecified")]
        public bool toDateSpecified1;

        public System.DateTime toDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool toDateSpecified;
        
        public string reference;
        
        public string communication;
        
        public string beneficiaryAccount;
        
        public string beneficiaryName;
    }
}

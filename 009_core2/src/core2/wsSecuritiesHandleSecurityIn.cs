namespace core2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.bankservice.example/")]
    public class wsSecuritiesHandleSecurityIn : wsRequest {

        public ID operationId;

        public SecurityOperationTypeEnum operationType;

        public SecuritiesTypeEnum securityType;

        public Account currentAccount;

        public Account securityAccount;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> quantity;

        public string depositPlaceCode;

        public ID stockMarketCode;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> orderDateLimit;

        public SecurityOrderTypeEnum orderType;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> rateLimit;

        public AcceptanceMessageAccepted[] acceptanceMessagesAccepted;
    }
}

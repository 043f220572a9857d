namespace core2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.snet.lu/")]
    public class CreditorGetPaymentRequestDetailOutput : PayconiqErrorResponse {
        
        private string paymentRequestIdField;
        
        private Actor creditorField;
        
        private PayconiqAmount amountField;
        
        private PaymentsOverview paymentsOverviewField;
        
        private string descriptionField;
        
        private System.Nullable<System.DateTime> creationDateTimeField;
        
        private System.Nullable<System.DateTime> expirationDateTimeField;
        
        private System.Nullable<bool> expiredField;
        
        private PaymentRequestLinks linksField;
        
        private CreditorGetPaymentRequestDetailPaymentOutput[] paymentsField;
        
        public string PaymentRequestId {
            get {
                return this.paymentRequestIdField;
            }
            set {
                this.paymentRequestIdField = value;
            }
        }
        
        public Actor Creditor {
            get {
                return this.creditorField;
            }
            set {
                this.creditorField = value;
            }
        }
        
        public PayconiqAmount Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public PaymentsOverview PaymentsOverview {
            get {
                return this.paymentsOverviewField;
            }
            set {
                this.paymentsOverviewField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreationDateTime {
            get {
                return this.creationDateTimeField;
            }
            set {
                this.creationDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExpirationDateTime {
            get {
                return this.expirationDateTimeField;
            }
            set {
                this.expirationDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Expired {
            get {
                return this.expiredField;
            }
            set {
                this.expiredField = value;
            }
        }
        
        public PaymentRequestLinks Links {
            get {
                return this.linksField;
            }
            set {
                this.linksField = value;
            }
        }
        
        public CreditorGetPaymentRequestDetailPaymentOutput[] Payments {
            get {
                return this.paymentsField;
            }
            set {
                this.paymentsField = value;
            }
        }
    }
}

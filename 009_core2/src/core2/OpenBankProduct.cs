namespace core2 {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.mobilebank.example/")]
    public class OpenBankProduct {
        public ID id;
        
        public string name;
        
        public string label;
        
        public Amount balance;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> balanceDate;
        
        public bool active;
        
        public string cardImgLink;
        
        public string statusChangeBy;
        
        public AccountStatusEnum status;
        
        public bool isFlagLockVisible;
        
        public OpenBankProduct[] linkedProducts;
        
        [System.ComponentModel.DefaultValueAttribute(AccountTypeEnum.OTHER)]
        public AccountTypeEnum accountType;
        
        public string[] authorisations;
        
        public OpenBankProduct() {
            this.accountType = AccountTypeEnum.OTHER;
        }
    }
}

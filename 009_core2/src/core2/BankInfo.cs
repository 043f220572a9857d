using System;
using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace core2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.mobile.example/")]
    public class BankInfo {
        
        /// <remarks/>
        public BankInfo[] branches;
        
        /// <remarks/>
        public BicBankCode bicCode;
        
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public string numBankCode;

        /// <remarks/>
        public ImageContent logoLink;
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool flgPfr;
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool flgAct;
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool flgBeta;
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool flgPilo;

        /// <remarks/>
        public string[] piloConventions;

        /// <remarks/>
        public string[] prodConventions;
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool OBPaymentsEuro;

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool OBPaymentsOther;

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool OBPaymentsStandingOrder;
    }
}

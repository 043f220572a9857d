using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace core2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.mobile.example/")]
    public enum AccountStatusEnum {
        
        /// <remarks/>
        STATUS_UNKNOWN,
        
        /// <remarks/>
        STATUS_ENABLED,
        
        /// <remarks/>
        STATUS_DELETED,
        
        /// <remarks/>
        STATUS_BLOCKED,
        
        /// <remarks/>
        STATUS_TEMPORARY,
        
        /// <remarks/>
        STATUS_BLOCKED_BY_THIRD,
        
        /// <remarks/>
        STATUS_ENABLED_BY_THIRD,
    }
}

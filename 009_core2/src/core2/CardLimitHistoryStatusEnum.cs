using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace core2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.mobile.example/")]
    public enum CardLimitHistoryStatusEnum {
        
        /// <remarks/>
        CARD_LIMIT_HISTORY_NONE,
        
        /// <remarks/>
        CARD_LIMIT_HISTORY_INACTIVE,
        
        /// <remarks/>
        CARD_LIMIT_HISTORY_PENDING,
        
        /// <remarks/>
        CARD_LIMIT_HISTORY_CANCELLED,
        
        /// <remarks/>
        CARD_LIMIT_HISTORY_REFUSED,
        
        /// <remarks/>
        CARD_LIMIT_HISTORY_CONFIRMED,
    }
}

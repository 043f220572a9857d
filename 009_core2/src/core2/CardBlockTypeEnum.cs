using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace core2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.mobile.example/")]
    public enum CardBlockTypeEnum {
        
        /// <remarks/>
        Total,
        
        /// <remarks/>
        Branch,
        
        /// <remarks/>
        Client,
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Unknown,
        KO,
    }
}

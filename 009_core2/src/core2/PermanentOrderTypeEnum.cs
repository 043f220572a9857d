using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace core2 {
    /// <summary>
    ///PermanentOrderTypeEnum
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum PermanentOrderTypeEnum {
        NONE,
        S_INVEST,
        TRANSFERT,
        PRET,
        EDS,
        INTERNATIONAL,
        SPEEDINVEST,
        SAVING_GOAL,
    }
}

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace core2 {
    /// <summary>
    ///OrpeActionDto
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum OrpeActionEnum {
        ORPE_UPDATE,
        ORPE_INSERT,
        ORPE_CHECK,
        ORPE_CANCEL,
        ORPE_DELETE,
        ORPE_CREATE,
    }

    /// <summary>
    ///OrpePeriodicityTypeDto
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum OrpePeriodicityTypeEnum {
        TYPE_ORPE_PERIOD_MONTHLY,
        TYPE_ORPE_PERIOD_QUARTERLY,
        TYPE_ORPE_PERIOD_HALFYEARLY,
        TYPE_ORPE_PERIOD_YEARLY,
        TYPE_ORPE_PERIOD_PERSONALIZED,
        TYPE_ORPE_PERIOD_ONCE,
    }
}

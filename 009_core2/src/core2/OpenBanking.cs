using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace core2 {
    /// <summary>
    ///OBPaymentAction
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum OBPaymentActionEnum {
        INS,
        ANN,
        UPD,
    }

    /// <summary>
    ///OperationNature
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum OperationNatureEnum {
        OP_NATURE_OPE,
        OP_NATURE_VIR,
        OP_NATURE_DOM,
        OP_NATURE_PLT,
        OP_NATURE_OTHER,
        savingGoalWithdrawal,
        depositOnSaving,
    }

    /// <summary>
    ///OpenBankPageType
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum OpenBankPageTypeEnum {
        UNKNOWN,
        PAGE_AISP_CONSENT,
        PAGE_PIISP_CONSENT,
        PAGE_SINGLE_PAYMENT,
        PAGE_RECURRING_PAYMENT,
        PAGE_BULK_PAYMENT,
        PAGE_OTHER_PAYMENT,
        PAGE_AISP_PROCESSING,
    }
}

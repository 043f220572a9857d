using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace core2 {

    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum PaymentParameterType {
        CashWithdrawal,
        EuropePayment,
        MagneticBand,
        OnlinePayment,
        WorldwidePayment,
        OptOutCurrencyConversion
    }
}

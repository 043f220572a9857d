using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace core2 {
    public class PackagePickedArgs : BaseEventArgs {
        public ID selectedPackage;
        public bool isUpgradingPackage;
        public String selectedPackageName;
        public string codePromo;

        public PackagePickedArgs(ID pPackage, string pCodePromo, bool pIsUpgrading, String pPackageName) {
            selectedPackage = pPackage;
            codePromo = pCodePromo;
            isUpgradingPackage = pIsUpgrading;
            selectedPackageName = pPackageName;
        }
    }

    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum PaymentFunctionTypeEnum {
        CTR,
        CTREXE,
        ANNTRN
    }

    public enum PaymentAnimationState {
        Stopped,
        Waiting,
        PaymentValid,
        PaymentInstant,
        PaymentDelayed,
        Error
    }
}

namespace core2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.mobilebank.example/")]
    public class CDUStatus : CDUElement {
        public bool HasEmployers;
    }
}

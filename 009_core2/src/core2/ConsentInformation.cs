namespace core2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.mobilebank.example/")]
    public class ConsentInformation {
        public lu.telvevel.snetmobile.ConsentSection[] sections;
    }
}

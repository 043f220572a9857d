using System;

namespace core2
{
    /// Information about a searched security
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.bank.example/")]
    public class SearchedSecurity {

        public ID id;

        public SecuritiesTypeEnum securityType;

        public string name;

        public string codeTelvevel;

        public Amount price;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> priceDateTime;

        public string GetDetails()
        {
            return core2.SecurityOverview.GetStdInfos(this.securityType, this.id == null ? null : this.id.key, this.codeTelvevel);
        }
    }
}

namespace core2 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.mobilebank.example/")]
    public partial class MailsFolder {
        public ID ID;
        
        public MailMetaInformation[] mails;
        
        public int maxPage;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> webserviceNotAvailable;
        
        [System.ComponentModel.DefaultValueAttribute(1)]
        public int returnedPage;
        
        public MailsFolder() {
            this.returnedPage = 1;
        }
        
        public bool ContainsID(ID pID) {
            return this.mails != null && Array.Exists(this.mails, mail => mail.ID != null && mail.ID.Equals(pID));
        }
        
        public void AppendNewItems(List<MailMetaInformation> pNewItems) {
            List<MailMetaInformation> lNewList = new List<MailMetaInformation>(this.mails);
            foreach (MailMetaInformation lItem in pNewItems)
            {
                if (!this.ContainsID(lItem.ID))
                {
                    lNewList.Add(lItem);
                }
            }

            this.mails = lNewList.ToArray();
        }
    }
}

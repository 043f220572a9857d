using System;
using System.ComponentModel;

namespace core2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://app.bank.example/")]
    public class PushParameter
    {

        public ID id;

        public bool enabled;

        public CreditPushInformation creditPushInformation;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string title;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string description;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enabledOnServer;

        public PushParameter()
        {
        }

        public PushParameter(PushParameter serverSetting)
        {
            if (serverSetting == null)
                return;

            this.enabledOnServer = this.enabled = serverSetting.enabled;

            if (serverSetting.creditPushInformation != null)
                this.creditPushInformation = new CreditPushInformation(serverSetting.creditPushInformation);
        }

        public bool DidChange()
        {
            if( creditPushInformation != null)
                if (creditPushInformation.DidChange()) return true;

            return this.enabledOnServer != this.enabled;
        }
    }
}

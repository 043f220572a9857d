namespace core2 {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.mobilebank.example/")]
    public class ConsentAutItem {
        public ID id;
        
        public TppInfos tppInfos;
        
        public ConsentmentStatus consentmentStatus;
        
        public System.DateTime expirationDate;
        
        public int numberAccountIncluded;
        
        public OpenBankProduct[] products;
        
        public string holder;
        
        public OpenBankPageTypeEnum pageType;
        
        public string scope;
        
        
        public string GetConsentStatusText() {
            switch (consentmentStatus) {
                case ConsentmentStatus.ACTIVE:
                    return TranslationExtensions.TranslateFormat(StringTable.GetString(5111), new string[] { StringTable.GetString(5071), DateTimeExtensions.ToRelativeDateString(expirationDate, RelativeDate.ServerNow) });
                case ConsentmentStatus.EXPIRATING:
                    return TranslationExtensions.TranslateFormat(StringTable.GetString(5074), new string[] { StringTable.GetString(5071), Convert.ToInt32((expirationDate - SessionState.SessionDate).TotalDays).ToString() });
                case ConsentmentStatus.EXPIRED:
                    return TranslationExtensions.Translate(StringTable.GetString(4147), Dict.Main);
                default:
                    return string.Empty;
            }
        }
        
        public SColors GetConsentStatusColor() {
            if (consentmentStatus == ConsentmentStatus.EXPIRED) {
                return SColors.Orange;
            } else {
                return SColors.Gray;
            }
        }
    }
}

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
    public class wsBusinessError {
        public string code;
        
        public string clientMsg;
        
        public string isBusinessError;
        
        public const string CODE_DORTELIO_NEEDED = "DORTELIO_NEEDED";
        public const string CODE_DYNAMIC_LINKING_NEEDED = "DYNAMIC_LINKING_NEEDED";
        public const string CODE_DORTELIO_CREDENTIALS_INVALID = "LXTRUST_CREDENTIALS_INVALID";
        public const string CODE_CONVENTION_BLOCKED = "CONVENTION_BLOCKED";
        public const string CODE_NO_CONVENTION_ATTACHED = "NO_CONVENTION_ATTACHED";
        public const string CODE_DORTELIO_INVALID = "DORTELIO_CERT_INVALID";
        public const string CODE_DORTELIO_EXPIRED = "DORTELIO_CERT_EXPIRED";
        public const string CODE_DORTELIO_GENERAL_ISSUE = "DORTELIO_GENERAL_ISSUE";
        public const string CODE_DUPLICATE_TRANSACTION_WARNING = "WARNING_DUPLICATE_TRANSACTION";
        public const string CODE_IBAN_INVALID = "INVALID_IBAN";
        public const string CODE_IBAN_UNAVAILABLE = "UNAVAILABLE_IBAN";
        public const string CODE_DOUBLE_EXECUTION_ERROR = "DOUBLE_EXECUTION_ERROR";
        public const string CODE_DORTELIO_TOKEN_NOT_LINKED = "ERROR_TOKEN_NOT_LINKED";
        public const string CODE_SIX_UNAVAILABLE = "SECURITY_SIX_UNAVAILABLE";        
        public const string CODE_AUTH_TELVEVEL_ERROR = "CODE_AUTH_TELVEVEL_ERROR";
        public const string CODE_PIN_DISABLED = "BLO";
        public const string CODE_PIN_INCORRECT = "WRO";
        public const string CODE_ROBO_DISINVEST_INF = "ROBO_DISINVEST_INF";
        public const string CODE_ROB = "ROBO_DISINVEST_INF";
        public const string CODE_PUBLIC_API_ERROR = "PUBLIC_API_ERROR";

        public wsBusinessError() {

        }
        
        public wsBusinessError(string pCode, string pUserMessage = null) {
            this.code = pCode;
            this.clientMsg = pUserMessage;
        }

        public static string GetPaymentError(wsBusinessError pError) {
            if (pError == null)
                return TranslationExtensions.Translate(StringTable.GetString(4175), Dict.Main);

            switch (pError.code)
            {
                case "DOUBLE_EXECUTION_ERROR":
                    return TranslationExtensions.Translate(StringTable.GetString(4240), Dict.Main);
                case "WARNING_DUPLICATE_TRANSACTION":
                    return TranslationExtensions.Translate(StringTable.GetString(4341), Dict.Main);

                default:
                    if (!string.IsNullOrEmpty(pError.clientMsg))
                        return pError.clientMsg;
            
                    return TranslationExtensions.Translate(StringTable.GetString(4175), Dict.Main);
            }
        }
    }
}

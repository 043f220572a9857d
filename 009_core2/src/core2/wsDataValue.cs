namespace core2 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.mobilebank.example/")]
    public class wsDataValue {
        
        public int id;
        
        public string value;

        public const int KEY_PUSH_ANY_CONFIGURED = 0;
        public const int KEY_NO_REFRESH_ON_PORTFOLIO = 100;
        public const int KEY_PUSH_TOKEN_UPDATE = 1;
        public const int KEY_PUSH_ON_ACCOUNT_CREDIT_CONFIGURED = 6;
        public const int KEY_ELECTRONIC_STATEMENTS_ENABLED = 7;
        public const int KEY_PUSH_ON_FIN_INSTRUMENTS_CONFIGURED = 8;
        public const int KEY_PUSH_ON_FOLLOWUP_REQUEST_CONFIGURED = 9;
        public const int KEY_ROBO_PUB_SITFIN_COUNTER_LEFT = 10;
        public const int KEY_ROBO_SHOW_NOTIFICATION = 11;
        public const int KEY_ROBO_CREATION_PHASE = 12;
        public const int KEY_ROBO_PUB_SHOW_INSTRUMENT = 13;
        public const int KEY_ROBO_PUB_SHOW_STORE = 14;
        public const int KEY_ROBO_PUB_SHOW_SIMULATOR = 15;
        public const int KEY_MIA_USED = 20;
        public const int KEY_MIA_ONBOARDING_DONE = 21;
        public const int KEY_PUSH_ON_CARD_OPERATIONS_CONFIGURED = 22;
        public const int KEY_APPLE_PAY_LESS_THAN_3MONTHS = 23;
        public const int KEY_APPLE_PAY_ELIGIBLES_CARDS = 24;
        public const int KEY_APPLE_PAY_PENDING_LESS_THAN_3LOGINS = 25;
        public const int KEY_APPLE_PAY_MULTIPLE_PENDING_CARD = 26;
    	public const int KEY_FIRST_TIME_LOGIN_MOBILE = 27;
	 	public const int KEY_APPLE_PAY_ACTIVATED = 28;


        public const string FLAG_NO_REFRESH = "NO_REFRESH";
        public const string FLAG_TRUE = "TRUE";
        public const string FLAG_FALSE = "FALSE";
        
        public bool Equals(int pKey, string pValue) {
            return id == pKey && value == pValue;
        }

        public wsDataValue() {
        
        }
        
        public wsDataValue(int pId, bool pValue) {
            this.id = pId;
            this.value = pValue ? StringTable.GetString(4315) : StringTable.GetString(4305);
        }
        
        public wsDataValue(int pID, string pValue) {
            this.id = pID;
            this.value = pValue;
        }
    }
}

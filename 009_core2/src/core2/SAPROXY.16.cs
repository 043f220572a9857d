namespace core2 {
    using System;
    using System.Collections.Generic;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <remarks/>
    public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        private void OnContactDataSaveCompleted(object arg) {
            if ((this.cduSaveContactDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cduSaveContactDataCompleted(this, new wsCDUSaveContactDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsCDUSaveIdentityDocument", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Android.Runtime.PreserveAttribute]
        [SecurityHashExtension]
        public wsCDUSaveIdentityDocumentOut wsCDUSaveIdentityDocument(wsCDUSaveIdentityDocumentIn request) {
            object[] results = this.Invoke("wsCDUSaveIdentityDocument", new object[] {
                        request});
            return ((wsCDUSaveIdentityDocumentOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsCDUSaveIdentityDocumentAsync(wsCDUSaveIdentityDocumentIn request) {
            this.wsCDUSaveIdentityDocumentAsync(request, null);
        }
        
        /// <remarks/>
        public void wsCDUSaveIdentityDocumentAsync(wsCDUSaveIdentityDocumentIn request, object userState) {
            if ((this.identityDocumentCallback == null)) {
                this.identityDocumentCallback = new System.Threading.SendOrPostCallback(this.OnIdentityDocumentSaveCompleted);
            }
            this.InvokeAsync("wsCDUSaveIdentityDocument", new object[] {
                        request}, this.identityDocumentCallback, userState);
        }
        
        private void OnIdentityDocumentSaveCompleted(object arg) {
            if ((this.cduSaveIdentityDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cduSaveIdentityDocumentCompleted(this, new wsCDUSaveIdentityDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsCDUSaveProfessionnalData", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Android.Runtime.PreserveAttribute]
        [SecurityHashExtension]
        public wsCDUSaveProfessionnalDataOut wsCDUSaveProfessionnalData(wsCDUSaveProfessionnalDataIn request) {
            object[] results = this.Invoke("wsCDUSaveProfessionnalData", new object[] {
                        request});
            return ((wsCDUSaveProfessionnalDataOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsCDUSaveProfessionnalDataAsync(wsCDUSaveProfessionnalDataIn request) {
            this.wsCDUSaveProfessionnalDataAsync(request, null);
        }
        
        /// <remarks/>
        public void wsCDUSaveProfessionnalDataAsync(wsCDUSaveProfessionnalDataIn request, object userState) {
            if ((this.professionalDataCallback == null)) {
                this.professionalDataCallback = new System.Threading.SendOrPostCallback(this.OnProfessionalDataSaveCompleted);
            }
            this.InvokeAsync("wsCDUSaveProfessionnalData", new object[] {
                        request}, this.professionalDataCallback, userState);
        }
        
        private void OnProfessionalDataSaveCompleted(object arg) {
            if ((this.cduSaveProfessionnalDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cduSaveProfessionnalDataCompleted(this, new wsCDUSaveProfessionnalDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsCDUGetCountryList", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Android.Runtime.PreserveAttribute]
        [SecurityHashExtension]
        public wsCDUGetCountryListOut wsCDUGetCountryList(wsCDUGetCountryListIn request) {
            object[] results = this.Invoke("wsCDUGetCountryList", new object[] {
                        request});
            return ((wsCDUGetCountryListOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsCDUGetCountryListAsync(wsCDUGetCountryListIn request) {
            this.wsCDUGetCountryListAsync(request, null);
        }
        
        /// <remarks/>
        public void wsCDUGetCountryListAsync(wsCDUGetCountryListIn request, object userState) {
            if ((this.countryListCallback == null)) {
                this.countryListCallback = new System.Threading.SendOrPostCallback(this.OnCountryListCompleted);
            }
            this.InvokeAsync("wsCDUGetCountryList", new object[] {
                        request}, this.countryListCallback, userState);
        }
        
        private void OnCountryListCompleted(object arg) {
            if ((this.cduGetCountryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cduGetCountryListCompleted(this, new wsCDUGetCountryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsTemporaryWebService", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Android.Runtime.PreserveAttribute]
        [SecurityHashExtension]
        public wsTemporaryWebServiceOut wsTemporaryWebService(wsTemporaryWebServiceIn request) {
            object[] results = this.Invoke("wsTemporaryWebService", new object[] {
                        request});
            return ((wsTemporaryWebServiceOut)(results[0]));
        }


    }

    ///<remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    [Serializable()]
    public class ID {
        public string key;
        public decimal type;
        public string hash;

        public const int TYPE_ACCOUNT_OWNER = 201;

        public enum ProductType
        {
            DEPOTTITRES = TYPE_ACCOUNT_DEPOT_TITRES,
            LOMBARD = TYPE_ACCOUNT_LOMBARD,
            CEDIES = TYPE_ACCOUNT_PRET_ETUDE,
            SPENSION = TYPE_ACCOUNT_SPENSION,
            SPEEDINVEST = TYPE_ACCOUNT_SPEED_INVEST,
        }

        //DB
        //Catalogue SAP
        public const int TYPE_BENEFICIARY	= 1;
        public const int TYPE_FOLDER = 2;
        public const int TYPE_DOCUMENT = 3;
        public const int TYPE_OUTBOX_MAIL = 4;
        public const int TYPE_INBOX_MAIL = 5;


        //Array operation
        public const int TYPE_ACCOUNT = 6;
        public const int TYPE_CC_TRANSACTION = 7;
        public const int TYPE_CREDITCARD = 9;
        public const int TYPE_DEBITCARD = 1601;
        public const int TYPE_FUTUREMOVEMENT_REGULAR_TRANSACTION = 800;
        public const int TYPE_FUTUREMOVEMENT_DOMICILIATION_TRANSACTION = 801;
        public const int TYPE_FUTUREMOVEMENT_PERMANENTORDER_TRANSACTION = 802;
        public const int TYPE_FUTUREMOVEMENT_CREDITCARD_TRANSACTION = 803;
        public const int TYPE_MAIL_FILTER_SETTINGS = 9800;
        public const int TYPE_DOCUMENT_FILTER_SETTINGS = 9801;
        public const int TYPE_BENEFICIARY_OPERATION = 10;
        public const int TYPE_LOAN = 11;
        public const int TYPE_TITRES = 12;
        public const int TYPE_PERSONAL_RESERVE = 13;
        public const int TYPE_TRANSACTION = 15;
        public const int TYPE_DOMICILIATION = 50;
        public const int TYPE_ORPE = 51;
        public const int TYPE_ACCOUNT_DIGICASH = 95;
        public const int TYPE_DIGICASH_CONVENTION = 94;

        // Account
        public const int TYPE_ACCOUNT_COURANT = 100;
        public const int TYPE_ACCOUNT_CONSTRUCTION = 101;
        public const int TYPE_ACCOUNT_PERSONAL_RESERVE = 102;
        public const int TYPE_ACCOUNT_SAVINGS = 110;
        public const int TYPE_ACCOUNT_SAVINGS_PREAVIS = 111;
        public const int TYPE_ACCOUNT_DEPOT_TITRES = 120;
        public const int TYPE_ACCOUNT_TERME = 130;
        public const int TYPE_ACCOUNT_DEPOT_TAUX_PROGRESSIF = 131;
        public const int TYPE_ACCOUNT_DEPOT_TERME = 132;
        public const int TYPE_ACCOUNT_LOMBARD = 121;
        public const int TYPE_ACCOUNT_PRET_EQUIPEMENT = 140;
        public const int TYPE_ACCOUNT_PRET_INVESTISSEMENT = 141;
        public const int TYPE_ACCOUNT_PRET_SECURISE = 142;
        public const int TYPE_ACCOUNT_PRET_PERSONNEL = 143;
        public const int TYPE_ACCOUNT_PRET_CONVENANCE = 144;
        public const int TYPE_ACCOUNT_PRET_ETUDE = 145;
        public const int TYPE_ACCOUNT_PRET_IMMOBILIER = 146;
        public const int TYPE_ACCOUNT_PRET = 147;
        public const int TYPE_ACCOUNT_SPENSION = 148;
        public const int TYPE_ACCOUNT_SPEED_INVEST = 149;
        public const int TYPE_ID_SPEED_INVEST = 600;
        public const int TYPE_ACCOUNT_TPP = 200;

        // Mail request
        public const int TYPE_MAIL_REQUEST = 150;
        public const string ID_REQUEST_CANCELATION = "cancel";
        public const string ID_REQUEST_INFO = "info";
        public const string ID_REQUEST_OTHER = "other";

        //Section delimitor
        public const int TYPE_SECTION_HEADER = 190;

        //Account owner
        public const int TYPE_OWNER = 201;

        //Device ID
        public const int TYPE_MOBILE_ID = 5001;

        //User ID
        public const int TYPE_USER_ID = 5002;

        //Convention hash
        public const int TYPE_CONVENTION_HASH = 5003;

        //Investment profile ID
        public const int TYPE_INVESTMENT_PROFILE_ID = 5004;

        //MailId constants
        public const string ID_INBOX = "inbox";
        public const string ID_OUTBOX = "outbox";
        public const string ID_DOCUMENTS = "documents";

        //User constants
        public const int TYPE_USER_TYPE = 17;
        public const string ID_NORMAL_USER = "normaluser";
        public const string ID_RESTRICTED_USER = "restricteduser";

        //Beneficiary
        ///<summary>SAP Specific. Do not use elsewhere</summary>
        public const int ID_BENEFICIARY_UPDATE = 1;
        ///<summary>SAP Specific. Do not use elsewhere</summary>
        public const int ID_BENEFICIARY_DELETE = 2;
        ///<summary>SAP Specific. Do not use elsewhere</summary>
        public const int ID_BENEFICIARY_CREATE = 3;

        //Agency
        public const int TYPE_AGENCY = 18;

        // Security
        public const int TYPE_SECURITY = 151;

        // Document

        public const int DOC_SEC_KID_KIID = 301;
        public const int DOC_SEC_FACTSHEET = 302;

        //Push notification
        public const int TYPE_PUSH_PARAMETER = 14;
        public const int ID_PUSH_SECURITIES = 400;
        public const int ID_PUSH_CREDIT = 401;
        public const int ID_PUSH_FOLLOWUP_REQUEST = 402;
        public const int ID_PUSH_SIX_API = 403;
        public const int ID_PUSH_SIX_API_DEBIT_VPAY = 404;
        public const int ID_PUSH_PAYCONIQ = 405;

        public const int TYPE_PUSH_PAYLOAD_ID = 801;

        // SECURITY : Title (CatalogLight and general use)

        public const int TYPE_SECURITY_GROUP_EQUITIES = 153;
        public const int TYPE_SECURITY_GROUP_FUNDS    = 154;
        public const int TYPE_SECURITY_GROUP_ETF      = 155;
        public const int TYPE_SECURITY_GROUP_BONDS    = 156;
        public const int TYPE_SECURITY_GROUP_BONDS_RECENTS   = 931;
        public const int TYPE_SECURITY_GROUP_BONDS_CORPORATE = 932;
        public const int TYPE_SECURITY_GROUP_BONDS_FINANCIAL = 933;
        public const int TYPE_SECURITY_GROUP_BONDS_GOVERNMENT= 934;
        public const int TYPE_SECURITY_GROUP_COMMODITIES = 157;
        public const int TYPE_SECURITY_GROUP_OTHERS   = 159;
        public const int TYPE_SECURITY_GROUP_INDICES  = 160;
        public const int TYPE_ORDER_BOOK_ENTRY        = 170;

        // SITFIN : Title (CatalogLight and general use)
        public const int TYPE_SITFIN_GROUP_LIQUIDITES = 19;
        public const int TYPE_SITFIN_GROUP_EPARGNE    = 20;
        public const int TYPE_SITFIN_GROUP_PORTEFEUILLE = 21;
        public const int TYPE_SITFIN_GROUP_SPEEDINVEST = 210;
        public const int TYPE_SITFIN_GROUP_SPEEDINVEST_ONGOING = 211;
        public const int TYPE_SITFIN_GROUP_PRETS       = 22;
        public const int TYPE_SITFIN_GROUP_CREDIT_CARD = 23;

        // SAVING GOAL
        public const int TYPE_SAVING_GOAL = 161;
        
        //CDU
        public const int TYPE_CDU_PRO_STATUS = 1902;
        public const int TYPE_CDU_PRO_EMPLOYER = 1903;
        public const int TYPE_CDU_PRO_OCCUPATION = 1904;
        public const int TYPE_CDU_STUDY = 1906;
        public const int TYPE_CDU_COUNTRY = 1907;
        public const int TYPE_CDU_UPDATE_ADD = 1908;
        public const string ID_CDU_STUDENT_MALE_STATUS = "1A";
        public const string ID_CDU_STUDENT_FEMALE_STATUS = "2A";
        public const int ID_CDU_UNEMPLOYED_MALE_STATUS = 17;
        public const int ID_CDU_UNEMPLOYED_FEMALE_STATUS = 27;
        public const int ID_CDU_RETIREE_MALE_STATUS = 16;
        public const int ID_CDU_RETIREE_FEMALE_STATUS = 26;
        public const int ID_CDU_STUDENT_OCCUPATION = 201;
        public const int ID_CDU_APPRENTICE_OCCUPATION = 274;
        public const string ID_CDU_CUSTOM = "999";
        public const string ID_COUNTRY_LUXEMBOURG = "001";
        
        // PP LOAN: Mortgage contracts
        public const int TYPE_DOC_PPLOAN_FEIN = 310;
        public const int TYPE_DOC_PPLOAN_CESSION = 311;
        public const int TYPE_DOC_PPLOAN_CONTRACT = 312;
        public const int TYPE_DOC_PPLOAN_FEIN_WO_ASSURANCE = 313;
        
        public const int TYPE_NEWS = 9999;

        public const int TYPE_EDOC_FOLDER = 31;
        public const int TYPE_FINSIT_MAIN_ACCOUNTS = 2001;
        public const int TYPE_FINSIT_OTHER_ACCOUNTS = 2002;
        //Product
        public const string ID_PRODUCT_RETCLA = "RETCLA";

        public ID() { }

        public ID(ID orig) {

            if (orig == null)
                return;

            key = orig.key;
            type = orig.type;
        }

        // Constructor ID
        public ID(string pID, int pType) {
            key = pID;
            type = pType;
        }

        public ID(int pID, int pType) {
            key = pID.ToString();
            type = pType;
        }

        // Methods

        // Compare 2 ID
        public bool Equals(ID pID) {
            if ((pID != null) &&
                (pID.key == this.key) &&
                (pID.type == this.type)) {
                return true;
            }
            else {
                return false;
            }
        }

        // Return ID Type
        public int getType() {
            try {
                return int.Parse(type.ToString());
            }
            catch (Exception) {
                // Vartype mismatch ?
                return Convert.ToInt32(this.type);
            }
        }

        // Return Map to handle ID as a key (returned string has special characters)
        public string toHash() {
            return this.ToString();
        }

        // Return ID and type as a string
        public override string ToString() {
            return this.key + ":" + this.type.ToString();
        }

        // Mails type (Mail requests for instance)
        public string ToMailTypeLabel() {
            if (this.key == null)
                return "";

            if (this.key == "cancel") {
                return TranslationExtensions.Translate("MAIL_REQUEST_CANCEL", Dict.Main);
            }

            foreach (KeyValuePair<string,string> pair in smobile.comcore.cache.MailTypes) {
                if (this.key.StartsWith(pair.Key)) {
                    return pair.Value;
                }
            }

            return "";
        }
    }
}

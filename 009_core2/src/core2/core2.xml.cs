using System;
using System.Linq;

namespace core2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FinSitDashboardProductAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FinSitDashboardProductCard))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FinSitDashboardProductProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FinSitDashboardProductSpeedInvest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FinSitDashboardProductTPP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FinSitDashboardProductTPP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FinSitEndAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FinSitEndActionTPP))]
    public abstract partial class FinSitDashboardProduct {
        
        public ID id;
        
        public FinSitDashboardProductName productName;
        
        public string productNumberLabel;
        
        public Amount currentAmount;
        
        public AmountStatusEnum amountStatus;
        
        public bool isDisabled;
        
        public FinSitUserActionsEnum[] userActions;
        
        public FinSitDashboardProduct[] linkedProducts;
        
        public BankInfo bankInfos;
        
        public ImageContent imageContent;
        
        public string racineTitulaire;
        
        public string racineConvention;
        
        public bool isVPOPendingAccount;
        
        public string VPOAccountPackage;
        public string GetName() {
            if (productName == null) 
            {
               return "";
            }
            else if (!String.IsNullOrEmpty(productName.ProductAlias))
            {
                return productName.ProductAlias;
            }
            return productName.ProductLabel;
        }

        public bool IsPortfolio()
        {
            return IsDepotTitres() || IsLombard() || IsSPension();
        }

        public bool IsDepotTitres()
        {
            return id.getType() == (int)ID.ProductType.DEPOTTITRES;
        }

        public bool IsSPension()
        {
            return id.getType() == (int)ID.ProductType.SPENSION;
        }

        public bool IsLombard()
        {
            return id.getType() == (int)ID.ProductType.LOMBARD;
        }

        public bool IsSpeedInvest()
        {
            return id.getType() == (int)ID.ProductType.SPEEDINVEST;
        }

        public bool IsCedies()
        {
            return id.getType() == (int)ID.ProductType.CEDIES;
        }

        public bool IsDebitCard()
        {
            return productName.ProductType == "DC";
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public partial class Translation {
        
        public string key;
        
        public string fr;
        
        public string de;
        
        public string en;
        
        public System.DateTime timestamp;
        public string Get(string appLang) {
            return (appLang == "fr") ? fr :
                (appLang == "de") ? de :
                    (appLang == "en") ? en : string.Empty;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public partial class NotificationInformation {
        
        public int unseenNotifications;
        
        public System.DateTime oldestNotificationDate;
        
        public bool isMoreAvailable;
        
        public Notification[] notifications;
        public bool HasNotificationType(NotificationTypeEnum pType)
        {
            return notifications.Any(notification => notification.notificationType == pType);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public partial class conventionInformation {
        
        public ID id;
        
        public string name;
        
        public System.DateTime lastConnection;
        
        public int unreadMessages;
        
        public int unreadInboxMessages;
        
        public int unreadDocMessages;
        
        public bool hasPIN;
        
        public ID userType;
        
        public int nbrMandateToBeValidated;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dortelioExpirationDate;
        
        public ID conventionHash;
        
        public RoboConventionInformation roboConventionInformation;
        
        public PFMConventionInformation pfmConventionInformation;
        
        public CDUConventionInformation cduConventionInformation;
        
        public GDPRConventionInformation gdprConventionInformation;
        
        public NewsCenterConventionInformation newsCenterConventionInformation;
        
        public NotificationInformation notifCenterInformation;
        
        public EDocConventionInformation edocConventionInformation;
        
        public VPOConventionInformation vpoConventionInformation;
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isFemale;
        
        public TPPConventionInformation tppConventionInformation;
        
        public AdvisorConventionInformation advisorConventionInformation;
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isCDUActivated;
        
        public bool isPPOnlineActivated;
        
        public bool isPPOnlineSolicitationActivated;
        
        public bool isCreditCardManagementActivated;
        
        public bool isDynamicLinkingActivated;
        
        public bool isPSD2SolicitationActivated;
        
        public bool flagCRS;
        
        public bool flagFatca;
        
        public RacineStatus racineStatus;
        
        public bool isCGOAccepted;
        
        public bool isDiscretModeActivated;
        
        public bool isMinor;
        
        public conventionInformation() {
            isFemale = false;
            isCDUActivated = false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public partial class TransactionHistoryMonthData {
        
        public int month;
        
        public int year;
        
        public int count;
        
        public GraphData graphs;
        
        public Amount Solde;
        
        public TransactionInformation[] transactionData;
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isCreditCardReservations;
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool showBalances;
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isCConReservations;

        public bool IsLoaded()
        {
            return transactionData != null && transactionData.Length > 0;
        }

        public string GetLabel(string pPrefix = "", string pPostFix = "") {
            return pPrefix + Utilities2.FormatMonthYear(year, month) + pPostFix;
        }

        public string GetSectionHeaderLabel(bool pISCreditCards)
        {
            return !pISCreditCards ? Utilities2.FormatMonthYear(year, month) : isCreditCardReservations ? TranslationExtensions.Translate("SNET_CREDITCARD_RESERVATIONS_HEADER", Dict.Main) :
                    (month == 1)  ?  TranslationExtensions.TranslateFormat("SNET_CREDITCARD_TRANSACTIONS_MONTH_JANUARY",   new string[] { "%1", year.ToString() }) :
                    (month == 2)  ?  TranslationExtensions.TranslateFormat("SNET_CREDITCARD_TRANSACTIONS_MONTH_FEBRUARY",  new string[] { "%1", year.ToString() }) :
                    (month == 3)  ?  TranslationExtensions.TranslateFormat("SNET_CREDITCARD_TRANSACTIONS_MONTH_MARCH",     new string[] { "%1", year.ToString() }) :
                    (month == 4)  ?  TranslationExtensions.TranslateFormat("SNET_CREDITCARD_TRANSACTIONS_MONTH_APRIL",     new string[] { "%1", year.ToString() }) :
                    (month == 5)  ?  TranslationExtensions.TranslateFormat("SNET_CREDITCARD_TRANSACTIONS_MONTH_MAY",       new string[] { "%1", year.ToString() }) :
                    (month == 6)  ?  TranslationExtensions.TranslateFormat("SNET_CREDITCARD_TRANSACTIONS_MONTH_JUNE",      new string[] { "%1", year.ToString() }) :
                    (month == 7)  ?  TranslationExtensions.TranslateFormat("SNET_CREDITCARD_TRANSACTIONS_MONTH_JULY",      new string[] { "%1", year.ToString() }) :
                    (month == 8)  ?  TranslationExtensions.TranslateFormat("SNET_CREDITCARD_TRANSACTIONS_MONTH_AUGUST",    new string[] { "%1", year.ToString() }) :
                    (month == 9)  ?  TranslationExtensions.TranslateFormat("SNET_CREDITCARD_TRANSACTIONS_MONTH_SEPTEMBER", new string[] { "%1", year.ToString() }) :
                    (month == 10) ?  TranslationExtensions.TranslateFormat("SNET_CREDITCARD_TRANSACTIONS_MONTH_OCTOBER",   new string[] { "%1", year.ToString() }) :
                    (month == 11) ?  TranslationExtensions.TranslateFormat("SNET_CREDITCARD_TRANSACTIONS_MONTH_NOVEMBER",  new string[] { "%1", year.ToString() }) :
                    (month == 12) ?  TranslationExtensions.TranslateFormat("SNET_CREDITCARD_TRANSACTIONS_MONTH_DECEMBER",  new string[] { "%1", year.ToString() }) :
                    "trx month err";
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
    public partial class CreditorGetPaymentRequestsDetail {
        
        public string PaymentRequestId;
        
        public Actor Creditor;
        
        public PayconiqAmount Amount;
        
        public PaymentsOverview PaymentsOverview;
        
        public string Description;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreationDateTime;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExpirationDateTime;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Expired;
        public PaymentRequestLinks Links;
    }
}

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace core2 {
        /// <summary>
        ///PersonalLoanStepEnum
        /// </summary>
        [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
        [SerializableAttribute()]
        [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
        public enum PersonalLoanStepEnum {
	        NONE,
	        UPDATECLIENTDATA,
	        LOANSIMULATION,
	        INCOMESEXPENSESOVERVIEW,
	        CHECKOFFER,
	        CONTACTAGENCY,
	        SHOWCALCULATEDOFFER,
	        SIGNOFFER,
	        LOANDEMANDCOMPLETED,
	        CONTACTAGENCYELECTRICCAR,
	        LOANDEMANDINPROCESS,
	        UPDATEGDPRMIA,
	        LOANDEMANDINLIQUIDATION,
	        OFFERWITHOUTZEBRAPACKAGEPREMIUM
        }

        /// <summary>
        ///LoanTypeDemandEnum
        /// </summary>
        [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
        [SerializableAttribute()]
        [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
        public enum PersonalLoanDemandOriginEnum {
            SNET_STANDARD,
	        SNET_AGENCY,
	        TOTAL_AGENCY
        }

        /// <summary>
        ///LoanTypeEnum
        /// </summary>
        [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
        [SerializableAttribute()]
        [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
        public enum PersonalLoanContextEnum {
	        STANDARD_LOAN,
	        ECOPRET_LOAN,
	        ZEBRA_LOAN,
	        AXXESS_LOAN
        }

        /// <summary>
        ///PersonalLoanStepCheckEnum
        /// </summary>
        [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
        [SerializableAttribute()]
        [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
        public enum PersonalLoanStepCheckEnum {
	        CHECK_OK,
	        CHECK_PFM_OPTIN_GDPR,
            DEMAND_EXISTS_FOR_RACINE
        }

        /// <summary>
        ///PayconiqLoanCategoryEnum
        /// </summary>
        [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
        [SerializableAttribute()]
        [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
        public enum PersonalLoanCategoryEnum {
            NONE,
            NEW_CAR,
            USED_CAR,
            E_CAR,
            FURNITURE,
            REAL_ESTATE,
            OTHER,
        }

        /// <summary>
        ///PayconiqLoanContactEnum
        /// </summary>
        [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
        [SerializableAttribute()]
        [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
        public enum PersonalLoanContactEnum {
            NONE,
            PHONE,
            EMAIL,
        }

        /// <summary>
        ///PhoneTypeEnum
        /// </summary>
        [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
        [SerializableAttribute()]
        [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
        public enum PhoneTypeEnum {
            NONE,
            MOBILE_PHONE,
            PRIVATE_PHONE,
            BUSINESS_PHONE,
        }

        /// <summary>
        ///PLRequestOverviewRefresh
        /// </summary>
        [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
        [SerializableAttribute()]
        [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
        public enum PLRequestOverviewRefreshEnum {
            ALL,
            ADDRESS,
            EMPLOYER,
        }

        /// <summary>
        ///PLStatusResultEnum
        /// </summary>
        [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
        [SerializableAttribute()]
        [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
        public enum PLStatusResultEnum {
            RESULT_OK,
            CONTACT_AGENCY,
            ELECT_CAR,
            EXP_PURPOSE,
        }
}

/*
 * Navigation and portal identifiers: a portal state enum, a long enum of navigation events, an
 * enum of public app events, a const int menu table and a price quality enum. None holds logic.
 * Each enum takes implicit values counted from 0 in declaration order, so the integer behind a
 * member depends on every member above it. The menu table instead pins its numbers explicitly, and
 * as constants those numbers are compiled into code that refers to them.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace core2 {
    /// <summary>
    /// PortalState
    /// </summary>
    public enum PortalState {
        /// <summary>
        /// Init is 0, so a PortalState field that was never assigned reads as Init.
        /// </summary>
        Init,
        Ready,
        Error,
        Edition,
    }    

    /// <summary>
    /// none is 0 and so the value of an unassigned NavigationEvent; the 247 members run from 0 to
    /// 246, ending with installment_update_beginOfFlow.
    /// </summary>
    public enum NavigationEvent {
        none,
        authModal,
        tokenActivation,
        invokeSettings,
        invokeChangeLanguage,
        invokeApplePayCardList,
        invokeApplePayCardReminder,
        invokeChangeMenuOrder,
		invokePaymentLimits,
        invokePFMManagement,
        invokePFMAccountManagement,
		invokeBeneficiaryManagement,
        invokeBeneficiaryDetails,
        invokePinInformation,
        invokePinSetup,
        invokeMyInfos,
        invokeDigicashSetup,
        invokeAddDigicashToAccount,
		invokePushSettings,
        invokeElectronicDocuments,
        invokeGDPRCommunication,
        invokeGDPPRfmCategorisation,
        invokeCardManagement,
        invokeCardParameters,
        invokeCardPaymentParameters,
        invokeCardPinReedit,
        invokeCardStatus,
        invokeCardTokenGestion,
        invokeSnetConnect,
        invokePSD2ConsentAuth,
        invokePSD2Consent,
        invokePSD2Authorization,
        invokePSD2ConsentAuthDetails,
        invokePSD2ConsentRenew,
		invokeOPDOM,
        invokeOP,
        invokeDOM,
        invokeOPDetail,
        invokeDOMDetail,
        invokeMessages,
        invokeMessageDetail,
        invokeNewMessage,
        invokeInbox,
        invokeDocuments,
        invokeOutbox,
        invokeEDocuments,
        invokeEDocumentDetail,
        invokeEDocumentsFilter,
        invokeFinSit,
        invokeFinSitMainAccounts,
        invokeFinSitOtherAccounts,
        invokeFinSitAliasHandler,
        invokeFinSitConfig,
        invokeOwnAccounts,
        invokeOtherAccounts,
        invokeCustomAccounts,
        invokeAccountHistory,
        invokeFutureMovements,
        invokeAccountInformation,
        invokeCreditCardInformation,
        invokePackageDetailsInformation,
        invokeCardDetailsInformation,
        invokeTransactionDetail,
        invokeSupportRequestAction,
        invokeHistoryAdvancedSearch,
        invokeRoboInformation,
        invokeSpeedInvestObjInvInfo, 
		invokeSpeedInvestFinSitInfo,
		invokeSpeedInvestExpInfo,
		invokeSpeedInvestRisksInfo,		
        invokePortfolio,
        invokePortfolioContent,
        invokePortfolioHeatmap,
        invokeSecurityDetail,
        invokeSecurityDetailInformation,
        invokeInstrumentsFin,
        invokeStore,
        invokeOrderBook,
        invokeOrderBookDetails,
        invokeStoreListings,
        invokeBuyOrder,
        invokeSellOrder,
        invokeBuyOrderOverview,
        invokeSellOrderOverview,
        invokeBranches,
        invokeBranchDetails,
        invokeSimulators,
        invokeLoanSimulator,
        invokeLoanSimulatorInformation,
        invokeLoanSimulatorUserValue,
        invokeTransfer,
        invokeTransferOverview,
        invokeNewStandingOrder,
        invokeNewStandingOrderOverview,
        invokeEditStandingOrderOverview,
        invokeRoboSimulator,
        invokeRoboSimulatorInformation,
        invokeRoboSimulatorUserValue,
        invokeRoboSubscription,
        invokeRoboQuestionnaire,
        invokeRoboQuestionnaireEdition,
        invokeRoboSubscriptionOverview,
        invokeRoboContract,
		invokeRoboContractSignature,
        invokeRoboDetail,
        invokeRoboPayment,
        invokeRoboDetailMetaInformation,
        invokeRoboOrpeDetail,
        invokePFMPresentation,
        invokePFMDashboard,
        invokePFMGoalsOverview,
        invokePFMGoalsDetails,
        invokePFMIncomesOutcomes,
        invokePFMCategories,
        invokePFMMovements,
        invokePFMAnalyze,
        invokeChangeCategory,
        invokeCategoryDetails,
		invokePFMGoalPayment,
        invokeCDUMySpace,
        invokeCDUMySpaceAdvisorPhone,
        invokeCDUMySpaceAdvisorMail,
        invokeCDUDashboard,
		invokeCDUGlobalInfo,
		invokeCDUContact,
		invokeCDUAddress,
		invokeCDUAddressSignature,
		invokeCDUProfessionnalInfo,
		invokeCDUTaxInfo,
		invokeCDUIdentityDocs,
        invokeProductStore,
        invokeProductOrders,
        invokePLSimulation,
        invokePLIncomesExpenses,
        invokePLIncomesExpensesEdit, /* 134 */
        /// <summary>
        /// The marker above equals that member's position counted from none as 0; inserting or
        /// removing any member above it shifts that value and every later one, so any integer form
        /// of these members stops matching.
        /// </summary>
        invokePLRequestOverview,
        invokePLFeinDocument,
        invokePLCoBorrower,
        invokePLLoading,
        invokePLStatus,
        invokePLFinancialOffer,
        invokePLDocuments,
        invokePLContractDocument,
        invokePLCessionDocument,
        invokePLSignature,
        invokePLLiquidation, 
        invokePackageDetail,
        invokeCardDetail,
		invokeCardNameConfiguration,
        invokeNewsCenter,        
        invokeNewsDocumentSignature,
        invokeOBConsentRequest,
        invokeOBConsentInformation,
        invokeOBPayment,
        invokeOBPickAccount,
        invokeOBProcessing,
        invokeOBRedirection,
        /// <summary>
        /// These unprefixed members sit among the invoke entries with no distinction in value; only
        /// their position sets their number, AggregAccAddAccount being 157.
        /// </summary>
        AggregAccAddAccount,
        AggregAccChooseBank,
        AggregAccOtherBank,
        invokeOBCreatePayment,
        invokeOBConsentAccountsValid,
        invokeVPOAccessMyOrders,
        invokeVPOAccessUnreadFiles,
        invokeVPOLaunchFluxPackages,
        invokeVPOLaunchFluxCurrentAccount,
        invokeVPOLaunchFluxCards,
        invokeVPOLaunchFluxSavingAccount,
        invokeStock,
        invokeAppStore,
        invokeVPOAccessSignContract,
        invokeVPOEndOrderWithDorteLio,
        invokeVPOPickProductCurrency,
        invokeVPOSelectedPackage,
        invokeVPOSelectedCard,
        invokeVPOPickAccount,
        invokeVPOAddCard,
        invokeVPOAccessSummaryOrder,
        invokeVPOAddOtherProduct,
        invokeVPOContractDocument,
        invokeVPOCessionDocument,
        invokeBugReport,
        /// <summary>
        /// From InvokeOOBCGO through InvokeBMOverview the names start with a capital Invoke; casing
        /// matters only where a member name is compared as text, not for its value, and
        /// InvokeOOBCGO is 182.
        /// </summary>
        InvokeOOBCGO,
        InvokeOOBPostSurvey,
        InvokeOOBPostSummary,
        InvokeOOBDocumentToUpload,
        InvokeOOBWithDorteLio,
        InvokeOOBAccessSignContract,
        InvokeBMOldAccountPicker,
        InvokeBMNewAccountPicker,
        InvokeBMCreditorSearch,
        InvokeBMOverview,
        invokeBMResult,
        invokeSPensionPublicity,
        invokeSPensionSimulator,
        invokeSPensionSummary,
        invokeSPensionUpdateData,
        invokeSPensionContractSynthesis,
        invokeSPensionSignature,
        invokeSPensionDirectDebitEditor,
        invokeSPensionTransactionDetail,
        invokeSPensionFilter,
        invokeCediesPublicity,
        invokeCediesForm,
        invokeCediesQRScanner,
        invokeCediesConfirmation,
        invokeCediesHistory,
        invokeCediesStartFromStore,
        invokeCediesScanQRcode,
        invokeShortcuts,
        invokeHelpCenter,
        invokeRibShortcut,
        invokePracticalTools,
        invokeFeaturePresentation,
        invokePYQConsent,
        invokePYQSetup,
        invokePYQDashboard,
        invokePYQDashboardSend,
        invokePYQDashboardRequest,
        invokePYQToken,
        invokePYQAccount,
        invokePYQPhoneNumber,
        invokePYQPaymentLimits,
        invokePYQConfiguration,
        invokePYQBeneficiaries,
        invokePYQAmountPicker,
        invokePYQScan,
        invokePYQScanOverview,
        invokePYQRequestOverview,
        invokePYQSendOverview,
        invokePYQSendPreOverview,
        invokeDebitAccountPicker,
        invokeFilteredDebitAccountPicker,
        /// <summary>
        /// invokePLContract and invokePLLoanSchedule sit far below the other invokePL members;
        /// grouping by name plays no part in numbering, so they are 233 and 234.
        /// </summary>
        invokePLContract,
        invokePLLoanSchedule,
        invokeRIB,
        invokeAdvisor,
        /// <summary>
        /// Members from here to the end take no invoke prefix and continue the same numbering,
        /// EvenementNavigationContratClic being 237.
        /// </summary>
        EvenementNavigationContratClic,
        EvenementNavigationCarteContratClic,
        SecuritiesBuy,
        SecuritiesSell,
        TradePassBuyQuantity,
        TradePassSellQuantity,
        VPOContractSigned,
        VPOOrderSigned,
        installment_create_beginOfFlow,
        installment_update_beginOfFlow,
    }
 
    /// <summary>
    /// Has no none member, so its 0 value and default is BecomeOOBClient; the 17 members run 0 to
    /// 16, ending with ActionOOBResponseNegative.
    /// </summary>
    public enum PublicAppEvent {
        BecomeOOBClient,
        ActionOOBAcceptConsent,
        ActionOOBValidatePackage,
        /// <summary>
        /// Action and Invoke members interleave here; their order alone sets their numbers, so
        /// InvokeOOBValidationCode is 3.
        /// </summary>
        InvokeOOBValidationCode,
        InvokeOOBirthDate,
        InvokeOOBMaritalStatus,
        InvokeOOBLegalAddress,
        ActionOOBValidateLegalAdress,
        InvokeOOBIdentityDocuments,
        InvokeOOBDortelioCode,
        InvokeOOBPersonalInterest,
        InvokeOOBUSPerson,
        InvokeOOBPEP,
        InvokeOOBPreSummary,
        InvokeOOBCaptcha,
        ActionOOBResponsePositive,
        ActionOOBResponseNegative
    }

    /// <summary>
    /// PracticalToolsMenu
    /// </summary>
    public static class PracticalToolsMenu {
        /// <summary>
        /// Indices run contiguously from 0 to 6, unlike PlNavMenu, which starts at 1; a new entry
        /// needs the next free number written by hand, since const values do not follow declaration
        /// order.
        /// </summary>
        public const int Shortcuts = 0;
        public const int Branches = 1;
        public const int Payconic = 2;
        public const int Mia = 3;
        public const int FinsitInstruments = 4;
        public const int RecurringPayments = 5;
        public const int Simulators = 6;
    }

    /// <summary>
    /// PriceQualities
    /// </summary>
    public enum PriceQualities {
        /// <summary>
        /// Delayed is 0 and thus the value of an unassigned PriceQualities; Realtime is 2.
        /// </summary>
        Delayed,
        Veille,
        Realtime
    }
}

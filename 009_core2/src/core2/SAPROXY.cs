#pragma warning disable 1591

namespace core2 {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SAPROXYSoap", Namespace="http://service.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CDUAddress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CDUContact))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrpeDomListByAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BasicTransactionInformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayconiqErrorResponse))]
    public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback setTemporaryLimitCallback;
        
        private System.Threading.SendOrPostCallback initTemporaryLimitCallback;
        
        private System.Threading.SendOrPostCallback cduSaveTaxDataCallback;
        
        private System.Threading.SendOrPostCallback cduSaveRevueCallback;
        
        private System.Threading.SendOrPostCallback getCountriesPhoneCodeCallback;
        
        private System.Threading.SendOrPostCallback cduDeleteProfilePictureCallback;
        
        private System.Threading.SendOrPostCallback cduSaveProfilePictureCallback;
        
        private System.Threading.SendOrPostCallback cduProfessionalDataSearchCallback;
        
        private System.Threading.SendOrPostCallback getGdprConsentDataCallback;
        
        private System.Threading.SendOrPostCallback setGdprConsentDataCallback;
        
        private System.Threading.SendOrPostCallback plCreateLoanRecordCallback;
        
        private System.Threading.SendOrPostCallback plGetLoanRecordCallback;
        
        private System.Threading.SendOrPostCallback plGetLoanSignatureCallback;
        
        private System.Threading.SendOrPostCallback plGetLoanSimulationCallback;
        
        private System.Threading.SendOrPostCallback plGetLoanSimulationDataCallback;
        
        private System.Threading.SendOrPostCallback plIncomesExpensesCallback;
        
        private System.Threading.SendOrPostCallback plRequestOverviewCallback;
        
        private System.Threading.SendOrPostCallback plResetStepCallback;
        
        private System.Threading.SendOrPostCallback plSaveContactPreferenceCallback;
        
        private System.Threading.SendOrPostCallback plSaveIncomesExpensesCallback;
        
        private System.Threading.SendOrPostCallback plSaveLoanRecordCallback;
        
        private System.Threading.SendOrPostCallback plSaveLoanSimulationCallback;
        
        private System.Threading.SendOrPostCallback plStartApplicationCallback;
        
        private System.Threading.SendOrPostCallback plIsEligibleCallback;
        
        private System.Threading.SendOrPostCallback plLiquidationCallback;
        
        private System.Threading.SendOrPostCallback mailsAndDocumentCategoriesCallback;
        
        private System.Threading.SendOrPostCallback getDocumentCategoriesCallback;
        
        private System.Threading.SendOrPostCallback getEDocumentsCallback;
        
        private System.Threading.SendOrPostCallback getListAccountReceivedDocCallback;
        
        private System.Threading.SendOrPostCallback wsOBGetConsentRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsOBHandleProductsForConsentOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsOBGetConsentAuthorisationDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsOBGetConsentAuthorisationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsOBGetPageFromScopeOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsOBGetRecurringPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsOBGetSinglePaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsOBHandleConsentAuthorisationOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsOBHandlePaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsTPPSuggestBankOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsTPPCreateConsentOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsTPPReNewConsentOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsTPPDeleteConsentOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsTPPGetEligibleAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsTPPConsentRedirectOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPOGetProductCurrenciesOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPOStartApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPOGetProductPackagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPOGetProductCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPOGetCardConfigurationDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPOSaveCardConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPODeleteProductCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPOGetOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPODeleteOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPOGetOrdersSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPOHandleOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPOGetOrderSignatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPOGetPackageAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPOGetAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPOStoreItemElligibilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPOGetPDFSignatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPOValidateOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPOConfirmOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsVPOGetAccountsForCcEdOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsDeleteSelectedNewsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetNewsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetNewsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsSearchForNewsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsConfirmNewsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsDeclineNewsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsMarkNewsAsSelectedOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsOOBGetDocumentSignatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsOOBGetProductToSignOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsOOBSetSignedDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback oobStartApplicationCallback;
        
        private System.Threading.SendOrPostCallback oobGetPostOnBoardingSurveyCallback;
        
        private System.Threading.SendOrPostCallback oobSetPostOnBoardingSurveyCallback;
        
        private System.Threading.SendOrPostCallback oobGetUploadDocumentCallback;
        
        private System.Threading.SendOrPostCallback oobSetUploadDocumentCallback;
        
        private System.Threading.SendOrPostCallback setCgoAcceptanceCallback;
        
        private System.Threading.SendOrPostCallback getFaqCallback;
        
        private System.Threading.SendOrPostCallback signDocWithDorteLioCallback;
        
        private System.Threading.SendOrPostCallback getCurrentAccountsByBankCallback;
        
        private System.Threading.SendOrPostCallback demandCreditorChangeCallback;
        
        private System.Threading.SendOrPostCallback getCreditorsCallback;
        
        private System.Threading.SendOrPostCallback getPdfRibCallback;
        
        private System.Threading.SendOrPostCallback getRibAccountsCallback;
        
        private System.Threading.SendOrPostCallback sPensionGetDetailsCallback;
        
        private System.Threading.SendOrPostCallback wsSPensionGetDetailsByYearOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsSPensionGetSimulationOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsSPensionStartApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsSPensionStartOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsSPensionValidateOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsSPensionSignContractOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsSPensionResumeOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsSPensionCancelOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetLicencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsInitTestConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsTestExceptionHandlingOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsPayconiqRegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsPayconiqValidateSmsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsPayconiqUnregisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsPayconiqUserAccountsAndPhoneNumbersOperationCompleted;
        
        private System.Threading.SendOrPostCallback resendSmsCallback;
        
        private System.Threading.SendOrPostCallback getBankTransferLimitsCallback;
        
        private System.Threading.SendOrPostCallback updateBankTransferLimitsCallback;
        
        private System.Threading.SendOrPostCallback dashboardHistoryCallback;
        
        private System.Threading.SendOrPostCallback dashboardRequestCallback;
        
        private System.Threading.SendOrPostCallback searchUsersCallback;
        
        private System.Threading.SendOrPostCallback searchLatestContactsCallback;
        
        private System.Threading.SendOrPostCallback p2pPaymentCallback;
        
        private System.Threading.SendOrPostCallback paymentCallback;
        
        private System.Threading.SendOrPostCallback getPaymentRequestSettingsCallback;
        
        private System.Threading.SendOrPostCallback getRequestsCallback;
        
        private System.Threading.SendOrPostCallback getRequestDetailCallback;
        
        private System.Threading.SendOrPostCallback createRequestCallback;
        
        private System.Threading.SendOrPostCallback wsPayconiqDeleteRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsPayconiqIdentifyDeeplinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsPayconiqScanQrCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsPayconiqP2PInitiatePaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsPayconiqUserAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsPayconiqGetUserInformationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsCediesStartApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsCediesRequestLiquidationOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsCediesValidateScannedDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsCediesGetDashboardOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetStoreItemStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetActiveSnetLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetTemporaryLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsBlockConventionOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetPINChallengeOperationCompleted;
        
        private System.Threading.SendOrPostCallback verifyPinCallback;
        
        private System.Threading.SendOrPostCallback getPdfCallback;
        
        private System.Threading.SendOrPostCallback getPdfExecutionCountCallback;
        
        private System.Threading.SendOrPostCallback getPdfCostAndChargesCallback;
        
        private System.Threading.SendOrPostCallback checkCodeBicCallback;
        
        private System.Threading.SendOrPostCallback digicashInscriptionCallback;
        
        private System.Threading.SendOrPostCallback digicashGetAccountsCallback;
        
        private System.Threading.SendOrPostCallback renewSessionCallback;
        
        private System.Threading.SendOrPostCallback logoutCallback;
        
        private System.Threading.SendOrPostCallback futureMovementsCallback;
        
        private System.Threading.SendOrPostCallback futureMovementsExtendedCallback;
        
        private System.Threading.SendOrPostCallback authFinalizeCallback;
        
        private System.Threading.SendOrPostCallback authFinalizeUpgradeCallback;
        
        private System.Threading.SendOrPostCallback saveBeneficiaryCallback;
        
        private System.Threading.SendOrPostCallback removeBeneficiaryCallback;
        
        private System.Threading.SendOrPostCallback getBeneficiariesCallback;
        
        private System.Threading.SendOrPostCallback getDebitAccountsCallback;
        
        private System.Threading.SendOrPostCallback getDestinationAccountsCallback;
        
        private System.Threading.SendOrPostCallback getMobileAccountsCallback;
        
        private System.Threading.SendOrPostCallback simplePingCallback;
        
        private System.Threading.SendOrPostCallback proxyPingCallback;
        
        private System.Threading.SendOrPostCallback elbaPingCallback;
        
        private System.Threading.SendOrPostCallback technicalPingCallback;
        
        private System.Threading.SendOrPostCallback getClientAdvisorCallback;
        
        private System.Threading.SendOrPostCallback deleteMailCallback;
        
        private System.Threading.SendOrPostCallback markMailReadCallback;
        
        private System.Threading.SendOrPostCallback sendMailCallback;
        
        private System.Threading.SendOrPostCallback sendMailWithAttachCallback;
        
        private System.Threading.SendOrPostCallback handlePaymentCallback;
        
        private System.Threading.SendOrPostCallback sitFinCallback;
        
        private System.Threading.SendOrPostCallback finSitDashboardCallback;
        
        private System.Threading.SendOrPostCallback changeProductAliasCallback;
        
        private System.Threading.SendOrPostCallback mailsCallback;
        
        private System.Threading.SendOrPostCallback getMailObjectCallback;
        
        private System.Threading.SendOrPostCallback setPinCallback;
        
        private System.Threading.SendOrPostCallback transactionHistoryCallback;
        
        private System.Threading.SendOrPostCallback getAccountInformationCallback;
        
        private System.Threading.SendOrPostCallback transactionHistorySearchCallback;
        
        private System.Threading.SendOrPostCallback getMailCallback;
        
        private System.Threading.SendOrPostCallback getPdfEmailWithAttachmentsCallback;
        
        private System.Threading.SendOrPostCallback removePinCallback;
        
        private System.Threading.SendOrPostCallback cancelFutureMovementCallback;
        
        private System.Threading.SendOrPostCallback getPortfolioCallback;
        
        private System.Threading.SendOrPostCallback securitiesGetPortfolioCallback;
        
        private System.Threading.SendOrPostCallback securitiesGetSecurityFromIsinCallback;
        
        private System.Threading.SendOrPostCallback getSecurityDetailCallback;
        
        private System.Threading.SendOrPostCallback getLimitsCallback;
        
        private System.Threading.SendOrPostCallback getAllRecurrentPaymentsCallback;
        
        private System.Threading.SendOrPostCallback getOrpeCallback;
        
        private System.Threading.SendOrPostCallback getDomiciliationCallback;
        
        private System.Threading.SendOrPostCallback handleOrpeCallback;
        
        private System.Threading.SendOrPostCallback handleDomiciliationCallback;
        
        private System.Threading.SendOrPostCallback getDortelioRekeyCallback;
        
        private System.Threading.SendOrPostCallback handleDortelioRekeyCallback;
        
        private System.Threading.SendOrPostCallback securitiesFinancialInstrumentsOverviewCallback;
        
        private System.Threading.SendOrPostCallback securitiesFinancialInstrumentsCompleteCallback;
        
        private System.Threading.SendOrPostCallback securitiesGetOrderBookCallback;
        
        private System.Threading.SendOrPostCallback securitiesCancelOrderBookCallback;
        
        private System.Threading.SendOrPostCallback securitiesSearchSecuritiesCallback;
        
        private System.Threading.SendOrPostCallback securitiesGetSecuritiesCallback;
        
        private System.Threading.SendOrPostCallback wsSecuritiesHandleSecurityOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsSecuritiesGenerateMifidReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetConventionInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetPushStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetPushConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsSetPushConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsSecuritiesOrderAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsHandleCreditCardLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetCreditCardInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetCreditCardsForParametersOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetCreditCardsPaymentParamsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetApplePayCardPayLoadOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsSaveApplePayCardTokenLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetApplePayEligibleCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsSaveCreditCardsPaymentParamsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetCreditCardsStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsSaveCreditCardStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetCardHolderAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsCardPinChangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetCreditCardTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetCardDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetElecDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsHandleElecDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetIdentifierFromPushIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetRoboDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetMifidQuestionnaireOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsUpdateMifidQuestionnaireOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsHandleRoboSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsHandleRoboPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsHandleRoboLifecycleOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetRoboInvestProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetRoboConventionOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetPDFRoboOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsGetNotificationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsHandleNotificationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsResetCreationPhaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMobileDebugScreenshotOperationCompleted;
        
        private System.Threading.SendOrPostCallback testChargeOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsPFMGetOnboardingInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsPFMGetProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsPFMSetOptInStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsPFMGetDashboardOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsPFMGetIncomesAndExpensesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIncomesAndExpensesCategoriesCallback;
        
        private System.Threading.SendOrPostCallback getIncomesAndExpensesTransactionsCallback;
        
        private System.Threading.SendOrPostCallback getIncomesAndExpensesComparisonCallback;
        
        private System.Threading.SendOrPostCallback updateCategoryForTransactionCallback;
        
        private System.Threading.SendOrPostCallback getSavingGoalCallback;
        
        private System.Threading.SendOrPostCallback getSavingGoalsCallback;
        
        private System.Threading.SendOrPostCallback handleSavingGoalCallback;
        
        private System.Threading.SendOrPostCallback assignNewGoalCallback;
        
        private System.Threading.SendOrPostCallback handleSavingGoalTransactionCallback;
        
        private System.Threading.SendOrPostCallback computeSimulationCallback;
        
        private System.Threading.SendOrPostCallback getProjectLibraryImagesCallback;
        
        private System.Threading.SendOrPostCallback updateAccountStatusCallback;
        
        private System.Threading.SendOrPostCallback getCurrentChargesInfoCallback;
        
        private System.Threading.SendOrPostCallback getDebitAndSavingGoalAccountsCallback;
        
        private System.Threading.SendOrPostCallback handleExclusionForTransactionCallback;
        
        private System.Threading.SendOrPostCallback getGoalsForAccountCallback;
        
        private System.Threading.SendOrPostCallback dashBoardCallback;
        
        private System.Threading.SendOrPostCallback flagsCallback;
        
        private System.Threading.SendOrPostCallback getAddressDataCallback;
        
        private System.Threading.SendOrPostCallback getCityStreetListCallback;
        
        private System.Threading.SendOrPostCallback getContactDataCallback;
        
        private System.Threading.SendOrPostCallback getIdentityDocumentCallback;
        
        private System.Threading.SendOrPostCallback getProfDataCallback;
        
        private System.Threading.SendOrPostCallback getProfessionalDataCallback;
        
        private System.Threading.SendOrPostCallback getProfessionalDataListCallback;
        
        private System.Threading.SendOrPostCallback getProfilePictureCallback;
        
        private System.Threading.SendOrPostCallback getTaxDataCallback;
        
        private System.Threading.SendOrPostCallback saveAddressDataCallback;
        
        private System.Threading.SendOrPostCallback saveContactDataCallback;
        
        private System.Threading.SendOrPostCallback identityDocumentCallback;
        
        private System.Threading.SendOrPostCallback professionalDataCallback;
        
        private System.Threading.SendOrPostCallback countryListCallback;
        
        private wsSetTemporaryLimitCompletedEventHandler setTemporaryLimitCompleted;
        
        private wsInitTemporaryLimitCompletedEventHandler initTemporaryLimitCompleted;
        
        private wsCDUSaveTaxDataCompletedEventHandler cduSaveTaxDataCompleted;
        
        private wsCDUSaveRevueCompletedEventHandler cduSaveRevueCompleted;
        
        private wsGetCountriesPhoneCodeCompletedEventHandler getCountriesPhoneCodeCompleted;
        
        private wsCDUDeleteProfilPictureCompletedEventHandler cduDeleteProfilePictureCompleted;
        
        private wsCDUSaveProfilePictureCompletedEventHandler cduSaveProfilePictureCompleted;
        
        private wsCDUProfessionalDataSearchCompletedEventHandler cduProfessionalDataSearchCompleted;
        
        private wsGetGDPRConsentDataCompletedEventHandler getGdprConsentDataCompleted;
        
        private wsSetGDPRConsentDataCompletedEventHandler setGdprConsentDataCompleted;
        
        private wsPLCreateLoanRecordCompletedEventHandler plCreateLoanRecordCompleted;
        
        private wsPLGetLoanRecordCompletedEventHandler plGetLoanRecordCompleted;
        
        private wsPLGetLoanSignatureCompletedEventHandler plGetLoanSignatureCompleted;
        
        private wsPLGetLoanSimulationCompletedEventHandler plGetLoanSimulationCompleted;
        
        private wsPLGetLoanSimulationDataCompletedEventHandler plGetLoanSimulationDataCompleted;
        
        private wsPLIncomesExpensesCompletedEventHandler plIncomesExpensesCompleted;
        
        private wsPLRequestOverviewCompletedEventHandler plRequestOverviewCompleted;
        
        private wsPLResetStepCompletedEventHandler plResetStepCompleted;
        
        private wsPLSaveContactPreferenceCompletedEventHandler plSaveContactPreferenceCompleted;
        
        private wsPLSaveIncomesExpensesCompletedEventHandler plSaveIncomesExpensesCompleted;
        
        private wsPLSaveLoanRecordCompletedEventHandler plSaveLoanRecordCompleted;
        
        private wsPLSaveLoanSimulationCompletedEventHandler plSaveLoanSimulationCompleted;
        
        private wsPLStartApplicationCompletedEventHandler plStartApplicationCompleted;
        
        private wsIsPLelligibleCompletedEventHandler plIsEligibleCompleted;
        
        private wsPLLiquidationCompletedEventHandler plLiquidationCompleted;
        
        private wsMailsAndDocumentCategoriesCompletedEventHandler mailsAndDocumentCategoriesCompleted;
        
        private wsGetDocumentCategoriesCompletedEventHandler getDocumentCategoriesCompleted;
        
        private wsGetEDocumentsCompletedEventHandler getEDocumentsCompleted;
        
        private wsGetListAccountReceivedDocCompletedEventHandler getListAccountReceivedDocCompleted;
        
        private wsOBGetConsentRequestCompletedEventHandler obGetConsentRequestCompleted;
        
        private wsOBHandleProductsForConsentCompletedEventHandler obHandleProductsForConsentCompleted;
        
        private wsOBGetConsentAuthorisationDetailsCompletedEventHandler obGetConsentAuthorisationDetailsCompleted;
        
        private wsOBGetConsentAuthorisationsCompletedEventHandler obGetConsentAuthorisationsCompleted;
        
        private wsOBGetPageFromScopeCompletedEventHandler obGetPageFromScopeCompleted;
        
        private wsOBGetRecurringPaymentCompletedEventHandler obGetRecurringPaymentCompleted;
        
        private wsOBGetSinglePaymentCompletedEventHandler obGetSinglePaymentCompleted;
        
        private wsOBHandleConsentAuthorisationCompletedEventHandler obHandleConsentAuthorisationCompleted;
        
        private wsOBHandlePaymentCompletedEventHandler obHandlePaymentCompleted;
        
        private wsTPPSuggestBankCompletedEventHandler tppSuggestBankCompleted;
        
        private wsTPPCreateConsentCompletedEventHandler tppCreateConsentCompleted;
        
        private wsTPPReNewConsentCompletedEventHandler tppReNewConsentCompleted;
        
        private wsTPPDeleteConsentCompletedEventHandler tppDeleteConsentCompleted;
        
        private wsTPPGetEligibleAccountsCompletedEventHandler tppGetEligibleAccountsCompleted;
        
        private wsTPPConsentRedirectCompletedEventHandler tppConsentRedirectCompleted;
        
        private wsVPOGetProductCurrenciesCompletedEventHandler vpoGetProductCurrenciesCompleted;
        
        private wsVPOStartApplicationCompletedEventHandler vpoStartApplicationCompleted;
        
        private wsVPOGetProductPackagesCompletedEventHandler vpoGetProductPackagesCompleted;
        
        private wsVPOGetProductCardCompletedEventHandler vpoGetProductCardCompleted;
        
        private wsVPOGetCardConfigurationDataCompletedEventHandler vpoGetCardConfigurationDataCompleted;
        
        private wsVPOSaveCardConfigurationCompletedEventHandler vpoSaveCardConfigurationCompleted;
        
        private wsVPODeleteProductCardCompletedEventHandler vpoDeleteProductCardCompleted;
        
        private wsVPOGetOrdersCompletedEventHandler vpoGetOrdersCompleted;
        
        private wsVPODeleteOrderCompletedEventHandler vpoDeleteOrderCompleted;
        
        private wsVPOGetOrdersSummaryCompletedEventHandler vpoGetOrdersSummaryCompleted;
        
        private wsVPOHandleOrderCompletedEventHandler vpoHandleOrderCompleted;
        
        private wsVPOGetOrderSignatureCompletedEventHandler vpoGetOrderSignatureCompleted;
        
        private wsVPOGetPackageAccountsCompletedEventHandler vpoGetPackageAccountsCompleted;
        
        private wsVPOGetAccountsCompletedEventHandler vpoGetAccountsCompleted;
        
        private wsVPOStoreItemElligibilityCompletedEventHandler vpoStoreItemElligibilityCompleted;
        
        private wsVPOGetPDFSignatureCompletedEventHandler vpoGetPdfSignatureCompleted;
        
        private wsVPOValidateOrderCompletedEventHandler vpoValidateOrderCompleted;
        
        private wsVPOConfirmOrderCompletedEventHandler vpoConfirmOrderCompleted;
        
        private wsVPOGetAccountsForCcEdCompletedEventHandler vpoGetAccountsForCcEdCompleted;
        
        private wsDeleteSelectedNewsCompletedEventHandler deleteSelectedNewsCompleted;
        
        private wsGetNewsCompletedEventHandler getNewsCompleted;
        
        private wsGetNewsDetailCompletedEventHandler getNewsDetailCompleted;
        
        private wsSearchForNewsCompletedEventHandler searchForNewsCompleted;
        
        private wsConfirmNewsCompletedEventHandler confirmNewsCompleted;
        
        private wsDeclineNewsCompletedEventHandler declineNewsCompleted;
        
        private wsMarkNewsAsSelectedCompletedEventHandler markNewsAsSelectedCompleted;
        
        private wsOOBGetDocumentSignatureCompletedEventHandler oobGetDocumentSignatureCompleted;
        
        private wsOOBGetProductToSignCompletedEventHandler oobGetProductToSignCompleted;
        
        private wsOOBSetSignedDocumentCompletedEventHandler oobSetSignedDocumentCompleted;
        
        private wsOOBStartApplicationCompletedEventHandler oobStartApplicationCompleted;
        
        private wsOOBGetPostOnBoardingSurveyCompletedEventHandler oobGetPostOnBoardingSurveyCompleted;
        
        private wsOOBSetPostOnBoardingSurveyCompletedEventHandler oobSetPostOnBoardingSurveyCompleted;
        
        private wsOOBGetUploadDocumentCompletedEventHandler oobGetUploadDocumentCompleted;
        
        private wsOOBSetUploadDocumentCompletedEventHandler oobSetUploadDocumentCompleted;
        
        private wsSetCgoAcceptanceCompletedEventHandler setCgoAcceptanceCompleted;
        
        private wsGetFAQCompletedEventHandler getFaqCompleted;
        
        private wsSignDocWithDorteLioCompletedEventHandler signDocWithDorteLioCompleted;
        
        private wsGetCurrentAccountsByBankCompletedEventHandler getCurrentAccountsByBankCompleted;
        
        private wsDemandCreditorChangeCompletedEventHandler demandCreditorChangeCompleted;
        
        private wsGetCreditorsCompletedEventHandler getCreditorsCompleted;
        
        private wsGetPDFRibCompletedEventHandler getPdfRibCompleted;
        
        private wsGetRibAccountsCompletedEventHandler getRibAccountsCompleted;
        
        private wsSPensionGetDetailsCompletedEventHandler sPensionGetDetailsCompleted;
        
        private wsSPensionGetDetailsByYearCompletedEventHandler sPensionGetDetailsByYearCompleted;
        
        private wsSPensionGetSimulationCompletedEventHandler sPensionGetSimulationCompleted;
        
        private wsSPensionStartApplicationCompletedEventHandler sPensionStartApplicationCompleted;
        
        private wsSPensionStartOrderCompletedEventHandler sPensionStartOrderCompleted;
        
        private wsSPensionValidateOrderCompletedEventHandler sPensionValidateOrderCompleted;
        
        private wsSPensionSignContractCompletedEventHandler sPensionSignContractCompleted;
        
        private wsSPensionResumeOrderCompletedEventHandler sPensionResumeOrderCompleted;
        
        private wsSPensionCancelOrderCompletedEventHandler sPensionCancelOrderCompleted;
        
        private wsGetLicencesCompletedEventHandler getLicencesCompleted;
        
        private wsInitTestConnectionCompletedEventHandler initTestConnectionCompleted;
        
        private wsTestExceptionHandlingCompletedEventHandler testExceptionHandlingCompleted;
        
        private wsPayconiqRegisterCompletedEventHandler payconiqRegisterCompleted;
        
        private wsPayconiqValidateSmsCompletedEventHandler payconiqValidateSmsCompleted;
        
        private wsPayconiqUnregisterCompletedEventHandler payconiqUnregisterCompleted;
        
        private wsPayconiqUserAccountsAndPhoneNumbersCompletedEventHandler payconiqUserAccountsAndPhoneNumbersCompleted;
        
        private wsPayconiqResendSmsCompletedEventHandler payconiqResendSmsCompleted;
        
        private wsPayconiqGetBankTransferLimitsCompletedEventHandler payconiqGetBankTransferLimitsCompleted;
        
        private wsPayconiqUpdateBankTransferLimitsCompletedEventHandler payconiqUpdateBankTransferLimitsCompleted;
        
        private wsPayconiqDashboardHistoryCompletedEventHandler payconiqDashboardHistoryCompleted;
        
        private wsPayconiqDashboardRequestCompletedEventHandler payconiqDashboardRequestCompleted;
        
        private wsPayconiqSearchUsersCompletedEventHandler payconiqSearchUsersCompleted;
        
        private wsPayconiqSearchLatestContactsCompletedEventHandler payconiqSearchLatestContactsCompleted;
        
        private wsPayconiqP2PPaymentCompletedEventHandler payconiqP2PPaymentCompleted;
        
        private wsPayconiqPaymentCompletedEventHandler payconiqPaymentCompleted;
        
        private wsPayconiqGetPaymentRequestSettingsCompletedEventHandler payconiqGetPaymentRequestSettingsCompleted;
        
        private wsPayconiqGetRequestsCompletedEventHandler payconiqGetRequestsCompleted;
        
        private wsPayconiqGetRequestDetailCompletedEventHandler payconiqGetRequestDetailCompleted;
        
        private wsPayconiqCreateRequestCompletedEventHandler payconiqCreateRequestCompleted;
        
        private wsPayconiqDeleteRequestCompletedEventHandler payconiqDeleteRequestCompleted;
        
        private wsPayconiqIdentifyDeeplinkCompletedEventHandler payconiqIdentifyDeeplinkCompleted;
        
        private wsPayconiqScanQrCodeCompletedEventHandler payconiqScanQrCodeCompleted;
        
        private wsPayconiqP2PInitiatePaymentCompletedEventHandler payconiqP2PInitiatePaymentCompleted;
        
        private wsPayconiqUserAccountsCompletedEventHandler payconiqUserAccountsCompleted;
        
        private wsPayconiqGetUserInformationsCompletedEventHandler payconiqGetUserInformationsCompleted;
        
        private wsCediesStartApplicationCompletedEventHandler cediesStartApplicationCompleted;
        
        private wsCediesRequestLiquidationCompletedEventHandler cediesRequestLiquidationCompleted;
        
        private wsCediesValidateScannedDataCompletedEventHandler cediesValidateScannedDataCompleted;
        
        private wsCediesGetDashboardCompletedEventHandler cediesGetDashboardCompleted;
        
        private wsGetStoreItemStatusCompletedEventHandler getStoreItemStatusCompleted;
        
        private wsGetActiveSnetLimitCompletedEventHandler getActiveSnetLimitCompleted;
        
        private wsGetTemporaryLimitCompletedEventHandler getTemporaryLimitCompleted;
        
        private wsBlockConventionCompletedEventHandler blockConventionCompleted;
        
        private wsGetPINChallengeCompletedEventHandler getPinChallengeCompleted;
        
        private wsVerifyPINCompletedEventHandler verifyPinCompleted;
        
        private wsGetPDFCompletedEventHandler getPdfCompleted;
        
        private wsGetPDFExecutionCountCompletedEventHandler getPdfExecutionCountCompleted;
        
        private wsGetPDFCostAndChargesCompletedEventHandler getPdfCostAndChargesCompleted;
        
        private wsCheckCodeBicCompletedEventHandler checkCodeBicCompleted;
        
        private wsDigicashInscriptionCompletedEventHandler digicashInscriptionCompleted;
        
        private wsDigicashGetAccountsCompletedEventHandler digicashGetAccountsCompleted;
        
        private wsRenewSessionCompletedEventHandler renewSessionCompleted;
        
        private wsLogoutCompletedEventHandler logoutCompleted;
        
        private wsFutureMovementsCompletedEventHandler futureMovementsCompleted;
        
        private wsFutureMovementsExtendedCompletedEventHandler futureMovementsExtendedCompleted;
        
        private wsAuthFinalizeCompletedEventHandler authFinalizeCompleted;
        
        private wsAuthFinalizeUpgradeCompletedEventHandler authFinalizeUpgradeCompleted;
        
        private wsSaveBeneficiaryCompletedEventHandler saveBeneficiaryCompleted;
        
        private wsRemoveBeneficiaryCompletedEventHandler removeBeneficiaryCompleted;
        
        private wsGetBeneficiariesCompletedEventHandler getBeneficiariesCompleted;
        
        private wsGetDebitAccountsCompletedEventHandler getDebitAccountsCompleted;
        
        private wsGetDestinationAccountsCompletedEventHandler getDestinationAccountsCompleted;
        
        private wsGetMobileAccountsCompletedEventHandler getMobileAccountsCompleted;
        
        private wsSimplePingCompletedEventHandler simplePingCompleted;
        
        private wsProxyPingCompletedEventHandler proxyPingCompleted;
        
        private wsElbaPingCompletedEventHandler elbaPingCompleted;
        
        private TechnicalPingCompletedEventHandler technicalPingCompleted;
        
        private wsGetClientAdvisorCompletedEventHandler getClientAdvisorCompleted;
        
        private wsDeleteMailCompletedEventHandler deleteMailCompleted;
        
        private wsMarkMailReadCompletedEventHandler markMailReadCompleted;
        
        private wsSendMailCompletedEventHandler sendMailCompleted;
        
        private wsSendMailWithAttachCompletedEventHandler sendMailWithAttachCompleted;
        
        private wsHandlePaymentCompletedEventHandler handlePaymentCompleted;
        
        private wsSitFinCompletedEventHandler sitFinCompleted;
        
        private wsFinSitDashboardCompletedEventHandler finSitDashboardCompleted;
        
        private wsChangeProductAliasCompletedEventHandler changeProductAliasCompleted;
        
        private wsMailsCompletedEventHandler mailsCompleted;
        
        private wsGetMailObjectCompletedEventHandler getMailObjectCompleted;
        
        private wsSetPinCompletedEventHandler setPinCompleted;
        
        private wsTransactionHistoryCompletedEventHandler transactionHistoryCompleted;
        
        private wsGetAccountInformationCompletedEventHandler getAccountInformationCompleted;
        
        private wsTransactionHistorySearchCompletedEventHandler transactionHistorySearchCompleted;
        
        private wsGetMailCompletedEventHandler getMailCompleted;
        
        private wsGetPdfEmailWithAttachmentsCompletedEventHandler getPdfEmailWithAttachmentsCompleted;
        
        private wsRemovePINCompletedEventHandler removePinCompleted;
        
        private wsCancelFutureMovementCompletedEventHandler cancelFutureMovementCompleted;
        
        private wsGetPortfolioCompletedEventHandler getPortfolioCompleted;
        
        private wsSecuritiesGetPortfolioCompletedEventHandler securitiesGetPortfolioCompleted;
        
        private wsSecuritiesGetSecurityFromIsinCompletedEventHandler securitiesGetSecurityFromIsinCompleted;
        
        private wsGetSecurityDetailCompletedEventHandler getSecurityDetailCompleted;
        
        private wsGetLimitsCompletedEventHandler getLimitsCompleted;
        
        private wsGetAllRecurrentPaymentsCompletedEventHandler getAllRecurrentPaymentsCompleted;
        
        private wsGetOrpeCompletedEventHandler getOrpeCompleted;
        
        private wsGetDomiciliationCompletedEventHandler getDomiciliationCompleted;
        
        private wsHandleOrpeCompletedEventHandler handleOrpeCompleted;
        
        private wsHandleDomiciliationCompletedEventHandler handleDomiciliationCompleted;
        
        private wsGetDortelioRekeyCompletedEventHandler getDortelioRekeyCompleted;
        
        private wsHandleDortelioRekeyCompletedEventHandler handleDortelioRekeyCompleted;
        
        private wsSecuritiesFinancialInstrumentsOverviewCompletedEventHandler securitiesFinancialInstrumentsOverviewCompleted;
        
        private wsSecuritiesFinancialInstrumentsCompleteCompletedEventHandler securitiesFinancialInstrumentsCompleteCompleted;
        
        private wsSecuritiesGetOrderBookCompletedEventHandler securitiesGetOrderBookCompleted;
        
        private wsSecuritiesCancelOrderBookCompletedEventHandler securitiesCancelOrderBookCompleted;
        
        private wsSecuritiesSearchSecuritiesCompletedEventHandler securitiesSearchSecuritiesCompleted;
        
        private wsSecuritiesGetSecuritiesCompletedEventHandler securitiesGetSecuritiesCompleted;
        
        private wsSecuritiesHandleSecurityCompletedEventHandler securitiesHandleSecurityCompleted;
        
        private wsSecuritiesGenerateMifidReportCompletedEventHandler securitiesGenerateMifidReportCompleted;
        
        private wsGetConventionInformationCompletedEventHandler getConventionInformationCompleted;
        
        private wsGetPushStatusCompletedEventHandler getPushStatusCompleted;
        
        private wsGetPushConfigurationCompletedEventHandler getPushConfigurationCompleted;
        
        private wsSetPushConfigurationCompletedEventHandler setPushConfigurationCompleted;
        
        private wsSecuritiesOrderAccountsCompletedEventHandler securitiesOrderAccountsCompleted;
        
        private wsHandleCreditCardLimitCompletedEventHandler handleCreditCardLimitCompleted;
        
        private wsGetCreditCardInformationCompletedEventHandler getCreditCardInformationCompleted;
        
        private wsGetCreditCardsForParametersCompletedEventHandler getCreditCardsForParametersCompleted;
        
        private wsGetCreditCardsPaymentParamsCompletedEventHandler getCreditCardsPaymentParamsCompleted;
        
        private wsGetApplePayCardPayLoadCompletedEventHandler getApplePayCardPayLoadCompleted;
        
        private wsSaveApplePayCardTokenLinkCompletedEventHandler saveApplePayCardTokenLinkCompleted;
        
        private wsGetApplePayEligibleCardCompletedEventHandler getApplePayEligibleCardCompleted;
        
        private wsSaveCreditCardsPaymentParamsCompletedEventHandler saveCreditCardsPaymentParamsCompleted;
        
        private wsGetCreditCardsStatusCompletedEventHandler getCreditCardsStatusCompleted;
        
        private wsSaveCreditCardStatusCompletedEventHandler saveCreditCardStatusCompleted;
        
        private wsGetCardHolderAddressCompletedEventHandler getCardHolderAddressCompleted;
        
        private wsCardPinChangeCompletedEventHandler cardPinChangeCompleted;
        
        private wsGetCreditCardTokenCompletedEventHandler getCreditCardTokenCompleted;
        
        private wsGetCardDetailsCompletedEventHandler getCardDetailsCompleted;
        
        private wsGetElecDocumentsCompletedEventHandler getElecDocumentsCompleted;
        
        private wsHandleElecDocumentsCompletedEventHandler handleElecDocumentsCompleted;
        
        private wsGetIdentifierFromPushIdCompletedEventHandler getIdentifierFromPushIdCompleted;
        
        private wsGetRoboDetailCompletedEventHandler getRoboDetailCompleted;
        
        private wsGetMifidQuestionnaireCompletedEventHandler getMifidQuestionnaireCompleted;
        
        private wsUpdateMifidQuestionnaireCompletedEventHandler updateMifidQuestionnaireCompleted;
        
        private wsHandleRoboSubscriptionCompletedEventHandler handleRoboSubscriptionCompleted;
        
        private wsHandleRoboPaymentCompletedEventHandler handleRoboPaymentCompleted;
        
        private wsHandleRoboLifecycleCompletedEventHandler handleRoboLifecycleCompleted;
        
        private wsGetRoboInvestProfileCompletedEventHandler getRoboInvestProfileCompleted;
        
        private wsGetRoboConventionCompletedEventHandler getRoboConventionCompleted;
        
        private wsGetPDFRoboCompletedEventHandler getPdfRoboCompleted;
        
        private wsGetNotificationsCompletedEventHandler getNotificationsCompleted;
        
        private wsHandleNotificationsCompletedEventHandler handleNotificationsCompleted;
        
        private wsResetCreationPhaseCompletedEventHandler resetCreationPhaseCompleted;
        
        private SendMobileDebugScreenshotCompletedEventHandler sendMobileDebugScreenshotCompleted;
        
        private testChargeCompletedEventHandler testChargeCompleted;
        
        private wsPFMGetOnboardingInformationCompletedEventHandler pfmGetOnboardingInformationCompleted;
        
        private wsPFMGetProductsCompletedEventHandler pfmGetProductsCompleted;
        
        private wsPFMSetOptInStatusCompletedEventHandler pfmSetOptInStatusCompleted;
        
        private wsPFMGetDashboardCompletedEventHandler pfmGetDashboardCompleted;
        
        private wsPFMGetIncomesAndExpensesCompletedEventHandler pfmGetIncomesAndExpensesCompleted;
        
        private wsPFMGetIncomesAndExpensesCategoriesCompletedEventHandler incomesAndExpensesCategoriesCompleted;
        
        private wsPFMGetIncomesAndExpensesTransactionsCompletedEventHandler incomesAndExpensesTransactionsCompleted;
        
        private wsPFMGetIncomesAndExpensesComparisonCompletedEventHandler incomesAndExpensesComparisonCompleted;
        
        private wsPFMUpdateCategoryForTransactionCompletedEventHandler pfmUpdateCategoryForTransactionCompleted;
        
        private wsPFMGetSavingGoalCompletedEventHandler pfmGetSavingGoalCompleted;
        
        private wsPFMGetSavingGoalsCompletedEventHandler pfmGetSavingGoalsCompleted;
        
        private wsPFMHandleSavingGoalCompletedEventHandler handleSavingGoalCompleted;
        
        private wsPFMAssignNewGoalCompletedEventHandler assignNewGoalCompleted;
        
        private wsPFMHandleSavingGoalTransactionCompletedEventHandler handleSavingGoalTransactionCompleted;
        
        private wsPFMComputeSimulationCompletedEventHandler computeSimulationCompleted;
        
        private wsPFMGetProjectLibraryImagesCompletedEventHandler pfmGetProjectLibraryImagesCompleted;
        
        private wsPFMUpdateAccountStatusCompletedEventHandler pfmUpdateAccountStatusCompleted;
        
        private wsPFMGetCurrentChargesInfoCompletedEventHandler currentChargesInfoCompleted;
        
        private wsPFMGetDebitAndSavingGoalAccountsCompletedEventHandler debitAndSavingGoalAccountsCompleted;
        
        private wsPFMHandleExclusionForTransactionCompletedEventHandler handleExclusionForTransactionCompletedHandler;
        
        private wsPFMGetGoalsForAccountCompletedEventHandler getGoalsForAccountCompletedHandler;
        
        private wsCDUDashBoardCompletedEventHandler cduDashBoardCompleted;
        
        private wsCDUFlagsCompletedEventHandler cduFlagsCompleted;
        
        private wsCDUGetAddressDataCompletedEventHandler cduGetAddressDataCompleted;
        
        private wsCDUGetCityStreetListCompletedEventHandler cduGetCityStreetListCompleted;
        
        private wsCDUGetContactDataCompletedEventHandler cduGetContactDataCompleted;
        
        private wsCDUGetIdentityDocumentCompletedEventHandler cduGetIdentityDocumentCompleted;
        
        private wsCDUGetProfDataCompletedEventHandler cduGetProfDataCompleted;
        
        private wsCDUGetProfessionalDataCompletedEventHandler cduGetProfessionalDataCompleted;
        
        private wsCDUGetProfessionalDataListCompletedEventHandler cduGetProfessionalDataListCompleted;
        
        private wsCDUGetProfilePictureCompletedEventHandler cduGetProfilePictureCompleted;
        
        private wsCDUGetTaxDataCompletedEventHandler cduGetTaxDataCompleted;
        
        private wsCDUSaveAddressDataCompletedEventHandler cduSaveAddressDataCompleted;
        
        private wsCDUSaveContactDataCompletedEventHandler cduSaveContactDataCompleted;
        
        private wsCDUSaveIdentityDocumentCompletedEventHandler cduSaveIdentityDocumentCompleted;
        
        private wsCDUSaveProfessionnalDataCompletedEventHandler cduSaveProfessionnalDataCompleted;
        
        private wsCDUGetCountryListCompletedEventHandler cduGetCountryListCompleted;
    }
}

#pragma warning restore 1591

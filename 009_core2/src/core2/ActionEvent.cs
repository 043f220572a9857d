/*
 * Lists actions such as login, transfers, message handling, PL and card settings, news, shortcuts
 * and payment setup, one member each. No member has an explicit value, so each takes its position
 * in the list: unknown is 0, login 1, logout 2, and so on. Because of this, inserting or
 * reordering members changes the number behind every later member, which matters wherever these
 * values are stored, compared numerically or cast from integers.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace core2 {
    /// <remarks/>
    public enum ActionEvent {/// <remarks/>
        /// <summary>
        /// As the first member this is 0, which is what default(ActionEvent), an unassigned
        /// ActionEvent field or a cast of the integer 0 yields. Other integers that match no member
        /// still cast to ActionEvent and keep their number, so they do not fall back to unknown.
        /// </summary>
        unknown,
        
        /// <remarks/>
        login,
        
        /// <remarks/>
        logout,
        
        /// <remarks/>
        renewSession,
        
        /// <remarks/>
        actionPinSetup,
        
        /// <remarks/>
        lockAgreement,
        
        /// <remarks/>
        deleteBeneficiary,
        
        /// <remarks/>
        changeBeneficiary,
        
        /// <remarks/>
        searchAccountHistory,
        
        /// <remarks/>
        loadMoreAccountHistory,
        
        /// <remarks/>
        freezeDirectDebit,
        
        /// <remarks/>
        unfreezeDirectDebit,
        
        /// <remarks/>
        deleteStandingOrder,
        
        /// <remarks/>
        checkStandingOrder,
        
        /// <remarks/>
        addStandingOrder,
        
        /// <remarks/>
        updateStandingOrder,
        
        /// <remarks/>
        checkTransfer,
        
        /// <remarks/>
        executeTransfer,
        
        /// <remarks/>
        cancelTransfer,
        
        /// <remarks/>
        deleteMessage,
        
        /// <remarks/>
        deleteMultipleMessages,
        
        /// <remarks/>
        markMessageAsRead,
        
        /// <remarks/>
        markMultipleMessagesAsRead,
        
        /// <remarks/>
        loadMoreMessages,
        
        /// <remarks/>
        switchMarket,
        
        /// <remarks/>
        loadMoreOrderBookEntries,
        
        /// <remarks/>
        enableElectronicDocuments,
        
        /// <remarks/>
        checkRoboPayment,
        
        /// <remarks/>
        executeRoboPayment,
        
        /// <remarks/>
        closeRoboContract,
        
        /// <remarks/>
        recalculateRoboSimulation,
        
        /// <remarks/>
        activateRoboConvention,
        
        /// <remarks/>
        loadMorePfmCategory,
        
        /// <remarks/>
        loadMorePfmTransactions,
        
        /// <remarks/>
        executePLDemand,
        
        /// <remarks/>
        wrongPin,
        
        /// <remarks/>
        wrongDortelio,
        
        /// <remarks/>
        changeLanguage,
        
        /// <remarks/>
        applyDomFilter,
        
        /// <remarks/>
        modifyPLIncomesExpenses,
        
        /// <remarks/>
        addPLIncomesExpenses,
        
        /// <remarks/>
        actionPLIsOwner,
        
        /// <remarks/>
        actionPLInsurance,
        
        /// <remarks/>
        addPLCoBorrower,
        
        /// <remarks/>
        applyPLFirstDate,
        
        /// <remarks/>
        actionPLCategoryNewCar,
        
        /// <remarks/>
        actionPLCategoryUsedCar,
        
        /// <remarks/>
        actionPLCategoryECar,
        
        /// <remarks/>
        actionPLCategoryFurniture,
        
        /// <remarks/>
        actionPLCategoryRealEstate,
        
        /// <remarks/>
        actionPLCategoryOther,
        
        /// <remarks/>
        actionCardParamOnline,
        
        /// <remarks/>
        actionCardParamEurope,
        
        /// <remarks/>
        actionCardParamOutOfEurope,
        
        /// <remarks/>
        actionCardParamWithdrawMoney,
        
        /// <remarks/>
        actionCardParamMagneticStripe,
        
        /// <remarks/>
        actionCardParamTemporaryLocked,
        
        /// <remarks/>
        searchBeneficiaries,
        
        /// <remarks/>
        changeMenuOrder,
        
        /// <remarks/>
        applyMailboxFilter,
        
        /// <remarks/>
        addBranchToContacts,
        
        /// <remarks/>
        callBranch,
        
        /// <remarks/>
        searchBranches,
        
        /// <remarks/>
        openNews,
        
        /// <remarks/>
        actionLandingPage,
        
        /// <remarks/>
        clickNews,
        
        /// <remarks/>
        callClientAdvisorAgency,
        
        /// <remarks/>
        sendEmailClientAdvisorAgency,
        
        /// <remarks/>
        ActionOOBAcceptationCGO,
        
        /// <remarks/>
        ActionOOBPostSurveyResponse,
        
        /// <remarks/>
        ActionOOBUploadDocs,
        
        /// <remarks/>
        ActionOOBSignatureSuccess,
        
        /// <remarks/>
        ActionPYQRequestShare,
        
        /// <remarks/>
        ActionPYQContactBeneficiary,
        
        /// <remarks/>
        ActionPYQManualBeneficiary,
        
        /// <remarks/>
        ActionPYQUnRegister,
        
        /// <remarks/>
        ActionPYQRegister,
        
        /// <remarks/>
        invokeRIBListing,
        
        /// <remarks/>
        ActionToggleDiscreteMode,
        
        /// <remarks/>
        ActionNewsToCreditCardManagement,
        
        /// <remarks/>
        ActionExecuteBMRequest,
        
        /// <remarks/>
        ActionCEDIESScanQRcode,
        
        /// <remarks/>
        GenerateCEDIESErrorMessage,
        
        /// <remarks/>
        ActionCEDIESValidateLiquidation,
        
        /// <remarks/>
        ActionCEDIESUpdateMatricule,
        
        /// <remarks/>
        ActionCEDIESActivePush,
        
        /// <remarks/>
        ActionClickMainDashboardShortcuts,
        
        /// <remarks/>
        ActionClickHelpCenterDashboardShortcuts,
        
        /// <remarks/>
        ActionShortcutClick,
        
        /// <remarks/>
        ActionShortcutFromMailClick,

        /// <remarks/>
        ActionClickShortcutsDashboardShortcuts,

        /// <summary>
        /// Counting from unknown at 0, this is the 92nd member and so has the value 91. Members
        /// appended after executeRoboInvest leave every existing value unchanged.
        /// </summary>
        addRecurringPayment,

        /// <summary>
        /// Value 92, one above addRecurringPayment.
        /// </summary>
        addNonrecurringPayment,
        /// <summary>
        /// Value 93; ToString returns this exact casing and Enum.Parse matches it case-sensitively
        /// by default, so text parsed into ActionEvent must use "StopOnParsing".
        /// </summary>
        StopOnParsing,
        /// <summary>
        /// Highest value, 94; the trailing comma after it is allowed and lets a new member go on
        /// the next line without editing this one.
        /// </summary>
        executeRoboInvest,
    }
}

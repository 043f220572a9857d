using System;
using System.Collections.Generic;
using System.Linq;
using core2;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Uri = Android.Net.Uri;

/// <summary>
/// Routing view controller
/// This class is a base class as well as an abstract interface. Its purpose is to define primitives one may expect to call
/// from anywhere in the codebase. The actual implementation of said primitives is delegated to derived classes.
/// </summary>
abstract class NavigationControllerBase : ControllerBase
{
    /* ACTION TAGS */
    public const string MiaDetailProjectTag = "MIADETAILPROJECT";
    public const string MiaDetailTag = "MIADETAIL";
    public const string MiaComparisonTag = "MIACOMPARISON";
    public const string MiaNewProjectTag = "MIANEWPROJECT";
    public const string MiaOnboardingTag = "MIAONBOARDING";
    public const string AskSupportTag = "ASKSUPPORT";
    public const string InboxTag = "INBOX";
    public const string NewMessageTag = "NEWMESSAGE";
    public const string EdocsTag = "EDOCS";
    public const string CreateRecurrentPayTag = "CREATERECURRENTPAY";
    public const string DomiciliationValidateTag = "DOMICILIATIONVALIDATE";
    public const string StandingOrdersTag = "STANDINGORDERS";
    public const string ChangeCardLimitTag = "CHANGECARDLIMIT";
    public const string SimulatePersonalLoanTag = "SIMULATEPERSONALLOAN";
    public const string StartPersonalLoanTag = "STARTPERSONALLOAN";
    public const string CreateSpeedInvestTag = "CREATESPEEDINVEST";
    public const string OpenCduTag = "OPENCDU";
    public const string UrlTag = "URL";
    public const string VpoSavingAccountTag = "VPOSAVINGACCOUNT";
    public const string VpoCardAccountTag = "VPOCARDACCOUNT";
    public const string VpoPackageTag = "VPOPACKAGE";
    public const string VpoStoreTag = "VPOSTORE";
    public const string OpenPdfTag = "OPENPDF";
    public const string FundsTag = "FUNDS";
    public const string DetailFundTag = "DETAILFUND";
    public const string UpdateProfessionTag = "UPDATEPROFESSION";
    public const string ConfirmNewsTag = "CONFIRMNEWS";
    public const string DeclineNewsTag = "DECLINENEWS";
    public const string SignDortelioTag = "SIGNDORTELIO";
    public const string AddAccountPsd2Tag = "ADDACCOUNTPSD2";
    public const string BankingMobilityBankDomiciliationTag = "BANKINGMOBILITYBANKDOMICILIATION";
    public const string BankingMobilityRecurrentPaymentsTag = "BANKINGMOBILITYRECURRENTPAIEMENTS";
    public const string EuroTransfertTag = "EUROTRANSFERT";
    public const string StartSpensionTag = "STARTSPENSION";
    public const string SpeedInvestDashTag = "SPEEDINVESTDASH";
    public const string PayconiqDashTag = "PAYCONIQDASH";
    public const string AllDomiciliationTag = "ALLDOMICILIATION";
    public const string StudentLoanTag = "STUDENTLOAN";
    public const string RibTag = "RIB";

    /// <summary>
    /// Constructor for routing view coordinator class
    /// </summary>
    /// <param name="pMobileDelegate">Core API link object</param>
    public NavigationControllerBase(smobile pMobileDelegate) : base(pMobileDelegate)
    {
    }

    /// <summary>
    /// Initialize the context view controller
    /// Called whenever a new instance of a View Coordinator is created through the app switch element.
    /// Let default constructor always use this method too
    /// </summary>
    public override void Init()
    {
    }

    #region Public routing method definitions

    /// <summary>
    /// Invoke a new process chain
    /// </summary>
    /// <param name="tag">Process tag</param>
    /// <returns>Possibility of a successful invocation</returns>
    public abstract bool InvokeController(string tag);

    /// <summary>
    /// Get the rotator instance
    /// </summary>
    /// <returns>Rotator object</returns>
    public abstract RotatorBase GetRotator();

    /// <summary>
    /// Obtain the built-in authentification domain.
    /// </summary>
    /// <param name="pContext">Object used to pas key around</param>
    protected abstract ISubtitledView GetAuthController(AuthenticationRequest pContext);

    /// <summary>
    /// Build a reauth adept process controller
    /// </summary>
    /// <param name="pContext">Context used by the process to know which method led it to be built</param>
    /// <param name="pRequestID">In the case the reauth happens while another process is ongoing, the ongoing process's request id is to be provided otherwise, null</param>
    protected abstract SamlAuthPortal GetReAuthController(AuthenticationRequest pContext, string pRequestID);

    /// <summary>
    /// Obtain the Authorization Invocation mode by retrieving the information on the top of the Process Chain
    /// </summary>
    /// <param name="pContext">Context given by the invoker</param>
    /// <returns>The Authorization Invocation Mode</returns>
    protected abstract ChoiceGroup GetAuthInvokationMode(AuthenticationRequest pContext);

    public abstract IConventionSwitch SwitchConvention(AuthenticationFlow pAuth, string[] pConventions);

    /// <summary>
    /// Clears all the UI Application.
    /// </summary>
    /// <param name="pAnimated">Graphical transition is required</param>
    public abstract bool PopAll(bool pAnimated = true);

    public abstract void ReturnToHome();

    public abstract void AuthorizeProcessSucceeded(InvocationContext pContext);

    public abstract void CheckRacineStatus(InvocationContext pContext, Action<InvocationContext> onRacineActiveCb);

    public abstract void Pop(bool pModal = false);

    /// <summary>
    /// Pop up to the specified VC type
    /// </summary>
    /// <returns>True if pop to given VC is done.</returns>
    /// <typeparam name="T">Target VC tag.</typeparam>
    public abstract bool PopTo<T>() where T : IViewPresenter;

    /// <summary>
    /// Pop current modal chain
    /// </summary>
    /// <param name="pModal">Current modal chain</param>
    public abstract void StopChain(bool pModal = false, Action pAnimationDoneCB = null);

    /// <summary>
    /// Jump directly to the specified view controller class, pushing it on top of current chain
    /// </summary>
    public abstract void RedirectTo(BasePresenter pC);

    /// <summary>
    /// Throughout where does this method has been called, the VC at the top of the pContext's modal stack is to exist.
    /// <para>Peek gets this instance. </para>
    /// </summary>
    /// <returns>Instance of context's top view controller</returns>
    public abstract IViewPresenter Peek();

    /// <summary>
    /// Obtain all the VCs On the current chain, including... this modal's and the parent's chain
    /// <para>This big mess is happening cause of the additionTo paid by generic...</para>
    /// </summary>
    /// <returns>A new stack that merges the current and parent's chain with the VC on the top</returns>
    public abstract Stack<IViewPresenter> GetAllPrimaryVCs();

    /// <summary>
    /// Invokes the subscription of a robo
    /// </summary>
    /// <param name="pInitialCapital">Initial capital</param>
    /// <param name="pOrpeInvestment">Orpe investment</param>
    public abstract void InvokeRoboSubscription(Amount pInitialCapital, Amount pOrpeInvestment, RedirectionState pContext);

    /// <summary>
    /// Routes the subscription of a robo.
    /// <para>If from dashboard, invoke chain</para>
    /// <para>If from history, redirect to robo dashboard and invoke chain</para>
    /// </summary>
    /// <param name="pInitialCapital">Initial capital</param>
    /// <param name="pOrpeInvestment">Orpe investment</param>
    /// <param name="pContext"></param>
    public abstract void RedirectToRoboSubscription(Amount pInitialCapital, Amount pOrpeInvestment, RedirectionState pContext);

    /// <summary>
    /// Routes to the robo import process
    /// </summary>
    /// <param name="roboQuestionnaireState">Questionnaire state</param>
    /// <param name="source">Invokation source</param>
    /// <returns>Whether the robo import process is triggered or not</returns>
    public abstract BasePresenter BuildRoboQuestionnaireProcess(RoboQuestionnaireState pRoboQuestionnaireState,
        InvokationSource pSource, ID portfolioId = null, string ibanRobo = null);

    public abstract void OpenFinancialInstruments(FinInstrumentsPage page, ID pOrderId = null);

    /// <summary>
    /// Rediret to the order detail screen for insfin
    /// </summary>
    /// <param name="pCurrentPage">The current page</param>
    /// <param name="pOrderId">Order id</param>
    public abstract void RedirectToOrderDetail(ID pOrderId, RedirectWithContext pContext);

    /// <summary>
    /// Rediret to the transaction detail screen for sitfin
    /// </summary>
    /// <param name="pOrderId">Order id</param>
    public abstract void RedirectToTransactionDetail(FinSitDashboardProduct pAccount, ID pTransactionId, RedirectWithContext pContext);

    /// <summary>
    /// Redirect to the mail detail screen
    /// </summary>
    /// <param name="pMailId">mail id</param>
    public abstract void RedirectToMailDetail(ID pMailId, ID pMailBoxId, RedirectWithContext pContext);

    /// <summary>
    /// Redirects to communication
    /// </summary>
    public abstract void RedirectToMessages(RedirectionState pContext);

    /// <summary>
    /// Redirects dommiciliations
    /// </summary>
    public abstract void RedirectToDomicilations(RedirectionState pContext);

    public abstract void RedirectToStandingOrders(RedirectionState pContext);

    /// <summary>
    /// Redirect to the security detail screen
    /// </summary>
    /// <param name="pIsin">security's isin</param>
    /// <param name="pContext"></param>
    public abstract void RedirectToSecurityDetail(string pIsin, RedirectionState pContext);

    /// <summary>
    /// Redirect to the speed invest screen
    /// </summary>
    /// <param name="pInitialCapital">initial capital</param>
    /// <param name="pMonthlyInvestment">monthly invest</param>
    /// <param name="pContext"></param>
    public abstract void RedirectToSpeedInvest(Amount pInitialCapital, Amount pMonthlyInvestment, RedirectionState pContext);

    /// <summary>
    /// Redirect to the robo simulator screen trough insfin
    /// </summary>
    public abstract void RedirectToRoboSimulator(RedirectionState pContext);

    /// <summary>
    /// Redirect to the financial situation menu
    /// </summary>
    public abstract void RedirectToSitFin(RedirectionState pContext);

    /// <summary>
    /// Redirect to simulator
    /// </summary>
    public abstract void OpenSpeedInvestSimulator(RedirectionState pContext);

    /// <summary>
    /// Redirect to Speed Invest details trough insfin
    /// </summary>
    /// <param name="roboAccount">Robot account id</param>
    public abstract void RedirectToGoalDetails(ID goalId, RedirectionState pContext);

    /// <summary>
    /// Redirect to PFM dashboard.
    /// </summary>
    /// <param name="pContext"></param>
    public abstract void RedirectToPFMDashboard(RedirectionState pContext);

    /// <summary>
    /// Redirect to the finanial situation menu
    /// </summary>
    public abstract void RedirectToProductStore(RedirectionState pContext, StorePageType pStartPage = StorePageType.Store);

    /// <summary>
    /// Redirect to Apple Pay Eligible Cards
    /// </summary>
    public abstract void RedirectToApplePayEligileCards(RedirectionState pContext);

    /// <summary>
    /// Redirect to the fund dashboard screen
    /// </summary>
    public abstract void RedirectToFundsDashboard(RedirectionState pContext, ID pId, bool pModal = false);

    /// <summary>
    /// Redirect to the document dashboard
    /// </summary>
    /// <param name="pContext">Context.</param>
    public abstract void RedirectToCommunicationDocument(RedirectionState pContext);

    /// <summary>
    /// Jump directly to the required VC and invoke token activation (Needed for notification bar splash)
    /// </summary>
    public abstract void RedirectToTokenActivation(AuthenticationFlow pAuth);

    /// <summary>
    /// Initializes the process to check if an open bank user can use it
    /// </summary>
    /// <param name="pContext">the router's context</param>
    public abstract void InitOpenBankProcess(OpenBankResponseHandler pContext);

    public abstract BasePresenter GetOpenBankController(OpenBankPageTypeEnum pPage, OpenBankResponseHandler pContext, bool pIsSpecific);

    /// <summary>
    /// Opens the link app (if it is installed) or the browser navigating to the provided URI.
    /// </summary>
    /// <param name="uri">Uri where the browser that should navigate.</param>
    public abstract void OpenLink(string uri);

    /// <summary>
    /// Opens a link from applinks
    /// </summary>
    /// <param name="appLink">the applink</param>
    public abstract void OpenAppLink(string appLink);

    /// <summary>
    /// OpenCreditCardTokenGestion
    /// </summary>
    /// <param name="cardInfo">Card info params to reuse if needed</param>
    public abstract void OpenCreditCardTokenGestion(CreditCardInformation cardInfo);

    /// <summary>
    /// OpenRoboPublicity
    /// </summary>
    /// <param name="pContext"></param>
    public abstract void OpenRoboPublicity(RedirectionState pContext);

    /// <summary>
    /// OpenCreditCardParameters
    /// </summary>
    public abstract void OpenCreditCardParameters(ID pAccountId, ID pCardId,
        InvokationSource pSource = InvokationSource.direct_access);

    /// <summary>
    /// Build the chain for domiciliation
    /// </summary>
    /// <param name="source">the page where the request is send</param>
    /// <param name="isModal">Whether current chain is modal or not</param>
    /// <returns></returns>
    public abstract BasePresenter BuildDomiciliationChain(LinkedBankingMobilityDocumentEnum linkedBankingMobilityDocumentEnum,
        InvokationSource source, bool isModal);

    /// <summary>
    /// Start and invoke the Decrement a quick payment process
    /// </summary>
    /// <param name="sourceAccount"></param>
    /// <param name="source"></param>
    /// <returns></returns>
    public abstract BasePresenter BuildPaymentChain(Account sourceAccount = null,
        InvokationSource source = InvokationSource.direct_access);

    /// <summary>
    /// OpenPFMIntroduction
    /// </summary>
    public abstract void OpenPFMIntroduction(InvokationSource pSource);

    /// <summary>
    /// OpenPFMDashboard
    /// </summary>
    public abstract void OpenPFMDashboard(InvokationSource pSource = InvokationSource.direct_access);

    /// <summary>
    /// OpenPFMAccountsPicker
    /// </summary>
    public abstract void OpenPFMAccountsPicker();

    /// <summary>
    /// Open the PFM GoalDetail
    /// </summary>
    /// <param name="pGoalId">The goal id</param>
    /// <param name="debitAccounts">Debit accounts list to configure</param>
    /// <param name="creditAccounts">Credit accounts list to check if we have any to contribute to a goal</param>
    public abstract void OpenPFMGoalDetails(ID pGoalId, Account[] debitAccounts, Account[] savingAccounts);

    /// <summary>
    /// Open PFM Goals Selecter
    /// </summary>
    /// <param name="pGoals">List of goals</param>
    /// <param name="pAmount">Amount to send to goal</param>
    public abstract void OpenPFMGoalsAlimentation(PFMSavingGoalOverview[] pGoals, Amount pAmount);

    /// <summary>
    /// Open PFM Goals Selecter
    /// </summary>
    /// <param name="savingAccount">Amount to send to goal</param>
    public abstract void OpenPFMGoalsAlimentation(Account savingAccount);

    /// <summary>
    /// Redirect to CDU
    /// </summary>
    public abstract void RedirectToCDUDashboard(RedirectionState pContext);

    /// <summary>
    /// Builds the CDU chain depending on the enum
    /// </summary>
    /// <param name="pTarget">The vc we want to go</param>
    /// <returns>The bootstrapped chain</returns>
    public abstract BasePresenter BuildCDUDashboardChain(RedirectionTarget pTarget);

    /// <summary>
    /// Redirect the user to the my space page
    /// </summary>
    /// <param name="pModal">is being displayed in a modal chain</param>
    public abstract void RedirectToMySpace(bool pModal = false);

    /// <summary>
    /// Open the settings page
    /// </summary>
    /// <param name="pContext">The context object</param>
    /// <param name="pModal">is being displayed in a modal chain</param>
    public abstract void OpenSettings(RedirectionState pContext, bool pModal = false);

    /// <summary>
    /// Open the vpo store page
    /// </summary>
    /// <param name="pContext">The context object</param>
    /// <param name="pModal">is being displayed in a modal chain</param>
    public abstract void OpenVPOStore(RedirectionState pContext, bool pModal = false);

    /// <summary>
    /// Open the VPO convention page
    /// </summary>
    public abstract void OpenVPOConvention();

    /// <summary>
    /// Open the VPO orders page
    /// </summary>
    /// <param name="pModal">is being displayed in a modal chain</param>
    public abstract void OpenVPOOrders(bool pModal = false);

    public abstract void OpenVPOAdvisor(InvokationSource pSource, bool pModal = false);

    /// <summary>
    /// Open the CDU Adress
    /// </summary>
    public abstract void OpenCDUAddress();

    /// <summary>
    /// Open the CDU Contancts
    /// </summary>
    public abstract void OpenCDUContact();

    /// <summary>
    /// Build the chain to subscribe to an current account
    /// </summary>
    public abstract BasePresenter BuildCurrentAccountSubscriptionProcess();

    /// <summary>
    /// Build the chain to subscribe to one of our package
    /// </summary>
    /// <param name="selectedProduct">the package to use for subscription</param>
    public abstract BasePresenter BuildPackageSubscriptionProcessWithAccountChoice(VPOProductTypeEnum selectedProduct);

    /// <summary>
    /// Build the chain to subscribe to one of our package
    /// </summary>
    /// <param name="selectedProduct">the package to use for subscription</param>
    public abstract BasePresenter BuildPackageSubscriptionProcess(VPOProductTypeEnum selectedProduct);

    /// <summary>
    /// Build the chain to subscribe to saving account
    /// </summary>
    public abstract BasePresenter BuildSavingAccountSubscriptionProcess();

    /// <summary>
    /// Build the chain to subscribe to card account
    /// </summary>
    public abstract BasePresenter BuildCardSubscriptionProcess();

    /// <summary>
    /// Open the scan document page
    /// </summary>
    /// <param name="pOODocument">First document to display if exist,otherwise one by deafult</param>
    public abstract void OpenScanDocument(OOBDocument pOODocument = null);

    /// <summary>
    /// Call PL in the correct destination
    /// </summary>
    /// <param name="pStep"></param>
    /// <returns></returns>
    public abstract bool PLOpenSimulator(PersonalLoanStepEnum pStep);

    /// <summary>
    /// Call PL Simulator from an AppLinks.
    /// </summary>
    /// <param name="loanDestinationId"></param>
    /// <param name="loanAmount"></param>
    /// <param name="loanDurantion"></param>
    /// <param name="context"></param>
    /// <returns></returns>
    public abstract bool PLOpenSimulatorFromApplinks(PersonalLoanStepEnum pStep, int pLoanDestinationId,
        int pLoanAmount, int pLoanDurantion, InvocationContext context);

    public abstract void RedirectToGDPRConsentment();

    public abstract void OpenNewMessage(string subject, string content, string category, bool isModal = false);
    public abstract void OpenNewMessageToSuggestBank(string subject, bool isModal);

    public abstract IViewPresenter GetMainVC();

    public abstract void RedirectToRoboCreationPhase(RedirectionState pContext, int phase);

    public abstract void RedirectToSpeedInvestViaSitFin(ID roboAccount, RedirectionState pContext);

    public abstract void RedirectToOptions(int pOptionPage, RedirectionState pContext);

    public abstract void RedirectToNewMessageWithDocuments(DocumentsFiltered pDocumentsFiltered, RedirectionState pContext);

    public abstract void RedirectToNewsCenter(RedirectWithContext pContext);

    public abstract void RedirectToNewsCenter(RedirectionState pContext);

    public abstract bool RedirectToPLStep(RedirectionState pContext, PersonalLoanStepEnum pStep);

    /// <summary>
    /// Opens the loan's signature step again, keeping the source the loan was started from.
    /// </summary>
    public bool OpenSignaturePageChain(InvokationSource pSource)
    {
        return RedirectToPLStep(new RedirectionState(pSource, RedirectionTarget.none, null), PersonalLoanStepEnum.SIGNOFFER);
    }

    public abstract void RedirectToPLResult(RedirectionState pContext, PLStatusResultEnum pStatus, LoanRecord pRecord);

    public abstract void RedirectToPLSimulator(RedirectionState pContext, int pLoanDestinationId, int pLoanAmount, int pLoanDuration);

    public abstract void OpenBrowser(string pUrl);

    public abstract bool OpenNewsCenterDocumentSignature(RedirectionState pContext, ID pNewsID, ID pDocumentID, string pDocumentCode,
        bool pModal = false);

    public abstract bool OpenPFMGoalDetail(RedirectionState pContext, ID pGoalId, bool pModal = false);

    public abstract bool OpenPFMMovementsCategoryPage(RedirectionState pContext, PFMCategoryEnum pcategory, bool pModal = false);

    public abstract bool OpenPFMComparisonPage(RedirectionState pContext, DateTime pFirstDate, DateTime pSecondDate,
        bool pIsMonthlyComparison, bool pModal = false);

    public abstract bool OpenPFMDashboard(RedirectionState pContext, bool pModal = false);

    public abstract bool OpenPFMOnBoarding(RedirectionState pContext, bool pModal = false);

    public abstract bool OpenCommunicationInbox(RedirectionState pContext, bool pModal = false);

    public abstract bool OpenCommunicationDocument(RedirectionState pContext, bool pModal = false);

    public abstract bool OpenCommunicationDocument(RedirectionState pContext, ID pDocumentFolder, bool pModal = false);

    public abstract bool OpenCommunicationDocuments(RedirectionState pContext, IEnumerable<ID> pAccounts, DateTime pStartDate,
        DateTime pEndDate, ID pFolder, string pFolderName, int pPage, bool pModal = false);

    public abstract bool OpenStandingOrderNew(RedirectionState pContext, bool pModal = false);

    public abstract bool OpenRecurringPayment(RedirectionState pContext, DomiciliationPage.OrpeStatus pPage, bool pModal = false);

    public abstract bool OpenSitfin(RedirectionState pContext, bool pModal = false);

    public abstract bool OpenCreditCardManagement(bool pModal = false);

    public abstract bool OpenCreditCardTokenGestion();

    public abstract bool OpenPLSimulation(RedirectionState pContext, bool pModal = false);

    public abstract bool OpenSpeedInvestOnBoarding(RedirectionState pContext, bool pModal = false);

    public abstract bool OpenCDUDashboard(RedirectionState pContext, bool pModal = false);

    public abstract bool OpenFundsDashboard(RedirectionState pContext, bool pModal = false);

    public abstract bool OpenSecurityDetail(RedirectionState pContext, string detailTypeString, bool pModal = false);

    public abstract bool OpenCDUProfesionnalUpdate(RedirectionState pContext, bool pModal = false);

    public abstract bool OpenBankingMobility(LinkedBankingMobilityDocumentEnum linkedBankingMobilityDocumentEnum,
        RedirectionState pContext,
        bool pModal = false);

    public abstract bool OpenStandingOrderWithPaymentData(RedirectionState pContext, PaymentData data, bool pModal = false);

    #region Generic containers

    /// <summary>
    /// Route to the interstitial handler
    /// </summary>
    /// <param name="pHandler">Handler calling the request</param>
    public abstract void ShowInterstitial(IFeatureNotice pHandler);

    /// <summary>
    /// Abstract methods for the promote modal process invokation
    /// </summary>
    /// <param name="pHandler"></param>
    public abstract void ShowPromoteModal(IEventPanel pHandler);

    /// <summary>
    /// Abstract methods for the popup invokation
    /// </summary>
    /// <param name="pHandler"></param>
    public abstract void ShowPopup(IPopupActions pHandler);

    /// <summary>
    /// Request a login to the user and invokes the given callback if succeeds.
    /// </summary>
    /// <param name="completionCB">Callback on success</param>
    /// <param name="authSource">Source of the request</param>
    public abstract void ShowPinLogin(Action completionCB, AuthenticationSource authSource);

    /// <summary>
    /// Forces strong auth for action.
    /// </summary>
    /// <param name="successCB">callback to be called in case of success</param>
    /// <param name="failureCB">callback to be called in case of failure</param>
    public abstract void ForceStrongAuthForAction(Action successCB, Action failureCB);

    #endregion Generic containers

    /// <summary>
    /// Fires the process bound to the button which fired this function call.
    /// </summary>
    /// <param name="tag">Process tag</param>
    public abstract void AccessShortcut(string tag);

    /// <summary>
    /// Fires the process bound to the button which fired this function call.
    /// This is used in order to execute a callback after the given view controller is created.
    /// </summary>
    /// <param name="tag">Process tag</param>
    /// <param name="pCallback">Callback executed on the process</param>
    public abstract void AccessShortcut(string tag, Action pCallback);

    /// <summary>
    /// Invok an application specified by the given url.
    /// </summary>
    /// <param name="pApp2AppUrl">Application url.</param>
    /// <param name="pAppIdentifier">Application raw id.</param>
    internal abstract void OpenAppLink(string pApp2AppUrl, string pAppIdentifier);

    /// <summary>
    /// Opens the application store for given application identifier.
    /// </summary>
    /// <param name="pAppIdentifier">Application identifier.</param>
    internal abstract void OpenAppStoreFor(string pAppIdentifier);

    /// <summary>
    /// Shows a date wheel.
    /// </summary>
    /// <param name="pDate">Date that will be initialized on the wheel.</param>
    /// <param name="pMinDate">Minimal date for the wheel.</param>
    /// <param name="pMaxDate">Maximal date for the wheel.</param>
    /// <param name="pCB">Function called when date is changed.</param>
    /// <param name="pTitle">Title of the picker</param>
    /// <param name="pTitleHeader">Header</param>
    public abstract void OpenDatePickerWheel(DateTime pD, DateTime pMinDate, DateTime pMaxDate,
        Func<DateChangeArgs, bool> pCB, string pTitle, string pTitleHeader);

    /// <summary>
    /// Open account history screen
    /// </summary>
    /// <param name="pAccount">VPO Account.</param>
    /// <param name="pMode">acts like a boolean, 1 : { show back button } | 0 : { show main menu icon only }</param>
    /// <param name="pParentID">ID of the parent step, null is invalid, passing null won't alter the current chain</param>
    public abstract void OpenFinSitHistory(FinSitDashboardProduct pAccount, int pMode, ID pParentID = null);

    public abstract void OpenFinSitHistory(Account pCardAccount, int pMode, ID pParentID, string cardImageUrl);

    /// <summary>
    /// Open screen to manage account aliases
    /// </summary>
    /// <param name="pGroups">Group list.</param>
    public abstract void OpenFinSitProductsAlias(FinSitDashboardSection[] pGroups);

    public abstract void OpenFinSitAccountAlias(FinSitDashboardProduct pAccount);

    public abstract void OpenFinSitCardAlias(FinSitDashboardProductCard pCard);

    public abstract void OpenFinSitAddAccount(BankInfo[] tppList);

    /// <summary>
    /// Portfolio deatil info
    /// </summary>
    /// <param name="pProduct">Product type</param>
    public abstract void OpenPortfolio(FinSitDashboardProduct pProduct);

    public abstract void OpenConsentCreation(string pBankCode, string pBankName, PanelState step);

    public abstract void OpenConsentRenew(ID pConsentID);

    public abstract void OpenConsentAuthList(YesNoChoice page);

    public abstract bool OpenTPPPaymentCreation(string pHtml, string pDortelioContextID);

    public abstract void OpenSPensionDashboard(FinSitDashboardProduct pAccount);

    public abstract void OpenSpeedInvest(ID pAccountID);

    /// <summary>
    /// Redirect to the speed invest screen trough Insfin
    /// </summary>
    /// <param name="pAccountID">ID of the account (speed invest)</param>
    public abstract void RedirectToSpeedInvest(ID pAccountID, RedirectionState pContext);

    public abstract void OpenPFMProject(ID pProjectID);

    public abstract void OpenPFMIncomesExpenses(RedirectionState pContext);

    public abstract void OpenCommunication(ID pFolder, List<ID> pAccountsToFilter, RedirectionState pContext);

    public abstract void OpenMovementCategorisation(bool pIsModal);

    public abstract void OpenMovementCategorisation(wsGetGDPRConsentDataOut pData, bool pIsModal);

    public abstract void OpenVideo(IViewPresenter parent, string videoPath);

    /// <summary>
    /// Invoke consent account validation
    /// </summary>
    /// <param name="codeBic">Code bic</param>
    /// <param name="code">Code</param>
    /// <param name="state">State</param>
    /// <param name="source">Source</param>
    public abstract void OpenConsentAccountValidation(string codeBic, string code, string state, InvokationSource source);

    public abstract void OpenConsentAccountValidation(OpenBankProduct[] accounts, BankInfo bankInfo,
        bool isGlobalConsent,
        ConsentInformation consentInformation, InvokationSource source);

    /// <summary>
    /// Open Out Of Branch welcome page
    /// </summary>
    /// <param name="pModal">Indicates is the chain es modal (from PL) or not</param>
    public abstract void OpenOOWelcome(bool pModal = true);

    /// <summary>
    /// Open Out Of Branch consent page
    /// </summary>
    /// <param name="pModal">Indicates is the chain es modal (from PL) or not</param>
    public abstract void OpenOOConsent(bool pModal = true);

    /// <summary>
    /// Open Out Of Branch presentation page
    /// </summary>
    /// <param name="pModal">Indicates is the chain es modal (from PL) or not</param>
    public abstract void OpenOOPresentation(bool pModal = false);

    /// <summary>
    /// Open Out Of Branch package choice page
    /// </summary>
    /// <param name="pModal">Indicates is the chain es modal (from PL) or not</param>
    public abstract void OpenOOPackageChoice(bool pModal = false);

    /// <summary>
    /// Opesn the package Details
    /// </summary>
    /// <param name="package">the Package</param>
    /// <param name="pModal">Indicates is the chain es modal</param>
    public abstract void OpenOOPackageDetails(OoPackageItem package, bool pModal = false);

    /// <summary>
    /// Open both questionnaries type
    /// </summary>
    /// <param name="pQuestionnaryType">Questionnary type to start from</param>
    /// <param name="pContext">Context</param>
    /// <param name="pModal">Indicates is the chain es modal (from PL) or not</param>
    public abstract void OpenOOQuestionnary(
        OoQuestionnaryType pQuestionnaryType, RedirectionState pContext = null, bool pModal = false);

    /// <summary>
    /// Open pre or post question
    /// </summary>
    /// <param name="question">Question data</param>
    /// <param name="pModal">Indicates is the chain es modal (from PL) or not</param>
    public abstract void OpenOOPreQuestion(OoQuestionViewModel question, bool pModal = false);

    /// <summary>
    /// Open Post question page
    /// </summary>
    /// <param name="question"></param>
    /// <param name="pData">PAssed Data</param>
    /// <param name="pModal">Indicates is the chain es modal (from PL) or not</param>
    public abstract void OpenOOPostQuestion(OoQuestionViewModel question, OOBProfessionalData pData,
        bool pModal = false);

    /// <summary>
    /// Open Out Of Branch encouragement page
    /// </summary>
    /// <param name="data">Encouragement data</param>
    /// <param name="pModal">Indicates is the chain es modal (from PL) or not</param>
    public abstract void OpenOOEncouragement(OoEncouragement data, bool pModal = true);

    /// <summary>
    /// Open OOP hone validation page
    /// </summary>
    /// <param name="phoneNumber">Phone number</param>
    /// <param name="token">token</param>
    public abstract void OpenOOPhoneValidation(string phoneNumber, string token, bool pModal = true);

    /// <summary>
    /// Open Out Of Branch pre summary page
    /// </summary>
    /// <param name="responses"></param>
    /// <param name="pModal">Indicates is the chain es modal (from PL) or not</param>
    public abstract void OpenOOPreSummary(core2.publicapi.OoPreResponses responses, List<core2.publicapi.Country> countries, bool pModal = false);

    /// <summary>
    /// Open the Captcha
    /// </summary>
    /// <param name="pPhoneNumber">the Phone number</param>
    /// <param name="pModal">Indicates is the chain es modal (from PL) or not</param>
    public abstract void OpenOOCaptcha(string pPhoneNumber, bool isRenewToken, bool pModal = true);

    /// <summary>
    /// Out Of Branch Error Display
    /// </summary>
    /// <param name="pData">Feedback data</param>
    /// <param name="logoutOnExit">Flag to know if we logout the user on leave</param>
    /// <param name="pModal">Indicates is the chain es modal (from PL) or not</param>
    public abstract void OpenOOFeedback(OoMessageItem data, bool logoutOnExit = false, bool pModal = false);

    /// <summary>
    /// Redirect to the CGO process
    /// </summary>
    /// <param name="pContext">Context for the openning</param>
    /// <param name="pModal">Indicates is the chain es modal (from PL) or not</param>
    public abstract void RedirectToOOCgo(InvocationContext pContext = null, bool pModal = false);

    /// <summary>
    /// Open Out Of Branch post summary
    /// </summary>
    /// <param name="pResponses">All the responses for the post step</param>
    /// <param name="pProfessionnalData">Professionnal data</param>
    /// <param name="pSelectedProfessionalData">User's selected profesional</param>
    /// <param name="pModal">Indicates is the chain es modal (from PL) or not</param>
    public abstract void OpenOOPostSummary(OOBQuestion[] pResponses, wsCDUGetProfessionnalDataListOut pProfessionnalData,
        OOBProfessionalData pSelectedProfessionalData, List<core2.publicapi.Country> countries, bool pModal = false);

    /// <summary>
    /// Open the document upload page.
    /// </summary>
    /// <param name="pDocList">Documents to upload</param>
    /// <param name="pModal">Indicates is the chain es modal (from PL) or not</param>
    public abstract void OpenOODocumentToUpload(OOBDocument[] pDocList = null, bool isReupload = false,
        bool pModal = false);

    /// <summary>
    /// Open the convention page
    /// </summary>
    public abstract void OpenOOConvention();

    /// <summary>
    /// Open Out Of Branch Study domain progress page
    /// </summary>
    /// <param name="pSelectedElement">Initial selected element</param>
    /// <param name="OnStudyDomainPicked">Action on selectioned</param>
    public abstract void OpenCDUStudiesPicker(ID pSelectedElement, GeneralIndex pStudyDomainList,
        Func<CduElementListPickedArgs, bool> OnStudyDomainPicked);

    /// <summary>
    /// Open the Grid || Table picker
    /// </summary>
    /// <param name="cb"></param>
    /// <param name="pModal"></param>
    public abstract void OpenZipCodePicker(Func<ZipCodePickedArgs, bool> cb, bool pModal);

    /// <summary>
    /// Open the Countries selector
    /// </summary>
    /// <param name="pSelectedItem">Selected item</param>
    /// <param name="pAction">Event to perform when result is send</param>
    /// <param name="pCountries">Countries list passed - needs to be conveted in countries list</param>
    /// <param name="pModal">Indicates is the chain es modal (from PL) or not</param>
    public abstract void OpenOOCountries(OoBaseSelectItem pSelectedItem, Action pAction, CountryList pCountries, bool pModal,
        int pMaxSelection = 1);

    public abstract void OpenSelectableElementPicker(List<OoBaseSelectableElement> selectableList, Action cb,
        bool pModal);

    /// <summary>
    /// Open the Proffessional Character of Main Activity picker
    /// </summary>
    public abstract void OpenProfessionalStatusPicker(ID selected, CDUStatus[] statusList,
        Func<CduElementListPickedArgs, bool> onStatusPicked, bool isModal);

    public abstract void OpenProfessionalOccupationPicker(ID selectedElement, GeneralIndex occpuationList,
        Func<CduElementListPickedArgs, bool> onOccupationPicked, CDUElement defautElementIfSearchEmpty, bool isModal);

    public abstract void OpenEmployerPicker(ID selectedElement, ID statusId, ID occupationId,
        CDUTypeProfessionalListEnum searchType, int minSearchLength,
        Func<CduElementListPickedArgs, bool> onEmployerPicked, bool isModal, bool needAddOther = false);

    /// <summary>
    /// Open simulateur page
    /// </summary>
    /// <param name="pContext"></param>
    public abstract void OpenSPensionPublicity(RedirectionState pContext);

    /// <summary>
    /// Open simulateur page
    /// </summary>
    /// <param name="pModal">Details about pModal.</param>
    public abstract void OpenSPensionSimulator(bool pModal = false);

    /// <summary>
    /// Open Summary page
    /// </summary>
    /// <param name="pData">Details about pData.</param>
    /// <param name="pModal">Details about pModal.</param>
    public abstract void OpenSPensionSummary(core2.wsSPensionGetSimulationIn pData, bool pModal = false);

    /// <summary>
    /// handle redirection to contract
    /// </summary>
    /// <param name="isEditContract">if user are in editing contract</param>
    public abstract void OpenSPensionContractSynthesis(bool isEditContract);

    public abstract void OpenSPensionContractEdit(string pPlanNumber, string pLabel);

    /// <summary>
    /// Open Payconiq Dashboard screen
    /// </summary>
    /// <param name="pContext">Details about pContext.</param>
    /// <param name="pModal">Details about pModal.</param>
    public abstract void OpenPayconiqDashboard(RedirectionState pContext, bool pModal = false);

    public abstract void RedirectToPayconiqDashboard();

    public abstract void RedirectToPayconiqDashboard(RedirectWithContext pContext);

    public abstract void RedirectToPayconiqDashboard(RedirectionState pContext, string pDeeplink);

    /// <summary>
    /// OpenPayconiqContact
    /// </summary>
    public abstract void OpenPayconiqContact();

    /// <summary>
    /// OpenPayconiqConsent
    /// </summary>
    public abstract void OpenPayconiqConsent();

    /// <summary>
    /// OpenPayconiqSetup
    /// </summary>
    public abstract void OpenPayconiqSetup();

    /// <summary>
    /// OpenPayconiqEnrollment
    /// </summary>
    public abstract void OpenPayconiqEnrollment();

    public abstract void OpenPayconiqToken(int smsCaracterCount);

    /// <summary>
    /// OpenPayconiqConfiguration
    /// </summary>
    public abstract void OpenPayconiqConfiguration();

    /// <summary>
    /// OpenPayconiqConfAccount
    /// </summary>
    public abstract void OpenPayconiqConfAccount(AccountType accountType);

    /// <summary>
    /// OpenPayconiqConfPaymentLimits
    /// </summary>
    public abstract void OpenPayconiqConfPaymentLimits();

    /// <summary>
    /// The Payment Method (ToA or ToM) route to menu OR scanner paconic.
    /// </summary>
    /// <param name="type">buyer or merchant</param>
    /// <param name="pMaxValue">value of the SCT or SCT INST in the settings</param>
    public abstract BasePresenter BuildPayconiqPaymentChain(PaymentType pType, double pMaxValue, bool pIsModal);

    /// <summary>
    /// Build Payment request chain.
    ///  UFD - 003
    /// </summary>
    /// <param name="pMaxValue">Maximum allowed value</param>
    public abstract BasePresenter BuildPayconiqRequestChain(double pMaxValue, bool pIsModal);

    public abstract void PayconiqShareRequest(AmountSummary pAmount, PaymentRequestLinks pLinks, bool IsModal);

    public abstract void OpenPayconiqScanOverview(ShareContentModel pBeneficiary, AmountSummary pAmount, string pPaymentId,
        string pPaymentAuthorizationId,
        IdentifyCreditor pCreditor, string pTargetIban, string pCommunication, bool pNeedCommunication,
        AmountOption pAmountOption, double pMaxValue);

    public abstract void OpenPayconiqScan();

    public abstract void OpenCediesPublicity(wsCediesStartApplicationOut response, bool pModal = false);

    public abstract void OpenCediesQRScanner(wsCediesStartApplicationOut response, bool pModal = false);

    public abstract void OpenCediesForm(wsCediesStartApplicationOut response, CediesScannedData qrData,
        bool pModal = false);

    public abstract void OpenCediesConfirmation(bool pModal = false);

    /// <summary>
    /// OpenCedies History
    /// </summary>
    public abstract void OpenCediesHistory(FinSitDashboardProduct pAccount);

    /// <summary>
    /// Open Edit Payment
    /// </summary>
    /// <param name="pPaymentData">payment Data</param>
    /// <param name="pSource">OpeninSource</param>
    /// <param name="pModal">is modal</param>
    public abstract bool OpenEditPayment(PaymentData pPaymentData, InvokationSource pSource, bool pModal = false);

    /// <summary>
    /// Open shorcuts shortcuts.
    /// </summary>
    /// <param name="pModal">Details about pModal.</param>
    public abstract void OpenShortcuts(bool pModal = false);

    /// <summary>
    /// Open rib.
    /// </summary>
    /// <param name="pModal">Details about pModal.</param>
    public abstract void OpenRibShortcut(bool pModal = false);

    /// <summary>
    /// Open helpCenter.
    /// </summary>
    /// <param name="pModal">Details about pModal.</param>
    public abstract void OpenHelpCenter(bool pModal = false);

    /// <summary>
    /// Open agencies.
    /// </summary>
    /// <param name="pModal">Details about pModal.</param>
    public abstract void OpenAgencies(bool pModal = false);

    /// <summary>
    /// Open finInstruments.
    /// </summary>
    /// <param name="pModal">Details about pModal.</param>
    public abstract void OpenFinInstruments(bool pModal = false);

    /// <summary>
    /// Open mia.
    /// </summary>
    /// <param name="pModal">Details about pModal.</param>
    public abstract void OpenMia(bool pModal = false);

    /// <summary>
    /// Open recurring payments Situation.
    /// </summary>
    /// <param name="pModal">Details about pModal.</param>
    public abstract void OpenRecurringPayments(bool pModal = false);

    /// <summary>
    /// Open simulators.
    /// </summary>
    /// <param name="pModal">Details about pModal.</param>
    public abstract void OpenSimulators(bool pModal = false);

    /// <summary>
    /// Open Application Settings
    /// </summary>
    public abstract void OpenApplicationSettings();

    #endregion Public routing method definitions

    #region Protected routing method definitions

    /// <summary>
    /// Invokes the controller based on given context.
    /// </summary>
    /// <param name="pContext">Target context.</param>
    public virtual bool InvokeFromContext(InvocationContext pContext)
    {
        /* Extract data from the provided context  */
        BasePresenter lController = pContext.Origin;

        /* Ensure connectivity for the given controller. */
        if (!CheckInternetService(lController))
            return false;

        /* Authentification level handling  */
        if (!StartAuthenticationFlow(lController))
        {
            /* If not valid,the authentification did failed,it should be handled asynchronously */
            return false;
        }

        /* Restriction filter */
        if (!CheckNetworkAvailable(lController))
            return false;

        // A restricted user is refused silently for any controller that needs authentication, even
        // one without the block marker. The alert raised in CheckNetworkAvailable covers only
        // marked controllers.
        if (RequiresAuthentication(lController) && core2.smobile.eventRouter.HasUserPin())
            return false;

        // The current top screen is told it will lose focus before the new controller is
        // initialized. An empty stack gives a null peek, and that step is skipped.
        IViewPresenter lPeek = Peek();
        BasePresenter lCurrentController = lPeek == null ? null : lPeek.GetController();

        // A pin setup opened from a promoted feature passes false to WillLostFocus. Every other
        // transition passes true.
        bool fromNotification = lController is PinSetupScreen &&
                                lController.Navigation.Source == InvokationSource.promote_feature;

        /* Fire event on the current controller, to do some actions before leaving */
        if (lCurrentController != null)
            lCurrentController.WillLostFocus(!fromNotification);

        // Init runs last, only after every gate has passed. Moving it earlier would initialize
        // controllers that are then refused.
        lController.Init();

        return true;
    }

    /// <summary>
    /// Handles an asynchronous response. Will check if the rotator is paused or not.
    /// </summary>
    /// <param name="cb">Callback invoked when the rotator resumes.</param>
    public virtual void HandleAsyncResponse(Action cb)
    {
        // While the rotator is paused, the callback is stored and run later on resume, not run
        // now. Whether a second pending action replaces the first depends on SetPendingAction.
        if (GetRotator().IsPaused)
        {
            GetRotator().SetPendingAction(cb);
        }
        else
        {
            cb();
        }
    }

    /// <summary>
    /// On empty network, a pop up will be raised, and the invokation will not be done.
    /// </summary>
    /// <returns><c>true</c>, if connectivity was ensured, <c>false</c> otherwise.</returns>
    /// <param name="pController">Controller to invoke.</param>
    protected bool CheckInternetService(BasePresenter pController)
    {
        // Only controllers marked as bound to the internet service need a network check. All
        // others pass even when offline.
        if (!(pController is IInternetServiceBound))
            return true;
        if (core2.smobile.ApiUrls.IsNetworkAvailable())
            return true;

        // Offline invocation of a bound controller shows a system alert and is cancelled. Nothing
        // is queued for a later retry.
        core2.smobile.ApiUrls.SystemAlert(TranslationExtensions.Translate(StringTable.GetString(17578), Dict.Main),
            TranslationExtensions.Translate(StringTable.GetString(17592), Dict.Main),
            TranslationExtensions.Translate(StringTable.GetString(17542), Dict.Main), null);
        return false;
    }

    /// <summary>
    /// Determines whether the specified controller is blocked for restricted users.
    /// </summary>
    /// <returns><c>true</c> if the controller is blocked for restricted users; otherwise, <c>false</c>.</returns>
    /// <param name="pController">Controller to check.</param>
    public bool IsRestrictedUser(BasePresenter pController)
    {
        // Despite its name, this tests the controller's block marker, not the user.
        return pController is IBlockRestrictedUsers;
    }

    /// <summary>
    /// On restricted user, if the feature is blocked for restricted users, a pop up will be raised, and the invokation will not be done.
    /// </summary>
    /// <returns><c>true</c>, if restriction filters was done, <c>false</c> otherwise.</returns>
    /// <param name="pController">Controller to invoke.</param>
    protected bool CheckNetworkAvailable(BasePresenter pController)
    {
        // The check passes unless the user is restricted AND the controller carries the block
        // marker. Both must hold for the alert and the refusal.
        if (!core2.smobile.eventRouter.HasUserPin() || !IsRestrictedUser(pController))
            return true;
        core2.smobile.ApiUrls.SystemAlert(TranslationExtensions.Translate(StringTable.GetString(17548), Dict.Main),
            TranslationExtensions.Translate(StringTable.GetString(17634), Dict.Main),
            TranslationExtensions.Translate(StringTable.GetString(17660), Dict.Main), null);

        return false;
    }

    /// <summary>
    /// Determines whether the controller requires an authentication.
    /// </summary>
    /// <returns><c>true</c> if the controller requires weak or strong authentication; otherwise, <c>false</c>.</returns>
    /// <param name="pController">Controller to check.</param>
    public bool RequiresAuthentication(BasePresenter pController)
    {
        // Contextual and forced-from-widget markers are not counted here. Only the weak and strong
        // markers make a controller require authentication.
        return (pController is IWeakAuthentificationC) || (pController is IStrongAuthentificationC);
    }

    /// <summary>
    /// Determines whether the controller forces authentication when invoked from a widget without redirection target.
    /// </summary>
    /// <param name="pController">Controller to check.</param>
    private bool ForceAuthentificationFromAppLink(BasePresenter pController)
    {
        // The widget source and a none target must both hold. Opening the same controller with a
        // real redirection target skips the forced login. The null checks on Navigation keep a
        // controller without navigation data from throwing here.
        if (pController is IForceAuthentificationFromAppLink_C && pController.Navigation != null &&
            pController.Navigation.Source == InvokationSource.widget
            && pController != null && pController.Navigation != null && pController.Navigation.Target == RedirectionTarget.none)
        {
            return true;
        }

        return false;
    }

    private AuthenticationType GetContextualAuthentication(AuthenticationType pCurrent, BasePresenter pController)
    {
        // A widget launch with no redirection target forces a login even when nothing is cached.
        // It is Weak with biometrics and Strong without. This check runs before
        // RequiresAuthentication, so it applies to controllers that declare no auth interface.
        if (ForceAuthentificationFromAppLink(pController) && pCurrent == AuthenticationType.None)
        {
            if (core2.smobile.configStore.IsBiometricsConfigured())
            {
                return AuthenticationType.Weak;
            }

            return AuthenticationType.Strong;
        }

        // Controllers with neither the weak nor the strong marker never need a login, whatever
        // level is cached.
        if (!RequiresAuthentication(pController))
        {
            return AuthenticationType.None;
        }

        // A strong session satisfies both weak and strong controllers. A contextual controller
        // whose context is not yet verified still gets a strong re-authentication.
        if (pCurrent == AuthenticationType.Strong)
        {
            if ((pController is IContextualAuthenticationC) &&
                !((IContextualAuthenticationC)pController).HasVerifiedContext)
            {
                return AuthenticationType.ReauthStrong;
            }
            else
            {
                return AuthenticationType.None;
            }
        }
        else if (pCurrent == AuthenticationType.Weak)
        {
            // A weak session is not enough for a strong controller, so it is raised to a full
            // strong login.
            if (pController is IStrongAuthentificationC)
            {
                return AuthenticationType.Strong;
            }
            else
            {
                // A weak session satisfies a weak controller. If that controller is contextual and
                // its context is unverified, a weak re-authentication is asked for instead.
                if ((pController is IContextualAuthenticationC) &&
                    !((IContextualAuthenticationC)pController).HasVerifiedContext)

                {
                    return AuthenticationType.ReauthWeak;
                }
                else
                {
                    return AuthenticationType.None;
                }
            }
        }

        // With no usable cached level, for example None or a reauth value, a weak controller
        // accepts biometric weak login when biometrics are on. Every other case falls back to
        // Strong.
        if (pController is IWeakAuthentificationC)
        {
            if (core2.smobile.configStore.IsBiometricsConfigured())
            {
                return AuthenticationType.Weak;
            }

            return AuthenticationType.Strong;
        }
        else
            return AuthenticationType.Strong;
    }

    /// <summary>
    /// Depending on Required auth level of the feature, if the current auth level does not match, the
    /// feature invokation will be passed onto an async task.
    /// <para>
    /// Weak -> Strong mismatch
    /// </para>
    /// <para>
    /// Strong -> Weak depending on the setting
    /// </para>
    /// <para>
    /// Need to force again
    /// </para>
    /// <para>
    /// Timeouts occured
    /// </para>
    /// </summary>
    /// <returns><c>true</c>, if authentification filters was done, <c>false</c> otherwise.</returns>
    /// <param name="pController">Controller to invoke.</param>
    protected bool StartAuthenticationFlow(BasePresenter pController)
    {
        BasePresenter lController = pController;

        if (lController == null)
            return false;

        // A cached auth level is dropped only when all three hold: the session does not look
        // active, some level is cached, and the comcore confirms a real timeout. If any of them
        // fails, the cached level is kept, so a session that merely looks idle does not force a
        // new login.
        if (!core2.smobile.eventRouter.IsSessionActive() &&
            core2.smobile.eventRouter.AuthType != AuthenticationType.None &&
            core2.smobile.comcore.DidSessionReallyTimeOut())
        {
            core2.smobile.eventRouter.SetAuthType(AuthenticationType.None);
        }

        // The expected level is worked out from the cached level after any timeout reset above.
        // Moving this call before the reset would base the check on a stale level.
        AuthenticationType lExpect = GetContextualAuthentication(core2.smobile.eventRouter.AuthType, pController);

        // None means the current level already satisfies the controller, so invocation goes on at
        // once. Any other value starts an async login and reports false to the caller.
        if (lExpect == AuthenticationType.None)
            return true;
        else
        {
            // The source is App when the controller can already navigate, and User otherwise. On success AuthorizeProcessSucceeded resumes the
            // invocation. On failure the modal chain is closed through the global Navigator, not
            // through this instance.
            AuthenticationRequest lContext = new AuthenticationRequest
            {
                Source = pController.CanNavigateTo() ? AuthenticationSource.App : AuthenticationSource.User,
                AuthType = lExpect,
                Context = pController.Navigation,
                OnSuccess = AuthorizeProcessSucceeded,
                OnFailure = pZV => core2.smobile.Navigator.StopChain(true)
            };

            /* Trigger a login task */
            Authenticate(lContext);

            // False here does not mean the request was refused. The invocation is deferred until
            // the login callback runs.
            return false;
        }
    }

    /// <summary>
    /// Starts the login screen that the request's auth type calls for, in the mode the request
    /// asks for; a type with no login screen starts nothing.
    /// </summary>
    public void Authenticate(AuthenticationRequest pContext)
    {
        if (!(GetAuthController(pContext) is BasePresenter lController))
            return;
        lController.Navigation.SetMode(GetAuthInvokationMode(pContext));
        InvokeFromContext(lController.Navigation);
    }

    #endregion Protected routing method definitions

    #region Protected helper definitions

    /// <summary>
    /// This closes the modal chain only. The callback, if given, runs when the closing animation
    /// ends.
    /// </summary>
    public virtual void StopModalChain(Action pAnimationDoneCB = null)
    {
        StopChain(true, pAnimationDoneCB);
    }

    /// <summary>
    /// The base class reports an empty stack. Derived routers that track chains have to override
    /// this.
    /// </summary>
    public virtual int GetStackSize(bool pModal = false)
    {
        return 0;
    }

    public void OpenPfmDashboardWithAuth()
    {
        // Any cached auth level, weak or strong, is enough to open the budget entry without a new
        // login.
        if (core2.smobile.eventRouter.AuthType != AuthenticationType.None)
        {
            OpenPfmEntry(InvokationSource.direct_access);
        }
        else
        {
            // This login request sets no auth type or source, so those keep their defaults. On
            // success the root status is checked before the dashboard opens. On failure only the
            // modal chain is closed.
            AuthenticationRequest lContext = new AuthenticationRequest
            {
                OnSuccess = CheckRacineStatusForPfm,
                OnFailure = pZV => core2.smobile.Navigator.StopModalChain()
            };
            /* Trigger a login task */
            Authenticate(lContext);
        }
    }

    /// <summary>
    /// Opens a news item, or a page given by its content, above the current screen.
    /// </summary>
    public bool OpenNewsDetail(BasePresenter pOrigin, ID pNewsId, string pContent, bool pModal)
    {
        return new NewsDetailPage(pNewsId, pContent, new WebPageFragment()).InvokeNavigation(pModal);
    }

    public void OpenPfmEntry(InvokationSource pSource = InvokationSource.direct_access)
    {
        PFMConventionInformation currentInfo = core2.smobile.eventRouter.GetConventionInfo().pfmConventionInformation;

        // Explicit ineligibility shows a feedback message and opens nothing. An unknown
        // eligibility, with no value, is treated as eligible and moves on to the next checks.
        if (currentInfo.isEligible.HasValue && !currentInfo.isEligible.Value)
        {
            core2.smobile.Navigator.GetMainVC()
                .ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(17610), Dict.Main), null, true);
        }
        else if (!currentInfo.isFirstOptIn && core2.smobile.comcore.cache.MiaPubUsed)
        {
            // The dashboard opens directly only when the user is past first opt-in and the intro
            // has been used. Otherwise the introduction is shown first.
            OpenPFMDashboard(pSource);
        }
        else
        {
            // The introduction always gets direct_access, whatever source the caller passed.
            OpenPFMIntroduction(InvokationSource.direct_access);
        }
    }

    /// <summary>
    /// Returns to the simulators menu
    /// </summary>
    public virtual void ReturnToSimulators()
    {
        PopTo<ISimulatorScreen>();
    }

    /// <summary>
    /// Returns to financial instruments
    /// </summary>
    public virtual void ReturnToFinancialInstruments()
    {
        PopTo<IOrderBookView>();
    }

    /// <summary>
    /// Returns to the financial situation
    /// </summary>
    public virtual void ReturnToFinancialSituation()
    {
        PopTo<IProductsRefreshView>();
    }

    public virtual void ReturnToRoboDetail()
    {
        PopTo<IInvestmentOverviewView>();
    }

    /// <summary>
    /// Redirect to order detail
    /// </summary>
    /// <param name="pContext">Request context</param>
    public void RedirectToOrderDetailFromContext(RedirectWithContext pContext)
    {
        // The context identifier is turned into an order ID. The type value 170 is kept as given
        // for the order detail route.
        ID lOrderId = new ID {key = pContext.Context.Id.key, type = 170};
        RedirectToOrderDetail(lOrderId, pContext);
    }

    /// <summary>
    /// Open transaction detail
    /// </summary>
    /// <param name="pContext">Request context</param>
    public void RedirectToTransactionDetailFromContext(RedirectWithContext pContext)
    {
        // The transaction detail is opened with no account. The ID type 15 is kept as given.
        ID lTransactionId = new ID(pContext.Context.Id.key, 15);
        RedirectToTransactionDetail(null, lTransactionId, pContext);
    }

    /// <summary>
    /// Submits the request to confirm the bank identity point
    /// </summary>
    /// <param name="pPhoneNumber">Mobile number</param>
    public void SubmitVtsRequest(string pPhoneNumber)
    {
        // VTS calls are dropped silently unless the top screen is a VTS authorization view.
        if (!(Peek() is IVtsAuthorizationView lCurrentModel))
            return;
        lCurrentModel.SubmitViaVTS(pPhoneNumber);
    }

    /// <summary>
    /// Vts the cancel.
    /// </summary>
    public void CancelVtsRequest(string pMessage)
    {
        if (!(Peek() is IVtsAuthorizationView lCurrentModel))
            return;
        lCurrentModel.VTSCancel(pMessage);
    }

    /// <summary>
    /// Vts the error.
    /// </summary>
    public void ReportVtsError(string pMessage)
    {
        if (!(Peek() is IVtsAuthorizationView lCurrentModel))
            return;
        lCurrentModel.VTSError(pMessage);
    }

    #endregion Protected helper definitions

    internal void ReturnToSourceRoot(InvokationSource pSource)
    {
        // Sources tied to a section pop back to that section's root. Entry-point sources return
        // home. History, promote, widget, push and unknown sources leave the stack as it is.
        switch (pSource)
        {
            case InvokationSource.simulator_redirect:
                {
                    ReturnToSimulators();
                    break;
                }

            case InvokationSource.sitfin_redirect:
                {
                    ReturnToFinancialSituation();
                    break;
                }

            case InvokationSource.insfin_redirect:
                {
                    ReturnToFinancialInstruments();
                    break;
                }

            case InvokationSource.product_redirect:
                {
                    ReturnToRoboDetail();
                    break;
                }

            case InvokationSource.direct_access:
            case InvokationSource.notification_center:
            case InvokationSource.store:
                {
                    ReturnToHome();
                    break;
                }

            case InvokationSource.history_redirect:
            case InvokationSource.promote_feature:
            case InvokationSource.widget:
            case InvokationSource.push_redirect:
            default:
                {
                    break;
                }
        }
    }

    /// <summary>
    /// Returns to the home screen whatever the source.
    /// </summary>
    internal void ReturnToHomeFromSource(InvokationSource pSource)
    {
        // The source is ignored. Every call goes home.
        ReturnToHome();
    }

    /// <summary>
    /// Opens the onboarding step when the stored key is not present yet.
    /// </summary>
    /// <returns>True if the onboarding step was opened.</returns>
    public bool TryOpenOnBoardingFlow()
    {
        // Once the stored key exists, onboarding is never reopened, and the caller gets false.
        if (core2.smobile.configStore.RetrieveValue(StringTable.GetString(17722)) != null)
        {
            return false;
        }

        OpenOnBoardingStep();
        return true;
    }

    /// <summary>
    /// Opens the onboarding page matching the stored activation step
    /// </summary>
    public void OpenOnBoardingStep()
    {
        // A missing stored step reads as -1, which falls to the default case and opens the
        // presentation page. Any other unknown value does the same.
        long lValue = core2.smobile.configStore.GetLong(StringTable.GetString(17674), -1L);

        switch (lValue)
        {
            case 1:
                core2.smobile.Navigator.OpenOOPackageChoice(false);
                break;
            case 2:
                core2.smobile.Navigator.OpenOOQuestionnary(OoQuestionnaryType.PRE, null, false);
                break;
            // Step 0 opens the consent page as modal. Steps 1 to 3 open as non-modal.
            case 0:
                core2.smobile.Navigator.OpenOOConsent(true);
                break;
            case 3:
                // Step 3 reopens the pre questionnaire with oo_summary as its target, so the flow
                // can lead back to the summary.
                core2.smobile.Navigator.OpenOOQuestionnary(OoQuestionnaryType.PRE,
                    new RedirectionState(InvokationSource.direct_access, RedirectionTarget.oo_summary, null), false);
                break;
            default:
                core2.smobile.Navigator.OpenOOPresentation(false);
                break;
        }
    }

    public void OpenPayconiqEntry()
    {
        // As with the budget dashboard, any cached level opens the payment dashboard at once.
        if (core2.smobile.eventRouter.AuthType != AuthenticationType.None)
        {
            OpenPayconiqDashboard(new RedirectionState(InvokationSource.direct_access, RedirectionTarget.none, null),
                false);
        }
        else
        {
            AuthenticationRequest lContext = new AuthenticationRequest
            {
                OnSuccess = OnPayconiqAuthenticated,
                OnFailure = pZV => core2.smobile.Navigator.StopModalChain()
            };
            /* Trigger a login task */
            Authenticate(lContext);
        }
    }

    /// <summary>
    /// After login, the root status must be active before the budget entry is opened.
    /// </summary>
    private void CheckRacineStatusForPfm(InvocationContext pZV)
    {
        core2.smobile.Navigator.CheckRacineStatus(pZV, OnRacineActiveForPfm);
    }

    private void OnRacineActiveForPfm(InvocationContext pZV)
    {
        // With a call-center token, the login modal is closed first and the entry opens after the
        // animation ends. Without one, the entry opens on top at once.
        if (core2.smobile.AppSettings.HasCallCenterToken)
        {
            StopModalChain(OpenPfmEntryDirect);
        }
        else
        {
            OpenPfmEntry(InvokationSource.direct_access);
        }
    }

    private void OpenPfmEntryDirect()
    {
        OpenPfmEntry(InvokationSource.direct_access);
    }

    private void OnPayconiqAuthenticated(InvocationContext pZV)
    {
        // The login modal is closed before the dashboard opens, so the dashboard is not pushed
        // under the closing chain.
        core2.smobile.Navigator.StopModalChain(OpenPayconiqDashboardDirect);
    }

    private void OpenPayconiqDashboardDirect()
    {
        OpenPayconiqDashboard(new RedirectionState(InvokationSource.direct_access, RedirectionTarget.none, null), false);
    }
}

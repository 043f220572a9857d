/*
 * Pays a merchant from a scanned Payconiq code. The constructor keeps the authorization id,
 * creditor and communication, and Init loads the user's Payconiq accounts and picks the default
 * one. Execute then sends the payment from that account's IBAN. Business errors from either call
 * go to the same bottom-sheet handler, which shows the first server message or a translated
 * fallback.
 */
using core2;
using System.Linq;

internal sealed partial class PayconiqScanPayment : PayconiqRequestBase
{
    private string m_reference;
    private string m_message;
    private IdentifyCreditor m_creditor;
    private string m_comment;
    private bool m_isSubmitted;
    public string Reference
    {
        get { return this.m_reference; }
        private set { this.m_reference = value; }
    }
    public string Message
    {
        get { return this.m_message; }
        private set { this.m_message = value; }
    }
    public IdentifyCreditor Creditor
    {
        get { return this.m_creditor; }
        private set { this.m_creditor = value; }
    }
    public string Comment
    {
        get { return this.m_comment; }
        private set { this.m_comment = value; }
    }
    public override string Title => core2.PYQPresentation.SendTitle;
    public bool IsSubmitted
    {
        get { return this.m_isSubmitted; }
        private set { this.m_isSubmitted = value; }
    }

    /// <summary>
    /// The payment id is the request's reference, and the payment goes out under the authorization
    /// id with the scanned communication.
    /// </summary>
    public PayconiqScanPayment(ShareContentModel pInfo, AmountSummary pSummary, string pPaymentId, string pPaymentAuthorizationId, IdentifyCreditor pCreditor,
        string pTargetIban, string pCommunication, bool pNeedCommunication, IViewPresenter pView) : base(pInfo, pSummary, pPaymentId, pView)
    {
        // Execute sends the authorization id, not pPaymentId, as the reference; pPaymentId goes to
        // the base.
        this.Reference = pPaymentAuthorizationId;
        this.Creditor = pCreditor;
        this.Message = pCommunication;
    }

    public override void Init()
    {
        base.Init();
        this.CreateServiceCall<wsPayconiqUserAccountsIn, wsPayconiqUserAccountsOut>()
            .SetStartAction((pSource, pHandler) => smobile.comcore.wsPayconiqUserAccounts(pSource, pHandler))
            .SetSuccessHandler((pRequest, pResponse) => this.OnAccountsLoaded(pRequest, pResponse))
            .SetBusinessErrorsHandler(OnBusinessError)
            .Run();
    }

    public void OnAccountsLoaded(wsPayconiqUserAccountsIn pRequest, wsPayconiqUserAccountsOut pResponse)
    {
        // Same rule as the send flow: the Payconiq default account wins, otherwise the first one,
        // so an empty account list fails here.
        PayconiqDetailedAccount lDefault = pResponse.Accounts.FirstOrDefault(pEntity => pEntity.IsPayconiqDefault);
        this.Account = lDefault != null ? lDefault.Account : null;
        if (this.Account == null)
        {
            this.Account = pResponse.Accounts[0].Account;
        }
        this.SetDataLoaded();
    }
    public override void Execute()
    {
       // Reads Account.Iban, so it depends on OnAccountsLoaded having set Account first.
       this.CreateServiceCall<wsPayconiqPaymentIn, wsPayconiqPaymentOut>()
          .SetStartAction((pSource, pHandler) => smobile.comcore.wsPayconiqPayment(pSource, this.Reference, this.Message, this.Creditor, base.Summary.Price, this.Account.Iban, base.Note, this.Comment, this.CreatedAt, pHandler))
          .SetSuccessHandler((request,result) => SuccessAction(request, result))
          .SetBusinessErrorsHandler(OnBusinessError)
          .Start(1);
    }

    /// <summary>
    /// Init's accounts call also lands here on a business error, so the payment error texts appear
    /// even when only the account load failed.
    /// </summary>
    protected override void OnBusinessError(wsBusinessError[] pErrors)
    {
        string lHtml = TranslationExtensions.Translate(StringTable.GetString(93170), Dict.Main);
        if (pErrors != null && pErrors.Length > 0)
        {
            lHtml = pErrors[0]?.clientMsg;
        }
        View.DisplayValidateButton();
        View.DisplayBottomSheet(PaymentAnimationState.Error, TranslationExtensions.Translate(StringTable.GetString(93120), Dict.Main), lHtml, string.Empty);
      
    }
    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePYQScanOverview, base.Navigation.Source, null);
    }
}

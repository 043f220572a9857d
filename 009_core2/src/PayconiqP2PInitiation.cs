/*
 * Prepares a Payconiq person-to-person send. Init loads the user's Payconiq accounts and picks the
 * default one, then InitiatePayment asks the server to start a payment for the request's label. On
 * success the screen's state is packed into a BankTransferDraft and passed to the filter supplied
 * by the caller, and PayconiqP2PPayment reads that draft back field by field. Business errors from
 * either call share one feedback path.
 */
using core2;
using System;
using System.Linq;

internal partial class PayconiqP2PInitiation : ScreenBase3<IRefreshableContentView>, IScreenActions, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    public const int InitialStep = 1;
    /// <summary>
    /// Caller-supplied receiver of the finished draft; it is invoked only after a successful
    /// initiation.
    /// </summary>
    private Func<BankTransferDraft, bool> m_draftFilter;
    private PayconiqAccount m_selectedAccount;
    /// <summary>
    /// Set to the local clock when the screen is built, and carried into the draft's Date.
    /// </summary>
    private DateTime m_startedAt;
    private ShareContentModel m_requestData;
    private AmountSummary m_summary;
    private string m_requestReference;
    public string RecipientName;
    public string RecipientMessage;

    public PayconiqAccount SelectedAccount
    {
        get { return this.m_selectedAccount; }
        set { this.m_selectedAccount = value; }
    }
    public DateTime StartedAt
    {
        get { return this.m_startedAt; }
        set { this.m_startedAt = value; }
    }
    public ShareContentModel RequestData
    {
        get { return this.m_requestData; }
        set { this.m_requestData = value; }
    }
    public AmountSummary Summary
    {
        get { return this.m_summary; }
        set { this.m_summary = value; }
    }
    public string RequestReference
    {
        get { return this.m_requestReference; }
        set { this.m_requestReference = value; }
    }
    public string ScreenTitle
    {
        get { return PYQPresentation.SendTitle; }
    }

    public PayconiqP2PInitiation(ShareContentModel pContent, AmountSummary pSummary, Func<BankTransferDraft, bool> pDraftFilter, IViewPresenter pView) : base(pView)
    {
        this.RequestData = pContent.Clone();
        this.Summary = pSummary;
        this.StartedAt = DateTime.Now;
        this.m_draftFilter = pDraftFilter;
    }

    public override void Init()
    {
        base.Init();
        this.CreateServiceCall<wsPayconiqUserAccountsIn, wsPayconiqUserAccountsOut>()
            .SetStartAction((pSource, pHandler) => smobile.comcore.wsPayconiqUserAccounts(pSource, pHandler))
            .SetSuccessHandler((pRequest, pResponse) => this.OnAccountsLoaded(pRequest, pResponse))
            .SetBusinessErrorsHandler(this.ShowPaymentError)
            .Run();
    }

    public void OnAccountsLoaded(wsPayconiqUserAccountsIn pRequest, wsPayconiqUserAccountsOut pResponse)
    {
        // Prefers the account flagged as Payconiq default and falls back to the first account, so
        // the list must not be empty. SetDataLoaded runs only after an account is chosen.
        PayconiqDetailedAccount lDefault = pResponse.Accounts.FirstOrDefault(pEntity => pEntity.IsPayconiqDefault);
        this.SelectedAccount = lDefault != null ? lDefault.Account : null;
        if (this.SelectedAccount == null)
        {
            this.SelectedAccount = pResponse.Accounts[0].Account;
        }
        this.SetDataLoaded();
    }

    /// <summary>
    /// Starts the P2P payment with the request's label; a successful start hands the draft on.
    /// </summary>
    public void InitiatePayment()
    {
        this.CreateServiceCall<wsPayconiqP2PInitiatePaymentIn, wsPayconiqP2PInitiatePaymentOut>()
            .SetStartAction((pSource, pHandler) => smobile.comcore.wsPayconiqP2PInitiatePayment(pSource, this.RequestData.Label, pHandler))
            .SetSuccessHandler((pRequest, pResponse) => this.OnPaymentInitiated(pRequest, pResponse))
            .SetBusinessErrorsHandler(this.ShowPaymentError)
            .Start(1);
    }

    /// <summary>
    /// The initiated payment and what this screen holds make up the draft handed on for sending.
    /// </summary>
    private void OnPaymentInitiated(wsPayconiqP2PInitiatePaymentIn pRequest, wsPayconiqP2PInitiatePaymentOut pResponse)
    {
        // The draft's fields act as carriers: Rank holds the request reference, Description the
        // recipient name, Status the share content, Kind the amount summary and Note the recipient
        // message. PayconiqP2PPayment's constructor reads them back from the same fields, so any
        // change here must be mirrored there.
        this.m_draftFilter(new BankTransferDraft
        {
            Rank = this.RequestReference,
            Reference = pResponse.Reference,
            Description = this.RecipientName,
            Account = this.SelectedAccount,
            Date = this.StartedAt,
            Status = this.RequestData,
            Kind = this.Summary,
            Note = this.RecipientMessage
        });
    }

    /// <summary>
    /// Shows the first error's client message, or a translated fallback when the array is null or
    /// empty or the message is empty. When View is null, nothing is shown.
    /// </summary>
    protected void ShowPaymentError(wsBusinessError[] pErrors)
    {
        string lMessage = null;
        if (pErrors != null && pErrors.Length > 0)
        {
            lMessage = pErrors[0]?.clientMsg;
        }
        if (string.IsNullOrEmpty(lMessage))
        {
            lMessage = TranslationExtensions.Translate(StringTable.GetString(92263), Dict.Main);
        }
        View?.ShowFeedback(false, lMessage, null, false);
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePYQSendPreOverview, base.Navigation.Source, null);
    }
}

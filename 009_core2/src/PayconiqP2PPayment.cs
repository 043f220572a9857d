/*
 * Sends the Payconiq person-to-person payment described by a BankTransferDraft from
 * PayconiqP2PInitiation. The constructor unpacks the draft into the base request and local
 * properties, and Execute sends them in one service call. Business errors show the validate button
 * again and open an error bottom sheet.
 */
using core2;

internal sealed partial class PayconiqP2PPayment : PayconiqRequestBase
{
    public const int MaxAttempts = 2;
    private string m_reference;
    private string m_message;
    private string m_comment;

    public override string Title => core2.PYQPresentation.SendTitle;

    /// <summary>
    /// Status, Kind and Rank go to the base as share content, amount summary and reference.
    /// Description becomes Message and Note becomes Comment, matching how the initiation screen
    /// filled them.
    /// </summary>
    public PayconiqP2PPayment(BankTransferDraft pDraft, IViewPresenter pView) : base(pDraft.Status, pDraft.Kind, pDraft.Rank, pView)
    {
        this.Account = pDraft.Account;
        this.CreatedAt = pDraft.Date;
        this.Reference = pDraft.Reference;
        this.Message = pDraft.Description;
        this.Comment = pDraft.Note;
    }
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
    public string Comment
    {
        get { return this.m_comment; }
        private set { this.m_comment = value; }
    }

    public override void Execute()
    {
        // Needs at least one tag in PaymentInfo; only the first is sent.
        this.CreateServiceCall<wsPayconiqP2PPaymentIn, wsPayconiqP2PPaymentOut>()
           .SetStartAction((pSource, pHandler) => smobile.comcore.wsPayconiqP2PPayment(pSource, base.PaymentInfo.Tags[0], base.PaymentInfo.Label, this.Account, this.CreatedAt, base.Summary.Price, base.PaymentInfo.Rank.imageURL, this.Note, this.Reference, this.Message, this.Comment, base.PaymentInfo.Title, pHandler))
           .SetSuccessHandler((pRequest, pResponse) => this.SuccessAction(pRequest, pResponse))
           .SetBusinessErrorsHandler(this.OnBusinessError)
           .Start(1);
    }
    /// <summary>
    /// The translated default stays only when no errors arrive; otherwise the first error's client
    /// message replaces it.
    /// </summary>
    protected override void OnBusinessError(wsBusinessError[] pErrors)
    {
        string lHtml = TranslationExtensions.Translate(StringTable.GetString(92162), Dict.Main);
        if (pErrors != null && pErrors.Length > 0)
        {
            lHtml = pErrors[0]?.clientMsg;
        }
        View.DisplayValidateButton();
        View.DisplayBottomSheet(PaymentAnimationState.Error, TranslationExtensions.Translate(StringTable.GetString(92176), Dict.Main), lHtml, string.Empty);
    }
    
    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePYQSendOverview, base.Navigation.Source, null);
    }
}

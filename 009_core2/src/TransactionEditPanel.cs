/*
 * Transaction edit panel with a mail confirmation step. When the base class raises
 * OnMailRequested, the mail is stored and a confirmation view is shown. Send hides that view and
 * hands the stored mail to the pOnMail callback, and close runs CloseCallback.
 * TransactionCategoryPage holds MailSendContext, which sends a stored mail through wsSendMail
 * using a request built by its owner page.
 */
using System;

using Android.Views;
using Android.Widget;

using Android.Content;

using core2;

[PrimaryLayout(0, 90, 0, 0)]
[SecondaryLayout(0, 90, 0, 0)]
partial class TransactionEditPanel : CategorisedTransactionBase
{
    private TransactionMail mail;
    private System.Action<TransactionMail> mailRequested;

    protected override int Layout { get { return Resource.Layout.transaction_edit_panel; } }

    /// <summary>
    /// pOnMail is not passed to the base. It is kept in mailRequested and called only from the send
    /// button.
    /// </summary>
    public TransactionEditPanel(System.Action<bool> pOnClose, System.Action pOnExit, System.Func<bool> pCanClose, System.Action<TransactionMail> pOnMail, System.Action<core2.ID> pOnRemoved, System.Action<core2.ID, System.DateTime, core2.PFMCategoryEnum> pOnCategoryChanged, System.Action<core2.ID, System.DateTime, bool, bool> pOnMonthChanged, core2.PFMCategorisedTransaction pTransaction, bool pIsFromConsoSigned, System.DateTime pYearMonth, int pVisibleLines = 5) : base(pOnClose, pOnExit, pCanClose, pOnRemoved, pOnCategoryChanged, pOnMonthChanged, pTransaction, pIsFromConsoSigned, pYearMonth, pVisibleLines)
    {
        // Sends the base class's mail requests through the confirmation step instead of straight
        // to pOnMail.
        this.OnMailRequested = new System.Action<TransactionMail>(this.ShowMailConfirmation);
        this.mailRequested = pOnMail;
    }

    private View mailConfirmationView;

    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        base.PrepareView(inflater, v);
        this.mailConfirmationView = v.FindViewById(Resource.Id.transaction_mail_confirmation);
        v.FindViewById(Resource.Id.transaction_mail_send).Click += OnSendMailClicked;
        v.FindViewById(Resource.Id.transaction_mail_close).Click += OnCloseClicked;
        // The confirmation starts hidden. SetViewVisible uses mailConfirmationView, so it only
        // works once PrepareView has run.
        SetViewVisible(false);
    }

    /// <summary>
    /// Keeps the mail and asks the user to confirm sending it.
    /// </summary>
    private void ShowMailConfirmation(TransactionMail pMail)
    {
        // A later request replaces the stored mail before the earlier one was sent.
        this.mail = pMail;
        SetViewVisible(true);
    }

    internal void ToggleCategory()
    {
        NotifyChecked();
    }

    internal void SetViewVisible(bool visible)
    {
        this.mailConfirmationView.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
    }

    private void OnCloseClicked(object sender, System.EventArgs args)
    {
        this.CloseCallback();
    }

    private void OnSendMailClicked(object sender, System.EventArgs args)
    {
        SetViewVisible(false);
        // Hides the confirmation, then passes on the mail last stored by ShowMailConfirmation.
        this.mailRequested(this.mail);
    }
}

sealed class TransactionCategoryPage : CategoryTransactionsScreen
{
    public TransactionCategoryPage(IViewPresenter pView, core2.PFMCategoryEnum pCategory, System.DateTime pYearMonth, bool pFlag) : base(pView, pCategory, pYearMonth, pFlag)
    {
    }

    private sealed class MailSendContext
    {
        public TransactionMail transaction;
        public TransactionCategoryPage owner;

        internal void SendMail(core2.ServiceContext pContext, core2.comcore.comcoreResultHandler<core2.wsSendMailIn, core2.wsSendMailOut> pResultHandler)
        {
            // Subject and body come from the stored mail, and the second argument is always null.
            // The request is built by the owner page from the transaction's id and data.
            core2.smobile.comcore.wsSendMail(pContext, transaction.subject, null, transaction.body, this.owner.BuildTransactionRequest(transaction.Id, transaction.Transaction), pResultHandler);
        }
    }
}

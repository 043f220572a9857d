/*
 * Transaction detail page with a cancel path and a second action. Cancel is offered only when the
 * transaction allows it, and it goes through a confirm dialog before onCancel receives the
 * transaction. The other action hands the transaction to onAction if one was given.
 */
using System;
using System.Web;
using Android.Views;
using Android.Widget;

[PrimaryLayout(138, 90, 30, 0)]
[SecondaryLayout(0, 90, 0, 0)]
internal sealed class TransactionCancelView : TransactionDetailBase
{
    private readonly System.Action<core2.TransactionInformation> onCancel;
    private readonly System.Action<core2.TransactionInformation> onAction;

    public TransactionCancelView(System.Action onBack, System.Action onReturn, System.Action<core2.TransactionInformation> cancelAction, System.Action<core2.TransactionInformation> otherAction, core2.TransactionInformation transaction, int theme = 0)
        : base(onBack, onReturn, transaction, theme)
    {
        this.onCancel = cancelAction;
        this.onAction = otherAction;
        return;
    }

    private void AskCancel()
    {
        // When isCancelAllowed is false nothing is shown, and onCancel is never reached from here.
        if (this.Transaction.isCancelAllowed)
        {
            base.ShowConfirmDialog(TranslationExtensions.Translate(StringTable.GetString(126460), core2.Dict.Main), new System.Action(this.Cancel), null);
        }
        return;
    }

    private void RaiseAction()
    {
        System.Action<core2.TransactionInformation> handler = this.onAction;
        if (handler != null)
        {
            handler(this.Transaction);
        }
        return;
    }

    private void Cancel()
    {
        this.onCancel(this.Transaction);
        return;
    }
}

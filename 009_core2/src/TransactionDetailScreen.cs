/*
 * Transaction detail page with mail and PDF callbacks. Whether mail and the PDF are offered comes
 * from the transaction itself, and OpenPdf sends the transaction's pdfID to the PDF callback.
 */
using System;
using System.Web;
using Android.Views;
using Android.Widget;

[PrimaryLayout(138, 90, 30, 0)]
[SecondaryLayout(0, 90, 0, 0)]
internal class TransactionDetailScreen : TransactionDetailBase
{
    private readonly System.Func<System.Boolean> canContinue;
    protected System.Action<TransactionMail> OnMailRequested;
    private readonly System.Action<core2.ID> onPdfRequested;
    private readonly System.Boolean canSendMail;
    private readonly System.Boolean canOpenPdf;
    private readonly System.Boolean isReadOnly;

    public TransactionDetailScreen(System.Action onBack, System.Action onReturn, System.Func<System.Boolean> canContinue, System.Action<TransactionMail> onMailRequested, System.Action<core2.ID> onPdfRequested, core2.TransactionInformation transaction, System.Boolean readOnly, int theme = 0)
        : base(onBack, onReturn, transaction, theme)
    {
        this.canContinue = canContinue;
        this.OnMailRequested = onMailRequested;
        this.onPdfRequested = onPdfRequested;
        // Both flags are read once here, so later changes to the transaction object do not update
        // them.
        this.canSendMail = transaction.allowAssistance;
        this.canOpenPdf = transaction.hasPDF;
        this.isReadOnly = readOnly;
    }

    private void OpenPdf()
    {
        // With no callback this does nothing.
        System.Action<core2.ID> handler = this.onPdfRequested;
        if (handler != null)
        {
            handler(this.Transaction.pdfID);
        }
        return;
    }
}

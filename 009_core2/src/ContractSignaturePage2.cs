/*
 * Signature page for up to three documents of a product: a contract, a cession and a third
 * document called dera. The base page builds the shared rows, and this class adds the third row
 * and two links that open the page's display name and description. A tap on a row starts a
 * separate signing page for that document, but only when the document exists and is still
 * unsigned. UpdateDocumentSignatureStatus marks each row as signed or not.
 */
using System;
using Android.Views;
using Android.Widget;
using core2;

internal partial class ContractSignaturePage2 : BasePdfSignaturePage<ProductSignaturePage>, IContractSignatureModel, IPdfDocumentView, IViewPresenter, IFilePresenter
{
    private TextView deraStatusText;
    private ImageView deraStatusIcon;
    private View contractRow;
    private View cessionRow;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        base.PrepareView(inflater, container);
        deraStatusText = ScreenView.FindViewById<TextView>(Resource.Id.pdf_dera_status_text);
        deraStatusIcon = ScreenView.FindViewById<ImageView>(Resource.Id.pdf_dera_status_icon);
        ScreenView.FindViewById(Resource.Id.pdf_dera_row).Click += OnPdfDeraClick;
        ScreenView.FindViewById(Resource.Id.pdf_name_link).Click += OnNameLinkClick;
        ScreenView.FindViewById(Resource.Id.pdf_description_link).Click += OnDescriptionLinkClick;
    }

    protected override void ManageView()
    {
        base.ManageView();
        // When there is no pending signature, the whole document panel is hidden.
        if (!Page.HasPendingSignature)
        {
            PdfPanel.Visibility = ViewStates.Gone;
        }
    }

    private void OnNameLinkClick(object sender, EventArgs e)
    {
        core2.smobile.Navigator.OpenLink(Page.DisplayName);
    }

    private void OnDescriptionLinkClick(object sender, EventArgs e)
    {
        core2.smobile.Navigator.OpenLink(Page.DisplayDescription);
    }

    protected override void OnPdfContractClick(object sender, EventArgs e)
    {
        // A tap on a missing or already signed contract is ignored.
        if (Page.ContractPdf != null && !Page.ContractPdf.pdfIsSigned)
        {
            // Each signing page runs a SigningInstructionsStep and is invoked with no callback.
            new DorteLioSignaturePage(Page.ContractPdf.pdfId, OOBTypePDF.CONTRACT, new SigningInstructionsStep()).InvokeWithCallback(true, null);
        }
    }

    protected override void OnPdfCessionClick(object sender, EventArgs e)
    {
        if (Page.CessionPdf != null && !Page.CessionPdf.pdfIsSigned)
        {
            new DorteLioSignaturePage(Page.CessionPdf.pdfId, OOBTypePDF.CESSION, new SigningInstructionsStep()).InvokeWithCallback(true, null);
        }
    }

    private void OnPdfDeraClick(object sender, EventArgs e)
    {
        if (Page.DeraPdf != null && !Page.DeraPdf.pdfIsSigned)
        {
            new DorteLioSignaturePage(Page.DeraPdf.pdfId, OOBTypePDF.DERA, new SigningInstructionsStep()).InvokeWithCallback(true, null);
        }
    }

    public void SelectDocument(int pIndex, OOBSignaturePDF pPdf)
    {
        // The index 0, 1 or 2 records which document is current, matching the SelectContract,
        // SelectCession and SelectDera helpers.
        CurrentIndex = pIndex;
        Page.CanSignPdf(pPdf);
    }

    public override void UpdateDocumentSignatureStatus()
    {
        // A missing document counts as unsigned, so its row stays unselected.
        UpdateStatusView(Page.ContractPdf != null && Page.ContractPdf.pdfIsSigned, ContractStatusIcon, ContractStatusText);
        UpdateStatusView(Page.CessionPdf != null && Page.CessionPdf.pdfIsSigned, CessionStatusIcon, CessionStatusText);
        UpdateStatusView(Page.DeraPdf != null && Page.DeraPdf.pdfIsSigned, deraStatusIcon, deraStatusText);
    }

    private void SelectContract()
    {
        SelectDocument(0, Page.ContractPdf);
    }

    private void SelectCession()
    {
        SelectDocument(1, Page.CessionPdf);
    }

    private void SelectDera()
    {
        SelectDocument(2, Page.DeraPdf);
    }
}

/*
 * Signing page for an order's two PDFs, the contract (CurrentPdf) and the cession (OrderPdf),
 * built on BasePdfSignaturePage over an OrderSignatureScreen. Tapping an unsigned document opens a
 * VpoContractSigningPage for it with a PlainTitlePage as its title page. The status views show
 * each document's signed flag.
 */
using System;

using jn = Java.Lang.Object;
using sysIO = System.IO;
using ju = Java.Util;
using core2;
using Android.Support.V4.App;
using Android.OS;
using android = Android;
using ajt = Android.Support.V4.App;
using ajj = Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Animation;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Content;
using Android.Runtime;
using Android.Content.Res;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using static Android.Support.V7.Widget.RecyclerView;
using Android.Net;
using ID = core2.ID;

internal class ContractSignaturePage : BasePdfSignaturePage<OrderSignatureScreen>, ISignable, IPdfDocumentView, IViewPresenter, IFilePresenter
{
	protected override void ManageView()
	{
        base.ManageView();

        // Without a cession the PDF panel is hidden entirely; Gone also frees its layout space.
        if (Page.SignatureData.hasCession == false)
            PdfPanel.Visibility = android.Views.ViewStates.Gone;
    }

    protected override void OnPdfContractClick(object sender, EventArgs e)
	{
        // Missing or already signed documents are not opened again.
        if (Page.CurrentPdf == null) return;
        if (Page.CurrentPdf.pdfIsSigned) return;

        new VpoContractSigningPage(Page.CurrentPdf.pdfId, Page.SignatureData.basketId, StatusFilter.Default, new PlainTitlePage()).InvokeNavigation(true);
    }

    protected override void OnPdfCessionClick(object sender, EventArgs e)
    {
		if (Page.OrderPdf == null) return;
        if (Page.OrderPdf.pdfIsSigned) return;

        // The cession opens with StatusFilter.Active, the contract with StatusFilter.Default.
        new VpoContractSigningPage(Page.OrderPdf.pdfId, Page.SignatureData.basketId, StatusFilter.Active, new PlainTitlePage()).InvokeNavigation(true);
    }

    /// <summary>
    /// Index 0 is the contract and 1 the cession, as the two select helpers below pass them.
    /// </summary>
    public void SetSignedDocument(int index, VPOSignaturePDF pdf)
    {
        CurrentIndex = index;
        Page.OnSignatureSelected(pdf);
    }

    public override void UpdateDocumentSignatureStatus()
    {
        // A document counts as signed only when it is present and flagged; a missing document
        // shows the unsigned state.
        UpdateStatusView(Page.CurrentPdf != null && Page.CurrentPdf.pdfIsSigned, ContractStatusIcon, ContractStatusText);
        UpdateStatusView(Page.OrderPdf != null && Page.OrderPdf.pdfIsSigned, CessionStatusIcon, CessionStatusText);
    }

    private void SelectContractDocument() => SetSignedDocument(0, Page.CurrentPdf);
    private void SelectCessionDocument() => SetSignedDocument(1, Page.OrderPdf);
}

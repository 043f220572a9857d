/*
 * Runs a signing step tied to one request and one PDF. GetRequestId hands the base the key of the
 * ID given at construction. GoHome dispatches a refresh before returning home. The navigation log
 * records the PDF type's enum name as the document property.
 */
using System;
using core2;
using static core2.Dict;

/// <summary>
/// DorteLio signing step for one PDF. On success it broadcasts the PDF type so the caller can mark
/// that document signed.
/// </summary>
internal class DorteLioSignaturePage : NewsRequestPageBase, IDorteLioSignaturePresenter, IPageHeader, IScreen, ICancellable, ISubtitledView, IInternetServiceBound, IRemoteWithSessionC, IDataBound, IModalSmall
{
    public const int DefaultStep = 5;
    public OOBTypePDF PdfType;
    private readonly ID requestId;
    public DorteLioSignaturePage(ID id, OOBTypePDF pdfType, ISignatureView presenter) : base(presenter)
    {
        requestId = id;
        PdfType = pdfType;
    }
    public void GoHome()
    {
        // The refresh event goes out before navigation, so the home screen rebuilds from refreshed
        // state.
        smobile.DispatchEvent(new RefreshedEvent());
        smobile.Navigator.ReturnToHome();
    }
    protected override string GetRequestId()
    {
        // The base reads the request identifier through this override; it is the key of the ID
        // passed to the constructor.
        return requestId.key;
    }
    protected override void OnSignatureSuccess(InvocationContext pContext)
    {
        smobile.DispatchEvent(new PdfTypeSelectedEvent { PdfType = PdfType });
    }
    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationWithProperties(NavigationEvent.InvokeOOBWithDorteLio, Navigation.Source, new Tuple<EventProperty, string>(EventProperty.document, PdfType.ToString()));
    }
}

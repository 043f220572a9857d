/// <summary>
/// File-presenting PDF view, notified when the PDF is loaded and when the signature status changes.
/// </summary>
interface IPdfDocumentView: IViewPresenter, IFilePresenter
{
    void OnPDFLoaded();
    void UpdateDocumentSignatureStatus();
}

/// <summary>
/// File-presenting view whose document signature status a presenter refreshes.
/// </summary>
interface IDocumentSignatureView: IViewPresenter, IFilePresenter
{
    void UpdateDocumentSignatureStatus();
}

/// <summary>
/// Reloadable, file-presenting view that manages its commercial-communication area on request.
/// </summary>
interface ICommercialCommunicationView: IViewPresenter, IReloadable, IFilePresenter
{
    void ManageCommercialCommunicationArea();
}

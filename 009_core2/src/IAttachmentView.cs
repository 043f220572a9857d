/// <summary>
/// Reloadable attachment view; ReloadElementsAtPosition takes several positions at once as an
/// array.
/// </summary>
interface IAttachmentView: IVerifyExecuteView, IViewPresenter, IReloadable
{
    void OpenAttachmentChoice();
    void ReloadElementsAtPosition(int[] v);
    void ShowCertificateInfoBottomSheet();
}

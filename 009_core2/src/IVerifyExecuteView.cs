/// <summary>
/// View that handles a verify-execute step; inherited by IAttachmentView, INifInfoView and
/// IPhoneTypeView.
/// </summary>
interface IVerifyExecuteView: IViewPresenter
{
    void HandleVerifyExecute();
}

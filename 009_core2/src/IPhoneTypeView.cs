/// <summary>
/// Reloadable verify-execute view that opens a phone-type choice sheet.
/// </summary>
interface IPhoneTypeView: IVerifyExecuteView, IViewPresenter, IReloadable
{
    void OpenPhoneTypeChoiceBottomSheet();
}

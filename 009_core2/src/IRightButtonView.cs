/// <summary>
/// View whose right button a presenter enables or disables.
/// </summary>
interface IRightButtonView: IViewPresenter
{
	void ManageRightButton(bool isEnabled);
}

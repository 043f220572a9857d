/// <summary>
/// View that a presenter asks to close its modal.
/// </summary>
interface IModalDismissView: IViewPresenter
{
	void CloseModal();
}

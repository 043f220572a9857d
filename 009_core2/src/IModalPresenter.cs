/// <summary>
/// Reloadable view with CloseModal; IModalDismissView has the same method without reload.
/// </summary>
interface IModalPresenter: IViewPresenter, IReloadable
{
	void CloseModal();
}

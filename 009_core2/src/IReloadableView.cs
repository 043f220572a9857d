/// <summary>
/// Payment-listening view that reloads and toggles its continue button.
/// </summary>
interface IReloadableView: IPaymentListener, IViewPresenter
{
	void ReloadView();
	void ManageContinueButton(bool enabled);
}

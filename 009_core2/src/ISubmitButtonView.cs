/// <summary>
/// Shows the submit button, enabled according to the flag.
/// </summary>
interface ISubmitButtonView: IViewPresenter
{
	void ShowSubmitButton(bool isEnabled);
}

/// <summary>
/// View that shows its continue button, enabled or disabled according to the flag.
/// </summary>
interface IContinueButtonView: IViewPresenter
{
	void DisplayContinueButton(bool pEnabled);
}

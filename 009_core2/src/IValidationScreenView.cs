/// <summary>
/// Resets to the check or validate screen; same members as IScreenResetView.
/// </summary>
interface IValidationScreenView: IViewPresenter
{
	void ResetToCheckScreen();
	void ResetToValidateScreen();
}

/// <summary>
/// View reset to its check or validate screen; same members as IValidationScreenView.
/// </summary>
interface IScreenResetView: IViewPresenter
{
	void ResetToCheckScreen();
	void ResetToValidateScreen();
}

/// <summary>
/// Data-bindable view that shows or hides push settings.
/// </summary>
interface IPushSettingsView: IViewPresenter, IDataBindable
{
	void ShowPushSettings(bool isVisible);
}

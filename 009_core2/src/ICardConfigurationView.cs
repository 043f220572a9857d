/// <summary>
/// Card configuration view: open the configuration, refresh the UI, toggle continue.
/// </summary>
interface ICardConfigurationView: IViewPresenter
{
	void OpenCardConfiguration();
	void RefreshUI();
	void ToggleContinue();
}

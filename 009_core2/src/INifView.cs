/// <summary>
/// Reloadable NIF view with an image selection sheet and a switch that enables or disables revue.
/// </summary>
interface INifView: IViewPresenter, IReloadable
{
	void PresentNifInformation();
	void ShowImageSelectionBottomSheet();
	void EnableRevue(bool pEnable);
}

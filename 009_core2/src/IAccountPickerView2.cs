/// <summary>
/// Presenter-driven view: refresh, right-button toggle, info click and four picker openers.
/// </summary>
interface IAccountPickerView2: IViewPresenter
{
	void Refresh();

	void ManageRightNavButton(bool isEnabled);

    void OnInfoClick();
    void OpenAccountPicker();
    void OpenAmountPicker();
    void OpenPeriodicityPicker();
    void OpenDatePicker();
}

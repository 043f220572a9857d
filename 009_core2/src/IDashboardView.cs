/// <summary>
/// Dashboard view switched between a convention and anonymous mode, with indicator, photo,
/// onboarding and swipe updates.
/// </summary>
interface IDashboardView: IViewPresenter
{
	void SwitchToConvention(core2.conventionInformation pCI);
	void SwitchToAnonymous();
	void EnableMySpace();
	void RefreshNotifCenterIndicator();
	void RefreshProfilePhoto();
	void SetOnboardingState(bool active);
	void SwipeDashboard();
}


/// <summary>
/// Enables or disables default communication updates.
/// </summary>
interface ICommunicationSettingsView: IViewPresenter
{
	void EnableDefaultCommunicationUpdate();
	void DisableDefaultCommunicationUpdate();
}

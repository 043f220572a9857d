/// <summary>
/// Reauthentication view built over the SAML and VTS contracts, told when reauthentication fails.
/// </summary>
interface IReauthView: ISamlRequestView, IViewPresenter, IVtsAuthorizationView, IReloadable
{
	void ReauthFailed();
}

/// <summary>
/// Information view combining the signature, VTS, SAML and reload contracts, plus result handling
/// and reset.
/// </summary>
interface IInformationsView: ISignatureView, IViewPresenter, IVtsAuthorizationView, ISamlRequestView, IReloadable
{
	void ManageInformations();
	void ManageResult(bool pSuccess);
	void ResetOrely();
}

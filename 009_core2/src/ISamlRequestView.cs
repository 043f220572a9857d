/// <summary>
/// SAML request flow: request created or failed, loader toggle, authorization with the response
/// string, and authentication errors.
/// </summary>
interface ISamlRequestView: IViewPresenter, IReloadable
{
	void OnRequestCreated(core2.SGSAMLRequest pRequest);
	void OnRequestCreationFailed();
	void ToggleLoader(bool enabled);
	void TryAuthorization(string response);
	void WrongAuthentification(core2.wsBusinessError[] pErrors);

}

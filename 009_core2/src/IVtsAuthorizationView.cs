/// <summary>
/// VTS flow over SAML: a product-switch request callback, plus submit, cancel and error, each given
/// an applink.
/// </summary>
interface IVtsAuthorizationView: ISamlRequestView, IViewPresenter, IReloadable
{
	void OnProductSwitchRequestCallback(core2.SGSAMLRequest pRequest);
	void SubmitViaVTS(string applink);
	void VTSCancel(string applink);
	void VTSError(string applink);
}

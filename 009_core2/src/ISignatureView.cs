/// <summary>
/// Signature view built over the SAML and VTS contracts, told of cancellation and failure.
/// </summary>
interface ISignatureView: ISamlRequestView, IViewPresenter, IVtsAuthorizationView,  IReloadable
{
	void OnCancelSignature();
	void SignatureFailed();
}

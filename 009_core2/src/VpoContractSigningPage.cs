/*
 * A signing page for product-order documents. It builds a request id from the contract key, a type
 * code chosen by SignatureMode and a request-unique string. After a successful signature, it
 * dispatches a ContactAdvisorEvent carrying that mode.
 */
using core2;

internal class VpoContractSigningPage : NewsRequestPageBase,
	IVpoContractSigningScreen,
	IPageHeader,
	IScreen,
	ICancellable,
	ISubtitledView,
	IInternetServiceBound,
	IRemoteWithSessionC,
	IDataBound,
	IModalSmall
{
	public const string ContractTypeCode = "VPOContract";
	public const string CessionTypeCode = "VPOCession";
	public const int RequestFieldCount = 5;
	public StatusFilter SignatureMode;
	private readonly ID ContractIdentifier;
	private readonly string Web_RequestUnique;

	public VpoContractSigningPage(ID pContractId, string pRequestUnique, StatusFilter pMode, IViewPresenter pView) : base(pView)
	{
		ContractIdentifier = pContractId;
		Web_RequestUnique = pRequestUnique;
		SignatureMode = pMode;
	}
	
	protected override string GetRequestId() {
		// StatusFilter.Default selects the contract code and any other mode selects the cession
		// code. For example, key 42 and unique "r1" in Default mode give "42_VPOContract_r1".
		return ContractIdentifier.key + "_" + (this.SignatureMode == StatusFilter.Default ? ContractTypeCode : CessionTypeCode) + "_" + Web_RequestUnique;
	}
	
	protected override void OnSignatureSuccess(InvocationContext pContext) {
		smobile.DispatchEvent(new ContactAdvisorEvent() {
		                              Contact = this.SignatureMode,
		                          });
	}
	
	protected override void CreateNavigationEvent() {
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeVPOEndOrderWithDorteLio, this.Navigation.Source, null);
	}
}

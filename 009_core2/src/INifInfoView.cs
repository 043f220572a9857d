/// <summary>
/// Verify-execute view that presents NIF information.
/// </summary>
interface INifInfoView: IVerifyExecuteView, IViewPresenter
{
	void PresentNifInformation();
}

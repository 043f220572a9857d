/// <summary>
/// Presenter that reports the business errors of a service call on its view of type TView.
/// </summary>
interface IBusinessErrorView<TView> where TView : IViewPresenter
{
	void ReportBusinessError(core2.wsBusinessError[] pErrors);
}

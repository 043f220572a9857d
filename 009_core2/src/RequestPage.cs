/*
 * A list page on the shared recycler base that uses the request pager layout and title;
 * OnContinueScan asks the container's page to create a service call.
 */
using core2;
using lu.telvevel.snetmobile;

internal sealed class RequestPage : RecyclerPageBase
{
	// Results handling
	protected override int Layout { get { return Resource.Layout.pyq_pager_request; } }

	public RequestPage() : base( PYQPresentation.PagerRequest ){ }

	private void OnContinueScan()
	{
		base.Container.Page.CreateServiceCall();
	}
}

/*
 * A list page on the shared recycler base that uses the payment pager layout and the payment pager
 * title.
 */
using core2;
using lu.telvevel.snetmobile;

internal sealed class PaymentPage2 : RecyclerPageBase
{
	// Results handling
	protected override int Layout { get { return Resource.Layout.pyq_pager_payment; } }

	public PaymentPage2() : base( PYQPresentation.PagerPayment ){ }

}

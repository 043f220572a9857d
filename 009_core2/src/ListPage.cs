using Android.Widget;

internal sealed class ListPage : SequentialPage<PaymentLimitsPage>, IPaymentLimitsView, IViewPresenter
{
	ListView listView;

	/// <summary>
	/// Navigation bar shown; no data is loaded.
	/// </summary>
	internal override bool HasNavigationBar => true;

	protected override void ManageData() { }
}

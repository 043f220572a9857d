/*
 * Shows payment limits in a plain ListView whose adapter is rebuilt from the page's limits each
 * time the view is managed.
 */
using Android.Widget;

internal sealed class ListPage : SequentialPage<PaymentLimitsPage>, IPaymentLimitsView, IViewPresenter
{
	ListView listView;

	internal override bool HasNavigationBar => true;

	protected override void ManageData() { }

	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
		listView = new ListView(Context);
		ScreenView = PlainColumn.Build(Context, listView);
	}

	/// <summary>
	/// The loaded limits, one row each.
	/// </summary>
	protected override void ManageView()
	{
		// If the page has no limits yet, the adapter gets null and shows zero rows.
		listView.Adapter = new LimitTupleAdapter(Activity, Page.Limits?.limits);
	}
}

using Android.Support.V7.Widget;

/// <summary>
/// Card list page; RefreshUi redraws every row from the adapter's current data.
/// </summary>
internal class CardListPage : SequentialPage<PayconiqConfigurationPage>, IUiRefreshView, IViewPresenter {

	public RecyclerView recycler;
	public MixedListAdapter2 cardAdapter;

	protected override void ManageData() {
	}

	public void RefreshUi() {
		cardAdapter.NotifyDataSetChanged();
	}

	public CardListPage() {
	}
}

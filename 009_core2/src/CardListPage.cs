/*
 * Shows the page's summary items as one RecyclerView column. PrepareView builds the empty
 * recycler, ManageView attaches an adapter over Page.SummaryItems, and RefreshUi redraws it.
 */
using Android.Support.V7.Widget;

internal class CardListPage : SequentialPage<PayconiqConfigurationPage>, IUiRefreshView, IViewPresenter {

	public RecyclerView recycler;
	public MixedListAdapter2 cardAdapter;

	protected override void ManageData() {
	}

	/// <summary>
	/// The summary's rows, once the presenter has loaded them.
	/// </summary>
	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container) {
		recycler = new RecyclerView(Context, null);
		ScreenView = PlainColumn.Build(Context, recycler);
	}

	protected override void ManageView() {
		// A null SummaryItems becomes an empty list. RefreshUi needs this adapter to be set first.
		recycler.SetAdapter(cardAdapter = new MixedListAdapter2(Context, Page.SummaryItems ?? new System.Collections.Generic.List<ListItem>()));
	}

	public void RefreshUi() {
		cardAdapter.NotifyDataSetChanged();
	}

	public CardListPage() {
	}
}

/*
 * Shows the payment dashboard as two pages in a pager, one for payments and one for requests,
 * along with views for reloading, an empty list and showing more. When the presenter calls
 * Refresh, each view's visibility follows the page's flags, and the current page's transactions go
 * to its recycler page. TransactionListAdapter turns those items into header rows, request rows
 * and an optional footer. It tracks the one swipe row marked open, so tapping another row or
 * running a row action closes it.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;

#pragma warning disable CS1040
#pragma warning disable CS0168

internal class PayconiqDashboardPage2 : TypedSearchPageContainer<PayconiqDashboardPage>,
	IPaymentRequestView,
	IViewPresenter
{
	private View transactionsEmptyView;
	private View transactionsReloadableView;
	private View transactionsShowMoreView;

	#region Override methods
	protected override void ManageData()
	{
		
	}

	/// <summary>
	/// The transactions' loading, reload and show-more views, over the pager that the container
	/// adds.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		// The three views are looked up once and kept, because UpdateVisibilities sets them on
		// every refresh.
		ScreenView = inflater.Inflate(Resource.Layout.pyq_dashboard, container, false);
		transactionsEmptyView = ScreenView.FindViewById(Resource.Id.pyq_transactions_empty);
		transactionsReloadableView = ScreenView.FindViewById(Resource.Id.pyq_transactions_reload);
		transactionsShowMoreView = ScreenView.FindViewById(Resource.Id.pyq_transactions_show_more);
		transactionsShowMoreView.Click += OnShowMoreEvent;
	}

	/// <summary>
	/// The payments and the requests on two pages, indexed as the presenter's pages.
	/// </summary>
	protected override void InitView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
	{
		// PaymentPage2 gets index 0 and RequestPage index 1. ManageRecyclers reads fragments by
		// Page.CurrentPage using these indexes. Both pages are added before base.InitView runs.
		fragments = new List<RecyclerPageBase> { new PaymentPage2(), new RequestPage() };
		fragments.ForEach(AddPage);
		base.InitView(inflater, container, savedInstanceState);
	}

	void IPaymentRequestView.Refresh(bool pIsRefreshing)
	{
		// Visibility is set first, then the current list is filled.
		UpdateVisibilities();
		ManageRecyclers();
	}

	protected override core2.NavigationEvent GetEvent(SearchPage page)
	{
		// Chosen by page type: the request page and the payment page each have their own
		// navigation event, and any other page falls back to the general dashboard event.
		if (page is RequestPage)
			return core2.NavigationEvent.invokePYQDashboardRequest;
		if (page is PaymentPage2)
			return core2.NavigationEvent.invokePYQDashboardSend;

		return core2.NavigationEvent.invokePYQDashboard;
	}
	#endregion

	/// <summary>
	/// The toolbar's action asks for a payment.
	/// </summary>
	public void DisplayToolbarRightAction()
	{
		SetActionButton(Page.RequestButtonText, true, true);
	}

	protected override void ActionButtonWasPressed()
	{
		Page.LoadPaymentRequestSettings();
	}

	public void DisplayRequestShareBottomSheet(core2.PaymentRequestLinks pLinks)
	{
		core2.smobile.Navigator.PayconiqShareRequest(null, pLinks, false);
	}

	public void DisplayPage(int pIndex)
	{
		SetCurrentIndex(pIndex);
	}

	private void ManageRecyclers()
	{
		// Page.CurrentPage must be 0 or 1 to index the two pages built in InitView. The
		// transactions go to that page only, and the pager adapter is then notified so the pager
		// redraws.
		RecyclerPageBase fragment = fragments[Page.CurrentPage];
		List<ListItem> transactions = Page.GetTransactions();
		fragment.ManageRecyclerView(transactions);
		pagerAdapter.NotifyDataSetChanged();
		// The toolbar action is shown only for the selected page; otherwise it is left as it was.
		if (!Page.IsSelected)
			return;
		DisplayToolbarRightAction();
	}

	private void UpdateVisibilities()
	{
		// Each view is shown only while its flag is set: the reload view while refreshing, the
		// empty view while loading, and the show-more view while the page asks for that cell.
		transactionsReloadableView.Visibility = Page.IsRefreshing ? ViewStates.Visible : ViewStates.Gone;
		transactionsEmptyView.Visibility = Page.IsLoading ? ViewStates.Visible : ViewStates.Gone;
		transactionsShowMoreView.Visibility = Page.displayShowMoreCell ? ViewStates.Visible : ViewStates.Gone;
	}

	public void OnScanButtonClick(object sender, EventArgs e)
	{
		// The scan screen opens from OpenScanWhenAllowed, which is handed to the camera access
		// request.
		core2.smobile.CameraHelper.RequestCameraAccess(OpenScanWhenAllowed, null);
	}

	public void OnSendButtonClick(object sender, EventArgs e)
	{
		// Builds a send payment chain with the page's MaxAmount and invokes it.
		core2.smobile.Navigator.BuildPayconiqPaymentChain(core2.PaymentType.SEND, Page.MaxAmount, false).InvokeWithCallback(true, null);
	}

	private void OnShowMoreEvent(object sender, EventArgs e)
	{
		// Same call as the toolbar action, so the show-more view and the action button both load
		// the payment request settings.
		Page.LoadPaymentRequestSettings();
	}

	List<RecyclerPageBase> fragments = new List<RecyclerPageBase>();

	private void OpenScanWhenAllowed()
	{
		// The scan is opened through Page.Execute rather than directly, with no second argument.
		Page.Execute(delegate ()
		{
			core2.smobile.Navigator.OpenPayconiqScan();
		}, null);
	}

	private sealed class TransactionMatcher
	{
		public SearchPage page;

		internal bool Matches(RecyclerPageBase candidate)
		{
			return candidate.Equals(page);
		}
	}
}

/// <summary>
/// Adapter for the dashboard's transaction rows, with an optional footer after the last item. It
/// remembers the row last marked open and closes its swipe layout when another row is tapped or a
/// tertiary action runs.
/// </summary>
internal class TransactionListAdapter : RecyclerView.Adapter
{
	public Action ItemClicked;
	private SwipeViewHolder openedHolder;
	private readonly Context mContext;
	private bool hasFooter;

	public List<ListItem> Items { get; private set; }

	public TransactionListAdapter(Context context)
	{
		mContext = context;
		Items = new List<ListItem>();
	}

	/// <summary>
	/// Headers show their name; request rows show title, date, status and amount, and carry their
	/// position as Tag for the row actions.
	/// </summary>
	public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
	{
		switch (holder)
		{
			case BodyTextHolder body:
				body.BodyText.Text = ((NamedItem)Items[position]).Name;
				break;
			case MultiLabelRowHolder row:
				PaymentRequestItem item = (PaymentRequestItem)Items[position];
				row.TitleLabel.Text = item.Title;
				row.DateLabel.Text = item.Date;
				row.SubtitleLabel.Text = item.Status;
				// When Total is null the text is set without calling GetPretty.
				row.AmountLabel.Text = item.Total?.GetPretty();
				row.ItemView.Tag = position;
				View tertiaryAction = row.ItemView.FindViewById(Resource.Id.pyq_tertiary_action);
				// The row and its tertiary action both carry the position, which
				// OnTertiaryActionClicked reads back to find the item.
				tertiaryAction.Tag = position;
				// A recycled row is bound again: its action keeps one handler.
				tertiaryAction.Click -= OnTertiaryActionClicked;
				tertiaryAction.Click += OnTertiaryActionClicked;
				// A handler object per bind ties the click to this holder, so a tap marks this row
				// as the open one.
				ItemSelectionHandler selection = new ItemSelectionHandler { view = row, owner = this };
				row.ItemView.Click += delegate { selection.SelectItem(); };
				break;
		}
	}

	public void SetItems(List<ListItem> items, bool showFooter = false)
	{
		// Nothing is redrawn here; a change notification has to follow before the list shows the
		// new items or footer.
		Items = items;
		hasFooter = showFooter;
	}

	public override int ItemCount
	{
		get
		{
			// With a footer the count is one above the item count: 5 items give 6.
			return Items.Count + (hasFooter ? 1 : 0);
		}
	}

	public override int GetItemViewType(int position)
	{
		// The footer takes the last position. With 5 items and a footer, ItemCount is 6, and only
		// position 5 gives 4. That happens before Items is indexed, which has no entry at 5.
		if (position + 1 >= ItemCount && hasFooter)
		{
			return 4;
		}

		if (Items[position] as NamedItem != null)
		{
			return 0;
		}

		// Request items are split by cell type: transaction cells give 3, payment cells 2 and any
		// other request item 1. These tests come after the NamedItem test, so a NamedItem never
		// reaches them.
		if (Items[position] is PaymentRequestItem && ((PaymentRequestItem)Items[position]).CellType == core2.CellTypes.PYQRequestTransactionCell)
		{
			return 3;
		}

		if (Items[position] is PaymentRequestItem && ((PaymentRequestItem)Items[position]).CellType == core2.CellTypes.PYQRequestPaymentCell)
		{
			return 2;
		}

		if (Items[position] is PaymentRequestItem)
		{
			return 1;
		}

		return -1;
	}

	public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
	{
		// Types 1 to 3 share MultiLabelRowHolder with different layouts, so OnBindViewHolder binds
		// all three the same way. The footer holder has no binding case.
		switch (viewType)
		{
			case 0:
				View bodyView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.transaction_list_adapter_item, parent, false);
				return new BodyTextHolder(bodyView);
			case 1:
				View requestView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.transaction_list_adapter_item_2, parent, false);
				return new MultiLabelRowHolder(requestView);
			case 2:
				View paymentView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.transaction_list_adapter_item_3, parent, false);
				return new MultiLabelRowHolder(paymentView);
			case 3:
				View transactionView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.transaction_list_adapter_item_4, parent, false);
				return new MultiLabelRowHolder(transactionView);
			case 4:
				View switcherView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.transaction_list_adapter_item_5, parent, false);
				return new ContentSwitcherHolder(switcherView);
			default:
				return null;
		}
	}

	private void OnTertiaryActionClicked(object sender, EventArgs e)
	{
		// The Tag set in OnBindViewHolder gives the item. Its tertiary action may be null, and the
		// open sheet is closed afterwards either way.
		int position = (int)(sender as View).Tag;
		Action action = (Items[position] as PaymentRequestItem).TertiaryAction;
		action?.Invoke();
		CloseSheet();
	}

	public void CloseSheet()
	{
		if (openedHolder == null)
			return;

		// The holder is forgotten after closing, so a second call does nothing.
		openedHolder.ItemSwipeLayout.Close(true);
		openedHolder = null;
	}

	private sealed class ItemSelectionHandler
	{
		public MultiLabelRowHolder view;
		public TransactionListAdapter owner;

		internal void SelectItem()
		{
			// Tapping the row that is already open changes nothing. Tapping another row first
			// closes the open one, then records this one.
			if (view.Equals(owner.openedHolder))
				return;

			owner.CloseSheet();
			owner.openedHolder = view;
		}
	}

	private sealed class RemoveItemHandler
	{
		public PaymentRequestItem item;
		public TransactionListAdapter owner;
		public int position;

		internal void RemoveItem()
		{
			item.SecondaryAction?.Invoke();
			// The secondary action runs first. Then the row and the ItemCount entries that follow
			// it are removed: at position 2 with ItemCount 3, entries 2 to 5 go.
			owner.Items.RemoveRange(position, item.ItemCount + 1);
			owner.NotifyDataSetChanged();
		}

		internal void Reload()
		{
			owner.CloseSheet();
		}
	}
}

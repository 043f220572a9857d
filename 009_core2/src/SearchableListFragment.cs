/*
 * Base for list screens with a search field. Subclasses supply the layout, list and search view
 * ids, and the empty-state text. PrepareView inflates the screen and finds its views.
 * PrepareSearchWidget then wires a SearchField over ItemsPanel, so ItemsPanel must already be set
 * for filter results to switch between the list and the empty-state panel. Entering and leaving
 * search go through overridable hooks that adjust the header. Touching the list ends an active
 * search, and the back button leaves search mode before the base handles the press.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Content;
using core2;

abstract partial class SearchableListFragment<T> : SequentialPage<T>, IListHost, IViewPresenter where T : BasePresenter
{
	protected abstract int layout { get; }

	protected abstract int listViewID { get; }

	protected abstract int searchViewID { get; }

	protected abstract string emptyStateLabelValue { get; }

	protected virtual int emptyStateID { get { return Resource.Id.empty_state_layout; } }

	protected virtual int emptyStateImageViewID { get { return Resource.Id.empty_state_image; } }

	protected virtual int emptyStateLabelID { get { return Resource.Id.empty_state_label; } }

	protected ExpandableListView ListView;
	protected SearchField SearchWidget;
	protected FilterableAdapter ItemsPanel;
	protected RelativeLayout EmptyStatePanel;
	protected ImageView EmptyStateImage;
	protected TextView EmptyStateLabel;
	protected EditText SearchInput;

	public SearchableListFragment(bool pOldToolBarDesign) : base(pOldToolBarDesign) { }

	protected override void ManageData() { }

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(layout, container, false);
		ListView = ScreenView.FindViewById<ExpandableListView>(listViewID);
		EmptyStatePanel = ScreenView.FindViewById<RelativeLayout>(emptyStateID);
		EmptyStateImage = ScreenView.FindViewById<ImageView>(emptyStateImageViewID);
		EmptyStateLabel = ScreenView.FindViewById<TextView>(emptyStateLabelID);
		SearchInput = ScreenView.FindViewById<EditText>(Resource.Id.search_input);
		// A screen that handles the keyboard's action key takes it from the search input.
		if (this is TextView.IOnEditorActionListener listener)
			SearchInput?.SetOnEditorActionListener(listener);
	}

	/// <summary>
	/// Builds the search widget over the list's adapter, whose filter results show the list or the
	/// empty state; with pHideHeader the header is hidden while searching.
	/// </summary>
	protected virtual void PrepareSearchWidget(bool pHideHeader)
	{
		// showHeader is the inverse of pHideHeader and reaches both search hooks; e.g. pHideHeader
		// true passes false to OnEnterSearch.
		SearchHandlers handlers = new SearchHandlers { Owner = this, showHeader = !pHideHeader };
		SearchWidget = new SearchField(ScreenView.FindViewById(searchViewID), ItemsPanel, handlers.EnterSearchMode, handlers.ExitSearchMode);
		// Registered after SearchWidget is built, because OnTouch reads it.
		ListView.Touch += handlers.OnTouch;
		// Without an adapter, filter results never switch the empty state; SetListVisible can
		// still switch it directly.
		if (ItemsPanel != null)
			ItemsPanel.FilterCompleted += OnSearchStateChanged;
	}

	protected virtual void OnEnterSearch(bool pShowHeader)
	{
		SetHeader(HeaderMode, HeaderTitle, pShowHeader);
	}

	protected virtual void OnExitSearch(bool pShowHeader)
	{
		// Leaving search always shows the header, whatever flag was passed.
		SetHeader(HeaderMode, HeaderTitle, true);
	}

	protected virtual void HideListView()
	{
		ListView.Visibility = ViewStates.Gone;
		EmptyStatePanel.Visibility = ViewStates.Visible;
		// The label is set on every call, so it always shows the current emptyStateLabelValue.
		EmptyStateLabel.Text = emptyStateLabelValue;
	}
	protected void SetListVisible(bool pHasItems)
	{
		if (pHasItems) ShowListView();
		else HideListView();
	}

	protected virtual void ShowListView()
	{
		ListView.Visibility = ViewStates.Visible;
		EmptyStatePanel.Visibility = ViewStates.Gone;
	}

	protected void OnSearchStateChanged(object pSender, FilterableAdapter.FilterResultEventArgs pParam)
	{
		if (pParam.HasResults) ShowListView();
		else HideListView();
	}

	/// <summary>
	/// The keyboard's action key only closes the keyboard: the list already follows the typed text.
	/// </summary>
	public bool OnEditorAction(TextView v, Android.Views.InputMethods.ImeAction actionId, KeyEvent e)
	{
		HideKeyboard();
		return true;
	}

	protected void ResetSearchIfEmpty()
	{
		// The null check lets this run before PrepareSearchWidget has built the widget; an
		// inactive search is not touched.
		if (SearchWidget != null && SearchWidget.IsActive) SearchWidget.ResetIfEmpty();
	}

	internal override bool BackButtonWasPressed()
	{
		// OnExitSearch(true) runs on every back press, in search mode or not, before the base
		// decides how the press is handled.
		OnExitSearch(true);
		return base.BackButtonWasPressed();
	}

	private void ExitSearchAndHideContextualMenu(object pSender, View.TouchEventArgs pEvent)
	{
		SearchWidget.ExitSearch();
	}

	private sealed class SearchHandlers
	{
		public SearchableListFragment<T> Owner;
		public bool showHeader;
		public SearchHandlers() { }
		internal void EnterSearchMode()
		{
			Owner.OnEnterSearch(showHeader);
			// Every entry into search logs the searchBeneficiaries action, whichever subclass is
			// showing.
			core2.smobile.NavigationDispatcher.LogAction(ActionEvent.searchBeneficiaries, null);
		}
		internal void ExitSearchMode() { Owner.OnExitSearch(showHeader); }
		internal void OnTouch(object pSender, View.TouchEventArgs pEvent)
		{
			if (Owner.SearchWidget.IsActive) Owner.SearchWidget.ExitSearch();
			// Handled stays false, so the list still receives the touch, e.g. to scroll, after the
			// search ends.
			pEvent.Handled = false;
		}
	}
}

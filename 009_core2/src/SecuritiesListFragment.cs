using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using AView = Android.Views.View;
using core2;

internal partial class SecuritiesListFragment : TypedHostController<OrderBookFragment>, IFilterActions, AView.IOnClickListener
{
	private List<SearchPage> _children = new List<SearchPage>();

	protected CategoryAdapter CategoryAdapter = null;

	protected SecuritiesCategoryPage[] CategoryPages = null;

	private EventHandler _searchStateRestore;

	private EventHandler _searchStateRestoreBack;

	public ID PageId
	{
		get;
		private set;
	}

	public string PageTitle
	{
		get;
		private set;
	}

	private int _tabFocus;

	private SecurityListPageBase<OrderBookFragment> _mainFragment;

	private SearchPage _currentFragment;

	protected virtual int Layout => 2131493523;

	private SecuritySearchView _search;

	private ListView _lvTabContent;

	public bool FilterOpen { get; set; }

	public String CurrentTitle
	{
		get
		{
			if (_currentFragment != null) return _currentFragment.Title;
			if (_mainFragment != null) return _mainFragment.Title;
			return string.Empty;
		}
	}

	bool TabFragment = false;

	public SecuritiesListFragment(string caption)
		: base(caption)
	{

	}

	public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
	{
		View v = inflater.Inflate(Layout, container, false);
		Render(v, inflater);
		// An existing adapter is rebound to the newly inflated list; without one, cached pages are
		// rendered instead.
		if (this.CategoryAdapter != null) BindAdapter();

		else if (this.CategoryPages != null) { this.ShowCategories(this.CategoryPages); }

		return v;
	}

	protected virtual void BindAdapter()
	{
		_lvTabContent.Adapter = this.CategoryAdapter;
	}

	internal override void NotifyDataSetChanged()
	{
		CategoryAdapter.NotifyDataSetChanged();
	}

	private void RenderPressed(object sender, AdapterView.ItemClickEventArgs e)
	{
		// Tapping the already selected row does nothing.
		if (CategoryAdapter.SelectedIndex == e.Position) return;
		var cVRow = e.View;
		// Only rows whose page is a tab page become selected and move the tab focus.
		var isChanged = IsTabPage(CategoryPages[e.Position]);
		cVRow.Selected = isChanged;
		if (!isChanged)
		{
			return;
		}
		_tabFocus = e.Position;
		CategoryAdapter.SelectIndex(e.Position, true);
	}

	#region CanGoBack
	public void OnClick(AView v)
	{
		SearchPage _child = GetTopChild();
		if (_child != null)
		{
			PopFromStackManuallyJoinWithSearchFiltering(_child, false);
		}
	}

	/// <summary>
	/// The child fragment is popped only for a non-null target, but the last tracked child is
	/// dropped either way, so the stack and _children stay in step.
	/// </summary>
	private void PopFromStackManuallyJoinWithSearchFiltering(SearchPage target, Boolean antiCircular = false)
	{
		if (target != null)
		{
			ChildFragmentManager.PopBackStackImmediate();
		}

		if (this._children.Count > 0)
		{
			this._children.RemoveAt(this._children.Count - 1);
		}
		// The new current fragment is the previous child, or null when none are left.
		_currentFragment = _children.Count > 0 ? _children[this._children.Count - 1] : null;
		// With antiCircular set, the title, toolbar and filter action are left as they are.
		if (antiCircular) return;

		// The title is updated only while the host shows its first page; this needs a non-null
		// _currentFragment.
		if (((SwipePageContainer<SearchPage>)Host).CurrentIndex == 0)
		{
			ActionBarHost.SetTitle(DisplayMode.Hidden2, _currentFragment.Title, true);
			ActionBarHost.SetSubtitle((_currentFragment as IPageMetaData).PageInfos);
		}
		// The toolbar is always made visible again after going back.
		ActionBarHost.CatchEvent(new ToolbarVisibilityEvent { Visible = true });

		this.HideFilterAction();
	}

	#endregion CanGoBack

	internal override void SearchButtonWasPressed()
	{
		_search.ReceiveActionButton();
	}

	public void ShowSearchResults(SearchedSecurity[] pSelected, bool pIncomplete)
	{
		_search.PopulateResults(pSelected, pIncomplete);
	}

	/// <summary>
	/// The filter actions may not exist yet, so both setters skip a null view.
	/// </summary>
	public void SetFilterActionVisibility(ViewStates visibility)
	{
		if (filterAction != null)
		{
			filterAction.Visibility = visibility;
		}
	}

	public void SetFilterApplyActionVisibility(ViewStates visibility)
	{
		if (filterApplyAction != null)
		{
			filterApplyAction.Visibility = visibility;
		}
	}

	protected void HideFilterAction()
	{
		if (filterAction != null)
		{
			filterAction.Visibility = ViewStates.Gone;
		}
	}

	public void RefreshData()
	{
		this._mainFragment.StartRefresh();
	}

	private void OnSearchStateRestoreBack(object sender, EventArgs e)
	{
		_searchStateRestoreBack?.Invoke(this, null);
	}

}

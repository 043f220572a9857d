/*
 * Hosts a list of category tabs, a search view, filter buttons and a detail area where child
 * search pages are stacked. Category pages can arrive before the view exists or after it. Pages
 * that arrive early are stored and shown in OnCreateView; pages that arrive later are bound at
 * once. Each child pushed into the detail area goes onto the child fragment back stack and into
 * _children, and the toolbar's back control pops both together, updating title and subtitle.
 * Refresh requests and search input are forwarded to the main fragment and to the search view.
 */
using System;
using System.Collections.Generic;
using System.Linq;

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
	/// <summary>
	/// Tracks the pushed children with the top one last; PushChild and the pop keep
	/// _currentFragment equal to its last entry, or null when it is empty.
	/// </summary>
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

	protected virtual int Layout => Resource.Layout.securities_list_fragment;

	private SecuritySearchView _search;

	private ListView _lvTabContent;

	private View filterAction;

	private View filterApplyAction;

	public event EventHandler OnFilterInvoked;

	public event EventHandler OnFilterApplied;

	public bool FilterOpen { get; set; }

	/// <summary>
	/// The topmost child's title is preferred, then the main fragment's title, else an empty
	/// string.
	/// </summary>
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
		// An existing adapter is bound to the new list view; otherwise pages stored before the
		// view existed are shown now.
		if (this.CategoryAdapter != null) BindAdapter();

		else if (this.CategoryPages != null) { this.ShowCategories(this.CategoryPages); }

		return v;
	}

	/// <summary>
	/// Binds the tab list, the search and the filter actions; the toolbar's back control pops the
	/// page shown over the list.
	/// </summary>
	private void Render(View v, LayoutInflater inflater)
	{
		_lvTabContent = v.FindViewById<ListView>(Resource.Id.securities_tab_list);
		_lvTabContent.ItemClick += RenderPressed;
		if (_search == null) _search = new SecuritySearchView(Container);
		_search.Prepare(inflater.Context, v);
		filterAction = v.FindViewById(Resource.Id.filter_action);
		// FilterOpen is set before listeners run, and OnFilterClosed resets it.
		filterAction.Click += (sender, e) =>
		{
			FilterOpen = true;
			OnFilterInvoked?.Invoke(this, e);
		};
		filterApplyAction = v.FindViewById(Resource.Id.filter_apply_action);
		filterApplyAction.Click += (sender, e) => OnFilterApplied?.Invoke(this, e);
		ActionBarHost.AddListener(lu.telvevel.snetmobile.SToolbar.PropertyListener.DetailLeftIcon_Click, this);
	}

	/// <summary>
	/// Each page is one row of the tab list, shown by its own id and description.
	/// </summary>
	private void ShowCategories(SecuritiesCategoryPage[] pages)
	{
		CategoryPages = pages;
		// Rows keep the order of the pages, so a clicked row's position indexes CategoryPages
		// directly in RenderPressed.
		CategoryAdapter = new CategoryAdapter(Activity, pages.Select(page => new SecurityCategoryExtended { categoryId = page.categoryPageId, description = page.description }).ToArray());
		BindAdapter();
	}

	/// <summary>
	/// Loaded pages are shown at once when the list exists, otherwise once it is built.
	/// </summary>
	internal void SetCategoryPages(SecuritiesCategoryPage[] pages)
	{
		if (_lvTabContent == null) CategoryPages = pages;
		else ShowCategories(pages);
	}

	/// <summary>
	/// A page with categories of its own shows them as a tab.
	/// </summary>
	private static bool IsTabPage(SecuritiesCategoryPage page)
	{
		return page.categories != null;
	}

	public void OnFilterClosed()
	{
		FilterOpen = false;
	}

	private SearchPage GetTopChild()
	{
		return _children.LastOrDefault();
	}

	/// <summary>
	/// Shows the page over the list and tracks it, so that back pops it again; a missing page is
	/// refused.
	/// </summary>
	internal bool PushChild(SearchPage target)
	{
		if (target == null)
		{
			return false;
		}
		// Replace puts the target into the detail area, and AddToBackStack lets
		// PopBackStackImmediate undo it later.
		ChildFragmentManager.BeginTransaction().Replace(Resource.Id.securities_detail, target).AddToBackStack(null).Commit();
		// The child is recorded only after the transaction is committed, so the list and the back
		// stack grow together.
		_children.Add(_currentFragment = target);
		return true;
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
		// A click on the row that is already selected does nothing.
		if (CategoryAdapter.SelectedIndex == e.Position) return;
		var cVRow = e.View;
		// Only pages with categories of their own become the selected tab; for other pages the row
		// is unselected and the tab focus stays.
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
	/// Pops one child. The fragment back stack is popped only when a target is given, and the
	/// tracking list loses its last entry whenever it is non-empty. With antiCircular set, the
	/// toolbar and filter button are left untouched.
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
		// After the pop, the next-lower child becomes current, or null when none is left, so
		// CurrentTitle falls back to the main fragment.
		_currentFragment = _children.Count > 0 ? _children[this._children.Count - 1] : null;
		if (antiCircular) return;

		// The title is updated only while the host shows its first page; the subtitle only when
		// a child remains.
		if (Host.CurrentIndex == 0)
		{
			ActionBarHost.SetTitle(DisplayMode.Hidden2, CurrentTitle, true);
			if (_currentFragment != null) ActionBarHost.SetSubtitle((_currentFragment as IPageMetaData).PageInfos);
		}
		// After each toolbar-updating pop, the toolbar is told to show itself and the filter
		// button is hidden.
		ActionBarHost.CatchEvent(new ToolbarVisibilityEvent { VisibilityActed = true, VisibilityDone = true });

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

	public void SetFilterActionVisibility(ViewStates visibility)
	{
		// The null checks let these be called before Render has found the buttons.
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
		// Refresh state lives in the main list page, so starting and stopping only delegate to it.
		this._mainFragment.StartRefresh();
	}

	public void StopRefresh()
	{
		this._mainFragment.StopRefresh();
	}

	private void OnSearchStateRestoreBack(object sender, EventArgs e)
	{
		// The back-restore handler, if one is attached, is raised with this fragment as sender and
		// null event arguments.
		_searchStateRestoreBack?.Invoke(this, null);
	}

}

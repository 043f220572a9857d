/*
 * Shows security categories in an expandable list, with pull to refresh, an empty-state text and,
 * in the filterable pages, a filter drawer. Data arrives through ManageView, which decides whether
 * the page is empty, creates the adapter once and binds only when the view already exists; Render
 * binds any data that arrived before the view. Clicking a category or an index security opens an
 * evaluation listing page, and clicking any other security opens its detail page. Filter replies
 * come back through ManageFilterReponses, which either creates the list or swaps its data and then
 * leaves the contextual mode. The concrete pages send refreshes to their controller, which they
 * cast to a store or a query host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Content;

using Android.Widget;
using Android.Views;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using core2;

/// <typeparam name="T0">
/// Type of the hosting page container.
/// </typeparam>
internal abstract partial class SecurityListPageBase<T0> : TypedHostController<T0>, IPageMetaData
	where T0 : SearchPageContainer, ITextSearchView
{
    /// <summary>
    /// Set only by the three-argument constructor and otherwise null; OnSecurityClick then falls
    /// back to the clicked category's id.
    /// </summary>
    public ID PageId { get; private set; }

    public string PageInfos { get; private set; }

	/// <summary>
	/// ManageView sets IsEmpty again on every delivery, so later data can bring back the
	/// adapter or the filter action.
	/// </summary>
	protected bool IsEmpty
    {
        get { return _isEmpty; }
        set { _isEmpty = value; }
    }

    public bool SearchRestorePending
    {
        get { return _searchRestorePending; }
        set { _searchRestorePending = value; }
    }

	private bool _isEmpty;
	private bool _searchRestorePending;

	/// <summary>
	/// Created once, by the first delivery to ManageView that is not empty; UpdateCategories is the
	/// path that gives new arrays to an existing adapter.
	/// </summary>
	protected CategoryListAdapter categoryAdapter;

	/// <summary>
	/// Holds the last delivered array; ReloadData re-delivers it and OnSecurityClick reads category
	/// ids from it.
	/// </summary>
	public SecurityCategoryExtended[] categories;

	private SwipeRefreshLayout swipeLayout;
	private ExpandableListView mListView;
	private View emptyView;
	private TextView emptyResultView;

	/// <summary>
	/// Saves the list position in OnPause and restores it after each non-empty bind.
	/// </summary>
	private IListStateful _scroller = new ListPositionState();
    private readonly int SecurityItemViewLayout = 2;
    /// <summary>
    /// Text shown in the empty view; set from the string table by the constructors and replaced by
    /// SetPageInfoText.
    /// </summary>
    private string _resultInfoText;

	protected abstract int Layout { get; }

	/// <summary>
	/// An empty page shows its information text instead of the list.
	/// </summary>
	protected virtual void BindAdapter()
	{
		if (IsEmpty)
		{
			mListView.Visibility = ViewStates.Gone;
			emptyView.Visibility = ViewStates.Visible;
			emptyResultView.Text = _resultInfoText;
			return;
		}
		mListView.Visibility = ViewStates.Visible;
		emptyView.Visibility = ViewStates.Gone;
		// The adapter is set again on each bind, so RestoreBaseLocation runs after it and
		// reapplies the saved scroll position to the new list contents.
		mListView.SetAdapter(categoryAdapter);
		RestoreBaseLocation();
	}

	public abstract void SetPageMetaInformations();

	protected abstract Android.App.Activity GetAdapterContext();

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		// The inflated view is kept as ScreenView and passed to Render; attachToRoot is false, so
		// it is not added to the container here.
		Render(ScreenView = inflater.Inflate(Layout, container, false));
	}

	/// <summary>
	/// Binds the list, its empty state and pull to refresh; data that came before the view is shown
	/// now.
	/// </summary>
	protected virtual void Render(View v)
	{
		swipeLayout = v.FindViewById<SwipeRefreshLayout>(Resource.Id.swipe_layout);
		swipeLayout.Refresh += OnRefreshInvoked;
		mListView = v.FindViewById<ExpandableListView>(Resource.Id.security_list);
		mListView.ChildClick += OnChildClick;
		mListView.GroupClick += OnGroupClick;
		emptyView = v.FindViewById(Resource.Id.security_list_empty);
		emptyResultView = v.FindViewById<TextView>(Resource.Id.security_list_empty_text);
		// A ManageView call made before this point could not bind because mListView was still
		// null, so both empty and filled deliveries are shown here.
		if (categoryAdapter != null || IsEmpty)
		{
			BindAdapter();
		}
	}

    public SecurityListPageBase(string contextName) : base(contextName)
    {
        // Leaves PageId and PageInfos null and takes the empty text from a different string-table
        // entry than the three-argument constructor.
        _resultInfoText = TranslationExtensions.Translate(StringTable.GetString(72539), Dict.Main);
	}

	public SecurityListPageBase(string contextName, ID pageID, string pageInfos) : base(contextName)
    {
        PageId = pageID;

        PageInfos = pageInfos;

        _resultInfoText = TranslationExtensions.Translate(StringTable.GetString(72621), Dict.Main);
    }
    public override void OnPause()
    {
        // Stores the current scroll position so that the next BindAdapter can restore it.
        _scroller?.OnSave(mListView);

        base.OnPause();
	}

	/// <summary>
	/// Sets IsEmpty from the data. Example: null, an empty array, or one category whose securities
	/// array has length 0 is empty. A single category with null securities is not, because ?.Any()
	/// gives null and null == false is false. Two categories that are both empty also count as not
	/// empty.
	/// </summary>
	internal virtual void ManageView(SecurityCategoryExtended[] pData)
    {
		categories = pData;

		if (categories == null || categories.Length == 0 || (categories.Length == 1 &&
			categories[0].securities?.Any() == false))
        {
            IsEmpty = true;
        }
        else
        {
            IsEmpty = false;
        }

		// When an adapter already exists, the new array is stored in categories only; this method
		// does not hand it to the adapter.
		if (IsEmpty == false && categoryAdapter == null)
        {
            categoryAdapter = new CategoryListAdapter(GetAdapterContext(), categories, SecurityItemViewLayout);
        }

        // Before Render, mListView is null, so binding waits until Render runs.
        if (mListView != null)
        {
            BindAdapter();
		}

	}

    public void SetPageInfoText(string text)
    {
		_resultInfoText = text;

		// Before Render there is no text view; Render's BindAdapter later shows the stored text.
		if (emptyResultView != null)
        {
            emptyResultView.Text = _resultInfoText;
        }

    }

	internal override void NotifyDataSetChanged()
    {
		// Needs an adapter, so at least one non-empty delivery must have happened, or this throws.
		categoryAdapter.NotifyDataSetChanged();
    }

	public void ReloadData(AccountOrigin origin)
	{
		// Runs ManageView again with the stored categories, so emptiness is checked again and the
		// list is bound again.
		ManageView(categories);
	}

	internal void UpdateCategories(SecurityCategoryExtended[] pData)
    {
		// Stores the array and pushes it into the existing adapter without checking IsEmpty again;
		// the adapter must already exist.
		categoryAdapter.SetCategories(categories = pData);
	}

	public void StartRefresh()
    {
        if (swipeLayout != null)
        { 
			swipeLayout.Refreshing = true;
        }
    }

    public void StopRefresh()
    {
        if (swipeLayout != null)
        { 
            swipeLayout.Refreshing = false;
        }
    }

	/// <summary>
	/// Hands the refresh to the hosting controller, which must implement IRefreshable2 or the cast
	/// throws; the subclasses override this.
	/// </summary>
	protected virtual void OnRefreshInvoked()
    {
        ((IRefreshable2)GetController()).StartRefresh(); 
	}

	private void OnChildClick(object sender, ExpandableListView.ChildClickEventArgs e)
    {
		OnSecurityClick(e.GroupPosition, e.ChildPosition);

        e.Handled = true;
	}

    private void OnGroupClick(object sender, ExpandableListView.GroupClickEventArgs e)
    {
        OnCategoryClick(e.GroupPosition);

        // Marking the group click as handled stops the ExpandableListView from expanding or
        // collapsing the group, so a group header works only as navigation.
        e.Handled = true;
	}

    private void OnCategoryClick(int position)
    {
        SecurityCategoryExtended category = categoryAdapter.GetCategory(position);

        // A category opens its evaluation with this page's PageId as the category id.
        GotoPageEvaluation(category.categoryId, category.description, this.PageId);
	}

    private void OnSecurityClick(int groupPosition, int childPosition)
    {
        SecurityOverview security = categoryAdapter.GetSecurity(groupPosition, childPosition);

        // Index securities open an evaluation listing of their own; every other type opens the
        // security detail page.
        if (security.securityType == SecuritiesTypeEnum.SECURITY_INDEX)
        {
            ID categoryID = PageId;

            // Example: a page built with only a context name has a null PageId, so tapping an
            // index in group 2 uses categories[2].categoryId.
            if (categoryID == null)
            {
                categoryID = categories[groupPosition].categoryId;
            }

			GotoPageEvaluation(security.id, security.name, categoryID);
        }
        else
        {
            new SecurityDetailPage(security, new SecurityDetailView()).InvokeNavigation(false);
        }
    }

	private void GotoPageEvaluation(ID securityId, string securityName, ID categoryId)
    {
		IViewPresenter controller;

		// The ab setting decides both the kind of controller and how navigation starts.
		if (core2.smobile.AppSettings.ab)
        {
			string evaluationTitle = core2.SecuritiesCategoryPage.GetEvaluationInfos(securityId, categoryId);

			// Bond filter ids get a filterable page; other ids get a plain security list page.
			controller = FilterDictionary.IsBondFilterId(categoryId) ?
				SearchAdapterFactory.CreateFilterablePage(securityName, securityId, evaluationTitle, null) : SearchAdapterFactory.CreateSecurityListPage(securityName, securityId, evaluationTitle);
		}
        else
        {
			controller = new FragmentHost() { isTransitioning = true };
		}

		SecuritiesListingPage page = new SecuritiesListingPage(securityId, categoryId, controller);

		// Checks the same flag again: when it is true, navigation begins inside this page's
		// controller; otherwise InvokeNavigation(false) is used.
		if (core2.smobile.AppSettings.ab)
        {
			page.BeginNavigation(GetController());
		}
		else
        {
			page.InvokeNavigation(false);
		}
    }

    /// <summary>
    /// Turns the pull gesture's event into the virtual method, so overrides also handle the swipe.
    /// </summary>
    private void OnRefreshInvoked(object sender, EventArgs e)
    {
        OnRefreshInvoked();
    }
    private void RestoreBaseLocation()
    {
        if (_scroller == null)
        {
            return;
        }

        _scroller.OnRestore(mListView);
    }
}

internal abstract partial class FilterableSecurityPage : SecurityListPageBase<FragmentHost>
{
	/// <summary>
	/// Set by the constructor, handed to the filter drawer and sent again on refresh; when it is
	/// null, ApplyFilter is never called.
	/// </summary>
	protected FilterDictionary activeFilter;

	private FilterDrawer filterDrawer;

	protected abstract bool ApplyFilter(ID queryPageID, FilterDictionary filter);

	protected abstract void SetFilterActionVisibility(ViewStates visibility);

	protected abstract void SetFilterApplyActionVisibility(ViewStates visibility);

	protected FilterableSecurityPage(string contextName, ID pageID, string pageInfos, FilterDictionary filter) : base(contextName, pageID, pageInfos)
    {
		activeFilter = filter;
	}

	protected override void BindAdapter()
    {
		base.BindAdapter();

		// The filter action stays visible when there is data, or when a filter is active even if
		// its result is empty, so the filter can still be changed; otherwise it is hidden.
		if (IsEmpty == false || (categoryAdapter != null && categoryAdapter.IsFiltering))
        {
			UpdateFilterAction(categoryAdapter.IsFiltering);
		}
		else
        {
			HideFilterAction();
		}
	}

	protected void UpdateFilterAction(bool isFiltering)
	{
		SetFilterActionVisibility(ViewStates.Visible);
		// The apply action is visible only while filtering.
		SetFilterApplyActionVisibility(isFiltering ? ViewStates.Visible : ViewStates.Gone);
	}

	protected virtual void OnFilterStarted()
	{
		StartRefresh();
	}

	/// <summary>
	/// A filtered reply replaces the shown categories; either way the refresh ends and the filter
	/// panel closes.
	/// </summary>
	protected void ManageFilterReponses(bool pSuccess, SecurityCategoryExtended[] pData)
	{
		// The refresh indicator stops on both success and failure.
		StopRefresh();
		if (pSuccess)
		{
			// A missing adapter means every earlier delivery was empty, so ManageView creates the
			// adapter; otherwise the data is swapped in place.
			if (categoryAdapter == null)
			{
				ManageView(pData);
			}
			else
			{
				UpdateCategories(pData);
			}
		}
		// Closes the drawer and resets the filter actions even when the request failed.
		ExitContextualMode();
	}

	protected void HideFilterAction()
    {
		SetFilterActionVisibility(ViewStates.Gone);
	}

	protected override void OnRefreshInvoked()
    {
		// While filtering, a refresh runs the active filter again instead of the controller
		// refresh.
		if (categoryAdapter.IsFiltering)
        {
			bool started = activeFilter != null && ApplyFilter(PageId, activeFilter);

			// If no filter request started, the indicator set by the swipe is turned off here.
			if (started == false)
            {
				StopRefresh();
			}
			return;
		}

		base.OnRefreshInvoked();
	}

	/// <summary>
	/// Opens the filter drawer over the page; closing it leaves the contextual mode.
	/// </summary>
	protected void OnFilterInvoked(object sender, EventArgs e)
	{
		// The drawer gets ExitContextualMode as its close callback and the current filter as its
		// data; each call makes a new drawer.
		OpenContextualView(filterDrawer = new FilterDrawer(ExitContextualMode, activeFilter));
	}

	protected void OnFilterChanged(object sender, EventArgs e)
    {
		bool applied = activeFilter != null && ApplyFilter(PageId, activeFilter);

		// The indicator starts only when a request actually started; ManageFilterReponses stops
		// it.
		if (applied)
        {
			OnFilterStarted();
		}
	}

	public virtual void ExitContextualMode()
    {
		// Closes the view only if it is shown, but always resets the actions to the unfiltered
		// state.
		if (IsContextualViewShown)
        {
			CloseContextualView();
		}

		SetFilterApplyActionVisibility(ViewStates.Gone);

		SetFilterActionVisibility(ViewStates.Visible);
	}
}

[PrimaryLayout(30, 0, 30, 0)]
[SecondaryLayout(0, 75, 0, 0)]
internal sealed class FilterDrawer : FilterDialogFragment
{
    public override bool DisplayedOverNavBar
    {
		// The drawer is shown over the navigation bar only when the ab setting is false.
		get { return core2.smobile.AppSettings.ab == false; }
    }

    public FilterDrawer(Action ExitContext, Dictionary<string, List<FilterItem>> data) : base(ExitContext, data, 0)
    { 
	}
}

/// <summary>
/// Caches a row's text views in its Tag, so recycled rows skip FindViewById.
/// </summary>
internal class CategoryViewHolder : Java.Lang.Object
{
    public TextView TitleText;
    public TextView ValueText;
    public TextView StatusText;
    public CategoryViewHolder()
    {
        
    }
}

internal sealed class CategoryListAdapter : CategoryAdapterBase
{
    SecurityCategoryExtended[] categories
    {
        get;
        set;
    }

    /// <summary>
    /// Always set together with categories in the shown code.
    /// </summary>
    SecurityCategoryExtended[] sourceCategories
    {
        get;
        set;
    }
    
    SecurityCategoryExtended[] searchCategories
    {
        get;
        set;
    }

	private bool _isFiltering;
    
    public bool IsFiltering
    {
        get { return _isFiltering; }

        private set { _isFiltering = value; }
    }

    public bool HasCategories
    {
        get
        {
			// False for both null and an empty array.
			return categories != null && categories.Length != 0;
        }
    }

	public CategoryListAdapter(Android.App.Activity c, SecurityCategoryExtended[] items, int layout)
        : base(c, layout)
    {
        categories = sourceCategories = items;
	}

	public void SetCategories(SecurityCategoryExtended[] items)
    {
		categories = sourceCategories = items;

        NotifyDataSetChanged();
	}

	public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
	{
		// Only a new row is inflated and gets a holder; recycled rows reuse the holder in their
		// Tag.
		if (convertView == null)
		{
			convertView = HostActivity.LayoutInflater.Inflate(Resource.Layout.security_category_row, null);
			convertView.Tag = new CategoryViewHolder
			{
				TitleText = convertView.FindViewById<TextView>(Resource.Id.security_category_row_title),
				ValueText = convertView.FindViewById<TextView>(Resource.Id.security_category_row_value),
				StatusText = convertView.FindViewById<TextView>(Resource.Id.security_category_row_status)
			};
		}
		CategoryViewHolder holder = (CategoryViewHolder)convertView.Tag;
		SecurityOverview security = GetSecurity(groupPosition, childPosition);
		holder.TitleText.Text = security.name;
		// A null amount sets the text to null, which leaves the field blank.
		holder.ValueText.Text = security.amount?.GetPretty();
		holder.StatusText.Text = security.performanceAmount?.GetPretty();
		return convertView;
	}

	public SecurityCategoryExtended GetCategory(int position)
    {
		// Throws for a position outside the array or when categories is null.
		return categories[position];
    }

    public SecurityOverview GetSecurity(int categoryPosition, int position)
    {
        return this.GetCategory(categoryPosition).securities[position];
    }

	public override string GetGroupHeader(int groupPosition)
    {
		return this.GetCategory(groupPosition).description;
    }

	public override int GetChildrenCount(int groupPosition)
    {
		SecurityCategoryExtended group = this.GetCategory(groupPosition);

        // A category with null securities has no children rather than throwing.
        if (group.securities == null)
        {
            return 0;
		}

		return group.securities.Length;
    }

	public override int GroupCount
    {
        get
        {
            if (categories == null)
                return 0;
			return categories.Length;
        }
    }

	public bool HasSecurities()
    {
		if (categories != null)
        {
			// True when at least one category has a security. Example: [null securities, 0 items,
			// 3 items] gives true; [null, 0 items] gives false.
			return categories.Any(category =>
				{
					SecurityOverview[] securites = category.securities;

					if (securites == null)
					{
						return false;
					}
					return securites.Length != 0;
				});
        }
		return false;
    }
}

internal sealed class CategoryListPage : FilterableSecurityPage, 
ISecurityFilterView, ITextSearchView, IViewPresenter, IRefreshable2, IReloadable
{
	/// <summary>
	/// While this is null, the two visibility overrides below do nothing.
	/// </summary>
	IFilterActions filterActions;

	core2.SecuritiesCategoryPage categoryPage;

    IStoreFilterView Store
    {
        // The controller must implement IStoreFilterView; the cast through object allows it at
        // compile time and throws at run time otherwise.
        get { return (IStoreFilterView)(object)GetController(); }
    }

	protected override int Layout
    {
        get
        {
            return Resource.Layout.security_category_page;
        }
    }

	internal int ContextualAnchor
    {
        get
        {
            return 2131298433;
        }
    }

	protected override ScreenBase ContextualHost
    {
        get
        {
            // Filter drawers open over this page itself.
            return this;
        }
    }

	private readonly int AnchorOffset = DimensionConverter.DpToPx(45) / 2;

    public CategoryListPage(string contextName, ID pageID, string pageInfos, FilterDictionary filter) : 
	base(contextName, pageID, pageInfos, filter)
    {
    }

	protected override Android.App.Activity GetAdapterContext()
    {
		return base.Activity;
    }

	internal override void ManageView(SecurityCategoryExtended[] data)
    {
        base.ManageView(data);

		// Title and subtitle are set only while the page is visible.
		if (IsVisible == true)
        {
            SetPageMetaInformations();
		}

	}

    public override void SetPageMetaInformations()
    {
        ActionBarHost.SetTitle(DisplayMode.Cancelled, Title, true);
        ActionBarHost.SetSubtitle(PageInfos);
	}

	/// <summary>
	/// Replaces the filter-aware refresh from the base class: it always starts the indicator and
	/// asks the store to repopulate, even while a filter is active.
	/// </summary>
	protected override void OnRefreshInvoked()
    {
        this.StartRefresh(); 
		Store.TriggerRepopulation();
    }

	protected override void SetFilterActionVisibility(ViewStates visibility)
    {
		if (filterActions == null)
        {
            return; 
		}

        filterActions.SetFilterActionVisibility(visibility);
	}

	protected override void SetFilterApplyActionVisibility(ViewStates visibility)
    {
		if (filterActions == null)
        {
            return; 
		}

        filterActions.SetFilterApplyActionVisibility(visibility);
	}

    protected override bool ApplyFilter(ID queryPageID, FilterDictionary filter)
    {
        // The store's result tells the base class whether a request started and the indicator
        // should keep running.
        return Store.ApplyFilter(queryPageID, filter);
    }

	public void PopulateFilteredResults(ID pageID, bool pSuccess, SecurityCategoryExtended[] pData)
    {
        // Filtered replies go straight to ManageFilterReponses.
        ManageFilterReponses(pSuccess, pData);
	}

	public void PopulateTextSearch(SearchedSecurity[] pSecurities, bool pTooManyResults)
    {
	}

    internal override void CloseContextualView()
    {
		// Tells filterActions before the base class closes the view; here it must not be null.
		filterActions.OnFilterClosed(); 

		base.CloseContextualView();
    }
}

/// <summary>
/// A category page without filtering whose refresh goes to a text query host.
/// </summary>
internal class SimpleCategoryPage<TContainer> : SecurityListPageBase<TContainer>
	where TContainer : SearchPageContainer, ITextSearchView
{
    ITextQueryHost QueryHost
    {
        get { return (ITextQueryHost)(object)GetController(); }
    }

	protected override int Layout
    {
        get
        {
            return Resource.Layout.security_category_page;
        }
    }

    /// <summary>
    /// With the default null pageID, index clicks use the clicked category's id.
    /// </summary>
    public SimpleCategoryPage(string contextName, ID pageID = null, string pageInfos = null) : 
	base(contextName, pageID, pageInfos)
    {
    }

	protected override Android.App.Activity GetAdapterContext()
    {
		return base.Activity;
    }

	internal override void ManageView(SecurityCategoryExtended[] data)
    {
        base.ManageView(data);

		if (IsVisible == true)
        {
            SetPageMetaInformations();
		}

	}

    public override void SetPageMetaInformations()
    {
        ActionBarHost.SetTitle(DisplayMode.Cancelled, Title, true);
        ActionBarHost.SetSubtitle(PageInfos);
	}

	protected override void OnRefreshInvoked()
    {
        this.StartRefresh(); 
		// The controller must implement ITextQueryHost or the cast in QueryHost throws.
		QueryHost.TriggerRepopulation();
    }
}

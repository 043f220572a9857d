/*
 * Shows domiciliations grouped by account and lets the user narrow them by status. One filter
 * group, stored under filterKey, is built in the constructor. The reset button restores each
 * item's default selection. The apply button, and BindAdapter or UpdateEmptyState once the adapter
 * is initialized, send the selected keys to Container.Page.ApplyDomFilter. Tapping an item opens a
 * DomiciliationDialog in the contextual view; its status changes go to
 * Container.Page.SubmitDomStatusChange, and its close action shows the empty view.
 */
using Android.Views;
using core2;
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed partial class DomiciliationListPage : ExpandableListScreen<DomListByAccount, Domiciliation>
{
    /// <summary>
    /// Holds a single entry, keyed by filterKey, whose list order matters: BindAdapter addresses
    /// the item at index 1 directly.
    /// </summary>
    private Dictionary<string, List<FilterItem>> filters = new Dictionary<string, List<FilterItem>>();
    private readonly string filterKey = TranslationExtensions.Translate(StringTable.GetString(71086), Dict.Main);
    private bool selectByStatus = true;
    private ScreenFragment detailView;

    public const string NoSelectionKey = "-1";

    protected override string EmptyStateMsg
    {
        get { return TranslationExtensions.Translate(StringTable.GetString(71005), Dict.Main); }
    }

    protected override int LayoutRes
    {
        get { return Resource.Layout.domiciliation_list_page; }
    }

    public DomiciliationListPage(string pMenuKey) : base(pMenuKey)
    {
        InitFilters();
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        base.PrepareView(inflater, container);
        ScreenView.FindViewById(Resource.Id.domiciliation_filter_reset).Click += OnPrimaryClick;
        ScreenView.FindViewById(Resource.Id.domiciliation_filter_apply).Click += OnSecondaryClick;
    }

    protected override void BindAdapter()
    {
        base.BindAdapter();
        // Index 1 is the active-status item. It is deselected when the page was reached from the
        // notification center and selected otherwise, overriding whatever the user or ResetFilters
        // left.
        filters[filterKey].ElementAt(1).IsSelected = Container.Page.Navigation.Source != InvokationSource.notification_center;

        if ((GetAdapter() as DomiciliationExpandableAdapter).IsInitialized)
        {
            ApplyFilters();
        }
    }

    internal override GroupedListAdapter<DomListByAccount, Domiciliation> GetAdapter()
    {
        // Created on the first call and cached in adapter, so SetItems and the IsInitialized
        // checks all see the same instance.
        return adapter ?? (adapter = new DomiciliationExpandableAdapter(Container.Activity, items));
    }

    private void OnStatusChanged(Domiciliation p, DomStatusTypeEnum newValue)
    {
        Container.Page.SubmitDomStatusChange(p, newValue);
    }

    internal void SetItems(DomListByAccount[] pDomList)
    {
        (GetAdapter() as DomiciliationExpandableAdapter).SetGroups(items = pDomList);
        // IsLoaded ends up true when the new array is null or empty; UpdateEmptyState2 reads it to
        // decide on the placeholder background.
        IsLoaded = items == null || !items.Any();
    }

    internal void UpdateEmptyState()
    {
        CloseContextualView();

        // When the base class handles the empty state (it returns true), nothing more is done
        // here.
        if (base.UpdateEmptyState())
            return;

        // Refiltering needs an initialized adapter; before that, the empty view is shown directly.
        if ((GetAdapter() as DomiciliationExpandableAdapter).IsInitialized)
        {
            ApplyFilters();
        }
        else
        {
            UpdateEmptyState2();
        }
    }

    /// <summary>
    /// Also passed to each DomiciliationDialog as its close action, so closing the detail hides the
    /// list and shows the empty view.
    /// </summary>
    public void UpdateEmptyState2()
    {
        if (IsContextualViewShown)
        {
            CloseContextualView();
        }

        if (IsLoaded)
        {
            placeholderView.SetBackgroundResource(2131099866);
        }

        listView.Visibility = ViewStates.Gone;
        emptyView.Visibility = ViewStates.Visible;
    }

    private void InitFilters()
    {
        // Four items. The selection of the general item is the opposite of selectByStatus, the
        // active and to-be-validated statuses follow selectByStatus, and blocked starts
        // unselected. Their keys are what ApplyFilters passes on.
        List<FilterItem> l = new List<FilterItem>
        {
            new FilterItem(StringTable.GetString(71100), TranslationExtensions.Translate(StringTable.GetString(71041), Dict.Main), !selectByStatus, true),
            new FilterItem(DomStatusTypeEnum.TYPE_DOM_STATUS_ACTIVE.ToString() ?? "", TranslationExtensions.Translate(StringTable.GetString(71056), Dict.Main), selectByStatus, false),
            new FilterItem(DomStatusTypeEnum.TYPE_DOM_STATUS_TO_BE_VALIDATED.ToString() ?? "", TranslationExtensions.Translate(StringTable.GetString(71143), Dict.Main), selectByStatus, false),
            new FilterItem(DomStatusTypeEnum.TYPE_DOM_STATUS_BLOCKED.ToString() ?? "", TranslationExtensions.Translate(StringTable.GetString(71158), Dict.Main), false, false)
        };

        filters.Add(filterKey, l);
    }

    public void ResetFilters()
    {
        if (filters == null || !filters.ContainsKey(filterKey))
            return;

        // Only the selection changes; the list is refiltered only when ApplyFilters runs next.
        filters[filterKey].ForEach(pFilter => pFilter.IsSelected = pFilter.IsDefault);
    }

    private void ApplyFilters()
    {
        // Does nothing before the page has a container, or if the filter group is missing.
        if (Container == null || filters == null || !filters.ContainsKey(filterKey))
            return;

        List<string> activeFilters = FilterItem.GetActiveFilters(filters[filterKey]);
        Container.Page.ApplyDomFilter(activeFilters);
    }

    internal override void OpenDetails(Domiciliation item)
    {
        detailView = new DomiciliationDialog(UpdateEmptyState2, item, OnStatusChanged);
        OpenContextualView(detailView, false);
        // The menu is disabled while the detail is open.
        SetMenuEnabled(false);
    }

    private void OnPrimaryClick(object pSender, EventArgs pE)
    {
        ResetFilters();
    }

    private void OnSecondaryClick(object pSender, EventArgs pE)
    {
        ApplyFilters();
    }
}

/*
 * Lists Orpe items by account and opens a StandardOrpeItem detail in the contextual view. There,
 * update navigates to a ChainHostScreen in edit mode and delete submits a cancellation through
 * Container.Page. The back button closes that detail first and pops the navigator only when no
 * detail is shown. SetItems refreshes the adapter and the empty state, and can rebind the open
 * detail to a fresh item.
 */
using Android.Views;
using core2;
using System;
using System.Linq;

internal sealed partial class OrpeListPage : ExpandableListScreen<OrpeListByAccount, Orpe>
{
    private const int DelayMilliseconds = 300;
    /// <summary>
    /// The last opened detail, kept so the back button and SetItems can reach it.
    /// </summary>
    private OrpeItemBase detailView;

    protected override string EmptyStateMsg
    {
        get { return TranslationExtensions.Translate(StringTable.GetString(71108), Dict.Main); }
    }
    protected override int LayoutRes
    {
        get { return Resource.Layout.orpe_list_page; }
    }

    public OrpeListPage(string pMenuKey) : base(pMenuKey)
    {
    }
    
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        base.PrepareView(inflater, container);
        ScreenView.FindViewById(Resource.Id.orpe_list_back).Click += OnBackClick;
    }

    internal override GroupedListAdapter<OrpeListByAccount, Orpe> GetAdapter()
    {
        var listAdapter = adapter;
        if (listAdapter == null)
        {
            listAdapter = new OrpeListAdapter(Container.Activity, items);
        }
        return listAdapter;
    }

    private void OnBackClick(object pSender, EventArgs pE)
    {
        if (detailView != null)
        {
            if (IsContextualViewShown)
            {
                CloseContextualView();
                return;
            }
        }
        core2.smobile.Navigator.Pop(false);
    }

    private void HandleOrpe(Orpe item)
    {
        Container.Page.SubmitOrpeCancel(item);
    }

    internal override void OpenDetails(Orpe item)
    {
        detailView = new StandardOrpeItem(CloseContextualView, item, UpdateOrpe, HandleOrpe);
        OpenContextualView(detailView);
    }

    /// <summary>
    /// The standing order opens in its form, in edit mode.
    /// </summary>
    private void UpdateOrpe(Orpe item)
    {
        new ChainHostScreen(item, true).InvokeNavigation(false);
    }

    internal void SetItems(OrpeListByAccount[] pOrpeList, Orpe pTargetOrpe = null)
    {
        var listAdapter = GetAdapter() as OrpeListAdapter;
        items = pOrpeList;
        listAdapter.UpdateLists(pOrpeList);
        // IsLoaded is true when the new list is null or empty.
        IsLoaded = items == null || !items.Any();
        UpdateEmptyState();
        // A target item only refreshes a detail that is already on screen; it never opens one.
        if (pTargetOrpe != null)
        {
            if (detailView != null)
            {
                if (IsContextualViewShown)
                {
                    detailView.BindItem(pTargetOrpe);
                }
            }
        }
    }
}

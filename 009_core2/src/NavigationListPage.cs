/*
 * A menu of consent-related entries. The presenter builds tree nodes from its consent data, and
 * the page shows them as groups of an expandable list. A tap on a group passes that node's Level
 * back to the presenter, which opens the matching screen. Action 1003 marks the page as loading
 * until it is unblocked.
 */
using System.Collections.Generic;
using Android.Widget;

internal class ProductNavigator : ConsentPageBase
{
    internal ProductNavigator(INavigationListView view) : base(view)
    {
    }

    public override bool NavigateTo(int pItem)
    {
        // Item 22 opens movement categorisation with the loaded consent data and reports the
        // navigation as handled. Item 23 builds a communication consent presenter around a new
        // CommunicationConsentPage2 view and returns its navigation result. Any other item returns
        // false.
        if (pItem == 22)
        {
            core2.smobile.Navigator.OpenMovementCategorisation(ConsentData, CanReturn());
            return true;
        }
        if (pItem == 23)
        {
            return new CommunicationConsentPage(new CommunicationConsentPage2(), ConsentData).InvokeNavigation(false);
        }
        return false;
    }
}

internal class NavigationListPage : SequentialPage<ProductNavigator>, INavigationListView, IViewPresenter, IReloadable
{
    private ExpandableListView listView;
    private ExpandableItemAdapter adapter;
    private List<TreeNode> nodes;

    internal override bool HasNavigationBar => true;

    protected override void ManageData()
    {
    }

    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.expandable_menu_page, container, false);
        listView = ScreenView.FindViewById<ExpandableListView>(Resource.Id.menu_list);
        listView.GroupClick += OnGroupClick;
    }

    /// <summary>
    /// The entries are read from the consent data once it has loaded.
    /// </summary>
    protected override void ManageView()
    {
        // Without consent data no adapter is set, so the list stays empty until a later ManageView
        // call finds data.
        if (Page.ConsentData != null)
            listView.SetAdapter(adapter = new ExpandableItemAdapter(Activity, nodes = Page.BuildConsentNodes()));
    }

    public void ReloadData(AccountOrigin origin)
    {
        adapter.ReplaceItems(Page.BuildConsentNodes());
    }

    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        if (pAction == 1003)
        {
            IsLoading = true;
        }
    }

    public override void UnblockForAction(int pAction, bool pSuccess)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == 1003)
        {
            IsLoading = false;
        }
    }

    public NavigationListPage()
    {
    }

    private void OnGroupClick(object sender, ExpandableListView.GroupClickEventArgs e)
    {
        // The tapped group's position indexes the nodes list stored when the adapter was created
        // in ManageView.
        Page.NavigateTo(nodes[e.GroupPosition].Level);
    }
}

/*
 * Shows the page's dashboard sections as a RecyclerView wrapped in a plain column. PrepareView
 * creates the list and ManageView gives it a FinSitSectionAdapter, so PrepareView must run first
 * or recyclerView is still null when the adapter is set; AliasChanged does nothing.
 */
using Android.Support.V7.Widget;
using lu.telvevel.snetmobile;

partial class AliasSectionFragment : SequentialPage<DashboardSectionsScreen>, IAliasView, IViewPresenter
{
    FinSitSectionAdapter adapter;
    RecyclerView recyclerView;

    /// <summary>
    /// The sections' list under the title.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        recyclerView = new RecyclerView(Context, null);
        ScreenView = PlainColumn.Build(Context, recyclerView);
    }

    protected override void ManageData() { }

    protected override void ManageView()
    {
        ManageSub();
    }

    private void ManageSub()
    {
        // The adapter gets its own list built from Page.Sections at this moment, so later changes
        // to Page.Sections only reach it when ManageSub runs again.
        adapter = new FinSitSectionAdapter(Context, new System.Collections.Generic.List<core2.FinSitDashboardSection>(Page.Sections));
        recyclerView.SetAdapter(adapter);
    }

    public void AliasChanged()
    {
    }
}

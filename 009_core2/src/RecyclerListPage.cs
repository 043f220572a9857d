/// <summary>
/// A personal data step that builds its view in code. A vertical RecyclerView with a
/// PreferenceListAdapter shows the page's PersonalDataItems, with no tap callback, and PlainColumn
/// wraps it as the screen view. ManageData does nothing.
/// </summary>
class RecyclerListPage : SequentialPage<PersonalDataScreen>, PersonalDataViewContext, IViewPresenter
{
    private Android.Support.V7.Widget.RecyclerView recyclerView;

    protected override void ManageData()
    {
    }

    /// <summary>
    /// The personal data rows, as the profile lists its items.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        recyclerView = new Android.Support.V7.Widget.RecyclerView(Context, null);
        recyclerView.SetLayoutManager(new Android.Support.V7.Widget.LinearLayoutManager(Context));
        recyclerView.SetAdapter(new PreferenceListAdapter(Activity, Page.PersonalDataItems, null));
        ScreenView = PlainColumn.Build(Context, recyclerView);
    }
}

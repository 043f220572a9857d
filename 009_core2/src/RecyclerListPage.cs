/// <summary>
/// Data handling is left empty on this page.
/// </summary>
class RecyclerListPage : SequentialPage<PersonalDataScreen>, PersonalDataViewContext, IViewPresenter
{
    private Android.Support.V7.Widget.RecyclerView recyclerView;

    protected override void ManageData()
    {
    }
}

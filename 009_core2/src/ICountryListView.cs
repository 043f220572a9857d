/// <summary>
/// View of the country picker.
/// </summary>
interface ICountryListView : IViewPresenter
{
}

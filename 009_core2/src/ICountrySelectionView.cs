/// <summary>
/// View of CountrySelectionPage; the page calls nothing on it.
/// </summary>
interface ICountrySelectionView : IViewPresenter
{
}

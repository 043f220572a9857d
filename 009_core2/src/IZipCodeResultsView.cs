/*
 * Lists CDUCityStreet results as an array; ICityResultsView takes a List of City instead.
 */
using core2;

interface IZipCodeResultsView: IViewPresenter
{
    void PopulateZipCodeResults(CDUCityStreet[] results);
}

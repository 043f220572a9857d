/*
 * View that lists the City results of a zip-code lookup, given as a List.
 */
using System.Collections.Generic;
using core2.publicapi;

interface ICityResultsView: IViewPresenter
{
	void PopulateZipCodeResults(List<City> cities);
}

/*
 * Looks up city and street entries by zip code. SearchCityStreets sends search text of at most
 * four characters to the city-street list service. OnCityStreetsLoaded keeps the full result and
 * shows one row per zip code and city pair. IsZipCodePicked hands the full list and the chosen row
 * to the caller's callback. Init marks data loaded at once, because nothing is fetched until the
 * user searches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using core2;

internal class CityStreetZipPage : ScreenBase3<IZipCodeResultsView>, ICityStreetZipPresenter, IScreen, core2.IWeakAuthentificationC, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound
{
	public const int MinZipLength = 1;

	public const int MaxZipLength = 4;

	private readonly Func<CDUZipCodePickedArgs, bool> zipCodePicked;

	private readonly string zipCode;

	private CDUCityStreet[] cityStreets;

	public CityStreetZipPage(string zipCode, Func<CDUZipCodePickedArgs, bool> zipCodePicked, IZipCodeResultsView view)
		: base(view)
	{
		this.zipCode = zipCode;
		this.zipCodePicked = zipCodePicked;
	}

	public override void Init()
	{
		base.Init();
		SetDataLoaded();
	}

	public void SearchCityStreets(string searchText)
	{
		// Longer text never reaches the service; instead the view gets a failure message formatted
		// with a label and the maximum, 4.
		if (IsZipLengthValid(searchText.Length))
		{
			CreateServiceCall<wsCDUGetCityStreetListIn, wsCDUGetCityStreetListOut>().SetStartAction(delegate (ServiceContext context, comcore.comcoreResultHandler<wsCDUGetCityStreetListIn, wsCDUGetCityStreetListOut> handler)
			{
				smobile.comcore.wsCDUGetCityStreetList(context, searchText, handler);
			}).SetSuccessHandler(OnCityStreetsLoaded).SetBusinessErrorsHandler(null).Start(1);
		}
		else
		{
			View.ShowFeedback(false, TranslationExtensions.TranslateFormat(StringTable.GetString(35258), new string[] { StringTable.GetString(35219), 4.ToString() }), null, false);
		}
	}

	private void OnCityStreetsLoaded(wsCDUGetCityStreetListIn request, wsCDUGetCityStreetListOut response)
	{
		// The unfiltered list is kept so IsZipCodePicked can pass every street, not just the rows
		// shown.
		cityStreets = response.CityList;
		List<CDUCityStreet> list = new List<CDUCityStreet>();
		// GroupBy keeps groups in order of first appearance. For example, three streets in the
		// same zip code and city give one row, taken from the first street.
		response.CityList.GroupBy((CDUCityStreet street) => new Tuple<string, string>(street.ZipCode, street.City)).ToList().ForEach(delegate(IGrouping<Tuple<string, string>, CDUCityStreet> group)
		{
			list.Add(group.First());
		});
		View.PopulateZipCodeResults(list.ToArray());
	}

	public bool IsZipCodePicked(CDUCityStreet cityStreet)
	{
		return zipCodePicked(new CDUZipCodePickedArgs(cityStreets, cityStreet));
	}

	public bool IsZipLengthValid(int length)
	{
		// Accepts lengths 0 to 4; a length of 5 fails.
		return length <= 4;
	}

	protected override void CreateNavigationEvent()
	{
	}
}

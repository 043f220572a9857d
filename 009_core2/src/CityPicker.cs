/*
 * Picker that lists the city of each street whose zip code equals the zip code given at
 * construction, and sends a pick back through the base class callback.
 */
using core2;
using System;
using System.Collections.Generic;
using System.Linq;

sealed class CityPicker : CityStreetPickerBase {
	public CityPicker(string title, Func<CDUCityStreetPickedArgs, bool> entered, string zipCode, string city, ICityStreetView vc, CDUCityStreet[] streets)
	: base(title, entered, zipCode, city, vc, streets) {
		// noop
	}

	public override List<string> GetDataList() {
		// Duplicates are kept: two streets with the same zip code and city put that city in the
		// list twice.
		return Streets.Where(MatchesZipCode).Select((elt) => {
			return elt.City;
		})
		.ToList();
	}

	bool MatchesZipCode(CDUCityStreet elt) {
		return elt.ZipCode == ZipCode;
	}
}

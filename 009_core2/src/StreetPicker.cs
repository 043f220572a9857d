/*
 * Picker that lists the street of each entry matching both the zip code and the city given at
 * construction; a choice goes back through the base class callback.
 */
using core2;
using System;
using System.Collections.Generic;
using System.Linq;

sealed class StreetPicker : CityStreetPickerBase {
	public StreetPicker(string title, Func<CDUCityStreetPickedArgs, bool> entered, string zipCode, string city, ICityStreetView vc, CDUCityStreet[] streets)
	: base(title, entered, zipCode, city, vc, streets) {
		// noop
	}

	public override List<string> GetDataList() {
		return Streets.Where(MatchesZipCodeAndCity).Select((elt) => {
			return elt.Street;
		})
		.ToList();
	}

	bool MatchesZipCodeAndCity(CDUCityStreet elt) {
		// Both values are compared with ==, so a city written with different case does not match.
		return elt.ZipCode == ZipCode && elt.City == City;
	}
}

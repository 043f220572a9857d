/*
 * Shared base for city and street pickers. It keeps the title, zip code, city and street array
 * from construction, and subclasses build the displayed list through GetDataList. A chosen entry
 * goes to the caller's callback together with the whole street array.
 */
using core2;
using System;
using System.Collections.Generic;

abstract class CityStreetPickerBase : ScreenBase3<ICityStreetView>, ICityStreetPickerPresenter, IScreen, IWeakAuthentificationC {
	readonly Func<CDUCityStreetPickedArgs, bool> onValueEntered;
	protected CDUCityStreet[] Streets;
	protected string ZipCode;
	protected string City;
	public string Title;

	public CityStreetPickerBase(string title, Func<CDUCityStreetPickedArgs, bool> entered, string zipCode, string city, ICityStreetView vc, CDUCityStreet[] streets = null)
	: base(vc) {
		onValueEntered = entered;
		ZipCode = zipCode;
		City = city;
		Title = title;
		Streets = streets;
	}

	public bool OnValueEntered(string element) {
		// A null entry returns false without calling the callback.
		if (element == null) {
			return false;
		}

		return onValueEntered(new CDUCityStreetPickedArgs(element, Streets));
	}

	protected override void CreateNavigationEvent() {
		// noop
	}

	public abstract List<string> GetDataList();
}

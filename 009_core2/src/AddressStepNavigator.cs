/*
 * Opens the address editing sub-screens by item number. Items 1 to 4 open a picker for country,
 * zip code, city or street. Each picker starts from the current addressData value, gets its
 * redirect callback and a fresh list page, and NavigateTo returns that picker's InvokeNavigation
 * result. RedirectToSignature opens the signature page, with OnFocus as its callback.
 */
using core2;

sealed class AddressStepNavigator : AddressEditScreenBase
{
    public AddressStepNavigator(IAttachmentView pNavigationCallback) : base(pNavigationCallback) { }

    public override bool NavigateTo(int pItem)
    {
        switch (pItem)
        {
            case 1:
                return new CountryPickerPage(addressData.AddressCountryId, RedirectToCountryList, new CountryListPage(false))
                    .InvokeNavigation(false);
            case 2:
                return new CityStreetZipPage(addressData.AddressZipCode, RedirectToZipCodeList, new GroupedSearchListPage())
                    .InvokeNavigation(false);
            case 3:
                // The city and street pickers both get the current zip code and city, along with
                // the shared cityStreets.
                return new CityPicker(addressData.AddressCity, RedirectToCityList, addressData.AddressZipCode, addressData.AddressCity, new SelectableListPage2(), cityStreets)
                    .InvokeNavigation(false);
            case 4:
                return new StreetPicker(addressData.AddressStreet, RedirectToStreetList, addressData.AddressZipCode, addressData.AddressCity, new SelectableListPage2(), cityStreets)
                    .InvokeNavigation(false);
            // Any other item number opens nothing and reports false.
            default:
                return false;
        }
    }

    protected override void RedirectToSignature()
    {
        new CduAddressSignaturePage(new LoadableListScreen(), OnFocus).InvokeWithSourceAndCallback(Navigation.Source, core2.smobile.AppSettings.IsLollipopOrLater, null);
    }
}

/*
 * Loads the country list from a remote service when the screen initialises, wraps it in a
 * CountryIndex and marks the screen's data as loaded. When the view reports a picked country, the
 * element is wrapped in pick arguments and handed to the callback supplied at construction, whose
 * boolean result is returned.
 */
using System;
using core2;

internal sealed class CountryPickerPage : ScreenBase3<ICountryListView>, ICountryPickerPresenter, IScreen, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
    private Func<CduElementCountryListPickedArgs, bool> onCountryPicked;
    public CountryIndex Countries;
    public ID Owner;

    public CountryPickerPage(ID pOwner, Func<CduElementCountryListPickedArgs, bool> pOnPicked, ICountryListView pUI)
        : base(pUI)
    {
        onCountryPicked = pOnPicked;
        Owner = pOwner;
    }

    public override void Init()
    {
        base.Init();
        CreateServiceCall<wsCDUGetCountryListIn, wsCDUGetCountryListOut>().SetStartAction(smobile.comcore.wsCDUGetCountryList).SetSuccessHandler(OnCountriesLoaded).SetBusinessErrorsHandler(null).Run();
    }

    public void OnCountriesLoaded(wsCDUGetCountryListIn pIn, wsCDUGetCountryListOut pEvt)
    {
        Countries = new CountryIndex(pEvt.CountryList);
        SetDataLoaded();
    }

    public bool MatchesCountry(CDUElementCountry pElement)
    {
        // A null element returns false without calling the callback.
        if (pElement == null)
        {
            return false;
        }
        return onCountryPicked(new CduElementCountryListPickedArgs(pElement));
    }

    protected override void CreateNavigationEvent()
    {
    }
}

/*
 * Maps profession menu item numbers to picker pages for status, occupation, employer, sector and
 * country. Each case except country first derives parent IDs from the edited professional data
 * through ValidateProfessionalData with a numeric code, using null when no data is being edited.
 * It then builds the picker with its setter callback and screen, and navigates to it.
 */
using System;

internal sealed class ProfessionalNavigationPage : ProfessionalInfoPage {
	public ProfessionalNavigationPage(IPageContext context)
		: base(context)
	{
	}

	public override bool NavigateTo(int pItem)
	{
		switch (pItem)
		{
		case 1:
		{
			core2.CDUProfessionalData professionalData = EditedProfessionalData;
			// With no edited data the parent ID is null, and ValidateProfessionalData is not
			// called.
			core2.ID pParentID = ((professionalData == null) ? null : CduExtensions.ValidateProfessionalData(professionalData, 1902));
			return new ElementArrayPicker(pParentID, statuses, new Func<core2.CduElementListPickedArgs, bool>(SetStatus), new ElementListScreen(false)).InvokeNavigation(false);
		}
		case 2:
		{
			core2.CDUProfessionalData professionalData2 = EditedProfessionalData;
			core2.ID pParentID2 = ((professionalData2 == null) ? null : CduExtensions.ValidateProfessionalData(professionalData2, 1904));
			return new ElementListPicker(pParentID2, new GeneralIndex(LinkedOccupations), new Func<core2.CduElementListPickedArgs, bool>(SetOccupation), new SearchableListScreen(false)).InvokeNavigation(false);
		}
		case 3:
		{
			core2.CDUProfessionalData professionalData3 = EditedProfessionalData;
			core2.ID pParentID3 = ((professionalData3 == null) ? null : CduExtensions.ValidateProfessionalData(professionalData3, 1903));
			// The employer list takes three parent IDs, reusing the codes from the status and
			// occupation cases next to its own.
			core2.ID pParentID4 = ((professionalData3 == null) ? null : CduExtensions.ValidateProfessionalData(professionalData3, 1902));
			core2.ID pParentID5 = ((professionalData3 == null) ? null : CduExtensions.ValidateProfessionalData(professionalData3, 1904));
			return new ProfessionalListPage(pParentID3, pParentID4, pParentID5, core2.CDUTypeProfessionalListEnum.EMPLOYER_LIST, selectedIndex, new Func<core2.CduElementListPickedArgs, bool>(SetEmployer), new EmployerListScreen(false), false).InvokeNavigation(false);
		}
		case 5:
			// The country picker takes no parent ID and needs no edited data.
			return new CountryPickerPage(null, new Func<core2.CduElementCountryListPickedArgs, bool>(SetCountry), new CountryListPage(false)).InvokeNavigation(false);
		case 4:
		{
			core2.CDUProfessionalData professionalData4 = EditedProfessionalData;
			core2.ID pParentID6 = ((professionalData4 == null) ? null : CduExtensions.ValidateProfessionalData(professionalData4, 1906));
			return new ElementListPicker(pParentID6, new GeneralIndex(elements), new Func<core2.CduElementListPickedArgs, bool>(SetSector), new SearchListPage(false)).InvokeNavigation(false);
		}
		default:
			// Numbers other than 1 through 5 return false without navigating.
			return false;
		}
	}
}

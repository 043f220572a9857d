internal sealed class ProfileMenuPage : DashboardScreenBase
{
	private static INifView CreateView()
	{
		return new ProfileHubScreen();
	}

	public ProfileMenuPage()
		: base(CreateView())
	{
	}

	public ProfileMenuPage(core2.RedirectionTarget target)
		: base(CreateView(), target)
	{
	}

	/// <summary>
	/// Items 1 to 6 open the profile sections; item 2 shows only a system alert and stays on this
	/// page.
	/// </summary>
	public override bool NavigateTo(int pItem)
	{
		switch (pItem)
		{
		case 1:
			return new PersonalDataScreen(new RecyclerListPage(), DashboardData.PersonalData).InvokeNavigation(false);
		case 2:
			core2.smobile.ApiUrls.SystemAlert(TranslationExtensions.Translate(StringTable.GetString(115627), core2.Dict.Main), TranslationExtensions.Translate(StringTable.GetString(115587), core2.Dict.Main), TranslationExtensions.Translate(StringTable.GetString(115600), core2.Dict.Main), null);
			return true;
		case 3:
			return new ContactEditScreenBase(new PhoneTypePage()).InvokeNavigation(false);
		case 4:
			return new AddressStepNavigator(new CduOperationPage()).InvokeNavigation(false);
		case 5:
			return new ProfessionalNavigationPage(new VerificationPage()).InvokeNavigation(false);
		case 6:
			return new TaxInfoPage(new CduBackPage(), DashboardData.Tax).InvokeNavigation(false);
		default:
			return false;
		}
	}
}

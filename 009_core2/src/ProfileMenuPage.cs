/// <summary>
/// Drives the profile menu with a fresh ProfileHubScreen as its view, optionally with a redirection
/// target. It saves a profile picture through a service call whose success stores the bytes for the
/// event router and dispatches a continue event. It maps item numbers 1 to 6 to personal data, an
/// alert, contact, address, professional and tax pages. Any other number returns false.
/// </summary>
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
	/// The picture is kept for the session once saved, and its listeners redraw with it. It runs as
	/// the picture action (2), like the deletion.
	/// </summary>
	public void SaveProfilePicture(byte[] pPicture)
	{
		CreateServiceCall<core2.wsCDUSaveProfilePictureIn, core2.wsCDUSaveProfilePictureOut>().SetStartAction(delegate (core2.ServiceContext pContext, core2.comcore.comcoreResultHandler<core2.wsCDUSaveProfilePictureIn, core2.wsCDUSaveProfilePictureOut> pHandler)
		{
			core2.smobile.comcore.wsCDUSaveProfilePicture(pContext, core2.CDUTypeOperationEnum.VALIDATING, pPicture, pHandler);
		}).SetSuccessHandler(delegate
		{
			core2.smobile.eventRouter.rawData = pPicture;
			core2.smobile.DispatchEvent(new ContinueRequestedEvent());
		}).SetBusinessErrorsHandler(null).Start(DeletePictureRequest);
	}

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

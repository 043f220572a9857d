/*
 * Shows a status message for a personal-loan request and records the user's chosen contact
 * preference. The constructor fills Headline and Detail from the status result. Init marks data
 * loaded at once, since nothing has to be fetched to display the page. SelectContact saves the
 * preference through wsPLSaveContactPreference and, on success, shows feedback whose action
 * redirects to the product store.
 */
using core2;

internal class PersonalLoanContactPage : ScreenBase3<PageView>, ISignatureContract, IScreen, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	public const int InitialStep = 1;

	private PLStatusResultEnum statusResult;

	private string headline;

	private string detail;

	private string caption;

	private string note;

	private readonly string unavailableMessage;

	public PLStatusResultEnum StatusResult
	{
		get
		{
			return statusResult;
		}
		private set
		{
			statusResult = value;
		}
	}

	public string Headline
	{
		get
		{
			return headline;
		}
		set
		{
			headline = value;
		}
	}

	public string Detail
	{
		get
		{
			return detail;
		}
		set
		{
			detail = value;
		}
	}

	public string Caption
	{
		get
		{
			return caption;
		}
		set
		{
			caption = value;
		}
	}

	public string Note
	{
		get
		{
			return note;
		}
		set
		{
			note = value;
		}
	}

	public PersonalLoanContactPage(IViewPresenter pParent, PLStatusResultEnum pPLStatus, string pQuotedMsg)
		: base(pParent)
	{
		StatusResult = pPLStatus;
		Caption = TranslationExtensions.Translate(StringTable.GetString(34093), Dict.Main);
		unavailableMessage = TranslationExtensions.Translate(StringTable.GetString(34110), Dict.Main);
		// Only CONTACT_AGENCY and ELECT_CAR set Headline and Detail, and both use the same
		// headline text; any other status leaves both null.
		switch (StatusResult)
		{
			case PLStatusResultEnum.CONTACT_AGENCY:
				Headline = TranslationExtensions.Translate(StringTable.GetString(34056), Dict.Main);
				// Without a quoted message a fixed detail text is used; otherwise the message is
				// inserted into a format string together with a second string-table piece.
				if (string.IsNullOrEmpty(pQuotedMsg))
				{
					Detail = TranslationExtensions.Translate(StringTable.GetString(34075), Dict.Main);
				}
				else
				{
					Detail = TranslationExtensions.TranslateFormat(StringTable.GetString(34150), new string[] { StringTable.GetString(34166), pQuotedMsg });
				}
				break;
			case PLStatusResultEnum.ELECT_CAR:
				Headline = TranslationExtensions.Translate(StringTable.GetString(34056), Dict.Main);
				if (string.IsNullOrEmpty(pQuotedMsg))
				{
					Detail = TranslationExtensions.Translate(StringTable.GetString(34175), Dict.Main);
				}
				else
				{
					Detail = TranslationExtensions.TranslateFormat(StringTable.GetString(34130), new string[] { StringTable.GetString(34166), pQuotedMsg });
				}
				break;
		}
	}

	public override void Init()
	{
		base.Init();
		SetDataLoaded();
	}

	public void SelectContact(PersonalLoanContactEnum pContact)
	{
		CreateServiceCall<wsPLSaveContactPreferenceIn, wsPLSaveContactPreferenceOut>()
			.SetStartAction((pContext, pHandler) => smobile.comcore.wsPLSaveContactPreference(pContext, pContact, pHandler))
			.SetSuccessHandler(OnContactPreferenceSaved)
			.SetBusinessErrorsHandler(null)
			.Run();
	}

	private void OnContactPreferenceSaved(wsPLSaveContactPreferenceIn pIn, wsPLSaveContactPreferenceOut pOut)
	{
		// The feedback reuses unavailableMessage, which the constructor translated, and its action
		// redirects to the product store with the simulator redirect source.
		View.ShowFeedback(true, unavailableMessage, delegate
		{
			smobile.Navigator.RedirectToProductStore(new RedirectionState(InvokationSource.simulator_redirect, RedirectionTarget.none, null), StorePageType.Store);
		}, false);
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePLStatus, Navigation.Source, null);
	}
}

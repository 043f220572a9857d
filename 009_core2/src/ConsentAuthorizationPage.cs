/*
 * Shows consents and authorisations as two swipeable lists, each a ConsentListPresenter built from
 * the page's state for YesNoChoice.No and YesNoChoice.Yes. InitView adds both lists before the
 * base builds the pager, and OnViewCreated then moves to the selected authorisation's index.
 * Switching pages selects that list's state on the page. Reloads and view updates push fresh
 * groups into each list. A tapped item opens either a delete-consent page or an authorisation
 * page, and action 1003 marks the screen blocked while it runs.
 */
using Android.OS;
using Android.Views;
using core2;

class ConsentAuthorizationPage : TypedSearchPageContainer<ConsentAuthorisationsPage>, IConsentAuthorisationsView, IViewPresenter, IReloadable
{
	/// <summary>
	/// Holds the No state's list; it stays null until InitView, which is why ReloadData uses the
	/// null-conditional calls.
	/// </summary>
	ConsentListPresenter _consentList;
	ConsentListPresenter _authorisationList;

	void UpdateHeader()
	{
		SetHeader(DisplayMode.Rejected, Page.SelectedAuthorisation.Title, true);
	}

	protected override void ManageData()
	{
	}

	/// <summary>
	/// The consents (No) and the authorisations (Yes) on two pages, in the order of their states.
	/// </summary>
	protected override void InitView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
	{
		_consentList = new ConsentListPresenter(Page.FindAuthorisation(YesNoChoice.No));
		_authorisationList = new ConsentListPresenter(Page.FindAuthorisation(YesNoChoice.Yes));
		AddPage(_consentList);
		AddPage(_authorisationList);
		base.InitView(inflater, container, savedInstanceState);
	}

	/// <summary>
	/// The pager opens on the list the screen was opened for, under its title.
	/// </summary>
	public override void OnViewCreated(View view, Bundle savedInstanceState)
	{
		base.OnViewCreated(view, savedInstanceState);
		SetCurrentIndex(Page.SelectedAuthorisation.Index);
		UpdateHeader();
	}

	/// <summary>
	/// A page switch selects that page's list and shows its title.
	/// </summary>
	internal override bool OnPageChanged(SearchPage source, SearchPage target)
	{
		// The pages added in InitView are ConsentListPresenters; this cast relies on the target
		// being one of them.
		Page.SelectAuthorisation(((ConsentListPresenter)target).Presenter);
		UpdateHeader();
		return true;
	}

	protected override void ManageView()
	{
		ConsentState consents = Page.FindAuthorisation(YesNoChoice.No);
		if (consents != null)
		{
			_consentList.SetGroups(consents.Groups);
		}
		ConsentState authorisations = Page.FindAuthorisation(YesNoChoice.Yes);
		if (authorisations != null)
		{
			_authorisationList.SetGroups(authorisations.Groups);
		}
	}

	public void OpenConsentForm(ConsentAutItem pItem, ConsentType pType)
	{
		// The default ConsentType value leads to deletion; any other type opens the authorisation
		// form under a screen that blocks during the action.
		if (pType == default(ConsentType))
		{
			new DeleteConsentPage(pItem.id, pType, new ConsentScreen()).InvokeNavigation(false);
			return;
		}
		new ConsentAuthorisationPage(pItem.id, pType, new ActionBlockingScreen()).InvokeNavigation(false);
	}

	protected override NavigationEvent GetEvent(SearchPage page)
	{
		// The event follows the selected list's origin; an origin other than No or Yes yields
		// none.
		YesNoChoice origin = Page.SelectedAuthorisation.Origin;
		if (origin == YesNoChoice.No)
		{
			return NavigationEvent.invokePSD2Consent;
		}
		if (origin == YesNoChoice.Yes)
		{
			return NavigationEvent.invokePSD2Authorization;
		}
		return NavigationEvent.none;
	}

	public void ReloadData(AccountOrigin origin)
	{
		// Same update as ManageView, but it tolerates being called before InitView has created the
		// lists.
		ConsentState consents = Page.FindAuthorisation(YesNoChoice.No);
		if (consents != null)
		{
			_consentList?.SetGroups(consents.Groups);
		}
		ConsentState authorisations = Page.FindAuthorisation(YesNoChoice.Yes);
		if (authorisations != null)
		{
			_authorisationList?.SetGroups(authorisations.Groups);
		}
	}

	public override void BlockForAction(int pAction)
	{
		base.BlockForAction(pAction);
		// Only action 1003 toggles IsBlocked; the base still handles every action.
		if (pAction == 1003)
		{
			IsBlocked = true;
		}
	}

	public override void UnblockForAction(int pAction, bool pSuccess = true)
	{
		base.UnblockForAction(pAction, pSuccess);
		if (pAction == 1003)
		{
			IsBlocked = false;
		}
	}
}

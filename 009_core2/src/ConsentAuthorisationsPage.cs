/*
 * Keeps two ConsentState entries, one for consents (No) and one for authorisations (Yes), with a
 * selected entry chosen from the constructor argument. Init loads the lists once, and BindData
 * then rebuilds the groups of each entry from the response. A save-request event queues a reload,
 * which runs on the next focus and hands its result to RePopulate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using core2;

class ConsentAuthorisationsPage : DataScreenBase<IConsentAuthorisationsView, wsOBGetConsentAuthorisationsIn, wsOBGetConsentAuthorisationsOut>, IConsentAuthorisationsPresenter, IScreen, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	public ConsentState SelectedAuthorisation { get; private set; }
	public List<ConsentState> AuthorisationTypes { get; private set; }
	private Action pendingReload;
	
	public ConsentAuthorisationsPage(YesNoChoice pResultAccount, IViewPresenter pIFragmentBase)
		: base(pIFragmentBase)
	{
		// Entries are added in a fixed order, so No gets index 0 and Yes gets index 1.
		AuthorisationTypes = new List<ConsentState>();
		addConsentType(YesNoChoice.No, TranslationExtensions.Translate(StringTable.GetString(40631), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(40586), Dict.Main));
		addConsentType(YesNoChoice.Yes, TranslationExtensions.Translate(StringTable.GetString(40675), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(40696), Dict.Main));
		// FirstOrDefault returns null when nothing matches. Both choices were just added, so each
		// YesNoChoice value finds an entry here.
		SelectedAuthorisation = FindAuthorisation(pResultAccount);
	}

	#region Custom ConsentType Methods
	private void addConsentType(YesNoChoice pConsent, string pTitle, string pUnkown)
	{
		// Index is read before Add, so it equals the position in the list: 0, then 1.
		AuthorisationTypes.Add(new ConsentState { Origin = pConsent, Index = AuthorisationTypes.Count, Title = pTitle, Code = pUnkown });
	}

	public ConsentState FindAuthorisation(YesNoChoice pviousResultAccount)
	{
		ConsentState result = AuthorisationTypes.FirstOrDefault(custo => custo.Origin == pviousResultAccount);
		return result;
	}

	public void SelectAuthorisation(ConsentState pResultAccount)
	{
		SelectedAuthorisation = pResultAccount;
	}
	#endregion Custom ConsentType Methods

	public override void Init()
	{
		base.Init();
		CreateServiceCall<wsOBGetConsentAuthorisationsIn, wsOBGetConsentAuthorisationsOut>()
			.SetStartAction(smobile.comcore.wsOBGetConsentAuthorisations)
			.SetSuccessHandler(ConsentAutList)
			.SetBusinessErrorsHandler(null)
		.Run();
	}

	private void ConsentAutList(wsOBGetConsentAuthorisationsIn pPostContent, wsOBGetConsentAuthorisationsOut pAPIResult)
	{
		BindData(pPostContent, pAPIResult);
		SetDataLoaded();
	}

	/// <summary>
	/// RePopulate ConsentAutlist
	/// </summary>
	public void Reload()
	{
		CreateServiceCall<wsOBGetConsentAuthorisationsIn, wsOBGetConsentAuthorisationsOut>()
			.SetStartAction(smobile.comcore.wsOBGetConsentAuthorisations)
			.SetSuccessHandler(RePopulate)
			.SetBusinessErrorsHandler(null)
			.Start(1003);
	}

	public override bool BindData(wsOBGetConsentAuthorisationsIn pRequest, wsOBGetConsentAuthorisationsOut pResponse)
	{
		ConsentState consentT = FindAuthorisation(YesNoChoice.No);
		if(consentT != null)
		{
			// Groups is recreated on every bind, so a reload replaces the old groups rather than
			// adding to them.
			consentT.Groups = new List<ConsentAutGroup>();
			// A group is added only for a non-empty list. An empty or null response leaves the
			// entry with zero groups.
			if (pResponse.consents != null && pResponse.consents.Length != 0)
			{
				consentT.Groups.Add(new ConsentAutGroup
				{
					Title = TranslationExtensions.Translate(StringTable.GetString(40667), Dict.Main),
					AuthorizationList = pResponse.consents.ToList(),
					ConsentType = ConsentType.Consent
				});
			}
		}

		ConsentState authorizationT = FindAuthorisation(YesNoChoice.Yes);
		if(authorizationT != null)
		{
			authorizationT.Groups = new List<ConsentAutGroup>();
			if (pResponse.clientAuthorisations != null && pResponse.clientAuthorisations.Length != 0)
			{
				authorizationT.Groups.Add(new ConsentAutGroup
				{
					Title = TranslationExtensions.Translate(StringTable.GetString(40755), Dict.Main),
					AuthorizationList = pResponse.clientAuthorisations.ToList(),
					ConsentType = ConsentType.Authorisation
				});
			}
			// Third-party authorisations follow the client group, one group per holder.
			if(pResponse.thirdPartyAuthorisations != null && pResponse.thirdPartyAuthorisations.Length != 0)
			{
				// GroupBy keeps the order in which each holder first appears. For example, holders
				// A, B, A give two groups: A with two items, then B with one. The title is
				// formatted from a fixed string plus the holder key.
				foreach (IGrouping<string, ConsentAutItem> pConsentRow in pResponse.thirdPartyAuthorisations.GroupBy(c => c.holder))
					authorizationT.Groups.Add(new ConsentAutGroup { Title = TranslationExtensions.TranslateFormat(StringTable.GetString(40716), new string[] { StringTable.GetString(40818), pConsentRow.Key }), AuthorizationList = pConsentRow.ToList(), ConsentType = ConsentType.ThirdPartyAuthorisation });
			}
				
		}
		return true;
	}

	#region Event catchers
	public override void CatchEvent(Event pE)
	{
		base.CatchEvent(pE);
		if (pE is SaveRequestedEvent)
			pendingReload = () => { Reload(); };

	}

	public override void OnFocus()
	{
		base.OnFocus();
		if (pendingReload != null)
			pendingReload();
		// Clearing after the call means one save triggers exactly one reload.
		pendingReload = null;
	}
	#endregion Event catchers

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePSD2ConsentAuth, Navigation.Source, null);
	}
}

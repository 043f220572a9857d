/*
 * Base for a consent overview list. Init fetches GDPR consent data into ConsentData, and
 * BuildConsentNodes turns its two flags into flag rows, each after an empty row. Catching a
 * CloseRequestedEvent queues a reload that runs on the next OnFocus, refetching the data and
 * repopulating the list. Subclasses decide what a tapped item opens.
 */
using System;
using System.Collections.Generic;
using core2;

internal abstract class ConsentPageBase : DataScreenBase<INavigationListView, wsGetGDPRConsentDataIn, wsGetGDPRConsentDataOut>, IConsentPagePresenter, IScreen, IRotatorSectionProvider, core2.IWeakAuthentificationC, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound
{
	public wsGetGDPRConsentDataOut ConsentData;

	/// <summary>
	/// ReloadConsent clears this before refetching, so later focus events do nothing until another
	/// close request arrives.
	/// </summary>
	private Action pendingReload;

	public abstract bool NavigateTo(int pItem);

	internal ConsentPageBase(INavigationListView view)
		: base(view)
	{
	}

	public override void Init()
	{
		base.Init();
		CreateServiceCall<wsGetGDPRConsentDataIn, wsGetGDPRConsentDataOut>().SetStartAction(smobile.comcore.wsGetGDPRConsentData).SetSuccessHandler(OnConsentLoaded).SetBusinessErrorsHandler(null)
			.Run();
	}

	private void ReloadConsent()
	{
		pendingReload = null;
		CreateServiceCall<wsGetGDPRConsentDataIn, wsGetGDPRConsentDataOut>().SetStartAction(smobile.comcore.wsGetGDPRConsentData).SetSuccessHandler(RePopulate)
			.SetBusinessErrorsHandler(null)
			.Start(1003);
	}

	public void OnConsentLoaded(wsGetGDPRConsentDataIn request, wsGetGDPRConsentDataOut response)
	{
		ConsentData = response;
		SetDataLoaded();
	}

	public override bool BindData(wsGetGDPRConsentDataIn pRequest, wsGetGDPRConsentDataOut pResponse)
	{
		ConsentData = pResponse;
		return true;
	}

	public List<TreeNode> BuildConsentNodes()
	{
		// Reads ConsentData, so it must only be called after the consent data has loaded.
		return new List<TreeNode>
		{
			new TreeNodeEmpty(),
			new FlagNode(22, TranslationExtensions.Translate(StringTable.GetString(35223), Dict.Main), ConsentData.GDPRPfmCategorisationActiv),
			new TreeNodeEmpty(),
			new FlagNode(23, TranslationExtensions.Translate(StringTable.GetString(35311), Dict.Main), ConsentData.GDRPCommunicationActiv)
		};
	}

	public override void CatchEvent(Event pE)
	{
		base.CatchEvent(pE);
		if (pE is CloseRequestedEvent)
		{
			// The reload is deferred to OnFocus rather than run here. GdprConsentPageBase
			// dispatches this event after a successful save, so the overview refetches once it is
			// shown again.
			pendingReload = delegate
			{
				ReloadConsent();
			};
		}
	}

	public override void OnFocus()
	{
		base.OnFocus();
		pendingReload?.Invoke();
	}

	public string GetRotatorSection()
	{
		return StringTable.GetString(35322);
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeMyInfos, Navigation.Source, null);
	}
}

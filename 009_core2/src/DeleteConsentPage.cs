/*
 * Deletes the consent held by the base page. DeleteConsent builds a service call whose start
 * action sends Consent.id to the deletion service, and LoadSucceed finishes the flow with a save
 * request, feedback and a redirection.
 */
using core2;
using static core2.comcore;

/// <summary>
/// Context of the deletion of a PSD2 consent.
/// </summary>
internal class DeleteConsentPage : ConsentAuthorisationDetailsPage
{
	#region constants
	public const int RetryCount = 3;
	#endregion
	
	public DeleteConsentPage(ID pGrantId, ConsentType pType, IViewPresenter pView) : base(pGrantId, pType, pView) {
	}

	/// <summary>
	/// Starts the deletion of the consent.
	/// </summary>
	internal void DeleteConsent() {
		// Business errors get a null handler, and RetryCount is passed to Start.
		CreateServiceCall<wsTPPDeleteConsentIn, wsTPPDeleteConsentOut>()
			.SetStartAction(CallDeleteConsent)
			.SetSuccessHandler(LoadSucceed)
			.SetBusinessErrorsHandler(null)
			.Start(RetryCount);
	}

	private void LoadSucceed(wsTPPDeleteConsentIn pRequest, wsTPPDeleteConsentOut pOutput) {
		// The save request is dispatched before any feedback is shown.
		smobile.DispatchEvent(new SaveRequestedEvent());
		// The text depends on isSuccess, but the feedback is shown as positive in both cases.
		// Dismissing it redirects with the consent_revoked_redirect source either way.
		string message = pOutput.isSuccess ? TranslationExtensions.Translate(StringTable.GetString(44683), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(44722), Dict.Main);
		View.ShowFeedback(true, message, () => {
			smobile.Navigator.RedirectToSitFin(new RedirectionState(InvokationSource.consent_revoked_redirect, RedirectionTarget.none, null));
		}, false);
	}

	/// <summary>
	/// Calls the consent deletion service.
	/// </summary>
	private void CallDeleteConsent(ServiceContext pContext, comcoreResultHandler<wsTPPDeleteConsentIn, wsTPPDeleteConsentOut> pHandler) {
		smobile.comcore.wsTPPDeleteConsent(pContext, Consent.id, pHandler);
	}
}

/*
 * Shared base for consent edit pages. It holds the consent data, and Save sends one consent type
 * and its new value to the set-consent service. On success it shows a feedback message whose
 * callback pops the page, then dispatches a CloseRequestedEvent, which ConsentPageBase uses to
 * queue a reload. Subclasses supply the toggle comparison and the loading of consent data.
 */
using core2;

internal abstract class GdprConsentPageBase : ScreenBase3<IConsentView>, IGdprConsent, IScreen, IRotatorSectionProvider, core2.IWeakAuthentificationC, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound
{
	/// <summary>
	/// Captures the consent type and value, so the service call's start action can be a method that
	/// takes only the context and the handler.
	/// </summary>
	private sealed class ConsentSaveRequest
	{
		public GDPRConsentDataTypeEnum DataType;

		public bool Activate;

		internal void SaveConsent(ServiceContext context, comcore.comcoreResultHandler<wsSetGDPRConsentDataIn, wsSetGDPRConsentDataOut> handler)
		{
			smobile.comcore.wsSetGDPRConsentData(context, DataType, Activate, handler);
		}
	}

	public const int DefaultLevel = 1;

	public wsGetGDPRConsentDataOut ConsentData;

	public bool? InitialOptIn;

	public bool? CurrentOptIn;

	public abstract bool HasToggleValueChanged(bool newValue);

	internal GdprConsentPageBase(IConsentView view, wsGetGDPRConsentDataOut consentData)
		: base(view)
	{
		ConsentData = consentData;
	}

	public void Save(bool newValue, GDPRConsentDataTypeEnum type)
	{
		ConsentSaveRequest request = new ConsentSaveRequest { DataType = type, Activate = newValue };
		CreateServiceCall<wsSetGDPRConsentDataIn, wsSetGDPRConsentDataOut>().SetStartAction(request.SaveConsent).SetSuccessHandler(OnSaveSuccess).SetBusinessErrorsHandler(null).Start(DefaultLevel);
	}

	public void OpenDataProtectionPDF()
	{
		DownloadPDFFromWeb(TranslationExtensions.Translate(StringTable.GetString(35266), Dict.Main), View);
	}

	protected virtual void OnSaveSuccess(wsSetGDPRConsentDataIn request, wsSetGDPRConsentDataOut response)
	{
		ViewController.ShowFeedback(true, TranslationExtensions.Translate(StringTable.GetString(35286), Dict.Main), delegate
		{
			smobile.Navigator.Pop(false);
		}, false);
		smobile.DispatchEvent(new CloseRequestedEvent());
	}

	public string GetRotatorSection()
	{
		return StringTable.GetString(34341);
	}
}

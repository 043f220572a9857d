/*
 * Presenter for a screen that shows a ConsentInformation passed in at construction. It fetches
 * nothing remotely, so Init marks data as loaded straight away, and navigation is logged under the
 * consent-information event.
 */
using core2;

internal class ConsentInformationPage : BasePresenter, IInfoPage, IScreen, IWeakAuthentificationC
{
	public ConsentInformation Information { get; private set; }

	public ConsentInformationPage(IViewPresenter pMVP, ConsentInformation pConsent) : base(pMVP)
	{
		this.Information = pConsent;
	}

	public override void Init()
	{
		base.Init();
		this.SetDataLoaded();
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeOBConsentInformation, this.Navigation.Source, null);
	}
}

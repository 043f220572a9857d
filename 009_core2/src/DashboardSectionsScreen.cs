/*
 * Screen over the dashboard sections given at creation. It is marked loaded right after init, and
 * it tells its view to refresh aliases when an AccountOperationEvent arrives, such as the one
 * AliasScreenBase dispatches after a rename.
 */
using core2;

internal class DashboardSectionsScreen : ScreenBase3<IAliasView>, IDashboardScreen, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	public FinSitDashboardSection[] Sections;

	public DashboardSectionsScreen(FinSitDashboardSection[] sections, IViewPresenter view)
		: base(view)
	{
		Sections = sections;
	}

	public override void Init()
	{
		base.Init();
		SetDataLoaded();
	}

	public override void CatchEvent(Event pE)
	{
		base.CatchEvent(pE);
		if (pE is AccountOperationEvent)
		{
			View.AliasChanged();
		}
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeFinSitAliasHandler, Navigation.Source, null);
	}
}

/*
 * Publicity screen for the SPension feature: the constructor loads its feature info, navigation is
 * logged with the SPension publicity event, and the screen's action opens the SPension simulator.
 */
using core2;

class SPensionPublicityPage : SimpleFeatureScreen, IPublicityScreen, IScreen
{
    // Constructor
    public SPensionPublicityPage(IViewPresenter view) : base(view)
    {
        this.Data = FeatureInfoData.SPension();
    }

    // RequestProxy
    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeSPensionPublicity, this.Navigation.Source, null);
    }

    public override void RedirectToAction()
    {
        smobile.Navigator.OpenSPensionSimulator(false);
    }
}

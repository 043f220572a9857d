/*
 * Help-center screen with no data loading of its own; it only reports its navigation event, tagged
 * invokeHelpCenter.
 */
using core2;

internal class HelpCenterPage : ScreenBase3<HelpCenterModel>, IHelpCenterScreen, IScreen
{
    public HelpCenterPage(IViewPresenter iba) : base(iba)
    {

    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeHelpCenter, Navigation.Source, null);
    }
}

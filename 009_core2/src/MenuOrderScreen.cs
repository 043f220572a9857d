/*
 * Screen for changing the menu order; it supplies the rotator section "MenOrder" and logs its
 * navigation as invokeChangeMenuOrder with the navigation source.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

internal class MenuOrderScreen : ScreenBase3<IBulletPresenter>, IMenuOrderView, IScreen, IRotatorSectionProvider
{
    public MenuOrderScreen(IViewPresenter pPresenter) : base(pPresenter)
    {
    }

    public string GetRotatorSection()
    {
        return "MenOrder";
    }

    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeChangeMenuOrder, this.Navigation.Source);
    }

}

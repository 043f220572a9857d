/*
 * A screen fragment that shows the action navigation layout and hands the back-button callback to
 * its base. It keeps a second callback, and RedirectToText runs that callback only when one was
 * given.
 */
using System;

[PrimaryLayout(0, 0, 0, 0)]
[SecondaryLayout(0, 62, 0, 0)]
class ActionNavigationPage : ScreenFragment
{
    private System.Action redirectToText;

    protected override int Layout
    {
        get { return Resource.Layout.action_navigation_page; }
    }

    public ActionNavigationPage(System.Action pBackButtonOnClick, System.Action pRedirectToText) : base(pBackButtonOnClick)
    {
        redirectToText = pRedirectToText;
    }

    void RedirectToText()
    {
        if (redirectToText == null)
        {
            return;
        }
        redirectToText();
    }

    protected override void CreateNavigationEvent()
    {
        // Logs a plain navigation with the none event and no extra data.
        core2.smobile.NavigationDispatcher.LogNavigationSimple(core2.NavigationEvent.none, null);
    }

    void OnCloseClicked(object garbage, EventArgs e)
    {
        CloseCallback();
    }
}

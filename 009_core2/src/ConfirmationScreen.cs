/*
 * Screen with a navigation bar whose data and view steps do nothing; its one behaviour is handling
 * a call-branch tap.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using core2;

internal class ConfirmationScreen : SequentialPage<SectionPage>, IConfirmable, IViewPresenter
{
    private TextView branchNumber;
    private TextView location;

    internal override bool HasNavigationBar { get { return true; } }

    protected override void ManageData()
    {
    }

    protected override void ManageView()
    {
    }

    private void CallBranchWasClicked(object pSender, EventArgs pArgs)
    {
        // The app settings are cast to DeviceInfo to ask whether the page's section can be called.
        // If it cannot, a translated message is shown and nothing is logged.
        if (((lu.telvevel.snetmobile.DeviceInfo)core2.smobile.AppSettings).IsCallable(Page.SectionName) == false)
        {
            ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(120606), Dict.Main), null, false);
            return;
        }
        core2.smobile.NavigationDispatcher.LogAction(ActionEvent.callBranch, null);
    }
}

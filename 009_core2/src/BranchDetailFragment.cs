using System;
using System.Text;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using core2;

[PrimaryLayout(34, 80, 0, 93)]
[SecondaryLayout(0, 70, 0, 0)]
sealed class BranchDetailFragment : ScreenFragment
{
    private agence branch;

    private int branchIndex;

    private MapScreen mapScreen;

    protected override int Layout
    {
        get
        {
            return 2131492902;
        }
    }

    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokeBranchDetails, null);
    }

    /// <summary>
    /// Fires the contact event and then shows a success message; the outcome of the event is not
    /// checked.
    /// </summary>
    public void AddToContacts()
    {
        core2.smobile.NavigationDispatcher.LogAction(ActionEvent.addBranchToContacts, null);
        this.l(true, TranslationExtensions.Translate(StringTable.GetString(130135), Dict.Main), null, false);
    }

    public void ShowFallbackMessage()
    {
        this.l(false, TranslationExtensions.Translate(StringTable.GetString(130210), Dict.Main), null, false);
    }

    /// <summary>
    /// SBank entries that are not agencies never call and show no message. A phone number rejected
    /// by the settings check shows an error instead of placing the call.
    /// </summary>
    private void CallBranch()
    {
        if (this.branch.isSBank && !this.branch.isAgency)
        {
            return;
        }
        if (!((AppFlags)core2.smobile.AppSettings).g(this.branch.phone))
        {
            this.l(false, TranslationExtensions.Translate(StringTable.GetString(130222), Dict.Main), null, false);
            return;
        }
        core2.smobile.NavigationDispatcher.LogAction(ActionEvent.callBranch, null);
    }

    private void OnCloseClicked(object sender, EventArgs e)
    {
        this.CloseCallback.Invoke();
    }
}

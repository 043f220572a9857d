/*
 * Shows the branch selected on the hosting map screen and lets the user act on it. PrepareView
 * looks up the name, address and call views and wires the call, add-to-contacts and close buttons.
 * It then fills the labels through Refresh, which can be called again later to show a new
 * selection. The branch that Refresh reads is the one CallBranch checks, so calling works on
 * whatever branch was shown last.
 */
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
using lu.telvevel.snetmobile;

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
            return Resource.Layout.branch_detail_fragment;
        }
    }

    private TextView nameLabel;

    private TextView addressLabel;

    private Button callButton;

    public BranchDetailFragment(Action closeCallback) : base(closeCallback)
    {
    }

    /// <summary>
    /// The branch picked on the map hosting this panel, with its call, contact and close buttons.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        // The host must be a MapScreen. Any other host makes this cast throw before any view is
        // wired.
        this.mapScreen = (MapScreen)this.HostScreen;
        this.nameLabel = v.FindViewById<TextView>(Resource.Id.branch_detail_name);
        this.addressLabel = v.FindViewById<TextView>(Resource.Id.branch_detail_address);
        this.callButton = v.FindViewById<Button>(Resource.Id.branch_detail_call);
        this.callButton.Click += (sender, e) => this.CallBranch();
        v.FindViewById(Resource.Id.branch_detail_contacts).Click += (sender, e) => this.AddToContacts();
        v.FindViewById(Resource.Id.branch_detail_close).Click += this.OnCloseClicked;
        // Runs last because it writes to the three views looked up above.
        this.Refresh();
    }

    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokeBranchDetails, null);
    }

    public void AddToContacts()
    {
        core2.smobile.NavigationDispatcher.LogAction(ActionEvent.addBranchToContacts, null);
        this.ShowInfoDialog(true, TranslationExtensions.Translate(StringTable.GetString(130135), Dict.Main), null, false);
    }

    /// <summary>
    /// Shows the branch now selected on the map; calling and adding to contacts act on it.
    /// </summary>
    public void Refresh()
    {
        this.branch = this.mapScreen.SelectedBranch;
        // Throws if the map has no selected branch, because branch is used here without a null
        // check.
        this.nameLabel.Text = this.branch.name;
        this.addressLabel.Text = this.branch.address;
        this.callButton.Text = this.branch.phone;
    }

    public void ShowFallbackMessage()
    {
        this.ShowInfoDialog(false, TranslationExtensions.Translate(StringTable.GetString(130210), Dict.Main), null, false);
    }

    private void CallBranch()
    {
        // A branch flagged isSBank but not isAgency is skipped silently, with no dialog and no
        // logged action.
        if (this.branch.isSBank && !this.branch.isAgency)
        {
            return;
        }
        // If the device settings report the number as not callable, an info dialog is shown and
        // nothing is logged.
        if (!((DeviceInfo)core2.smobile.AppSettings).IsCallable(this.branch.phone))
        {
            this.ShowInfoDialog(false, TranslationExtensions.Translate(StringTable.GetString(130222), Dict.Main), null, false);
            return;
        }
        core2.smobile.NavigationDispatcher.LogAction(ActionEvent.callBranch, null);
    }

    private void OnCloseClicked(object sender, EventArgs e)
    {
        this.CloseCallback.Invoke();
    }
}

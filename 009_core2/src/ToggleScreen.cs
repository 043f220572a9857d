/*
 * Screen showing the page's content items in a recycler view above an SMS switch. The switch state
 * is stored in the page's IsRefreshing and turns the action button on or off, and the button asks
 * the page to change the card PIN.
 */
using Android.Support.V7.Widget;
using Android.Widget;

internal class ToggleScreen : SequentialPage<CardAddressPage>, IRefreshableScreen, IViewPresenter, IReloadable
{
    RecyclerView feedbackRecycler;
    PreferenceListAdapter adapter;

    protected override void ManageData()
    {
    }

    /// <summary>
    /// The card's address and the SMS switch, which opens the action.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        feedbackRecycler = new RecyclerView(Context, null);
        var smsSwitch = new SwitchCompat(Context) { Id = Resource.Id.toggle_sms_switch };
        smsSwitch.CheckedChange += SmsPreferenceWasChanged;
        ScreenView = PlainColumn.Build(Context, feedbackRecycler, smsSwitch);
    }

    protected override void ManageView()
    {
        // The adapter is made again on each ManageView and kept in the field for ReloadData, so
        // ReloadData needs ManageView to have run first.
        feedbackRecycler.SetAdapter(adapter = new PreferenceListAdapter(Activity, Page.ContentItems, null));
        // The action button starts enabled or not according to the page's stored IsRefreshing.
        SetActionButton(null, Page.IsRefreshing, true);
    }

    protected override void ActionButtonWasPressed()
    {
        base.ActionButtonWasPressed();
        Page.ChangeCardPin();
    }

    void SmsPreferenceWasChanged(object pSender, Android.Widget.CompoundButton.CheckedChangeEventArgs pArgs)
    {
        Page.IsRefreshing = pArgs.IsChecked;
        this.SetActionEnabled(Page.IsRefreshing);
    }
    public void ReloadData(AccountOrigin origin)
    {
        adapter.SetItems(Page.ContentItems);
    }
}

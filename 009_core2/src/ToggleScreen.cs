using Android.Support.V7.Widget;
using Android.Widget;

internal class ToggleScreen : SequentialPage<CardAddressPage>, IRefreshableScreen, IViewPresenter, IReloadable
{
    RecyclerView feedbackRecycler;
    PreferenceListAdapter adapter;

    protected override void ManageData()
    {
    }

    protected override void ActionButtonWasPressed()
    {
        base.ActionButtonWasPressed();
        Page.IsNavigationIdle();
    }

    void SmsPreferenceWasChanged(object pSender, Android.Widget.CompoundButton.CheckedChangeEventArgs pArgs)
    {
        // The switch state drives both the page flag and whether the action button is enabled.
        Page.IsRefreshing = pArgs.IsChecked;
        this.SetActionEnabled(Page.IsRefreshing);
    }
    public void ReloadData(AccountOrigin origin)
    {
        // Assumes the adapter was created before any reload request.
        adapter.SetItems(Page.ContentItems);
    }
}

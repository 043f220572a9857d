using System;
using Android.Support.V7.Widget;
using core2;

/// <summary>
/// Advisor call screen that shows its page items in a sectioned list.
/// </summary>
internal sealed class PhoneCallScreen : SequentialPage<AdvisorPage>, IUiRefreshableView, IViewPresenter
{
    RecyclerView finSitRecyclerView;
    SectionAdapter finSitAdapter;

    protected override void ManageData()
    {

    }

    void SetFinSitAdapter()
    {
        if (finSitRecyclerView != null)
            finSitRecyclerView.SetAdapter(finSitAdapter);
    }

    public void RefreshUI()
    {
        // RefreshUI can run before the adapter exists; items are then left unset.
        if (finSitAdapter == null)
            return;

        finSitAdapter.SetItems(Page.Items);
    }

    private void OnBranchPhoneClickListener(object sender, EventArgs e) 
    {
        // Spaces and dots are stripped from the advisor number before the callable check.
        var phone = Page.AdvisorInfo.phoneNumber.Replace(" ", "").Replace(".", "");

        if (core2.smobile.AppSettings.CallPhoneNumber(phone))
        {
            core2.smobile.NavigationDispatcher.LogAction(ActionEvent.callBranch, null);
        }
    }

    private void OnBranchRefreshHandler(object sender, EventArgs e) 
    {
        Page.Navigate(3);
    }

}

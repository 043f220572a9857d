/*
 * Advisor page screen built in code: a list above a phone button and a refresh button, stacked by
 * PlainColumn. The phone button dials the advisor's number, and refresh navigates the page with
 * code 3.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using core2;

internal sealed class PhoneCallScreen : SequentialPage<AdvisorPage>, IUiRefreshableView, IViewPresenter
{
    RecyclerView finSitRecyclerView;
    SectionAdapter finSitAdapter;

    protected override void ManageData()
    {

    }

    /// <summary>
    /// The page's list, the advisor's call and the advisor's mail.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        // The list is created here, so it stays null until PrepareView has run.
        finSitRecyclerView = new RecyclerView(Context, null);
        var phone = new Button(Context) { Id = Resource.Id.advisor_branch_phone };
        phone.Click += OnBranchPhoneClickListener;
        var refresh = new Button(Context) { Id = Resource.Id.advisor_branch_refresh };
        refresh.Click += OnBranchRefreshHandler;
        ScreenView = PlainColumn.Build(Context, finSitRecyclerView, phone, refresh);
    }

    void SetFinSitAdapter()
    {
        // Guards against being called before PrepareView has created the list.
        if (finSitRecyclerView != null)
            finSitRecyclerView.SetAdapter(finSitAdapter);
    }

    public void RefreshUI()
    {
        // With no adapter set, a refresh does nothing.
        if (finSitAdapter == null)
            return;

        finSitAdapter.SetItems(Page.Items);
    }

    private void OnBranchPhoneClickListener(object sender, EventArgs e) 
    {
        // Spaces and dots are stripped before dialling, so "01 23.45" becomes "012345".
        var phone = Page.AdvisorInfo.phoneNumber.Replace(" ", "").Replace(".", "");

        // The call-branch action is logged only when CallPhoneNumber returns true.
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

/// <summary>
/// Presents one robo-advice contract on a detail screen. BalanceRequest builds its base screen
/// around a new RoboDetailView and sets a coin size of 40 dp converted to pixels. The view inflates
/// the detail layout and routes its invest, execute and close buttons back to the screen's
/// TryInvest, ExecutePayment and OnCloseRequested. In ManageView it redraws the header alias, the
/// balance text and the detail sections from the screen's data. Its other public methods toggle the
/// invest button and the overview panel, open the drift, standing-order and speed-invest screens,
/// pop the navigator when the contract is closed, and refresh single parts.
/// </summary>
internal sealed class BalanceRequest : RoboDetailScreen
{
    internal BalanceRequest(core2.ID id) : base(id, new RoboDetailView())
    {
    }

    protected override float DefaultCoinSize
    {
        get
        {
            // Converting when the value is read keeps the coin at 40 dp on any screen, so its
            // pixel size grows with screen density.
            return DimensionConverter.DpToPx(40);
        }
    }
}

/// <summary>
/// View of a robo-advice contract: its balance and details, the invest, payment and close actions,
/// and the overview shown once an investment is made.
/// </summary>
internal sealed class RoboDetailView : SequentialPage<BalanceRequest>, IInvestmentOverviewView
{
    private Android.Widget.TextView balanceText;
    private Android.Widget.ListView detailsList;
    private Android.Views.View investButton;
    private Android.Views.View overview;

    internal override bool HasNavigationBar => true;

    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.robo_detail_page, container, false);
        balanceText = ScreenView.FindViewById<Android.Widget.TextView>(Resource.Id.robo_balance);
        detailsList = ScreenView.FindViewById<Android.Widget.ListView>(Resource.Id.robo_details);
        investButton = ScreenView.FindViewById(Resource.Id.robo_invest);
        overview = ScreenView.FindViewById(Resource.Id.robo_overview);
        // Each lambda reads Page when the button is clicked, not when the handler is attached.
        investButton.Click += (sender, e) => Page.TryInvest();
        ScreenView.FindViewById(Resource.Id.robo_execute).Click += (sender, e) => Page.ExecutePayment();
        ScreenView.FindViewById(Resource.Id.robo_close).Click += (sender, e) => Page.OnCloseRequested();
    }

    protected override void ManageData()
    {
    }

    protected override void ManageView()
    {
        // Without a contract there is nothing to show, and AliasChanged would otherwise
        // dereference Page.robo.
        if (Page.robo == null)
            return;
        AliasChanged();
        UpdateInvestmentAccount();
        UpdateDetailInformation();
    }

    public void ReloadData(AccountOrigin origin)
    {
        // The origin is ignored, so every reload redraws the header, balance and details in full.
        ManageView();
    }

    public void DisableCheckControl()
    {
        investButton.Enabled = false;
    }

    public void EnableCheckControl()
    {
        investButton.Enabled = true;
    }

    public void ShowInvestmentOverview()
    {
        overview.Visibility = Android.Views.ViewStates.Visible;
    }

    public void HideInvestmentOverview()
    {
        overview.Visibility = Android.Views.ViewStates.Gone;
    }

    public void PresentDriftSheet(core2.Amount pCurrentDrift, core2.Amount pMaxDrift)
    {
        // string.Join turns a null amount into an empty line, so the feedback still has two lines,
        // with the current drift above the maximum drift.
        ShowFeedback(true, string.Join(System.Environment.NewLine, pCurrentDrift?.GetPretty(), pMaxDrift?.GetPretty()));
    }

    /// <summary>
    /// The contract's standing order opens in the order chain for editing.
    /// </summary>
    public void PresentOrpeUpdate()
    {
        new ChainHostScreen(Page.robo.orpe, true).InvokeNavigation(false);
    }

    public void PresentSpeedInvestInformation()
    {
        core2.smobile.Navigator.OpenSpeedInvestOnBoarding(new RedirectionState(core2.InvokationSource.direct_access), true);
    }

    public void UpdateDetailInformation()
    {
        detailsList.Adapter = new SectionTupleAdapter(Activity, Page.GetDetailSections());
    }

    public void UpdateInvestmentAccount()
    {
        balanceText.Text = Page.balanceText;
    }

    public void RoboClosed()
    {
        core2.smobile.Navigator.Pop(false);
    }

    public void OrpeDeletion(bool isDeleted)
    {
        // A failed deletion leaves the detail list as it is.
        if (isDeleted)
            UpdateDetailInformation();
    }

    public void AliasChanged()
    {
        // A contract without a robo account passes a null alias to the header.
        SetHeader(DisplayMode.Plain, Page.robo.roboAccount?.accountAlias, true);
    }
}

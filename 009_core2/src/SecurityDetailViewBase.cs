using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// View of a security's detail page: the market choice and the PMA notice are shown over it.
/// </summary>
internal abstract class SecurityDetailViewBase : SequentialPage<SecurityDetailPage>, IMarketSwitcherView
{
    private TextView nameLabel;
    private TextView quantityLabel;
    private TextView valuationLabel;
    private TextView averagePriceLabel;
    private TextView exchangeLabel;
    private ListView detailList;
    private LinearLayout marketList;
    private Button buyButton;
    private Button sellButton;

    /// <summary>
    /// The security's name, holding and exchange, its detail rows, the market choice, and the buy
    /// and sell its page allows.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        nameLabel = new TextView(Context);
        quantityLabel = new TextView(Context);
        valuationLabel = new TextView(Context);
        averagePriceLabel = new TextView(Context);
        exchangeLabel = new TextView(Context);
        detailList = new ListView(Context);
        marketList = new LinearLayout(Context) { Orientation = Orientation.Vertical, Visibility = ViewStates.Gone };
        buyButton = new Button(Context) { Id = Resource.Id.security_buy };
        buyButton.Click += (sender, e) => OpenOrder(SecurityOperationTypeEnum.TYPE_HANDLE_SECURITY_OPERATION_BUY);
        sellButton = new Button(Context) { Id = Resource.Id.security_sell };
        sellButton.Click += (sender, e) => OpenOrder(SecurityOperationTypeEnum.TYPE_HANDLE_SECURITY_OPERATION_SELL);
        ScreenView = PlainColumn.Build(Context, nameLabel, quantityLabel, valuationLabel, averagePriceLabel, exchangeLabel, detailList, marketList, buyButton, sellButton);
    }

    protected override void ManageData()
    {
    }

    protected override void ManageView()
    {
        nameLabel.Text = Page.Description;
        quantityLabel.Text = Page.QuantityLabel;
        valuationLabel.Text = Page.Valuation?.GetPretty();
        averagePriceLabel.Text = Page.AveragePurchasePrice?.GetPretty();
        exchangeLabel.Text = Page.CurrentExchange?.name;
        detailList.Adapter = new SectionTupleAdapter(Activity, Page.SecurityDetail?.securityMetaInformation, false);
        buyButton.Enabled = Page.BuyEnabled;
        sellButton.Enabled = Page.SellEnabled;
    }

    /// <summary>
    /// Opens the order for this security in the given direction.
    /// </summary>
    protected void OpenOrder(SecurityOperationTypeEnum pDirection)
    {
        OrderTicketModel.Create(Page.CreateMarketPickerPage(pDirection), false, false)?.InvokeNavigation(false);
    }

    public void ReloadData(AccountOrigin origin)
    {
        SetDataLoaded();
    }

    /// <summary>
    /// Lists the security's exchanges; the one picked reloads the detail for its market.
    /// </summary>
    public void ShowMarketSwitcher()
    {
        marketList.RemoveAllViews();
        foreach (Exchange exchange in Page.SecurityDetail.exchanges)
        {
            var row = new TextView(Context) { Text = exchange.name };
            row.Click += (sender, e) =>
            {
                marketList.Visibility = ViewStates.Gone;
                Page.SwitchMarket(exchange);
            };
            marketList.AddView(row);
        }
        marketList.Visibility = ViewStates.Visible;
    }

    public void PresentNoticeForPMA(string pTitle, string[] pContent)
    {
        ShowFeedback(true, pTitle + System.Environment.NewLine + string.Join(System.Environment.NewLine, pContent));
    }
}

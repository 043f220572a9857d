/*
 * Collects the quantity for a securities order and keeps an estimated amount in step with it,
 * using the order's security, the stored price and the order's limit rate. Each accepted change
 * recalculates the estimate and asks the view to refresh it. Done passes the quantity to the
 * callback, and outside restricted mode the screen logs a navigation event.
 */
using System;
using core2;

class QuantityPicker : ScreenBase3<IEstimationView>, ISecurityQuantityInput, IScreen
{
    #region Model

    public SecurityOperationTypeEnum Direction { get; private set; }

    public string Title { get; private set; }

    public string Instruction => OrderTypeExtensions.IsBuy(Direction) ? DictKeys.Buy22 : DictKeys.Sell18;

    public double Quantity { get; private set; }

    public int Precision { get; private set; }

    public string Currency { get; private set; }

    private Amount Price { get; set; }

    public string Subtitle { get; private set; }

    public string MarketIndications { get; private set; }

    public SecurityOrder Order { get; private set; }

    public Amount Estimation { get; private set; }

    #endregion

    private readonly Action<QuantityPickedArgs> _done;

    public QuantityPicker(SecurityOrder pParent, Action<QuantityPickedArgs> pDone, IEstimationView pVC) : base(pVC)
    {
        this.Order = pParent;
        this.Title = pParent.Description;
        this.Direction = pParent.OperationType;
        this.Subtitle = pParent.OperationId;
        this.MarketIndications = pParent.ReferenceNumber;
        // Bonds with buy and sell properties get a second line of market indications built from
        // the minimum bond amount at two decimals, worded for a buy or a sell by direction;
        // restricted mode adds nothing.
        if (pParent.Security.securityType == SecuritiesTypeEnum.SECURITY_BOND && pParent.Security.BuyAndSellProperties != null)
        {
            string text = core2.smobile.NumberFormatter.ConvertToString(pParent.Security.BuyAndSellProperties.bondMinAmount, DecimalFormat.Fixed2Decimals);
            if (!core2.smobile.AppSettings.IsRestrictedMode)
            {
                this.MarketIndications += Environment.NewLine;
                if (OrderTypeExtensions.IsBuy(Direction))
                {
                    this.MarketIndications += TranslationExtensions.TranslateFormat(StringTable.GetString(13755), new[] { StringTable.GetString(13723), text });
                }
                else
                {
                    this.MarketIndications += TranslationExtensions.TranslateFormat(StringTable.GetString(13725), new[] { StringTable.GetString(13723), text });
                }
            }
        }
        _done = pDone;
        this.Quantity = pParent.Quantity.value;
        this.Currency = pParent.Quantity.currency;
        this.Price = new Amount(pParent.Price);
        // The first estimate uses the order's own quantity, so the view opens with an amount that
        // matches the shown quantity.
        this.Estimation = SecurityOrder.CalculateAmount(this.Order.Security, this.Price, this.Order.LimitRate, this.Quantity);
        this.Precision = (OrderTypeExtensions.IsBuy(pParent.OperationType) ? 2 : 4);
    }

    public bool UpdateValue(double quantity)
    {
        if (quantity < 0.0)
        {
            return false;
        }
        // The assignment inside the call stores the new quantity before the estimate is computed
        // from it; negative input is rejected earlier and leaves both unchanged.
        this.Estimation = SecurityOrder.CalculateAmount(this.Order.Security, this.Price, this.Order.LimitRate, this.Quantity = quantity);
        View.RefreshEstimation();
        return true;
    }

    public bool CanContinue()
    {
        if (DoubleExtensions.IsNearZero(this.Quantity))
        {
            return false;
        }
        // A sell may not exceed the order's limit; with a limit of 50, a quantity of 60 fails
        // while 50 passes, and buys have no upper bound here.
        if (OrderTypeExtensions.IsSell(Direction) && this.Quantity > this.Order.Limit)
        {
            return false;
        }
        return true;
    }

    public virtual void Done()
    {
        _done(new QuantityPickedArgs(this.Quantity));
    }

    protected override void CreateNavigationEvent()
    {
        if (!core2.smobile.AppSettings.IsRestrictedMode)
        {
            // The security type's enum name is sent as the event's context property, and the event
            // itself is chosen by direction.
            string securityType = this.Order.Security.securityType.ToString();
            NavigationEvent eventCode = (OrderTypeExtensions.IsBuy(Direction) ? NavigationEvent.TradePassBuyQuantity : NavigationEvent.TradePassSellQuantity);
            core2.smobile.NavigationDispatcher.LogNavigationWithProperties(eventCode, Navigation.Source, new[] { new Tuple<EventProperty, string>(EventProperty.context, securityType) });
        }
    }
}

/*
 * Holds the order type chosen for a securities order and, for types with a limit, the limit
 * amount. It starts from the order's type and a default amount taken from the order. On Done, the
 * chosen type and the limit, or null, go to the callback.
 */
using System;

using core2;

class OrderTypeSelector : ScreenBase3<OrderTypeModel>, ISecurityOrderTypeDialog, IScreen
{
    #region Model

    public SecurityOperationTypeEnum Direction { get; private set; }

    public string Title { get; private set; }

    public string Instruction => OrderTypeExtensions.IsBuy(Direction) ? DictKeys.Buy20 : DictKeys.Sell16;

    public SecurityOrderTypeEnum OrderType { get; private set; }

    public bool IsStopLimitAvailable { get; private set; }

    public int Precision { get; private set; }

    public Amount LimitAmount { get; private set; }

    #endregion

    public readonly Amount DefaultAmount;

    private readonly Action<OrderTypeChangeArgs> _done;

    public OrderTypeSelector(SecurityOrder pParent, Action<OrderTypeChangeArgs> pDone, OrderTypeModel pVC) : base(pVC)
    {
        this.Title = pParent.Description;
        this.Direction = pParent.OperationType;
        _done = pDone;
        DefaultAmount = pParent.GetLimitAmountOrZero();
        this.IsStopLimitAvailable = pParent.TradingExchange.isStopLimitAvailable;
        this.SetType(pParent.OrderType);
        // Precision is 2 for a buy and 4 for any other direction.
        this.Precision = (OrderTypeExtensions.IsBuy(pParent.OperationType) ? 2 : 4);
    }

    public void SetLimitValue(double pValue)
    {
        this.LimitAmount.value = pValue;
    }

    public void Empty()
    {
        OrderType = SecurityOrderTypeEnum.TYPE_HANDLE_SECURITY_ORDERTYPE_NONE;
        this.LimitAmount = new Amount(DefaultAmount);
    }

    public bool CanContinue()
    {
        if (this.LimitAmount == null)
        {
            return false;
        }
        // A limit whose value is near zero counts as not entered.
        return !DoubleExtensions.IsNearZero(this.LimitAmount.value);
    }

    public bool IsValid()
    {
        // Having no type fails, a market order needs no limit, and any other type needs a nonzero
        // limit.
        if (this.OrderType == SecurityOrderTypeEnum.TYPE_HANDLE_SECURITY_ORDERTYPE_NONE)
        {
            return false;
        }
        if (this.OrderType == SecurityOrderTypeEnum.TYPE_HANDLE_SECURITY_ORDERTYPE_MARKET)
        {
            return true;
        }
        return this.CanContinue();
    }

    public void SetType(SecurityOrderTypeEnum type)
    {
        // Reselecting the same limit type keeps the entered limit; changing the type, or picking
        // one without a limit, resets it to a new Amount built from the default.
        if (!OrderTypeExtensions.HasLimit(type) || this.OrderType != type)
        {
            this.LimitAmount = new Amount(DefaultAmount);
        }
        this.OrderType = type;
    }

    public void Done()
    {
        // Types without a limit send null, so no leftover amount travels with them.
        var item = (OrderTypeExtensions.HasLimit(this.OrderType) ? this.LimitAmount : null);
        _done(new OrderTypeChangeArgs(this.OrderType, item));
    }

    protected override void CreateNavigationEvent()
    {
    }
}

/*
 * Lets the user set an order's expiry date, either as one of two preset choices or as a date
 * inside the exchange's validity window, and hands the result to the callback the screen was built
 * with. The starting date is the order's current date limit.
 */
using System;
using core2;

class ExpiryDatePicker : ScreenBase3<DateModel>, ISecurityOrderStep, IScreen
{
    #region Model

    public SecurityOperationTypeEnum Direction { get; private set; }

    public string Title { get; private set; }

    public string Instruction => OrderTypeExtensions.IsBuy(Direction) ? DictKeys.Buy30 : DictKeys.Sell26;

    public DateTime SelectedDate { get; private set; }

    public ChoiceKind DateChoice
    {
        get
        {
            // The session date is tested first, and a date that is neither the session date nor
            // the next day counts as OptionC; with session day 10 and next day 11, a pick of day
            // 12 gives OptionC.
            if (SelectedDate.Date.Equals(SessionState.SessionDate))
            {
                return ChoiceKind.OptionA;
            }
            else if (!SelectedDate.Date.Equals(SessionState.NextDay))
            {
                return ChoiceKind.OptionC;
            }
            return ChoiceKind.OptionB;
        }
    }

    public DateTime ValidFrom { get; private set; }

    public DateTime ValidUntil { get; private set; }

    #endregion

    private readonly Action<DateChangeArgs> _done;

    public ExpiryDatePicker(SecurityOrder pParent,Action<DateChangeArgs> pDone, DateModel pVC) : base(pVC)
    {
        this.Title = pParent.Description;
        this.Direction = pParent.OperationType;
        this.SelectedDate = pParent.OrderDateLimit;
        this.ValidFrom = pParent.TradingExchange.dateValidityBegin;
        this.ValidUntil = pParent.TradingExchange.dateValidityEndAuthorized;
        this._done = pDone;
    }

    public bool TrySelectDate(DateTime pSelection)
    {
        // Both bounds are inclusive and the time of day is dropped, so an out-of-range date leaves
        // SelectedDate unchanged.
        if (pSelection.Date >= this.ValidFrom && pSelection.Date <= this.ValidUntil)
        {
            this.SelectedDate = pSelection.Date;
            return true;
        }
        return false;
    }

    public void Done(ChoiceKind pSelection)
    {
        switch (pSelection)
        {
        case ChoiceKind.OptionA:
            this.SelectedDate = SessionState.SessionDate;
            break;
        case ChoiceKind.OptionB:
            this.SelectedDate = SessionState.NextDay;
            break;
        // OptionC, or any other choice, returns without calling back; that date is set through
        // TrySelectDate and sent with the parameterless Done.
        default:
            return;
        }
        Done();
    }

    public void Done()
    {
        _done(new DateChangeArgs(this.SelectedDate));
    }

    protected override void CreateNavigationEvent()
    {
    }
}

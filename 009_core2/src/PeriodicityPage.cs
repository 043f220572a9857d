/*
 * Holds the periodicity, the begin and end dates and twelve month flags while they are edited, and
 * reports a change through the delegate given at construction.
 */
using System;
using core2;

internal class PeriodicityPage : ScreenBase3<IMonthView>, IDateBound, IScreen
{
    public bool[] PeriodicityByMonths;
    public DateTime Begin;
    public DateTime End;
    public Action<PeriodicityChangedArgs> PeriodicityChanged;
    public OrpePeriodicityTypeEnum Periodicity;
    private bool isOrpe;

    public bool IsOrpeUpdate
    {
        get
        {
            return isOrpe;
        }
        private set
        {
            isOrpe = value;
        }
    }

    public PeriodicityPage(PeriodicityInputParams parameters, Action<PeriodicityChangedArgs> pDelegate,
                                          IViewPresenter pView) : base(pView)
    {
        IsOrpeUpdate = parameters.isOrpeUpdate;
        Periodicity = parameters.periodicity;
        this.PeriodicityByMonths = parameters.periodicityByMonths;
        Begin = parameters.begin;
        End = parameters.end;
        // A month array that is null or not exactly twelve long is replaced with all twelve months
        // set. The periodicity is then forced to monthly, overriding the one passed in.
        if (this.PeriodicityByMonths == null || this.PeriodicityByMonths.Length != 12)
        {
            Periodicity = OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_MONTHLY;
            this.PeriodicityByMonths = new bool[12];
            for (int i = 0; i < this.PeriodicityByMonths.Length; i++)
                this.PeriodicityByMonths[i] = true;
        }
        // An unset begin date (default DateTime) falls back to SessionState.NextDay. End is kept
        // as given, even when it is default.
        if (Begin == default(DateTime))
            Begin = SessionState.NextDay;
        PeriodicityChanged = pDelegate;
    }

    public void NotifyPeriodicityChanged(OrpePeriodicityTypeEnum pPeriodicity, DateTime pBegin, DateTime pEnd = default, bool[] pPeriodicityByMonths = null)
    {
        // The arguments are passed straight through. End defaults to default(DateTime) and the
        // month array to null, so the stored fields are not used here.
        PeriodicityChanged(new PeriodicityChangedArgs(pPeriodicity, pBegin, pEnd, pPeriodicityByMonths));
    }

    protected override void CreateNavigationEvent()
    {
    }
}

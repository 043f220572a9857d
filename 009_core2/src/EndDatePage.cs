/*
 * Lets the user pick an end date for a limit that is already chosen, within a window that starts
 * on the session date or the next day and ends six months later. On Done the page submits the
 * limit and the end date together through the base class's service call.
 */
using System;

class EndDatePage : LimitPageBase<IDisclaimerToggleView>, IEndDateSelection, IRevolvingWarning, IScreen, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC
{
	private DateTime endDate;
	private DateTime startDate;
	private DateTime maxDate;
	
	public DateTime EndDate
	{
		get
		{
			return this.endDate;
		}
		private set
		{
			this.endDate = value;
		}
	}
	
	public DateTime StartDate
	{
		get
		{
			return this.startDate;
		}
		private set
		{
			this.startDate = value;
		}
	}
	
	public DateTime MaxDate
	{
		get
		{
			return this.maxDate;
		}
		private set
		{
			this.maxDate = value;
		}
	}
	
	public EndDatePage(core2.CreditCardInformation cardInformation, core2.Amount selectedLimit, IViewPresenter presenter, bool isFinalPick) : 
			base(cardInformation, presenter)
	{
		this.SubmitsToService = true;
		this.SelectedLimit = selectedLimit;
		// A selected limit above the card's given limit moves the start to the next day;
		// otherwise, or when there is no given limit, the window starts on the session date.
		if (cardInformation.givenLimit != null && cardInformation.givenLimit.value < selectedLimit.value)
		{
			this.StartDate = SessionState.NextDay;
		}
		else
		{
			this.StartDate = SessionState.SessionDate;
		}
		// The default end is one day after the start, and the latest allowed end is six months
		// after the start.
		this.EndDate = this.StartDate.AddDays(1.0);
		this.MaxDate = this.StartDate.AddMonths(6);
		this.IsFinalPick = isFinalPick;
	}
	
	private bool IsInRange(DateTime date)
	{
        // Both bounds are inclusive, so the start date itself is accepted as an end date even
        // though the default is one day later.
        return date >= this.StartDate && date <= this.MaxDate;
	}
	
	public void SetValue(DateTime selectedEndDate)
	{
		bool isInRange = this.IsInRange(selectedEndDate);
		if (isInRange)
		{
			this.EndDate = selectedEndDate;
		}
		View.ValueChanged(isInRange);
	}
	
	public override bool Done()
	{
        if (this.IsInRange(this.EndDate)) 
        {
            this.SubmitLimit(this.SelectedLimit, this.EndDate);
            return true;
        }
        return false;   
	}
	
	protected override void CreateNavigationEvent()
	{
	}
}

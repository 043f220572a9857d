/*
 * Lets the user pick a new credit card limit from the offered amounts, starting from the card's
 * current limit. On Done the page either hands the pick to a callback or submits it through the
 * base class's limit service call. The constructor chosen decides which: the one taking a callback
 * sets SubmitsToService, and the other leaves it false with no callback stored.
 */
using System;

class CreditLimitPage : LimitPageBase<IDisclaimerToggleView>, ILimitSelection, IRevolvingWarning, IScreen, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC
{
	private LimitOptions availableLimits;
	private readonly Action<core2.CreditCardLimitPickedArgs> onLimitPicked;
	private readonly core2.Amount currentLimit;

	
	public LimitOptions AvailableLimits
	{
		get
		{
			return this.availableLimits;
		}
		private set
		{
			this.availableLimits = value;
		}
	}
	
	public bool HasChanged
	{
		get
		{
			return !core2.Amount.CompareAmount(this.SelectedLimit, this.currentLimit);
		}
	}
	
	public CreditLimitPage(Action<core2.CreditCardLimitPickedArgs> limitPicked, core2.CreditCardInformation cardInformation, IViewPresenter presenter, bool isFinalPick) : 
			base(cardInformation, presenter)
	{
		this.onLimitPicked = limitPicked;
		this.SubmitsToService = true;
		this.currentLimit = cardInformation.currentLimit;
		this.SelectedLimit = new core2.Amount(cardInformation.currentLimit);
		this.AvailableLimits = new LimitOptions(cardInformation.availableLimits);
		this.IsFinalPick = isFinalPick;
	}
	
	public CreditLimitPage(core2.CreditCardInformation cardInformation, IViewPresenter presenter) : 
			base(cardInformation, presenter)
	{
		this.SubmitsToService = false;
		this.currentLimit = cardInformation.currentLimit;
		this.SelectedLimit = new core2.Amount(cardInformation.currentLimit);
		this.AvailableLimits = new LimitOptions(cardInformation.availableLimits);
		this.IsFinalPick = false;
	}
	
	public void SetValue(core2.Amount selectedLimit)
	{
		// View.ValueChanged receives true only for an offered amount that differs from the current
		// limit. With current 1000 and options 500/1000/2000, picking 1000 gives false and picking
		// 2000 gives true. Picking 1500 gives false and leaves SelectedLimit unchanged.
		bool isValid = this.AvailableLimits.Contains(selectedLimit);
		if (isValid)
		{
			this.SelectedLimit = selectedLimit;
			isValid = this.HasChanged;
		}
		View.ValueChanged(isValid);
	}
	
	public override bool Done()
	{
        // Returns false without side effects when the selection is not among the offered limits.
        if (this.AvailableLimits.Contains(this.SelectedLimit))
        {
            if (this.SubmitsToService)
            {
                // With SubmitsToService set, no request is sent here; the callback receives the
                // card, the chosen amount and the final-pick flag.
                this.onLimitPicked(new core2.CreditCardLimitPickedArgs(this.CardInformation, this.SelectedLimit, this.IsFinalPick));
            }
            else
            {
                this.SubmitLimit(this.SelectedLimit, null);
            }
            return true;
        }
        return false;
	}
	
	protected override void CreateNavigationEvent()
	{
	}
}

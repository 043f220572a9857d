/*
 * Holds an amount being chosen, flags for editing and custom entry, and optional minimum and
 * maximum limits. It reports the amount through a callback when AmountPicked is called. One
 * constructor starts from zero with no limits set. The other starts from a given amount, or from
 * zero when none is given, and also takes the limits.
 */
using System;

using core2;

internal class AmountPicker2 : ScreenBase3<IAmountPickerOptions>, IAmountPicker, IScreen
{
	private bool  allowEdit;

	private bool  allowCustom;

	private Amount pickedAmount;

	private double  minAmount;

	private double  maxAmount;

	private Func<AmountPickedArgs, bool> pickedCallback;

	public bool AllowEdit
	{
		get
		{
			return allowEdit;
		}
		private set
		{
			allowEdit = value;
		}
	}

	public bool AllowCustom
	{
		get
		{
			return allowCustom;
		}
		private set
		{
			allowCustom = value;
		}
	}

	public Amount PickedAmount
	{
		get
		{
			return pickedAmount;
		}
		private set
		{
			pickedAmount = value;
		}
	}

	public double MinAmount
	{
		get
		{
			return minAmount;
		}
		private set
		{
			minAmount = value;
		}
	}

	public double MaxAmount
	{
		get
		{
			return maxAmount;
		}
		private set
		{
			maxAmount = value;
		}
	}

	public AmountPicker2(Func<AmountPickedArgs, bool> pCallback, bool pAllowEdit, bool pAllowCustom, IViewPresenter pPresenter) : base(pPresenter)
	{
		AllowEdit = pAllowEdit;
		AllowCustom = pAllowCustom;
		// MinAmount and MaxAmount keep their default of 0.0 with this constructor.
		PickedAmount = new Amount(0.0, StringTable.GetString(86450));
		pickedCallback = pCallback;
	}

	public AmountPicker2(Amount pAmount, Func<AmountPickedArgs, bool> pCallback, bool pAllowEdit, bool pAllowCustom, IViewPresenter pPresenter, double pMaxAmount = 0.0, double pMinAmount = 0.0) : base(pPresenter)
	{
		AllowEdit = pAllowEdit;
		AllowCustom = pAllowCustom;
		MinAmount = pMinAmount;
		MaxAmount = pMaxAmount;
		// A null amount gives zero, built with a different currency string id than the other
		// constructor uses. A non-null amount is passed to Amount's constructor that takes an
		// Amount, so PickedAmount is a new object.
		if (pAmount == null)
		{
			PickedAmount = new Amount(0.0, StringTable.GetString(86454));
		}
		else
		{
			PickedAmount = new Amount(pAmount);
		}
		pickedCallback = pCallback;
	}

	public void AmountPicked()
	{
		// MinAmount and MaxAmount are not checked here; the callback receives PickedAmount as it
		// stands.
		pickedCallback(new AmountPickedArgs(PickedAmount));
	}

	/// <summary>
	/// No navigation event is logged for this screen.
	/// </summary>
	protected override void CreateNavigationEvent()
	{
	}
}

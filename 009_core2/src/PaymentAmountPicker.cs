/*
 * Handles entry of a payment amount for sending or requesting, capped by a maximum. The
 * constructor wraps the numeric maximum and the starting amount in Amount objects. Init chooses
 * the title from Kind and marks the data as loaded. SubmitAmount either shows an error that names
 * the maximum, or passes the entered amount to the callback.
 */
using System;

internal class PaymentAmountPicker : ScreenBase3<IAmountPickerView>, IPaymentAmountPickerPresenter, IScreen
{
	private Func<AmountSummary, bool> amountCallback;
	private ShareContentModel source;
	private core2.Amount enteredAmount;
	private core2.Amount maximumAmount;
	private bool isBusy;
	private core2.PaymentType kind;

	public ShareContentModel Source
	{
		get
		{
			return source;
		}
		private set
		{
			source = value;
		}
	}

	public core2.Amount EnteredAmount
	{
		get
		{
			return enteredAmount;
		}
		set
		{
			enteredAmount = value;
		}
	}

	public core2.Amount MaximumAmount
	{
		get
		{
			return maximumAmount;
		}
		set
		{
			maximumAmount = value;
		}
	}

	public bool IsBusy
	{
		get
		{
			return isBusy;
		}
		private set
		{
			isBusy = value;
		}
	}

	public core2.PaymentType Kind
	{
		get
		{
			return kind;
		}
		private set
		{
			kind = value;
		}
	}

	/// <summary>
	/// Stays empty until Init sets it from Kind.
	/// </summary>
	public string    Title = "";
	public string    SendTitle   = core2.PYQPresentation.SendTitle;
	public string    RequestTitle   = core2.PYQPresentation.RequestTitle;
	public string    AmountValidationMessage   = core2.PYQPresentation.AmountValidate;

	/// <summary>
	/// Both amounts are built with the same currency string, so comparing their values in
	/// SubmitAmount is like for like.
	/// </summary>
	public PaymentAmountPicker(core2.PaymentType pKind, ShareContentModel pSource, double pMaxAmount, Func<AmountSummary, bool> pCallback, IViewPresenter pPresenter, double pAmount = 0.0) : base(pPresenter)
	{
		Kind = pKind;
		Source = pSource;
		amountCallback = pCallback;
		MaximumAmount = new core2.Amount(pMaxAmount, StringTable.GetString(86211));
		EnteredAmount = new core2.Amount(pAmount, StringTable.GetString(86211));
	}

	public override void Init()
	{
		base.Init();
		// Init resets IsBusy to false; nothing shown here sets it true.
		IsBusy = false;
		// Any kind other than SEND gets the request title.
		Title = (Kind == core2.PaymentType.SEND) ? SendTitle : RequestTitle;
		SetDataLoaded();
	}

	internal void SubmitAmount()
	{
		// An amount equal to the maximum is accepted. With a maximum of 100, an entry of 100
		// passes, while 100.01 shows feedback.
		if (EnteredAmount.value > MaximumAmount.value)
		{
			// The format string is filled with a second looked-up string and the maximum's raw
			// value.
			View.ShowFeedback(false, TranslationExtensions.TranslateFormat(StringTable.GetString(86215), new string[] { StringTable.GetString(86231), MaximumAmount.value.ToString() }), null, false);
		}
		else
		{
			// Only Price is set on the summary, and the callback's result is ignored.
			amountCallback(new AmountSummary
			{
				Price = EnteredAmount
			});
		}
	}

	protected override void CreateNavigationEvent()
	{
		core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokePYQAmountPicker, base.Navigation.Source, null);
	}
}

/*
 * A maturity-date picker that adds bounds, a caption and an optional hint, and refuses any day
 * from the 26th onward.
 */
using System;

using core2;

internal partial class MaturityDatePicker : DatePicker2
{
	public DateTime  MinDate;

	public DateTime  MaxDate;

	private string  caption;

	private string  hint;

	public string Caption
	{
		get
		{
			return caption;
		}
		private set
		{
			caption = value;
		}
	}

	public string Hint
	{
		get
		{
			return hint;
		}
		private set
		{
			hint = value;
		}
	}

	public MaturityDatePicker(DateTime pDate, DateTime pMinDate, DateTime pMaxDate, Func<DateChangeArgs, bool> pCallback, string pCaption, IViewPresenter pPresenter) : base(pDate, pCallback, pPresenter)
	{
		MinDate = pMinDate;
		MaxDate = pMaxDate;
		Caption = pCaption;
	}

	/// <summary>
	/// Chains to the other constructor, so Hint stays null unless this one is used.
	/// </summary>
	public MaturityDatePicker(DateTime pDate, DateTime pMinDate, DateTime pMaxDate, Func<DateChangeArgs, bool> pCallback, string pCaption, string pHint, IViewPresenter pPresenter) : this(pDate, pMinDate, pMaxDate, pCallback, pCaption, pPresenter)
	{
		Hint = pHint;
	}

	public override void Done(DateTime pDate)
	{
		// Only the day of the month is checked, not MinDate or MaxDate. For example, the 26th or
		// 31st shows the error and skips the callback, while the 25th reaches base Done.
		if (pDate.Day >= 26)
		{
			View.ShowFeedback(false, SPensionPresentation.FirstMaturityInvalidDate, null, false);
		}
		else
		{
			base.Done(pDate);
		}
	}
}

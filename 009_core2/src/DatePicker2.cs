/*
 * Holds a starting date and a callback; Done wraps the chosen date in DateChangeArgs and passes it
 * on.
 */
using System;

using core2;

internal class DatePicker2 : ScreenBase3<IDatePickerMarker>, IDatePickerPresenter, IScreen
{
	public DateTime SelectedDate;

	public Func<DateChangeArgs, bool> DateSelectedCallback;

	public DatePicker2(DateTime pDate, Func<DateChangeArgs, bool> pCallback, IViewPresenter pPresenter) : base(pPresenter)
	{
		SelectedDate = pDate;
		DateSelectedCallback = pCallback;
	}

	protected override void CreateNavigationEvent()
	{
	}

	/// <summary>
	/// Virtual so subclasses can check the date first. SelectedDate is not updated here.
	/// </summary>
	public virtual void Done(DateTime pDate)
	{
		DateSelectedCallback(new DateChangeArgs(pDate));
	}
}

using System;
using Android.Widget;

internal class DatePickerPage : SequentialPage<MaturityDatePicker>, IDatePickerMarker, IViewPresenter, Android.Widget.DatePicker.IOnDateChangedListener
{
    private DateTime selectedDate;
    private TextView dateText;
    private DisplayMode simulationSynthesis;
    
    public DatePickerPage(DisplayMode pSimulationSynthesis)
    {
        simulationSynthesis = pSimulationSynthesis;
    }
    
    protected override void ManageData()
    {
    }
    
    /// <summary>
    /// Android months start at 0 while DateTime months start at 1, hence the +1 (monthOfYear 0
    /// becomes January).
    /// </summary>
    public void OnDateChanged(Android.Widget.DatePicker view, int year, int monthOfYear, int dayOfMonth)
    {
        selectedDate = new DateTime(year, monthOfYear + 1, dayOfMonth);
        dateText.Text = DateTimeExtensions.ToRelativeDateString(selectedDate, core2.RelativeDate.ServerNow);
    }
    
    protected override void ActionButtonWasPressed()
    {
        this.SubmitDate();
    }
    
    /// <summary>
    /// Until a date has been picked, selectedDate holds default(DateTime).
    /// </summary>
    public void SubmitDate()
    {
        base.Page.Done(selectedDate);
    }
}

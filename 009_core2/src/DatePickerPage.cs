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
    /// The picker opens on the presenter's date within its bounds and tells this page each date
    /// picked; the hint stands in the date's text until one shows.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        dateText = new TextView(inflater.Context) { Hint = Page.Hint };
        var picker = new Android.Widget.DatePicker(inflater.Context) { MinDate = Page.MinDate.ToUnixTime() * 1000L, MaxDate = Page.MaxDate.ToUnixTime() * 1000L };
        ScreenView = PlainColumn.Build(inflater.Context, picker, dateText);
        picker.Init(Page.SelectedDate.Year, Page.SelectedDate.Month - 1, Page.SelectedDate.Day, this);
    }

    /// <summary>
    /// The caption heads the page; the action button submits the date.
    /// </summary>
    protected override void ManageView()
    {
        SetHeader(simulationSynthesis, Page.Caption, true);
        SetActionButton(null, true, true);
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

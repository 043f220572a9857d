/// <summary>
/// Wraps a new DatePickerPage, built with the given display mode, under the given tag.
/// </summary>
internal sealed class DatePickerWrapper : TypedControllerWrapper<DatePickerPage>, IDatePickerMarker, IViewPresenter
{    
    public DatePickerWrapper(DisplayMode pSimulationSynthesis, string pTagName) : base(new DatePickerPage(pSimulationSynthesis), pTagName, false)
    {
    }
}

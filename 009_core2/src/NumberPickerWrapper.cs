/// <summary>
/// Wraps a new NumberPickerPage2, built with the given display mode, under the given tag.
/// </summary>
internal sealed class NumberPickerWrapper : TypedControllerWrapper<NumberPickerPage2>, INumberPickerMarker, IViewPresenter
{    
    public NumberPickerWrapper(DisplayMode pSimulationSynthesis, string pTagName) : base(new NumberPickerPage2(pSimulationSynthesis), pTagName, false)
    {
    }
}

using Android.Widget;

internal class NumberPickerPage2 : SequentialPage<NumberPickerPage>, INumberPickerMarker, IViewPresenter
{
    private NumberPicker numberPicker;
    private TextView valueText;
    private DisplayMode simulationSynthesis;
    
    public NumberPickerPage2(DisplayMode pSimulationSynthesis)
    {
        simulationSynthesis = pSimulationSynthesis;
    }

    protected override void ManageData()
    {
    }
    
    /// <summary>
    /// The label shows the presenter's stored value after SetValue, not the raw picker value.
    /// </summary>
    private void OnValueChanged(object sender, NumberPicker.ValueChangeEventArgs e)
    {
        base.Page.SetValue(e.Picker.Value);
        valueText.Text = base.Page.Value.ToString();
    }
    
    /// <summary>
    /// Base handling runs first, then the value is submitted.
    /// </summary>
    protected override void ActionButtonWasPressed()
    {
        base.ActionButtonWasPressed();
        
        this.SubmitValue();
    }
    
    public void SubmitValue()
    {
        base.Page.CanReturn();
    }
}

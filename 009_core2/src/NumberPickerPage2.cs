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
    /// The picker opens on the presenter's value within its bounds and tells this page each value
    /// picked; the label shows the value.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        numberPicker = new NumberPicker(inflater.Context, null) { Id = Resource.Id.number_picker_wheel, MinValue = Page.MinValue, MaxValue = Page.MaxValue, Value = Page.Value };
        numberPicker.ValueChanged += OnValueChanged;
        valueText = new TextView(inflater.Context) { Id = Resource.Id.number_picker_value, Text = Page.Value.ToString() };
        ScreenView = PlainColumn.Build(inflater.Context, numberPicker, valueText);
    }

    /// <summary>
    /// The label heads the page; the action button submits the value.
    /// </summary>
    protected override void ManageView()
    {
        SetHeader(simulationSynthesis, Page.Label, true);
        SetActionButton(null, true, true);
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
        base.Page.SubmitSelection();
    }
}

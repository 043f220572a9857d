/// <summary>
/// Wraps a new ItemPickerPage, passing the description both to the page and as the wrapper's tag.
/// </summary>
internal sealed class ItemPickerWrapper : TypedControllerWrapper<ItemPickerPage>, IAmountPickerOptions, IViewPresenter
{    
    public ItemPickerWrapper(DisplayMode simulationSynthesis, string pDescription) : base(new ItemPickerPage(simulationSynthesis, pDescription), pDescription, false)
    {
        
    }
}

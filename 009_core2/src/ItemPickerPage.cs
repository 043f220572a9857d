/*
 * A dialog page that, when the app setting ac is on, sets a header from the display mode and
 * description before the base builds its view; its Done reports the amount pick to the presenter.
 */
using Android.Views;

internal class ItemPickerPage : DialogPageBase
{
    private string description;
    private DisplayMode simulationSynthesis;
    
    public ItemPickerPage(DisplayMode simulationSynthesis, string pDescription) : base(false, false)
    {
        this.simulationSynthesis = simulationSynthesis;
        this.description = pDescription;
    }
    
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        if (core2.smobile.AppSettings.ac)
        {
            SetHeader(this.simulationSynthesis, this.description, true);
        }
        
        base.PrepareView(inflater, container);
    }
    
    public override void Done()
    {
        this.Page.AmountPicked();
    }
}

/// <summary>
/// A presenter built around a new PanelFragment that never takes focus and logs no navigation
/// event.
/// </summary>
internal sealed class NonFocusableFragment : BasePresenter
{
    public override bool ShouldGetFocus
    {
        get { return false; }
    }

    internal NonFocusableFragment()
        : base(new PanelFragment())
    {
    }

    protected override void CreateNavigationEvent()
    {
 
    }
}

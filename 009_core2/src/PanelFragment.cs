/*
 * A page whose panel is sized to a collapsed or expanded height and whose overlay shows loading on
 * demand; it also opens the navigator's rotator once its activity exists. SetLoadingVisible stores
 * the requested state, and UpdateLoadingVisibility applies it to the panel and overlay.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using core2;

internal sealed class PanelFragment : SequentialPage<NonFocusableFragment>
{
    private FrameLayout contentFrame;
    private FrameLayout panel;
    private MapOverlay overlay;
    private int collapsedHeight;
    private int expandedHeight;
    /// <summary>
    /// Starts true, so the overlay stays hidden until SetLoadingVisible(true) is called.
    /// </summary>
    private bool hideOverlay = true;

    internal override int AnchorId
    {
        get { return Resource.Id.panel_fragment_view; }
    }

    public PanelFragment()
    {
    }

    public override void OnActivityCreated(Bundle savedInstanceState)
    {
        base.OnActivityCreated(savedInstanceState);
        if (!smobile.Navigator.GetRotator().IsOpen)
        {
            smobile.Navigator.GetRotator().Open();
        }
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
    }

    protected override void ManageData()
    {
    }

    protected override void ManageView()
    {
    }

    public void SetCollapsedHeight(int height)
    {
        collapsedHeight = height;
    }

    public void UpdateLayoutHeight(bool expanded = false)
    {
        if (panel == null)
        {
            // Before the panel exists the call does nothing, so a height set early only takes
            // effect on a later call.
            return;
        }
        int height = expanded ? expandedHeight : collapsedHeight;
        panel.LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height);
    }

    public void SetLoadingVisible(bool visible)
    {
        hideOverlay = !visible;
        UpdateLoadingVisibility();
    }

    public void BringPanelToFront()
    {
        panel.BringToFront();
    }

    public void UpdateLoadingVisibility()
    {
        panel.Visibility = ViewStates.Visible;
        if (hideOverlay)
        {
            overlay.Visibility = ViewStates.Gone;
            return;
        }
        // The panel is raised above its siblings before the overlay is shown; hiding the overlay
        // leaves the stacking order as it is.
        BringPanelToFront();
        overlay.Visibility = ViewStates.Visible;
    }
}

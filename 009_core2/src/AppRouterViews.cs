using System.Collections.Generic;
using Android.Views;
using Android.Widget;

// The views that the router gives the presenters it builds, where no other file holds them. Each
// draws its presenter's data through the base screen; the presenter named beside it is its page.

interface IFaqView : IViewPresenter { }                // FaqPage
interface ITransferDomiciliationView : IViewPresenter { }    // TransferDomiciliationPage

internal abstract class RouterView<P> : SequentialPage<P> where P : BasePresenter
{
    protected RouterView() { }

    protected RouterView(bool pSequential) : base(pSequential) { }

    protected override void ManageData()
    {
    }

    public void ReloadData(AccountOrigin origin)
    {
        SetDataLoaded();
    }
}

/// <summary>
/// The column these views draw in: the screen's title, then the given views, so the base screen
/// sets the title; the main action is the toolbar's action item.
/// </summary>
internal static class PlainColumn
{
    internal static LinearLayout Build(Android.Content.Context context, params View[] views)
    {
        var column = new LinearLayout(context) { Orientation = Orientation.Vertical };
        column.AddView(new TextView(context) { Id = Resource.Id.screen_title });
        foreach (View view in views)
            column.AddView(view);
        return column;
    }
}

/// <summary>
/// The layer over the screens that holds the rotator menu; showing it opens the menu.
/// </summary>
internal sealed class MapOverlay : Android.Widget.FrameLayout, IVisibleEventListener
{
    public MapOverlay(Android.Content.Context context) : base(context) { }

    public RotatorBase Navigator { get; set; }

    /// <summary>
    /// While the menu shows, the toolbar is disabled, and a tap on it closes the menu.
    /// </summary>
    public void Show()
    {
        Visibility = Android.Views.ViewStates.Visible;
        lu.telvevel.snetmobile.smobile.CurrentActivity.ToolBar.RaiseEnabledChanged = false;
        Navigator?.Open();
    }

    public void Hide()
    {
        Visibility = Android.Views.ViewStates.Gone;
        lu.telvevel.snetmobile.smobile.CurrentActivity.ToolBar.RaiseEnabledChanged = true;
    }

    public void CatchEvent(core2.Event e)
    {
        Navigator?.CatchEvent(e);
    }
}

/// <summary>
/// The tab bar under the screens; it is animating while it slides in or out.
/// </summary>
internal sealed class TabBarLayout : Android.Widget.LinearLayout
{
    public TabBarLayout(Android.Content.Context context) : base(context) { }

    public bool IsAnimating { get; set; }
}

/// <summary>
/// The practical tools, each with its description; a tap opens the tool.
/// </summary>
internal sealed class PracticalToolsView : RouterView<PracticalToolsPage>, ToolsScreenModel
{
    private LinearLayout toolList;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        toolList = new LinearLayout(Context) { Orientation = Orientation.Vertical };
        ScreenView = PlainColumn.Build(Context, toolList);
    }

    protected override void ManageView()
    {
        SetHeader(DisplayMode.Pending, core2.PracticalToolsPresentation.PageTitle, true);
        toolList.RemoveAllViews();
        foreach (PracticalToolItem tool in Page.Items)
        {
            var row = new TextView(Context) { Text = tool.Title };
            row.Click += (sender, e) => Page.OpenToolAt(tool.Order);
            toolList.AddView(row);
            toolList.AddView(new TextView(Context) { Text = tool.Description });
        }
    }
}

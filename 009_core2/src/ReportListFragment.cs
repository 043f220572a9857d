using Android.Views;
using Android.Widget;

internal sealed class ReportListFragment : SequentialPage<WorkflowOptionsScreen>, IListScreen, IViewPresenter
{
    private ListView ReportList;
    private PairListAdapter mAdapter;
    private StringPairList mItems = new StringPairList();

    /// <summary>
    /// One row per option, with the subtitle of the same index when there is one.
    /// </summary>
    protected override void ManageData()
    {
        mItems = new StringPairList();
        string[] subtitles = Page.Subtitles;
        for (int i = 0; i < Page.options.Length; i++)
        {
            mItems.AddPair(Page.options[i], subtitles != null && i < subtitles.Length ? subtitles[i] : null);
        }
    }

    public override void BlockForAction(int pAction)
    {
        if (pAction != 1)
            return;

        base.BlockForAction(pAction);
        ToggleActionLoader(true, false, true);
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        // Only action 1 drives this screen's loader; on unblock the base always gets success, and
        // a failure leaves the button enabled.
        if (pAction != 1)
            return;

        base.UnblockForAction(pAction, true);
        ToggleActionLoader(false, !pSuccess, false);
    }

    internal override bool BackButtonWasPressed()
    {
        Page.CancelAuthentication();
        return true;
    }
}

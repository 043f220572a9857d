using Android.Views;
using Android.Widget;

internal sealed class ReportListFragment : SequentialPage<WorkflowOptionsScreen>, IListScreen, IViewPresenter
{
    private ListView ReportList;
    private PairListAdapter mAdapter;
    private StringPairList mItems = new StringPairList();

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
        // a failure is only passed on through n.
        if (pAction != 1)
            return;

        base.UnblockForAction(pAction, true);
        n(false, !pSuccess, false);
    }

    internal override bool BackButtonWasPressed()
    {
        Page.CanReturn();
        return true;
    }
}

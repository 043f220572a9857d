/*
 * Wait screen built in code: one label placed in a plain column.
 */
using Android.Widget;

internal class WaitScreen : ScreenBase, IScreenContent2, IViewPresenter
{
    private TextView statusLabel;

    protected override void ManageData()
    {
    }

    /// <summary>
    /// The plainest view: the label of the running process.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        statusLabel = new TextView(inflater.Context) { Id = Resource.Id.status_label };
        ScreenView = PlainColumn.Build(inflater.Context, statusLabel);
    }

    protected override void ManageView()
    {
        // A nonzero state code is an action already running, so the screen shows it blocked as
        // soon as it is drawn.
        if (GetController().StateCode != 0)
        {
            BlockForAction(GetController().StateCode);
        }
    }
}

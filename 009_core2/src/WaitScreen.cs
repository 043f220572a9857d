using Android.Widget;

/// <summary>
/// Screen that is shown while a process runs.
/// </summary>
internal class WaitScreen : ScreenBase, IScreenContent2, IViewPresenter
{
    private TextView statusLabel;

    protected override void ManageData()
    {
    }

    protected override void ManageView()
    {
        // A value of 0 means no pending action, so nothing is blocked.
        if (GetController().StateCode != 0)
        {
            BlockForAction(GetController().StateCode);
        }
    }
}

/*
 * Screen with no service call and an empty navigation hook, whose rotator section comes from a
 * string-table entry.
 */
using core2;

class RotatorSectionScreen: ScreenBase3<IScreenLifecycle>, IAnalysisModel, IScreen, IRotatorSectionProvider {
    public RotatorSectionScreen (IViewPresenter pPresenter):base (pPresenter)
    {
    }

    protected override void CreateNavigationEvent ()
    {
    }

    public string GetRotatorSection ()
    {
        return StringTable.GetString (64489);
    }
}

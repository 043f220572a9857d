internal partial class ActionBlockingScreen : ScreenBase2<ConsentAuthorisationPage>
{
    private ActionButton actionButton;

    /// <summary>
    /// Action 4 also shows the action button's loading state, if a button is held.
    /// </summary>
    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        if (pAction == 4 && actionButton != null)
        {
            actionButton.StartLoading();
        }
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction != 4)
        {
            return;
        }
        if (actionButton != null)
        {
            actionButton.StopLoading();
        }
        // The reference is dropped after action 4 ends, so later blocks show no loader until a
        // button is set again.
        actionButton = null;
    }
}

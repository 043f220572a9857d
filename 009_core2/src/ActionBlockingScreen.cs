internal partial class ActionBlockingScreen : ScreenBase2<ConsentAuthorisationPage>
{
    /// <summary>
    /// Action 4 starts and stops the progress element, if one exists.
    /// </summary>
    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        if (pAction == 4 && vxu != null)
        {
            vxu.d();
        }
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction != 4)
        {
            return;
        }
        if (vxu != null)
        {
            vxu.e();
        }
        // Cleared after action 4 ends so that a later unblock does not reuse it.
        vxu = null;
    }
}

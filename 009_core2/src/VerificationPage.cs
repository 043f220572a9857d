/*
 * A wizard step that lists the model's notices. Its action button has no label text, and pressing
 * it calls the model's VerifyExecute. List taps forward to the model's NavigateTo.
 */
using core2;

class VerificationPage : WizardStepScreen<ProfessionalInfoPage>, IPageContext, IVerifyExecuteView, IViewPresenter, IReloadable
{
    /// <summary>
    /// The action item runs the verification.
    /// </summary>
    protected override void ManageView()
    {
        SetActionButton(null, true, true);
    }

    protected override void ActionButtonWasPressed()
    {
        Model.VerifyExecute();
    }

    public void ReloadData(AccountOrigin origin)
    {
        ItemAdapter.SetItems(Model.Notices);
    }

    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        // For action 1, the action loader shows while the page is blocked and hides on unblock,
        // whether or not the action succeeded.
        if (pAction == 1)
        {
            ToggleActionLoader(true, false, true);
        }
    }

    public override void UnblockForAction(int pAction, bool pSuccess)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == 1)
        {
            ToggleActionLoader(false, true, false);
        }
    }

    protected override void NavigateToItem(int pItem)
    {
        Model.NavigateTo(pItem);
    }
}

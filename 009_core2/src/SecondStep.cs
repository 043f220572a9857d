/// <summary>
/// Second creditor change step: it returns id 2 and its own layout, and adds nothing else to the
/// shared step base.
/// </summary>
internal class SecondStep : CreditorChangeStepBase, ISecondStepModel, IAccountPickerArgs, IViewPresenter
{
    private const int MainLayout = Resource.Layout.creditor_change_second_step;

    public override int GetId()
    {
        return 2;
    }

    public SecondStep(bool pEmbedded) : base(pEmbedded)
    {
    }

    protected override int GetMainLayout()
    {
        return MainLayout;
    }
}

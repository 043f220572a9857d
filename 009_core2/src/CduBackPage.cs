/*
 * A wizard step that fills its list with the model's notices. Back from the SIGN step returns the
 * model to CHECK, and the page stays open; from any other step it navigates back.
 */
using core2;

class CduBackPage : WizardStepScreen<TaxInfoPage>, INifInfoView, IVerifyExecuteView, IViewPresenter
{
    public void PresentNifInformation()
    {
        ItemAdapter.SetItems(Model.Notices);
    }

    internal override bool BackButtonWasPressed()
    {
        switch (Model.Step)
        {
            case CDUTypeOperationEnum.SIGN:
                {
                    Model.SetStep(CDUTypeOperationEnum.CHECK);
                    break;
                }
            default:
                {
                    return NavigateBack();
                }
        }

        return true;
    }
}

/*
 * A wizard step for the operation flow, driven by its model's step. Back from SIGN returns the
 * model to CHECK; back from any other step leaves the page. ReloadData refreshes the list and then
 * sets the action button for the current step. List taps forward to the model's NavigateTo. The
 * attachment choice and document actions go through documentPicker.
 */
using core2;

class CduOperationPage : WizardStepScreen<AddressStepNavigator>, IAttachmentView, IVerifyExecuteView, IViewPresenter, IReloadable
{
    private DocumentPicker documentPicker;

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

        // True tells the caller the back press was handled here.
        return true;
    }

    public void ReloadData(AccountOrigin origin)
    {
        ItemAdapter.SetItems(Model.ListItems);

        // At SIGN, while the model cannot yet submit, the list scrolls toward its end. ReloadData
        // then returns early, so the action button is not touched.
        if (Model.Step == CDUTypeOperationEnum.SIGN && !Model.CanSubmit())
        {
            ItemRecycler.SmoothScrollToPosition(ItemAdapter.ItemCount);
            return;
        }

        if (Model.Step == CDUTypeOperationEnum.CHECK)
        {
            SetActionButton(TranslationExtensions.Translate("dict_validate_sign_button", Dict.Main), Model.Step != default(CDUTypeOperationEnum), true);
        }
    }

    public void ReloadElementsAtPosition(int[] positions)
    {
        ItemAdapter.ReloadItems(positions, Model.ListItems);
    }

    private void OnDocumentAction(int rActionType)
    {
        // Codes 0 and 2 call Pick, each with its own message key, and code 1 calls BeginPick. Any
        // other code does nothing.
        switch (rActionType)
        {
            case 0:
                {
                    documentPicker.Pick("pw_requirements_not_met_error");
                    break;
                }
            case 2:
                {
                    documentPicker.Pick("sign_pw_similarity_error");
                    break;
                }
            case 1:
            {
                documentPicker.BeginPick();
                break;
            }
            default:
                break;
        }
    }

    public void OpenAttachmentChoice()
    {
        OnDocumentAction(1);
    }

    public void ShowCertificateInfoBottomSheet()
    {
        OpenContextualView(new CancelDialog(null));
    }

    protected override void NavigateToItem(int pItem)
    {
        Model.NavigateTo(pItem);
    }
}

/*
 * First step of the creditor change flow, where the user adds a beneficiary through an editor
 * shown as a contextual view. A tap on the add button builds an editor for a new beneficiary and
 * changes the title. The editor reports whether its input is valid through SetConfirmEnabled,
 * which drives the main action button. The editor opens on this step itself, or through the host
 * controller when the step is hosted, and the same hosted check decides where the title goes.
 */
using System;
using Android.Widget;
using core2;

internal class BeneficiaryStep : CreditorChangeStepBase, IBeneficiaryStepModel, IAccountPickerArgs, IViewPresenter
{
    private const int MainLayout = Resource.Layout.creditor_change_beneficiary_step;

    private BeneficiaryEditorBase beneficiaryEditor;
    private RelativeLayout beneficiaryLayout;
    private RelativeLayout addBeneficiaryLayout;

    public override int GetId()
    {
        return 1;
    }

    public override bool IsFirstStep
    {
        get
        {
            return true;
        }
    }

    public string ConfirmText
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(129140), Dict.Main);
        }
    }

    /// <summary>
    /// Translated once, when the step is constructed, while ConfirmText is translated again on
    /// every read.
    /// </summary>
    public string AddBeneficiaryText = TranslationExtensions.Translate(StringTable.GetString(129104), Dict.Main);

    public BeneficiaryStep(bool pEmbedded) : base(pEmbedded)
    {
    }

    protected override int GetMainLayout()
    {
        return MainLayout;
    }

    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        base.PrepareView(inflater, container);
        ScreenView.FindViewById(Resource.Id.creditor_change_add_beneficiary).Click += OnAddBeneficiaryClick;
    }

    private void OnAddBeneficiaryClick(object sender, EventArgs e)
    {
        OpenBeneficiaryEditor(new Beneficiary());
        ShowTitle(AddBeneficiaryText);
    }

    private void OpenBeneficiaryEditor(Beneficiary pBeneficiary)
    {
        // The editor closes itself through CloseContextualView and reports whether its input can
        // be confirmed through SetConfirmEnabled.
        BeneficiaryEditorView lEditor = new BeneficiaryEditorView(CloseContextualView, SetConfirmEnabled, pBeneficiary, 0);
        lEditor.IsBankNameKnown = true;
        beneficiaryEditor = lEditor;

        if (!IsHosted)
        {
            base.OpenContextualView(beneficiaryEditor, false);
            return;
        }

        // A hosted step shows the editor through the host's controller; when there is no
        // controller, the editor is not shown.
        ControllerWrapper lController = HostController;
        if (lController != null)
        {
            lController.OpenContextualView(beneficiaryEditor);
        }
        IsContextualViewOpen = true;
    }

    public void RefreshBeneficiary()
    {
        // Needs an earlier OpenBeneficiaryEditor call, because beneficiaryEditor is only set
        // there.
        beneficiaryEditor.UpdateInformations();
        CloseContextualView();
    }

    protected void SetConfirmEnabled(bool pEnabled)
    {
        SetActionButton(TranslationExtensions.Translate(StringTable.GetString(129308), Dict.Main), pEnabled, true);
        MainActionButton.SetEnabled(pEnabled);
    }

    protected override void ActionButtonWasPressed()
    {
        // The editor is closed before the base step handles the action.
        CloseContextualView();
        base.ActionButtonWasPressed();
    }

    private void ShowTitle(string pTitle)
    {
        if (IsHosted)
        {
            ControllerWrapper lController = HostController;
            if (lController == null)
            {
                return;
            }
            lController.SetTitle(pTitle);
            return;
        }
        SetScreenTitle(pTitle);
    }
}

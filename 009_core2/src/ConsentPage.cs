/*
 * Consent screens for GDPR settings. The generic page inflates one consent layout and keeps its
 * switch. It offers a single action button, enabled only while the switch differs from the stored
 * value. The two concrete pages decide only what the button does: each saves the switch state
 * through its presenter, under either the communication or the PFM consent type. Action codes 1001
 * and 1 drive a spinner on the action button and the page's action loader, set on block and
 * cleared on unblock.
 */
using Android.Views;
using Android.Widget;
using core2;

internal abstract partial class ConsentPage<T> : SequentialPage<T>, IConsentView, IViewPresenter, IFilePresenter where T : BasePresenter, IGdprConsent
{
    private ActionButton actionButton;

    internal override bool HasNavigationBar => true;

    protected ImageView Icon { get; private set; }

    protected TextView TitleLabel { get; private set; }

    protected TextView DescriptionLabel { get; private set; }

    protected ViewGroup ContentContainer { get; private set; }

    protected TextView FootnoteLabel { get; private set; }

    protected ViewGroup FooterContainer { get; private set; }

    protected TextView ActionLabel { get; private set; }

    protected View Divider { get; private set; }

    protected View ConsentSwitch { get; private set; }

    protected override void ManageData()
    {
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        // Views are looked up only here, so ConsentSwitch is null until PrepareView has run.
        // ManageView and the subclasses' save handlers cast it to CompoundButton and depend on
        // that order.
        ScreenView = inflater.Inflate(Resource.Layout.consent_page, container, false);
        ConsentSwitch = ScreenView.FindViewById(Resource.Id.consent_switch);
        // The button calls back into the subclass's ActionButtonWasPressed and carries an empty
        // label.
        actionButton = new ActionButton(ActionButtonWasPressed, string.Empty);
        SetActionButton(null, false, true);
    }

    /// <summary>
    /// Saving is offered only while the switch differs from the stored consent.
    /// </summary>
    private void OnConsentChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
    {
        SetActionEnabled(Page.HasToggleValueChanged(e.IsChecked));
    }

    protected override void ManageView()
    {
        ((CompoundButton)ConsentSwitch).CheckedChange += OnConsentChanged;
    }

    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        // Action 1001 shows loading on the action button itself, while action 1 goes through the
        // page's action loader. UnblockForAction undoes each one for the same code.
        if (pAction == 1001)
        {
            actionButton.StartLoading();
        }
        if (pAction == 1)
        {
            ToggleActionLoader(true, false, false);
        }
    }

    public override void UnblockForAction(int pAction, bool pSuccess)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == 1001)
        {
            actionButton.StopLoading();
        }
        if (pAction == 1)
        {
            ToggleActionLoader(false, true, false);
        }
    }

    public void OpenDataProtectionPdf()
    {
        Page.OpenDataProtectionPDF();
    }

    protected ConsentPage()
    {
    }
}

internal class CommunicationConsentPage2 : ConsentPage<CommunicationConsentPage>
{
    protected override void ActionButtonWasPressed()
    {
        Page.Save(((CompoundButton)ConsentSwitch).Checked, GDPRConsentDataTypeEnum.GDPRCONSENTCOMMUNICATION);
    }

    public CommunicationConsentPage2()
    {
    }
}

internal class PfmConsentPage : ConsentPage<FmcConsentEditPage>
{
    protected override void ActionButtonWasPressed()
    {
        Page.Save(((CompoundButton)ConsentSwitch).Checked, GDPRConsentDataTypeEnum.GDPRCONSENTPFM);
    }

    public PfmConsentPage()
    {
    }
}

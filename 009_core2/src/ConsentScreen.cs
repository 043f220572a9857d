using System;
using Android.Views;
using core2;

internal partial class ConsentScreen : ScreenBase2<DeleteConsentPage>
{
    private View actionView;
    private ActionButton actionButton;

    /// <summary>
    /// The consent, as its base shows it; the delete view carries the screen's action button; renew
    /// opens the consent's renewal.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.consent_screen, container, false);
        actionView = ScreenView.FindViewById(Resource.Id.consent_delete);
        actionView.Click += OnDeleteClick;
        actionButton = new ActionButton(() => OnDeleteClick(actionView, EventArgs.Empty), string.Empty);
        ScreenView.FindViewById(Resource.Id.consent_renew).Click += OnRenewClick;
        FindConsentViews();
    }

    /// <summary>
    /// Deletion happens only if the user confirms the prompt. Nothing runs on cancel.
    /// </summary>
    private void OnDeleteClick(object sender, EventArgs e)
    {
        ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(124248), Dict.Main), new Action(base.Page.DeleteConsent), null);
    }

    /// <summary>
    /// Action 3, the deletion, shows the action button's progress.
    /// </summary>
    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        if (pAction == 3)
        {
            actionButton.StartLoading();
        }
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == 3)
        {
            actionButton.StopLoading();
        }
    }

    private void OnRenewClick(object sender, EventArgs e)
    {
        core2.smobile.Navigator.OpenConsentRenew(base.Page.Consent.id);
    }
}

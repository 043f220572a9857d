/*
 * Confirmation step of the creditor change screen. It inflates its layout and shows a translated
 * action button, and a press on that button sends the user on to the communication document
 * through the page controller. While the step is blocked, the action loader is shown.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using core2;
using lu.telvevel.snetmobile;
using System;

internal class ConfirmationPage : SequentialPage<CreditorChangeScreen>, CreditorChangeModel, IViewPresenter
{
    /// <summary>
    /// Hides the inherited Page member, so code that needs the controller must use base.Page, as
    /// ValidatePhase does.
    /// </summary>
    public new string Page {
        get
        {
            return TranslationExtensions.Translate("1011800", Dict.Main);
        }
    }
    public string DescriptionText
    {
        get
        {
            return TranslationExtensions.Translate("1011801", Dict.Main);
        }
    }
    public string ActionText
    {
        get
        {
            return TranslationExtensions.Translate("1011802", Dict.Main);
        }
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.domiciliation_step_p1, container, false);
        SetActionButton(ActionText, true, true);
    }

    /// <summary>
    /// The action item validates the step.
    /// </summary>
    protected override void ActionButtonWasPressed()
    {
        ValidatePhase(this, EventArgs.Empty);
    }

    protected override void ManageData()
    {
        //nothing to for this step.
    }

    public override void Block()
    {
        base.Block();
        // The loader is switched on after the base block, and Unblock switches it off again.
        ToggleActionLoader(true, false, true);
    }

    public override void Unblock()
    {
        base.Unblock();
        ToggleActionLoader(false, false, false);
    }


    private void ValidatePhase(object sender, EventArgs e)
    {
        base.Page.RedirectToCommunicationDocument();
    }
}

/*
 * Abstract base for modal feedback screens that show HTML. Subclasses set Title, Content,
 * DetailText and ButtonLabel.
 */
using System;
using core2;

abstract class FeedbackScreenBase : ScreenBase3<IHtmlView>, IQuestionnaireScreen, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IModalSmall
{
    public const int ModalLevel = 1;
    protected PanelState Content;
    string mStateTPP;
    /// <summary>
    /// A one-shot callback: OnFocus runs it after the base focus handling, then clears it so it
    /// cannot run on a later focus.
    /// </summary>
    Action actionAfterOnFocus;
    protected string DetailText;
    protected string ButtonLabel;
    public string Title { get => mStateTPP; protected set => mStateTPP = value; }

    public FeedbackScreenBase(IViewPresenter pParentController) : base(pParentController)
    {
    }

    public override void OnFocus()
    {
        base.OnFocus();

        actionAfterOnFocus?.Invoke();
        actionAfterOnFocus = null;
    }

    /// <summary>
    /// Shows a failure message taken from the first error's clientMsg. If the list is null or
    /// empty, or that message is null or empty, it falls back to the translated generic error text.
    /// </summary>
    protected void ShowBusinessErrors(core2.wsBusinessError[] pErrorsList)
    {
        var message = default(string);
        if (pErrorsList != null && pErrorsList.Length > 0)
        {
            message = pErrorsList[0]?.clientMsg;
        }

        if (string.IsNullOrEmpty(message))
        {
            message = TranslationExtensions.Translate("indagacionPSD2.error.generic", core2.Dict.Main);
        }

        View?.ShowFeedback(false, message, null, true);
    }
}

/*
 * Shared base for signature screens. ShowServiceError shows the first business error's client
 * message, or a translated fallback, and pops the screen when dismissed. Exit asks for
 * confirmation and then pops. ExitSignatureController pops by default. OnFocus runs ExitAction
 * once.
 */
using System;
using System.Collections.Generic;
using core2;
using static core2.Dict;

internal abstract class SignaturePageBase : ScreenBase3<IPdfDocumentView>, ISignaturePresenter, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
    public const int SignatureSetupStep = 10;
    /// <summary>
    /// ProductSignaturePage starts its signed-document submission with this step value, 11.
    /// </summary>
    public const int SignedDocumentStep = 11;
    private List<ListItem> signatureItems;
    public Action ExitAction;
    public List<ListItem> SignatureItems
    {
        get
        {
            return signatureItems;
        }
        protected set
        {
            signatureItems = value;
        }
    }
    protected SignaturePageBase(IViewPresenter presenter) : base(presenter)
    {
    }
    protected void ShowServiceError(wsBusinessError[] errors)
    {
        string message = null;
        if (errors != null)
        {
            if (errors.Length != 0)
            {
                wsBusinessError error = errors[0];
                // Only the first error counts. A null entry or an empty message falls back to the
                // translated text.
                message = ((error == null) ? null : error.clientMsg);
            }
        }
        if (string.IsNullOrEmpty(message))
        {
            message = TranslationExtensions.Translate(StringTable.GetString(82687), Main);
        }
        // Dismissing the feedback pops this screen. With a null View, nothing is shown and nothing
        // is popped.
        View?.ShowFeedback(false, message, CloseAfterError, true);
    }
    public virtual void Exit()
    {
        View.ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(82637), Main), TranslationExtensions.Translate(StringTable.GetString(82720), Main), TranslationExtensions.Translate(StringTable.GetString(82691), Main), CloseAfterConfirm, null);
    }
    protected virtual void ExitSignatureController()
    {
        // Subclasses may override this; ProductSignaturePage can stop the whole chain instead.
        smobile.Navigator.Pop(base.CanReturn());
    }
    public override void OnFocus()
    {
        base.OnFocus();
        ExitAction?.Invoke();
        // Cleared after use, so an action set before leaving runs on the next focus only.
        ExitAction = null;
    }
    private void CloseAfterError()
    {
        smobile.Navigator.Pop(base.CanReturn());
    }
    private void CloseAfterConfirm()
    {
        smobile.Navigator.Pop(base.CanReturn());
    }
}

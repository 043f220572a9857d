/*
 * Builds a two-choice alert from a RedirectablePush: confirming calls the push's NotifyRedirect,
 * and dismissing calls the optional handler.
 */
using System;
using core2;

internal class EditableAlertNotification : IDualChoiceDialog, IBannerContent
{
    private string title;
    private string description;
    private Action cbOk;
    private Action cbKo;

    public SImages Background
    {
        get { return SImages.Undefined; }
    }
    public SImages Icon
    {
        get { return SImages.AlertNotification; }
    }
    public string Title
    {
        get { return this.title; }
        set { this.title = value; }
    }
    public string Description
    {
        get { return this.description; }
        set { this.description = value; }
    }
    public string OkLabel
    {
        // Both labels are resolved in two steps: a StringTable lookup, whose result is then
        // translated. Only the OK label is upper-cased.
        get { return TranslationExtensions.Translate(StringTable.GetString(50133), Dict.Main).ToUpper(); }
    }
    public string KoLabel
    {
        get { return TranslationExtensions.Translate(StringTable.GetString(49193), Dict.Main); }
    }

    public Action OkCallback
    {
        get { return this.cbOk; }
        set { this.cbOk = value; }
    }
    public Action KoCallback
    {
        get { return this.cbKo; }
        set { this.cbKo = value; }
    }

    public EditableAlertNotification(RedirectablePush push, Action onDismiss = null)
    {
        // The method group binds NotifyRedirect to this push instance, so the OK action acts on
        // the push passed in.
        OkCallback = push.NotifyRedirect;
        // A missing handler becomes an empty lambda, so KoCallback is not null right after
        // construction.
        if (onDismiss == null)
        {
            KoCallback = () => { };
        }
        else
        {
            KoCallback = onDismiss;
        }
        // The dialog title shows the push's PushId, and the description shows the push's Title.
        Title = push.PushId;
        Description = push.Title;
    }
}

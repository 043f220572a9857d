/*
 * Holds the content for a two-choice alert. The caller supplies the description and both
 * callbacks, while the title, icon and button labels are fixed translations.
 */
using System;
using core2;

internal class EditableAlertModel : IDualChoiceDialog, IBannerContent
{
    
    private string description;
    private Action cbOk;
    private Action cbKo;


    /// <summary>
    /// Callbacks are stored as given, with no null check. Unlike Description, they can still be
    /// replaced afterwards through their public setters.
    /// </summary>
    public EditableAlertModel(string pDescription, Action pOk, Action pKo)
    {
        Description = pDescription;
        OkCallback = pOk;
        KoCallback = pKo;
    }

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
        get { return TranslationExtensions.Translate("8795", Dict.Main); }
    }
    public string Description
    {
        get
        {
            return this.description;
        }
        // Set only by the constructor.
        private set { this.description = value; }
    }
    public string OkLabel
    {
        // Only the OK label is upper-cased; the other label keeps the translation's own casing.
        get { return TranslationExtensions.Translate("4045", Dict.Main).ToUpper(); }
    }
    public string KoLabel
    {
        get { return TranslationExtensions.Translate("4058", Dict.Main); }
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
}

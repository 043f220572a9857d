/*
 * Fixed content for an error banner: a red circle background, a red cross icon, and a translated
 * title, description and OK label, with the title and label upper-cased.
 */
using core2;

internal class ErrorAlertModel : IBannerContent
{
    public SImages Background
    {
        get { return SImages.RedCircle; }
    }

    public SImages Icon
    {
        get { return SImages.RedCross; }
    }

    public string Title
    {
        get { return TranslationExtensions.Translate("3115", Dict.Main).ToUpper(); }
    }

    public string Description
    {
        get { return TranslationExtensions.Translate("9210", Dict.Main); }
    }

    public string OkLabel
    {
        get { return TranslationExtensions.Translate("1009", Dict.Main).ToUpper(); }
    }
    
    public System.Action OkCallback { get; set; }

    /// <summary>
    /// OkCallback stays null until it is assigned through the public setter.
    /// </summary>
    public ErrorAlertModel()
    {
        OkCallback = null;
    }
}

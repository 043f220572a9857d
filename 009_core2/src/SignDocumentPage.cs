/*
 * Holds an optional OOBDocument and four translated texts for a signing screen; it makes no
 * service calls and logs no navigation event.
 */
using core2;
using static core2.Dict;

internal class SignDocumentPage : ScreenBase3<ISignDocumentView>, ISignDocumentPresenter, IScreen, IWeakAuthentificationC
{
    public OOBDocument Document;
    public string FirstText
    {
        get
        {
            // Each text is looked up and translated again on every read; nothing is cached.
            return TranslationExtensions.Translate(StringTable.GetString(82623), Main);
        }
    }
    public string SecondText
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(82573), Main);
        }
    }
    public string ThirdText
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(82589), Main);
        }
    }
    public string FourthText
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(82660), Main);
        }
    }
    public SignDocumentPage(IViewPresenter presenter, OOBDocument document = null) : base(presenter)
    {
        // May stay null when the caller omits the document, so the view must cope with a null
        // Document.
        Document = document;
    }
    protected override void CreateNavigationEvent()
    {
    }
}

/// <summary>
/// The app's translation manager: it loads the texts from the translation database that ships with
/// the app.
/// </summary>
internal sealed class DatabaseInitializer : TranslationManager
{
    public DatabaseInitializer(core2.smobile pSmobile)
        : base(pSmobile)
    {
    }
}

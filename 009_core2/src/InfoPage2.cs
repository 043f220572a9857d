/*
 * An info page whose title and instruction are fixed string-table entries, translated with the
 * main dictionary.
 */
using core2;

internal sealed class InfoPage2 : InfoModel
{
    public override string GetTitle()
    {
        return TranslationExtensions.Translate(StringTable.GetString(65601), Dict.Main);
    }
    public override string GetInstruction()
    {
        return TranslationExtensions.Translate(StringTable.GetString(65627), Dict.Main);
    }
    public InfoPage2(bool pFlag) : base(pFlag) { }
}

/*
 * A verification page whose title and instruction are fixed string-table entries translated with
 * the main dictionary.
 */
using core2;

internal sealed class BasicInfoPage : VerificationModel
{
    public override string GetTitle()
    {
        return TranslationExtensions.Translate(StringTable.GetString(65545), Dict.Main);
    }
    public override string GetInstruction()
    {
        return TranslationExtensions.Translate(StringTable.GetString(65635), Dict.Main);
    }
    public BasicInfoPage(bool pFlag) : base(pFlag) { }
}

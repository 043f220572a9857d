/*
 * Payment verification step, id 3, with translated title, instruction and continue texts. After
 * the base view is prepared, it sets a pending-mode header that uses the title.
 */
using Android.Views;
using Android.Widget;

internal sealed class VerifyPaymentStep : CommunicationFourLines
{
    public override int GetId()
    {
        return 3;
    }

    public override string GetTitle()
    {
        return TranslationExtensions.Translate(StringTable.GetString(118314), core2.Dict.Main);
    }

    public override string GetInstruction()
    {
        return TranslationExtensions.Translate(StringTable.GetString(118329), core2.Dict.Main);
    }

    public override string GetContinue()
    {
        return TranslationExtensions.Translate(StringTable.GetString(118280), core2.Dict.Main);
    }

    /// <summary>
    /// isFirst goes straight to CommunicationFourLines.
    /// </summary>
    public VerifyPaymentStep(bool isFirst) : base(isFirst)
    { }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        base.PrepareView(inflater, container);
        SetHeader(DisplayMode.Pending, GetTitle(), true);
    }
}

/*
 * A dialog page with a translated title and instruction. Its menu action is enabled only when the
 * picked amount is not near zero, unless zero is allowed.
 */
using Android.Views;
using core2;

internal sealed class OptionsMenuDialog : DialogPageBase
{
    /// <summary>
    /// False unless the two-flag constructor sets it, so the one-flag constructor disables the menu
    /// for near-zero amounts.
    /// </summary>
    private bool allowZero;

    public override string GetTitle()
    {
        return TranslationExtensions.Translate(StringTable.GetString(65900), Dict.Main);
    }
    public override string GetInstruction()
    {
        return TranslationExtensions.Translate(StringTable.GetString(65862), Dict.Main);
    }
    /// <summary>
    /// The same flag is passed to both base parameters.
    /// </summary>
    public OptionsMenuDialog(bool pFlag) : base(pFlag, pFlag) { }
    public OptionsMenuDialog(bool pFlag, bool pAllowZero) : base(pFlag, pFlag)
    {
        allowZero = pAllowZero;
    }
    public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
    {
        base.OnCreateOptionsMenu(menu, inflater);
        if (!allowZero && DoubleExtensions.IsNearZero(Page.PickedAmount.value))
        {
            SetMenuEnabled(false);
            return;
        }
        SetMenuEnabled(true);
    }
}

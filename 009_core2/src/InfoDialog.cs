/*
 * A dialog over a new InfoPage2 with a fixed translated title and the page's instruction as
 * subtitle.
 */
using core2;

internal sealed class InfoDialog : TypedControllerWrapper<InfoPage2>, IAccountPickerListener, IAccountPickerArgs, IViewPresenter
{
    public InfoDialog() : base(new InfoPage2(false), TranslationExtensions.Translate(StringTable.GetString(65819), Dict.Main), false)
    {
        Subtitle = mPicker.GetInstruction();
    }
}

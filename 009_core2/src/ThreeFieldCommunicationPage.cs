/*
 * A communication form with three input lines. The fourth line view is hidden, and pressing Done
 * on the third line finishes the page. The displayed communication takes the three line texts and
 * leaves the fourth part null.
 */
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using core2;

internal sealed class ThreeFieldCommunicationPage : CommunicationFormBase
{
    private bool extended;

    public override int GetId()
    {
        return 4;
    }
    public override string GetTitle()
    {
        return TranslationExtensions.Translate(StringTable.GetString(66535), Dict.Main);
    }
    public override string GetInstruction()
    {
        return TranslationExtensions.Translate(StringTable.GetString(66553), Dict.Main);
    }
    public override int GetLinesCount()
    {
        return 3;
    }
    public ThreeFieldCommunicationPage(bool pFlag) : base(pFlag) { }
    public ThreeFieldCommunicationPage(bool pFlag, bool pExtended) : base(pFlag)
    {
        extended = pExtended;
    }
    protected override void PrepareCommunicationLines()
    {
        base.PrepareCommunicationLines();
        // Gone removes the fourth line from the layout as well as hiding it.
        ScreenView.FindViewById<EditText>(Resource.Id.communication_line4).Visibility = ViewStates.Gone;
    }
    protected override void ManageCommunicationLines()
    {
        base.ManageCommunicationLines();
        // Attached after the base handling; only the third line's editor action can finish the
        // page from the keyboard.
        Lines[2].EditorAction += OnLastLineEditorAction;
    }
    public override Communication GetDisplayedCommunication()
    {
        // The fourth part is null because this page collects only three lines.
        return new Communication(Lines[0].Text, Lines[1].Text, Lines[2].Text, null);
    }
    private void OnLastLineEditorAction(object sender, TextView.EditorActionEventArgs e)
    {
        // Other keyboard actions, such as Next, do nothing in this handler.
        if (e.ActionId == ImeAction.Done)
        {
            Done();
        }
    }
}

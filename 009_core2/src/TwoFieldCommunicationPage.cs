/*
 * A two-line communication form. The fourth line view is hidden, and Done on the second line
 * finishes the page. The displayed communication fills its last two parts with null.
 */
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using core2;

internal sealed class TwoFieldCommunicationPage : CommunicationFormBase
{
    public override int GetId()
    {
        return 2;
    }
    public override string GetTitle()
    {
        return TranslationExtensions.Translate(StringTable.GetString(66516), Dict.Main);
    }
    public override string GetInstruction()
    {
        return TranslationExtensions.Translate(StringTable.GetString(65582), Dict.Main);
    }
    public override int GetLinesCount()
    {
        return 2;
    }
    public TwoFieldCommunicationPage(bool pFlag) : base(pFlag) { }
    protected override void PrepareCommunicationLines()
    {
        base.PrepareCommunicationLines();
        // Gone takes the fourth line out of the layout, not just out of sight.
        ScreenView.FindViewById<EditText>(Resource.Id.communication_line4).Visibility = ViewStates.Gone;
    }
    protected override void ManageCommunicationLines()
    {
        base.ManageCommunicationLines();
        // The Done handler goes on Lines[1], the last line this page uses.
        Lines[1].EditorAction += OnLastLineEditorAction;
    }
    public override Communication GetDisplayedCommunication()
    {
        // Third and fourth parts are null since only two lines are collected.
        return new Communication(Lines[0].Text, Lines[1].Text, null, null);
    }
    private void OnLastLineEditorAction(object sender, TextView.EditorActionEventArgs e)
    {
        if (e.ActionId == ImeAction.Done)
        {
            Done();
        }
    }
}

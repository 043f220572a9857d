/*
 * Lets the user type a code and sends it for token activation. The toolbar action is enabled only
 * while the typed text is exactly 7 characters long, which is checked when the menu is built and
 * after each text change. Blocking action 1 shows the action loader, and unblocking it hides the
 * loader.
 */
using System.Text;
using Android.Graphics;
using Android.Views;
using Android.Widget;

internal class CodeEntryFragment : SequentialPage<TokenActivationScreen>, ICodeScreen, IViewPresenter
{
    /// <summary>
    /// le texte saisi par l'utilisateur
    /// </summary>
    private EditText CodeInput;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.code_entry_page, container, false);
        CodeInput = ScreenView.FindViewById<EditText>(Resource.Id.code_entry_input);
        CodeInput.AfterTextChanged += CodeInputField_AfterTextChanged;
    }

    protected override void ManageData()
    {
    }


    public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
    {
        ActionMenuItem = menu.GetItem(0);
        // If the menu is built before the view, CodeInput is null and the comparison is false, so
        // the button starts disabled.
        SetActionButton(TranslationExtensions.Translate(StringTable.GetString(102163), core2.Dict.Main), CodeInput?.Text.Length == 7, true);
        base.OnCreateOptionsMenu(menu, inflater);
    }


    private void CodeInputField_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
    {
        // For example, "ABC1234" (7 characters) enables the action, while 6 or 8 characters
        // disable it.
        SetActionEnabled(CodeInput?.Text.Length == 7);
    }

    protected override void ActionButtonWasPressed()
    {
        base.ActionButtonWasPressed();
        // The text is sent exactly as typed, with no trimming or other checks here.
        Page.ActivateToken(CodeInput.Text);
    }

    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        // Only action 1 toggles the loader; every other action reaches only the base.
        if (pAction == 1)
            ToggleActionLoader(true, false, true);
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == 1)
            ToggleActionLoader(false, true, false);
    }

}

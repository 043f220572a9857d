/*
 * Signing-step screen whose title and instruction are string-table entries looked up by number and
 * translated through the main dictionary. ManageView builds the base view and then sets a
 * pending-mode header with the title. Stopping the screen hides the keyboard. ResetOrely and
 * ManageResult both switch the action loader off.
 */
using core2;

internal sealed partial class InformationScreen : AuthenticationScreen<InformationItem>, IInformationsView, ISignatureView, IViewPresenter, IVtsAuthorizationView, ISamlRequestView, IReloadable
{
	public override string GetInstruction()
    {
        return TranslationExtensions.Translate(StringTable.GetString(130348), Dict.Main);
    }

    public override string GetTitle()
    {
        return TranslationExtensions.Translate(StringTable.GetString(130307), Dict.Main);
    }

    protected override void ManageData()
    {

    }

    protected override void ManageView()
    {
        base.ManageView();
        ManageInformations();
    }

    public override void OnStop()
    {
        base.OnStop();

        // Runs after the base stop logic, so the keyboard is closed whenever the screen stops.
        this.HideKeyboard();
    }

    /// <summary>
    /// Shows the step's title for the document being signed.
    /// </summary>
    public void ManageInformations()
    {
        SetHeader(DisplayMode.Pending, GetTitle(), true);
    }

    /// <summary>
    /// Clears the loading state before the next document is signed.
    /// </summary>
    public void ResetOrely()
    {
        this.ToggleActionLoader(false, false, false);
    }

    public void ManageResult(bool pSuccess)
    {
        // The success flag is not read, so success and failure both end with the loader off.
        this.ToggleActionLoader(false, false, false);
    }
}

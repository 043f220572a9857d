/*
 * Authentication screen used during document signing; it adds only a translated title and an empty
 * instruction text to its base screen.
 */
using core2;

internal class SigningInstructionsStep : AuthenticationScreen<DorteLioSignaturePage>, ISigningInstructionsModel, ISignatureView, IViewPresenter, IVtsAuthorizationView, ISamlRequestView, IReloadable
{
    public override string GetInstruction()
    {
        return string.Empty;
    }

    public override string GetTitle()
    {
        return TranslationExtensions.Translate(StringTable.GetString(129568), Dict.Main);
    }
}

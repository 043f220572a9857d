/*
 * An authentication screen for SPensionSignaturePage with an empty instruction and a translated
 * string-table title.
 */
using core2;

internal class InstructionPage : AuthenticationScreen<SPensionSignaturePage>, IInstructed, ISignatureView, IViewPresenter, IVtsAuthorizationView, ISamlRequestView, IReloadable
{
	public override string GetInstruction()
	{
		return string.Empty;
	}

	public override string GetTitle()
	{
		return TranslationExtensions.Translate(StringTable.GetString(127535), Dict.Main);
	}
}

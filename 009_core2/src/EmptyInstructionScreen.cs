/*
 * An authentication screen with an empty instruction and a translated title. It adds no data
 * handling and leaves its view setup to the base screen.
 */
using core2;

sealed class EmptyInstructionScreen : AuthenticationScreen<DefaultSessionScreen>, IInstructionScreen, ISignatureView, IViewPresenter, IVtsAuthorizationView, ISamlRequestView, IReloadable
{
	public override string GetInstruction()
	{
		return string.Empty;
	}

	public override string GetTitle()
	{
		return TranslationExtensions.Translate(StringTable.GetString(121461), Dict.Main);
	}

	protected override void ManageData()
	{
	}

	protected override void ManageView()
	{
		base.ManageView();
	}
}

/// <summary>
/// Navigation bar shown; no view or data work is done.
/// </summary>
internal sealed class BlankPage : SequentialPage<LanguagePage>, ILanguageView, IViewPresenter
{
	internal override bool HasNavigationBar => true;

	protected override void ManageView() { }
	protected override void ManageData() { }
}

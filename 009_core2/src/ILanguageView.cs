/// <summary>
/// Screen for choosing the display language.
/// </summary>
interface ILanguageView : IViewPresenter
{
}

/// <summary>
/// View of the list of consents granted to third parties.
/// </summary>
interface IConsentAuthorisationsView : IViewPresenter, IReloadable
{
}

/// <summary>
/// View of the consent menu.
/// </summary>
interface IConsentMenuView : IViewPresenter
{
}

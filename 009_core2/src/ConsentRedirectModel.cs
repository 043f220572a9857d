/// <summary>
/// View of a consent redirection.
/// </summary>
interface ConsentRedirectModel : IViewPresenter
{
}

/// <summary>
/// View of a consent page: it shows the consent's toggle and the documents that go with it.
/// </summary>
interface IConsentView : IViewPresenter, IFilePresenter
{
}

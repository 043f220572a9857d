/// <summary>
/// View of a package parameter page.
/// </summary>
interface PackageViewModel : IViewPresenter
{
}

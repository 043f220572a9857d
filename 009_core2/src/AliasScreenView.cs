/// <summary>
/// View of a screen that renames a product.
/// </summary>
interface AliasScreenView : IViewPresenter
{
}

/// <summary>
/// View of a feature presentation.
/// </summary>
interface FeatureModel : IViewPresenter
{
}

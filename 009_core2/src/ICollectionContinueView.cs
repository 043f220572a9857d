/// <summary>
/// View told when its collection changes and whether continue is enabled.
/// </summary>
interface ICollectionContinueView: IViewPresenter
{
    void ManageContinueButton(bool isEnabled);
    void NotifyCollectionChanged();
}

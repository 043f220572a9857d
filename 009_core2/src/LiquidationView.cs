/// <summary>
/// View of a liquidation.
/// </summary>
interface LiquidationView : IViewPresenter
{
}

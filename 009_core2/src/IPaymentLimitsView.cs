/// <summary>
/// Screen that shows the payment limits.
/// </summary>
interface IPaymentLimitsView : IViewPresenter
{
}

/// <summary>
/// Presenter of a payment limits screen.
/// </summary>
interface IPaymentLimitsScreen
{
}

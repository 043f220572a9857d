/// <summary>
/// Marks a view that takes part in a payment and is told of its outcome.
/// </summary>
interface IPaymentListener
{
}

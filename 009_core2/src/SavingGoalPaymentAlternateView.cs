/// <summary>
/// The saving goal payment view used when AppSettings.af is off; it shows the same form.
/// </summary>
class SavingGoalPaymentAlternateView : SavingGoalPaymentFormView
{
    public SavingGoalPaymentAlternateView(core2.SavingGoalPaymentDirectionEnum pDirection) : base(pDirection)
    {
    }
}

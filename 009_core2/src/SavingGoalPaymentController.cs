/*
 * Controller for a saving-goal payment screen. It picks the form or alternate view from the af
 * setting. On Exit it either stops the navigation chain and hands the completion callback to
 * StopChain, or pops the screen and then runs the callback itself.
 */
using System;

class SavingGoalPaymentController : SavingGoalPaymentScreen
{
    protected Action CompletionCallback;

    /// <summary>
    /// Static because it is called inside the base constructor arguments, where instance members
    /// cannot be used. af true gives the form view, and anything else gives the alternate view.
    /// </summary>
    private static IViewPresenter CreateView(core2.SavingGoalPaymentDirectionEnum direction)
    {
        if (core2.smobile.AppSettings.af == true)
        {
            return new SavingGoalPaymentFormView(direction);
        }
        else
        {
            return new SavingGoalPaymentAlternateView(direction);
        }
    }

    // CONSTRUCTORS

    internal SavingGoalPaymentController(core2.PFMSavingGoalPaymentData data) : base(data, CreateView(data.savingGoalPaymentDirection))
    { }
    internal SavingGoalPaymentController(core2.PFMSavingGoalPaymentData data, Action completionCallback) : base(data, CreateView(data.savingGoalPaymentDirection))
    {
        this.CompletionCallback = completionCallback;
    }

    public override void Exit()
    {
        // On this path the callback goes to StopChain and the method returns, so it is not invoked
        // here.
        if (core2.smobile.AppSettings.ac == true)
        {
            core2.smobile.Navigator.StopChain(false, CompletionCallback);
            return;
        }
        else
        {
            core2.smobile.Navigator.Pop(false);
        }
        // With the one-argument constructor the callback stays null, so nothing runs after Pop.
        Action onDone = CompletionCallback;
        if (onDone != null)
        {
            onDone();
        }
    }
}

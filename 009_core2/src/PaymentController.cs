/*
 * Creates a payment controller whose presenter is always a PaymentPage, and on exit leaves
 * navigation either by stopping the whole chain or by popping one screen, chosen by a settings
 * flag.
 */
using core2;

using Java.Lang;

internal sealed class PaymentController : PaymentController2
{
    private IdFlagEvent pendingEvent;

    internal PaymentController(PaymentData paymentData, RedirectionState redirection) :
    base(paymentData, redirection, GetPaymentDataCtr())
    {
    }

    internal PaymentController(Account account, InvokationSource source) :
    base(account, source, GetPaymentDataCtr())
    {
    }

    internal PaymentController(PaymentData paymentData, InvokationSource source) :
    base(paymentData, source, GetPaymentDataCtr())
    {
    }

    public override void
    ExitController()
    {
        if (smobile.AppSettings.ac)
        {
            smobile.Navigator.StopChain(false, null);
        }
        else
        {
            smobile.Navigator.Pop(false);
        }

        // Dispatch comes after the navigation step, and only when an event has been stored.
        if (this.pendingEvent != null)
        {
            smobile.DispatchEvent(this.pendingEvent);
        }
    }

    private static
    IViewPresenter GetPaymentDataCtr()
    {
        if (smobile.AppSettings.af)
        {
            return new PaymentPage();
        }

        return new PaymentPage();
    }
}

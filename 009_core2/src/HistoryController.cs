/*
 * Controls the account movements screen, choosing at construction between the past-transaction
 * fragment and the future-movements fragment from the mode. It runs the service calls that cancel
 * a future movement and send a transaction mail, and reports each outcome back to its view.
 */
using Android.Animation;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.Content;
using core2;
using arc = core2.comcore;
using static core2.comcore;
using Object = Java.Lang.Object;
using Android.Views.Animations;

internal sealed partial class HistoryController : AccountDashboard
{
  public HistoryController(FinSitDashboardProduct pProduct, int pMode, ID pOrigin)
    : base(pProduct, pMode, pOrigin, CreateView(pMode))
  {
  }

  public HistoryController(Account pAccount, int pMode, ID pOrigin, string pImage = null)
    : base(pAccount, pMode, pOrigin, pImage, CreateView(pMode))
  {
  }

  /// <summary>
  /// The history mode shows the past transactions; any other mode the future movements.
  /// </summary>
  private static IViewPresenter CreateView(int pMode)
  {
    return pMode == HistoryMode ? new TransactionHistoryFragment() : new FutureMovementsFragment();
  }

  public void ReloadHistory()
  {
    // Rather than refreshing in place, this builds a new controller for the same product with mode
    // 2 and no origin, and navigates to it.
    new HistoryController(this.Product, 2, null).InvokeNavigation(false);
  }

  /// <summary>
  /// Once the movement is cancelled, the screen confirms it and the movements are loaded again.
  /// </summary>
  public void CancelFuturePayment(ID pMovementID)
  {
    // On success the view is told first, so the future-movements fragment shows feedback and
    // reloads, and a CancelledEvent is dispatched after that. No business-error handler is set.
    this.CreateServiceCall<wsCancelFutureMovementIn, wsCancelFutureMovementOut>().SetStartAction((context, handler) => smobile.comcore.wsCancelFutureMovement(context, pMovementID, handler)).SetSuccessHandler((request, response) =>
    {
      this.View.FutureMovementCanceled();
      smobile.DispatchEvent(new CancelledEvent());
    }).SetBusinessErrorsHandler(null).Start(1003);
  }

  /// <summary>
  /// Sends the mail about a transaction; errors are shown by the screen.
  /// </summary>
  public void SendTransactionMail(TransactionMail pMail)
  {
    MailSendHandler handler = new MailSendHandler { mailRequest = pMail, controller = this };
    this.CreateServiceCall<wsSendMailIn, wsSendMailOut>().SetStartAction(handler.SendMail).SetSuccessHandler((request, response) => { }).SetBusinessErrorsHandler(this.ReportBusinessError).Run();
  }

  /// <summary>
  /// Carries the mail and the controller into the start action. Both fields are read only when
  /// SendMail runs, so they must be set before Run.
  /// </summary>
  private sealed class MailSendHandler
  {
    public TransactionMail mailRequest;
    public HistoryController controller;

    public MailSendHandler()
    {
    }

    internal void SendMail(ServiceContext context, comcoreResultHandler<wsSendMailIn, wsSendMailOut> resultHandler)
    {
      smobile.comcore.wsSendMail(context, this.mailRequest.subject, null, this.mailRequest.body, this.controller.BuildTransactionRequest(this.mailRequest.Id, this.mailRequest.Transaction), resultHandler);
    }
  }
}

/*
 * Builds an order ticket for a security order and decides how the ticket leaves the flow. With the
 * ac setting on, the display mode is 3 for orders that need an information document and 2
 * otherwise. With the setting off, the display mode stays 0.
 */
using core2;

sealed class OrderTicketModel : OrderScreenBase
{
  public int DisplayMode { get; private set; }

  internal static OrderTicketModel Create(SecurityOrder order, bool navigationBackward, bool useBackButtonOnly)
  {
    // No ticket is built without a security, and callers get null.
    if (order == null || order.Security == null)
      return null;

    SecuritiesTypeEnum securityType = order.Security.securityType;

    if (smobile.AppSettings.ac)
    {
      TradingOrderView disclaimerView = new TradingOrderView(securityType);
      return new OrderTicketModel(order, navigationBackward, disclaimerView, useBackButtonOnly)
      {
        DisplayMode = order.RequiresInformationDocument()
          ? 3
          : 2
      };
    }

    TradingOrderView orderView = new TradingOrderView(securityType);

    return new OrderTicketModel(order, navigationBackward, orderView, useBackButtonOnly);
  }

  private OrderTicketModel(SecurityOrder order, bool navigationBackward, IDisclaimerView view, bool useBackButtonOnly)
    : base(order, navigationBackward, view, useBackButtonOnly)
  { }

  /// <summary>
  /// On the validation screen, confirming executes the order and declining goes back to the check
  /// screen.
  /// </summary>
  internal void CloseValidation(bool pConfirmed)
  {
    if (pConfirmed)
    {
      ExecuteOrder();
      return;
    }
    View.ResetToCheckScreen();
  }

  public override void Exit()
  {
    if (smobile.AppSettings.af)
    {
      smobile.Navigator.PopTo<IMarketSwitcherView>();
      return;
    }
    smobile.Navigator.StopChain(false, null);
  }

  /// <summary>
  /// Exit runs first, and the base redirect follows only after a delay of 300 passed to
  /// DelayedExecution.
  /// </summary>
  protected override void RedirectToOrigin()
  {
    this.Exit();

    smobile.ApiUrls.DelayedExecution(300, () => base.RedirectToOrigin());
  }
}

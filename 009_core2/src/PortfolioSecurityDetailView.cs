using System;
using Android.Widget;
using core2;

sealed class PortfolioSecurityDetailView : SecurityDetailViewBase
{
  private TextView valueText;
  private EventHandler confirmHandler;
  private EventHandler dismissHandler;

  private void HandleOk(object i_sender, EventArgs i_e)
  {
    // When selling is not enabled, a message is shown and the sell operation is not started.
    if (!Page.SellEnabled)
    {
      ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(66961), Dict.Main), null, false);
      return;
    }
    OpenOrder(SecurityOperationTypeEnum.TYPE_HANDLE_SECURITY_OPERATION_SELL);
  }
}

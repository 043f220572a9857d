/// <summary>
/// Requests a push token when push is configured but not enabled. If the settings then show a
/// request pending, stopCB ends the chain, otherwise continueCB resumes it, each only if non-null.
/// </summary>
internal class PushTokenCommand : EventActionBase<ConventionEvent>
{
  public override bool CanExecute()
  {
    return base.CanExecute() && core2.smobile.comcore.cache.PushAnyConfigured && !core2.smobile.MobileAppSession.IsPushEnabled;
  }

  public override void Execute(System.Action stopCB, System.Action continueCB)
  {
    PushRegistrationBase lPush = core2.smobile.MobileAppSession;
    lPush.RequestPushToken();

    if (core2.smobile.AppSettings.IsPushRequestPending)
    {
      if (stopCB != null)
      {
        stopCB();
      }
      return;
    }

    if (continueCB != null)
    {
      continueCB();
    }
  }
}

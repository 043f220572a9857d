/*
 * Sends a debug screenshot report to the server and closes the screen once the send succeeds. Send
 * takes the item to send and falls back to the screenshot given at construction. It sends only
 * when the screenshot, recipient, subject and comment are all present, and otherwise shows a
 * failure message and stays on the screen.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using core2;

internal class ScreenshotSendFragment : ScreenBase3<CDUMainActivity>, IScreenshotScreen, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    public const int ScreenshotVersion = 1;

    private MobileDebugItem debugItem;

    public byte[] Screenshot { get; private set; }

    /// <summary>
    /// Leaves Screenshot null, so a later Send needs an item that carries its own screenshot.
    /// </summary>
    public ScreenshotSendFragment(IViewPresenter act) : base(act)
    {
    }

    public ScreenshotSendFragment(byte[] screenshotArg, IViewPresenter act) : base(act)
    {
        Screenshot = screenshotArg;
        debugItem = new MobileDebugItem { Screenshot = screenshotArg };
    }

    public void Send(MobileDebugItem pScreenshotItem)
    {
        // Replaces any item built by the constructor.
        debugItem = pScreenshotItem;
        if (debugItem.Screenshot == null)
        {
            debugItem.Screenshot = Screenshot;
        }
        // Whitespace-only text counts as missing, just like null.
        if (debugItem.Screenshot == null
            || string.IsNullOrWhiteSpace(debugItem.MailTo)
            || string.IsNullOrWhiteSpace(debugItem.Subject)
            || string.IsNullOrWhiteSpace(debugItem.Comment))
        {
            View.ShowFeedback(false, StringTable.GetString(85150).Translate(Dict.Main), null);
        }
        else
        {
            CreateServiceCall<SendMobileDebugScreenshotIn, SendMobileDebugScreenshotOut>()
                .SetStartAction((pContext, pHandler) => smobile.comcore.SendMobileDebugScreenshot(pContext, debugItem, pHandler))
                .SetSuccessHandler(OnSendScreenshotSuccess)
                .SetBusinessErrorsHandler(null)
                .Start(ScreenshotVersion);
        }
    }

    void OnSendScreenshotSuccess(SendMobileDebugScreenshotIn pSvcIn, SendMobileDebugScreenshotOut pSvcOut)
    {
        // The pop happens only on success, and it passes the result of CanReturn.
        smobile.Navigator.Pop(CanReturn());
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeBugReport, Navigation.Source, null);
    }
}

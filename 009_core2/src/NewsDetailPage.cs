/*
 * Shows one news item. The constructor stores the id and builds a summary by deleting every match
 * of a string-table regex pattern from the given HTML. Init fetches the item's detail and stores
 * its message. The feedback handlers show a business error, or, for confirm and decline, dispatch
 * an event carrying the news id and then show the server's message with a callback that pops the
 * page.
 */
using System;
using System.Text.RegularExpressions;
using core2;

internal partial class NewsDetailPage : ScreenBase3<IErrorStateView>, IDetailContent, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    public const int TimeoutMilliseconds = 30000;
    public const int ActionConfirm = 1;
    public const int ActionDecline = 2;

    public bool isRequestPending;
    public string message;
    public string summary;

    public ID newsId;

    public NewsDetailPage(ID pID, string html, IViewPresenter pParent) : base(pParent)
    {
        this.newsId = pID;

        // Regex.Replace throws ArgumentNullException when html is null.
        this.summary = Regex.Replace(html, StringTable.GetString(33663), string.Empty);
    }

    public override void Init()
    {
        base.Init();

        this.CreateServiceCall<wsGetNewsDetailIn, wsGetNewsDetailOut>()
            .SetStartAction((ctx, resultHandler) =>
            {
                smobile.comcore.wsGetNewsDetail(
                    ctx,
                    this.newsId,
                    resultHandler);
            })
            .SetSuccessHandler(this.OnDetailLoaded)
            .SetBusinessErrorsHandler(null)
            .Run();
    }

    private void OnDetailLoaded(wsGetNewsDetailIn pRequest, wsGetNewsDetailOut pResponse)
    {
        this.message = pResponse.message;
        SetDataLoaded();
    }

    private void ManageErrorDisplay(wsBusinessError[] pEE)
    {
        string l_strErr = null;

        if (pEE != null && pEE.Length != 0)
        {
            // Only the first error's clientMsg is used; a null entry or an empty message falls
            // back to the translated default text.
            l_strErr = pEE[0] == null ? null : pEE[0].clientMsg;
        }

        if (string.IsNullOrEmpty(l_strErr))
        {
            l_strErr = TranslationExtensions.Translate(StringTable.GetString(33601), Dict.Main);
        }

        View.ShowFeedback(
            false,
            l_strErr,
            () => { },
            true);
    }

    private void ManageConformation(wsConfirmNewsIn pRequest, wsConfirmNewsOut pResponse)
    {
        // The event is dispatched before the feedback is shown, so listeners hear of it even if
        // the message is never dismissed.
        smobile.DispatchEvent(new TargetIdSecondEvent(this.newsId));

        View.ShowFeedback(true, pResponse.responseMessage, () => smobile.Navigator.Pop(false), false);
    }

    private void ManageSilence(wsDeclineNewsIn pReq, wsDeclineNewsOut pRes)
    {
        smobile.DispatchEvent(new TargetIdThirdEvent(this.newsId));

        View.ShowFeedback(false, pRes.responseMessage, () => smobile.Navigator.Pop(false), false);
    }

    protected override void CreateNavigationEvent()
    {
        // This page logs no navigation event.
        return;
    }
}

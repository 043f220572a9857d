/*
 * Screen that fetches the FAQ list from the backend on Init, stores it as FaqItems and marks
 * itself loaded. Opening an entry logs a shortcut-click event carrying the FAQ id, then navigates
 * to a news-detail view for the entry's link.
 */
using System;
using System.Collections.Generic;

using core2;

internal partial class FaqPage : ScreenBase3<IFaqView>, IFaqScreen, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
    public List<NewsItem> FaqItems;

    public FaqPage(IViewPresenter iba) : base(iba)
    {

    }

    public override void Init()
    {
        base.Init();
        CreateServiceCall<wsGetFAQIn, wsGetFAQOut>().
            SetStartAction((ctx, callback) => core2.smobile.comcore.wsGetFAQ(ctx, callback)).
            SetSuccessHandler(OnFaqLoaded).
            SetBusinessErrorsHandler(null).
            Run();
    }

    private void OnFaqLoaded(wsGetFAQIn request, wsGetFAQOut response)
    {
        SetQuestions(response.FAQList);

        // FaqItems is already assigned when the screen reports its data as loaded.
        SetDataLoaded();
    }

    private void SetQuestions(NewsItem[] questions)
    {
        // A null FAQList from the response becomes an empty list, so FaqItems is never null once
        // loading succeeds.
        FaqItems = questions == null ? new List<NewsItem>() : new List<NewsItem>(questions);
    }

    public void OpenFaq(NewsDetailType detailType, string link, string faqId)
    {
        smobile.NavigationDispatcher.LogActionWithProperties(ActionEvent.ActionShortcutClick, null,
                                      new Tuple<EventProperty, string>[] { new Tuple<EventProperty, string>(EventProperty.FaqId, faqId) });

        smobile.Navigator.OpenNewsDetail(this, null, link, false);
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeShortcuts, Navigation.Source, null);
    }
}

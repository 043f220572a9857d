/*
 * On construction, WordBookItems is filled from the formatter's language options. Init requests
 * the word book for the app's line code, and the success handler binds it before marking data
 * loaded. The class can also publish a become-client event, or run strong authentication that
 * returns home either way.
 */
using System;
using System.Collections.Generic;
using core2;
using static core2.comcore;
using core2.publicapi;
using static core2.Dict;

/// <summary>
/// Screen that loads the onboarding glossary and hands its translations to
/// smobile.NumberFormatter.Translations. Loading is marked done only after binding, so the view never sees
/// stale translations.
/// </summary>
internal class WordBookPage : DataScreenBase<IDataReloadable, rsPublicRequest, rsOoWordBookOut>, IWordBookScreen, IScreen, IDataBound, IInternetServiceBound
{
    public List<Tuple<string, string, SImages>> WordBookItems
    {
        get;
        private set;
    }

    public WordBookPage(IViewPresenter presenter) : base(presenter)
    {
        // The list is read once here and is not rebuilt when new translations arrive.
        WordBookItems = smobile.NumberFormatter.LanguageOptions();
    }

    public override void Init()
    {
        base.Init();
        CreateServiceCall<rsPublicRequest, rsOoWordBookOut>().SetStartAction(delegate (ServiceContext context, comcoreResultHandler<rsPublicRequest, rsOoWordBookOut> handler)
        {
            smobile.comcore.rsGetOoWordBook(context, smobile.ApiUrls.GetAppLineCode(), handler);
        }).SetSuccessHandler(OnWordBookLoaded).SetBusinessErrorsHandler(null).Run();
    }
    private void OnWordBookLoaded(rsPublicRequest request, rsOoWordBookOut response)
    {
        BindData(request, response);
        SetDataLoaded();
    }
    public override bool BindData(rsPublicRequest pRequest, rsOoWordBookOut pResponse)
    {
        // This replaces the shared translations for every formatter user, not just this screen.
        // The method always reports success.
        smobile.NumberFormatter.Translations = pResponse.Translations;
        return true;
    }
    public void PublishBecomeOobClient()
    {
        smobile.NavigationDispatcher.PublishEvent(this, PublicAppEvent.BecomeOOBClient);
    }
    public void AuthenticateAndReturnHome()
    {
        // On success, the status check runs before returning home; a failure returns home
        // directly.
        smobile.Navigator.Authenticate(new AuthenticationRequest { AuthType = AuthenticationType.Strong, OnSuccess = delegate (InvocationContext context) { smobile.Navigator.CheckRacineStatus(context, delegate (InvocationContext statusContext) { smobile.Navigator.ReturnToHome(); }); }, OnFailure = delegate (InvocationContext context) { smobile.Navigator.ReturnToHome(); } });
    }
    protected override void CreateNavigationEvent()
    {
    }
}

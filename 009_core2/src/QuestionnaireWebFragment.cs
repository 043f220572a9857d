using Android.OS;
using Android.Views;
using Android.Webkit;

internal class QuestionnaireWebFragment : SequentialPage<CgoAcceptancePage>, AcceptanceViewModel, IViewPresenter
{
    private WebView webView;

    /// <summary>
    /// The screen shows as loading from view creation when it has a web page; OnPageLoaded clears
    /// it once the page finishes loading.
    /// </summary>
    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
        View view = base.OnCreateView(inflater, container, savedInstanceState);
        if (webView != null)
            IsLoading = true;
        return view;
    }

    /// <summary>
    /// The page ends loading in the web view, which then offers the consent.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.questionnaire_web_page, container, false);
        lu.telvevel.snetmobile.OrelyWebView page = ScreenView.FindViewById<lu.telvevel.snetmobile.OrelyWebView>(Resource.Id.questionnaire_web_view);
        page.WebHandler.LoadingEnded += (sender, e) => OnPageLoaded();
        webView = page;
    }

    private void OnPageLoaded()
    {
        IsLoading = false;
        SetActionButton(Page.ConsentSubtitle, true, true);
    }

    protected override void ManageData()
    {
    }

    protected override void ManageView()
    {
    }

    /// <summary>
    /// Back is always handled here through Page.CanReturn, so the base handler never runs.
    /// </summary>
    internal override bool BackButtonWasPressed()
    {
        Page.CanReturn();
        return true;
    }

    protected override void ActionButtonWasPressed()
    {
        Page.SendCgoAcceptance();
    }

    /// <summary>
    /// Only the CgoAcceptancePage.RequestCount action calls n, and block and unblock pass opposite
    /// flags.
    /// </summary>
    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        if (pAction == CgoAcceptancePage.RequestCount)
            ToggleActionLoader(true, false, true);
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == CgoAcceptancePage.RequestCount)
            ToggleActionLoader(false, true, false);
    }
}

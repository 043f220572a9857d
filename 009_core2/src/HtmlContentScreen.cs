/// <summary>
/// Page screen that shows the page's Title string as HTML in a web view inflated from its own
/// layout. Each view refresh reloads it, and a null or empty title leaves the view as it was.
/// </summary>
internal class HtmlContentScreen : SequentialPage<FeedbackScreenBase>, IHtmlView, IViewPresenter
{
    private lu.telvevel.snetmobile.SmobileWebView htmlView;

    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.html_content_screen, container, false);
        htmlView = ScreenView.FindViewById<lu.telvevel.snetmobile.SmobileWebView>(Resource.Id.html_view);
    }

    protected override void ManageData()
    {
        
    }

    protected override void ManageView()
    {
        ReloadHtml();
    }

    public void ReloadHtml()
    {
        if (string.IsNullOrEmpty (Page.Title))
            return;
        
        htmlView.LoadHTML (Page.Title);
	}

    public override void BlockForAction(int pAction)
    {
		base.BlockForAction (pAction);
		// Only action 1 also marks the screen blocked until the matching unblock.
		if (pAction == 1)
			IsBlocked = true;
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
	{
		base.UnblockForAction (pAction,pSuccess);
		if (pAction == 1)
			IsBlocked = false;
    }

}

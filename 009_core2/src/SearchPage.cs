internal abstract class SearchPage : HostedControllerBase<SearchPageContainer>
{
    /// <summary>
    /// Page hosted inside a search container.
    /// </summary>
    internal SearchPage(string pIdentifierITI) : base(pIdentifierITI)
    {
    }

    /// <summary>
    /// The activity's toolbar, which shows the page's title and information.
    /// </summary>
    protected lu.telvevel.snetmobile.SToolbar ActionBarHost => ((lu.telvevel.snetmobile.BaseActivity)Activity).ToolBar;
}

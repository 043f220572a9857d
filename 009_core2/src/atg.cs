/// <summary>
/// View of a security's detail page: the market choice and the PMA notice are shown over it.
/// </summary>
internal abstract class atg : SequentialPage<SecurityDetailPage>, IMarketSwitcherView
{
    protected override void ManageData()
    {
    }

    public void ReloadData(AccountOrigin origin)
    {
        SetDataLoaded();
    }

    public void ShowMarketSwitcher()
    {
        SetDataLoaded();
    }

    public void PresentNoticeForPMA(string pTitle, string[] pContent)
    {
        ShowFeedback(true, pTitle + System.Environment.NewLine + string.Join(System.Environment.NewLine, pContent));
    }
}

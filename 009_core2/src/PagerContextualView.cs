internal sealed partial class PagerContextualView : TransactionsFragmentBase
{
    Android.Support.V4.View.ViewPager viewPager;

    /// <summary>
    /// v is a shorter name for the screen view.
    /// </summary>
    Android.Views.View v => ScreenView;
    protected override void ManageData()
    {
    }

    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        // The base class inflates the screen, and the pager is then looked up inside it.
        base.PrepareView(inflater, container);
        viewPager = ScreenView.FindViewById<Android.Support.V4.View.ViewPager>(Resource.Id.spension_pager);
    }

    /// <summary>
    /// The pages of the details' totals come above the movements once the details are loaded.
    /// </summary>
    protected override void ManageView()
    {
        base.ManageView();
        FillHeader();
        // The pager gets an adapter only once the details are loaded; until then it is left as it
        // is.
        if (Page.PensionDetails != null)
            viewPager.Adapter = new lu.telvevel.snetmobile.SPensionDashboardPagerAdaper(Page.PensionDetails);
    }

    /// <summary>
    /// The header shows the product's alias, or its label when it has none.
    /// </summary>
    private void FillHeader()
    {
        core2.FinSitDashboardProductName name = Page.FinSitProduct.productName;
        SetHeader(DisplayMode.Accepted, string.IsNullOrEmpty(name.ProductAlias) ? name.ProductLabel : name.ProductAlias, true);
    }

    internal override void OpenContextualView(ScreenFragment frag, bool keepOptionMenu = false)
    {
        base.OpenContextualView(frag, keepOptionMenu);
        // The background is highlighted after a delay of 300.0, and only if the contextual view is
        // still open at that point.
        core2.smobile.ApiUrls.DelayedExecution(300.0, new System.Action(this.HighlightBackground));
    }

    internal override void CloseContextualView()
    {
        base.CloseContextualView();
        // Closing resets the background that HighlightBackground set.
        v.SetBackgroundResource(17170445);
    }


    private void HighlightBackground()
    {
        // A view closed during the delay keeps its reset background.
        if (this.IsContextualViewShown)
        {
            v.SetBackgroundResource(Resource.Color.message_list_view_color);
        }
    }
}

using Android.Views;
using Android.Widget;

internal class PresentationPage : TypedFragmentHost<PresentationHostPage>
{
    private TextView stepTitleText;
    private TextView titleText;
    private TextView bodyText;
    private Com.Airbnb.Lottie.LottieAnimationView animationView;
    private core2.OoPresentationItem item;

    internal PresentationPage() : base(string.Empty)
    {
    }

    #region OVERRIDE
    public override void OnPause()
    {
        base.OnPause();
        animationView.PauseAnimation();
    }
    #endregion
    #region METHOD
    internal void SetItem(core2.OoPresentationItem presentationItem)
    {
        item = presentationItem;
        if (View != null)
        {
            UpdateViews();
        }
    }

    /// <summary>
    /// Expects item to be set and the text views found, otherwise this throws.
    /// </summary>
    internal void UpdateViews()
    {
        if (!string.IsNullOrEmpty(item.StepTitle))
        {
            stepTitleText.Text = item.StepTitle;
        }
        else
        {
            stepTitleText.Visibility = Android.Views.ViewStates.Gone;
        }

        titleText.Text = item.Title;
        bodyText.Text = item.Text;
    }

    internal override void NotifyDataSetChanged()
    {
    }
    #endregion
}

internal class PresentationHostPage : TypedTabbedPageContainer<TranslationsPage>, IPageHost, IViewPresenter
{
    #region PROPERTIES
    internal override bool HasNavigationBar
    {
        get { return false; }
    }
    #endregion

    #region METHODS

    #region OVERRIDEN

    #region MODEL
    protected override void ManageData()
    {
    }
    #endregion

    /// <summary>
    /// Shows the no-navigation button only when the target is the last of the four presentation
    /// pages.
    /// </summary>
    internal override bool OnPageChanged(TabbedPage source, TabbedPage target)
    {
        ActionMenuItem?.SetVisible(target == pages[pages.Length - 1]);
        return true;
    }
    #endregion

    #region COMUNICATION
    #region STEP
    /// <summary>
    /// The ActionMenuItem menu item opens the consent screen, then still passes the selection on to the base
    /// handler.
    /// </summary>
    public override bool OnOptionsItemSelected(IMenuItem item)
    {
        if (item == ActionMenuItem)
        {
            core2.smobile.Navigator.OpenOOConsent(true);
        }
        return base.OnOptionsItemSelected(item);
    }
    protected override core2.NavigationEvent GetEvent(TabbedPage page)
    {
        return core2.NavigationEvent.none;
    }
    #endregion
    #endregion

    #endregion
    private readonly PresentationPage[] pages = new PresentationPage[4];
}

/*
 * Runs a four-step presentation as tabbed pages. The host creates one PresentationPage for each
 * slot of its fixed array, hands each the item at the same index of Page.presentationItems, and
 * shows its action menu item only on the last page, where choosing it opens the consent screen. A
 * step page accepts its item at any time: SetItem draws at once if the fragment view exists, and
 * otherwise PrepareView draws the stored item once its views are found.
 */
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
    /// <summary>
    /// The step's titles and text over its animation; an item set before the views existed is
    /// shown now.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.presentation_page, container, false);
        stepTitleText = ScreenView.FindViewById<TextView>(Resource.Id.presentation_step_title);
        titleText = ScreenView.FindViewById<TextView>(Resource.Id.presentation_title);
        bodyText = ScreenView.FindViewById<TextView>(Resource.Id.presentation_body);
        animationView = ScreenView.FindViewById<Com.Airbnb.Lottie.LottieAnimationView>(Resource.Id.presentation_animation);
        if (item != null)
        {
            UpdateViews();
        }
    }

    public override void OnPause()
    {
        base.OnPause();
        // Relies on PrepareView having run so that animationView is set.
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

    internal void UpdateViews()
    {
        // A null or empty step title hides its view instead of showing blank text.
        if (!string.IsNullOrEmpty(item.StepTitle))
        {
            stepTitleText.Text = item.StepTitle;
        }
        else
        {
            stepTitleText.Visibility = Android.Views.ViewStates.Gone;
        }

        // Title and body are set on every call, even when empty.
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
    /// One page a presentation step, each showing its item.
    /// </summary>
    protected override void InitView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
    {
        for (int i = 0; i < pages.Length; i++)
        {
            pages[i] = new PresentationPage();
            pages[i].ShowSearchResults(this);
            // Page.presentationItems needs at least four entries, one for each index of the pages
            // array.
            pages[i].SetItem(Page.presentationItems[i]);
            AddPage(pages[i]);
        }
        base.InitView(inflater, container, savedInstanceState);
    }

    internal override bool OnPageChanged(TabbedPage source, TabbedPage target)
    {
        // With four pages only a move to pages[3] shows the menu item; the null check skips this
        // when there is no menu item.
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
        // No page of this host reports a navigation event.
        return core2.NavigationEvent.none;
    }
    #endregion
    #endregion

    #endregion
    /// <summary>
    /// The array length sets the number of steps; the field is initialised at construction, before
    /// InitView fills it.
    /// </summary>
    private readonly PresentationPage[] pages = new PresentationPage[4];
}

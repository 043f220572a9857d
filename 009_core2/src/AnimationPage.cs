/// <summary>
/// A page that inflates the Lottie action screen and passes its action button's click to the
/// presenter, which redirects; the page keeps no data of its own.
/// </summary>
internal class AnimationPage : SequentialPage<SPensionPublicityPage>
{
    private Com.Airbnb.Lottie.LottieAnimationView animationView;
    
    protected override void ManageData()
    {
    }

    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.lottie_action_screen, container, false);
        ScreenView.FindViewById(Resource.Id.action_button).Click += OnActionClick;
    }
    
    private void OnActionClick(object e, System.EventArgs args)
    {
        base.Page.RedirectToAction();
    }
}

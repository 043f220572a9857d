/// <summary>
/// Screen with a Lottie animation whose action button hands off to the presenter's redirect.
/// </summary>
internal class AnimationPage : SequentialPage<SPensionPublicityPage>
{
    private Com.Airbnb.Lottie.LottieAnimationView animationView;
    
    protected override void ManageData()
    {
    }
    
    private void OnActionClick(object e, System.EventArgs args)
    {
        base.Page.RedirectToAction();
    }
}

using System;
using Com.Airbnb.Lottie;

internal class RedirectAnimationView : SequentialPage<SimpleFeatureScreen>, FeatureModel, IViewPresenter
{
    LottieAnimationView animationView;

    protected override void ManageData() { }
    protected override void ManageView() { }

    private void OnRedirectClicked(object sender, EventArgs eventArgs)
    {
        Page.RedirectToAction();
    }
}

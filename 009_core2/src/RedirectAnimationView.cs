/*
 * Builds a feature screen in code: a Lottie animation, the page data's text and a button titled
 * from the page data, stacked by PlainColumn.Build, under a pending-mode header with the page
 * title. The animation starts at once, and tapping the button hands control to the page's
 * RedirectToAction.
 */
using System;
using Com.Airbnb.Lottie;

internal class RedirectAnimationView : SequentialPage<SimpleFeatureScreen>, FeatureModel, IViewPresenter
{
    LottieAnimationView animationView;

    protected override void ManageData() { }
    protected override void ManageView() { }

    /// <summary>
    /// The feature's animation and text under its title, with the button that goes on.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        animationView = new LottieAnimationView(Context, null);
        var button = new Android.Widget.TextView(Context) { Id = Resource.Id.feature_redirect_button, Text = Page.Data.ButtonTitle };
        button.Click += OnRedirectClicked;
        ScreenView = PlainColumn.Build(Context, animationView, new Android.Widget.TextView(Context) { Text = Page.Data.Text }, button);
        SetHeader(DisplayMode.Pending, Page.Data.Title, true);
        animationView.PlayAnimation();
    }

    private void OnRedirectClicked(object sender, EventArgs eventArgs)
    {
        Page.RedirectToAction();
    }
}

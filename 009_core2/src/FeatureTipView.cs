/*
 * Overlay that presents one feature notice: an image read from the app's raw files, a redirect
 * label and a close button. Both the close button and the redirect label pop the view off the
 * contextual stack through ActivityRouter, then tell the notice whether it was ignored or
 * followed. isClosing lets only the first of these take effect. OnCreateAnimation loads the
 * animation the transition asks for and attaches behaviour: the enter animation reports the notice
 * as presented, and the end of the exit animation drops the bitmap.
 */
using Android.Views;
using Android.Views.Animations;
using core2;
using System;
using View = Android.Views.View;

[PrimaryLayout(0, 0, 0, 0)]
[SecondaryLayout(0, 0, 0, 0)]
internal sealed partial class FeatureTipView : ScreenFragment
{
    /// <summary>
    /// These are compared with nextAnim in OnCreateAnimation to tell the enter transition from the
    /// exit.
    /// </summary>
    private const int EnterAnimationResource = 2130771997;
    private const int ExitAnimationResource = 2130771996;

    private bool isClosing;

    private IFeatureNotice featureNotice;
    private Android.Graphics.Bitmap image;

    protected override int Layout => Resource.Layout.feature_tip_view;

    /// <summary>
    /// Creates a <see cref="FeatureTipView" />.
    /// </summary>
    /// <param name="notice">The <see cref="IFeatureNotice"/>.</param>
    public FeatureTipView(IFeatureNotice notice):base(null)
    {
        featureNotice = notice;
        // The bitmap is decoded in the constructor, before the view exists; PrepareView only
        // assigns it.
        image = LoadImage(notice.GetPathToImage());
        // CloseCallback is what the close button invokes.
        CloseCallback = Close;
    }

    /// <summary>
    /// The notice's image comes from the files of the app; without one, no image is shown.
    /// </summary>
    private static Android.Graphics.Bitmap LoadImage(string path)
    {
        byte[] data = core2.smobile.configStore.GetRawFileContents(path);
        // Without file contents the bitmap is null, and the ImageView then shows nothing.
        return data == null ? null : Android.Graphics.BitmapFactory.DecodeByteArray(data, 0, data.Length);
    }

    protected override void PrepareView(Android.Views.LayoutInflater inflater, View v)
    {
        v.FindViewById<Android.Widget.ImageView>(Resource.Id.feature_image).SetImageBitmap(image);
        Android.Widget.TextView redirect = v.FindViewById<Android.Widget.TextView>(Resource.Id.feature_redirect);
        redirect.Text = featureNotice.RedirectLabel;
        redirect.Click += OnRedirectClicked;
        v.FindViewById(Resource.Id.close_button).Click += OnCloseClicked;
    }

    private void OnEnterAnimation()
    {
        featureNotice.OnPresent();
    }

    private void OnExitAnimationEnd(object sender, Animation.AnimationEndEventArgs e)
    {
        // Releases the bitmap reference once the exit animation has ended.
        image = null;
    }

    /// <summary>
    /// Closing without following the notice lets the next action run.
    /// </summary>
    private void Close()
    {
        if (isClosing)
            return;
        // The flag is set before popping, so a second tap during the exit cannot report a second
        // outcome.
        isClosing = true;
        lu.telvevel.snetmobile.smobile.ActivityRouter.PopContextual();
        featureNotice.OnFeatureIgnored();
    }

    private void OnRedirectClicked(object sender, EventArgs e)
    {
        if (isClosing)
            return;
        isClosing = true;
        lu.telvevel.snetmobile.smobile.ActivityRouter.PopContextual();
        featureNotice.OnFeatureRedirect();
    }

    protected override void CreateNavigationEvent()
    {
    }

    public override Animation OnCreateAnimation(int transit, bool enter, int nextAnim)
    {
        Animation animation = base.OnCreateAnimation(transit, enter, nextAnim);

        // When the base supplies no animation, the nextAnim resource is loaded from the activity.
        if (animation == null && nextAnim != 0)
            animation = AnimationUtils.LoadAnimation(Activity, nextAnim);

        if (animation == null)
            return null;

        // OnPresent runs when the enter animation is created, not when it finishes.
        if (nextAnim == EnterAnimationResource)
            OnEnterAnimation();

        if (nextAnim == ExitAnimationResource)
            animation.AnimationEnd += OnExitAnimationEnd;

        return animation;
    }

    private void OnCloseClicked(object sender, EventArgs e)
    {
        CloseCallback.Invoke();
    }
}

using Android.Views;
using Android.Views.Animations;
using core2;
using System;
using View = Android.Views.View;

[PrimaryLayout(0, 0, 0, 0)]
[SecondaryLayout(0, 0, 0, 0)]
internal sealed partial class FeatureTipView : ScreenFragment
{
    private const int EnterAnimationResource = 2130771997;
    private const int ExitAnimationResource = 2130771996;

    private bool isClosing;

    private IFeatureNotice featureNotice;
    private Android.Graphics.Bitmap image;

    protected override int Layout => 2131493391;

    /// <summary>
    /// Creates a <see cref="FeatureTipView" />.
    /// </summary>
    /// <param name="notice">The <see cref="IFeatureNotice"/>.</param>
    public FeatureTipView(IFeatureNotice notice):base(null)
    {
        featureNotice = notice;
        // The image is loaded in the constructor, before the view exists, so notice must not be
        // null.
        image = LoadImage(notice.GetPathToImage());
    }

    protected override void CreateNavigationEvent()
    {
    }

    public override Animation OnCreateAnimation(int transit, bool enter, int nextAnim)
    {
        Animation animation = base.OnCreateAnimation(transit, enter, nextAnim);

        // When the base class gives no animation, the requested resource is loaded directly.
        if (animation == null && nextAnim != 0)
            animation = AnimationUtils.LoadAnimation(Activity, nextAnim);

        if (animation == null)
            return null;

        // The enter hook runs when the animation is created, not when it ends.
        if (nextAnim == EnterAnimationResource)
            OnEnterAnimation();

        // The exit handler is attached only for the exit resource, so other transitions never
        // reach OnExitAnimationEnd.
        if (nextAnim == ExitAnimationResource)
            animation.AnimationEnd += OnExitAnimationEnd;

        return animation;
    }

    private void OnCloseClicked(object sender, EventArgs e)
    {
        CloseCallback.Invoke();
    }
}
